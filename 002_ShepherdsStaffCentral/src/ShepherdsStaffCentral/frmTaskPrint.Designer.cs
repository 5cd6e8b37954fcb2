namespace ShepherdsStaffCentral
{
    partial class frmTaskPrint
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
            this.lblPrintFor = new System.Windows.Forms.Label();
            this.pnlPrintTodoListFor = new System.Windows.Forms.Panel();
            this.cboPrintForOnePerson = new System.Windows.Forms.ComboBox();
            this.rdoPrintForOnePerson = new System.Windows.Forms.RadioButton();
            this.rdoPrintForEveryone = new System.Windows.Forms.RadioButton();
            this.rdoPrintForYou = new System.Windows.Forms.RadioButton();
            this.pnlWhichTasks = new System.Windows.Forms.Panel();
            this.cboDueOrStartDate = new System.Windows.Forms.ComboBox();
            this.rdoForOneTask = new System.Windows.Forms.RadioButton();
            this.lblBasedOn = new System.Windows.Forms.Label();
            this.cboTasksThatAre = new System.Windows.Forms.ComboBox();
            this.lblForTasks = new System.Windows.Forms.Label();
            this.rdoForTasksThatAre = new System.Windows.Forms.RadioButton();
            this.pnlPeriod = new System.Windows.Forms.Panel();
            this.txtDateRangeTo = new CtlSSDateBox();
            this.txtDateRangeFrom = new CtlSSDateBox();
            this.lblDateRangeTo = new System.Windows.Forms.Label();
            this.rdoPeriodDateRange = new System.Windows.Forms.RadioButton();
            this.lblPeriodDays = new System.Windows.Forms.Label();
            this.cboForDays = new System.Windows.Forms.ComboBox();
            this.rdoPeriodNext = new System.Windows.Forms.RadioButton();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.rdoPeriodToday = new System.Windows.Forms.RadioButton();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.chkTemplate = new System.Windows.Forms.CheckBox();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.chkCategory = new System.Windows.Forms.CheckBox();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.chkPageBreakOnGroupChange = new System.Windows.Forms.CheckBox();
            this.chkGroupBy = new System.Windows.Forms.CheckBox();
            this.chkIncludeSteps = new System.Windows.Forms.CheckBox();
            this.cboGroupBy = new System.Windows.Forms.ComboBox();
            this.lblOptions = new System.Windows.Forms.Label();
            this.btnClose = new CtlSSButton();
            this.btnPreview = new CtlSSButton();
            this.btnHelp = new System.Windows.Forms.Button();
            this.pnlPrintTodoListFor.SuspendLayout();
            this.pnlWhichTasks.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrintFor
            // 
            this.lblPrintFor.AutoSize = true;
            this.lblPrintFor.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintFor.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblPrintFor.Location = new System.Drawing.Point(3, 2);
            this.lblPrintFor.Name = "lblPrintFor";
            this.lblPrintFor.Size = new System.Drawing.Size(107, 19);
            this.lblPrintFor.TabIndex = 0;
            this.lblPrintFor.Text = "Whose tasks";
            // 
            // pnlPrintTodoListFor
            // 
            this.pnlPrintTodoListFor.Controls.Add(this.cboPrintForOnePerson);
            this.pnlPrintTodoListFor.Controls.Add(this.rdoPrintForOnePerson);
            this.pnlPrintTodoListFor.Controls.Add(this.rdoPrintForEveryone);
            this.pnlPrintTodoListFor.Controls.Add(this.lblPrintFor);
            this.pnlPrintTodoListFor.Controls.Add(this.rdoPrintForYou);
            this.pnlPrintTodoListFor.Location = new System.Drawing.Point(18, 116);
            this.pnlPrintTodoListFor.Name = "pnlPrintTodoListFor";
            this.pnlPrintTodoListFor.Size = new System.Drawing.Size(625, 125);
            this.pnlPrintTodoListFor.TabIndex = 0;
            // 
            // cboPrintForOnePerson
            // 
            this.cboPrintForOnePerson.BackColor = System.Drawing.Color.White;
            this.cboPrintForOnePerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrintForOnePerson.Enabled = false;
            this.cboPrintForOnePerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrintForOnePerson.ForeColor = System.Drawing.Color.Black;
            this.cboPrintForOnePerson.FormattingEnabled = true;
            this.cboPrintForOnePerson.Location = new System.Drawing.Point(139, 88);
            this.cboPrintForOnePerson.Name = "cboPrintForOnePerson";
            this.cboPrintForOnePerson.Size = new System.Drawing.Size(233, 24);
            this.cboPrintForOnePerson.TabIndex = 3;
            // 
            // rdoPrintForOnePerson
            // 
            this.rdoPrintForOnePerson.AutoSize = true;
            this.rdoPrintForOnePerson.Location = new System.Drawing.Point(27, 89);
            this.rdoPrintForOnePerson.Name = "rdoPrintForOnePerson";
            this.rdoPrintForOnePerson.Size = new System.Drawing.Size(107, 20);
            this.rdoPrintForOnePerson.TabIndex = 2;
            this.rdoPrintForOnePerson.Text = "This person's";
            this.rdoPrintForOnePerson.UseVisualStyleBackColor = true;
            this.rdoPrintForOnePerson.CheckedChanged += new System.EventHandler(this.rdoPrintForOnePerson_CheckedChanged);
            // 
            // rdoPrintForEveryone
            // 
            this.rdoPrintForEveryone.AutoSize = true;
            this.rdoPrintForEveryone.Location = new System.Drawing.Point(27, 63);
            this.rdoPrintForEveryone.Name = "rdoPrintForEveryone";
            this.rdoPrintForEveryone.Size = new System.Drawing.Size(94, 20);
            this.rdoPrintForEveryone.TabIndex = 1;
            this.rdoPrintForEveryone.Text = "&Everyone's";
            this.rdoPrintForEveryone.UseVisualStyleBackColor = true;
            // 
            // rdoPrintForYou
            // 
            this.rdoPrintForYou.AutoSize = true;
            this.rdoPrintForYou.Location = new System.Drawing.Point(27, 37);
            this.rdoPrintForYou.Name = "rdoPrintForYou";
            this.rdoPrintForYou.Size = new System.Drawing.Size(55, 20);
            this.rdoPrintForYou.TabIndex = 0;
            this.rdoPrintForYou.Text = "&Mine";
            this.rdoPrintForYou.UseVisualStyleBackColor = true;
            // 
            // pnlWhichTasks
            // 
            this.pnlWhichTasks.Controls.Add(this.cboDueOrStartDate);
            this.pnlWhichTasks.Controls.Add(this.rdoForOneTask);
            this.pnlWhichTasks.Controls.Add(this.lblBasedOn);
            this.pnlWhichTasks.Controls.Add(this.cboTasksThatAre);
            this.pnlWhichTasks.Controls.Add(this.lblForTasks);
            this.pnlWhichTasks.Controls.Add(this.rdoForTasksThatAre);
            this.pnlWhichTasks.Location = new System.Drawing.Point(18, 9);
            this.pnlWhichTasks.Name = "pnlWhichTasks";
            this.pnlWhichTasks.Size = new System.Drawing.Size(625, 108);
            this.pnlWhichTasks.TabIndex = 1;
            // 
            // cboDueOrStartDate
            // 
            this.cboDueOrStartDate.BackColor = System.Drawing.Color.White;
            this.cboDueOrStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDueOrStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDueOrStartDate.ForeColor = System.Drawing.Color.Black;
            this.cboDueOrStartDate.FormattingEnabled = true;
            this.cboDueOrStartDate.Items.AddRange(new object[] {
            "due date",
            "start date"});
            this.cboDueOrStartDate.Location = new System.Drawing.Point(354, 41);
            this.cboDueOrStartDate.Name = "cboDueOrStartDate";
            this.cboDueOrStartDate.Size = new System.Drawing.Size(117, 24);
            this.cboDueOrStartDate.TabIndex = 5;
            // 
            // rdoForOneTask
            // 
            this.rdoForOneTask.AutoSize = true;
            this.rdoForOneTask.Location = new System.Drawing.Point(27, 69);
            this.rdoForOneTask.Name = "rdoForOneTask";
            this.rdoForOneTask.Size = new System.Drawing.Size(210, 20);
            this.rdoForOneTask.TabIndex = 4;
            this.rdoForOneTask.Text = "Just this task <task name here>";
            this.rdoForOneTask.UseVisualStyleBackColor = true;
            this.rdoForOneTask.CheckedChanged += new System.EventHandler(this.rdoForOneTask_CheckedChanged);
            // 
            // lblBasedOn
            // 
            this.lblBasedOn.AutoSize = true;
            this.lblBasedOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasedOn.ForeColor = System.Drawing.Color.Black;
            this.lblBasedOn.Location = new System.Drawing.Point(282, 44);
            this.lblBasedOn.Name = "lblBasedOn";
            this.lblBasedOn.Size = new System.Drawing.Size(65, 16);
            this.lblBasedOn.TabIndex = 2;
            this.lblBasedOn.Text = "based on";
            // 
            // cboTasksThatAre
            // 
            this.cboTasksThatAre.BackColor = System.Drawing.Color.White;
            this.cboTasksThatAre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTasksThatAre.Enabled = false;
            this.cboTasksThatAre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTasksThatAre.ForeColor = System.Drawing.Color.Black;
            this.cboTasksThatAre.FormattingEnabled = true;
            this.cboTasksThatAre.Items.AddRange(new object[] {
            "Open",
            "Past due",
            "Completed"});
            this.cboTasksThatAre.Location = new System.Drawing.Point(152, 40);
            this.cboTasksThatAre.Name = "cboTasksThatAre";
            this.cboTasksThatAre.Size = new System.Drawing.Size(117, 24);
            this.cboTasksThatAre.TabIndex = 1;
            this.cboTasksThatAre.SelectedIndexChanged += new System.EventHandler(this.cboTasksThatAre_SelectedIndexChanged);
            // 
            // lblForTasks
            // 
            this.lblForTasks.AutoSize = true;
            this.lblForTasks.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForTasks.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblForTasks.Location = new System.Drawing.Point(3, 3);
            this.lblForTasks.Name = "lblForTasks";
            this.lblForTasks.Size = new System.Drawing.Size(102, 19);
            this.lblForTasks.TabIndex = 0;
            this.lblForTasks.Text = "Which tasks";
            // 
            // rdoForTasksThatAre
            // 
            this.rdoForTasksThatAre.AutoSize = true;
            this.rdoForTasksThatAre.Location = new System.Drawing.Point(27, 42);
            this.rdoForTasksThatAre.Name = "rdoForTasksThatAre";
            this.rdoForTasksThatAre.Size = new System.Drawing.Size(123, 20);
            this.rdoForTasksThatAre.TabIndex = 0;
            this.rdoForTasksThatAre.Text = "All tas&ks that are";
            this.rdoForTasksThatAre.UseVisualStyleBackColor = true;
            this.rdoForTasksThatAre.CheckedChanged += new System.EventHandler(this.rdoForTasksThatAre_CheckedChanged);
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.txtDateRangeTo);
            this.pnlPeriod.Controls.Add(this.txtDateRangeFrom);
            this.pnlPeriod.Controls.Add(this.lblDateRangeTo);
            this.pnlPeriod.Controls.Add(this.rdoPeriodDateRange);
            this.pnlPeriod.Controls.Add(this.lblPeriodDays);
            this.pnlPeriod.Controls.Add(this.cboForDays);
            this.pnlPeriod.Controls.Add(this.rdoPeriodNext);
            this.pnlPeriod.Controls.Add(this.lblPeriod);
            this.pnlPeriod.Controls.Add(this.rdoPeriodToday);
            this.pnlPeriod.Location = new System.Drawing.Point(18, 240);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(625, 138);
            this.pnlPeriod.TabIndex = 2;
            // 
            // txtDateRangeTo
            // 
            this.txtDateRangeTo.AllowSpecialDateFormatting = false;
            this.txtDateRangeTo.BackColor = System.Drawing.Color.Transparent;
            this.txtDateRangeTo.DateBoxText = "";
            this.txtDateRangeTo.DateToggleState = 0;
            this.txtDateRangeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateRangeTo.Location = new System.Drawing.Point(278, 95);
            this.txtDateRangeTo.Margin = new System.Windows.Forms.Padding(4);
            this.txtDateRangeTo.Name = "txtDateRangeTo";
            this.txtDateRangeTo.Size = new System.Drawing.Size(113, 22);
            this.txtDateRangeTo.TabIndex = 10;
            // 
            // txtDateRangeFrom
            // 
            this.txtDateRangeFrom.AllowSpecialDateFormatting = false;
            this.txtDateRangeFrom.BackColor = System.Drawing.Color.Transparent;
            this.txtDateRangeFrom.DateBoxText = "";
            this.txtDateRangeFrom.DateToggleState = 0;
            this.txtDateRangeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateRangeFrom.Location = new System.Drawing.Point(127, 95);
            this.txtDateRangeFrom.Margin = new System.Windows.Forms.Padding(4);
            this.txtDateRangeFrom.Name = "txtDateRangeFrom";
            this.txtDateRangeFrom.Size = new System.Drawing.Size(113, 22);
            this.txtDateRangeFrom.TabIndex = 8;
            // 
            // lblDateRangeTo
            // 
            this.lblDateRangeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateRangeTo.Location = new System.Drawing.Point(242, 96);
            this.lblDateRangeTo.Name = "lblDateRangeTo";
            this.lblDateRangeTo.Size = new System.Drawing.Size(25, 21);
            this.lblDateRangeTo.TabIndex = 9;
            this.lblDateRangeTo.Text = "to";
            this.lblDateRangeTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoPeriodDateRange
            // 
            this.rdoPeriodDateRange.AutoSize = true;
            this.rdoPeriodDateRange.Location = new System.Drawing.Point(27, 97);
            this.rdoPeriodDateRange.Name = "rdoPeriodDateRange";
            this.rdoPeriodDateRange.Size = new System.Drawing.Size(93, 20);
            this.rdoPeriodDateRange.TabIndex = 7;
            this.rdoPeriodDateRange.Text = "Date range";
            this.rdoPeriodDateRange.UseVisualStyleBackColor = true;
            // 
            // lblPeriodDays
            // 
            this.lblPeriodDays.AutoSize = true;
            this.lblPeriodDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodDays.ForeColor = System.Drawing.Color.Black;
            this.lblPeriodDays.Location = new System.Drawing.Point(163, 44);
            this.lblPeriodDays.Name = "lblPeriodDays";
            this.lblPeriodDays.Size = new System.Drawing.Size(38, 16);
            this.lblPeriodDays.TabIndex = 5;
            this.lblPeriodDays.Text = "days";
            this.lblPeriodDays.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboForDays
            // 
            this.cboForDays.BackColor = System.Drawing.Color.White;
            this.cboForDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboForDays.Enabled = false;
            this.cboForDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboForDays.ForeColor = System.Drawing.Color.Black;
            this.cboForDays.FormattingEnabled = true;
            this.cboForDays.Items.AddRange(new object[] {
            "7",
            "14",
            "30",
            "45",
            "60",
            "90",
            "120",
            "(all)"});
            this.cboForDays.Location = new System.Drawing.Point(98, 41);
            this.cboForDays.Name = "cboForDays";
            this.cboForDays.Size = new System.Drawing.Size(59, 24);
            this.cboForDays.TabIndex = 4;
            // 
            // rdoPeriodNext
            // 
            this.rdoPeriodNext.AutoSize = true;
            this.rdoPeriodNext.Location = new System.Drawing.Point(27, 42);
            this.rdoPeriodNext.Name = "rdoPeriodNext";
            this.rdoPeriodNext.Size = new System.Drawing.Size(53, 20);
            this.rdoPeriodNext.TabIndex = 3;
            this.rdoPeriodNext.Text = "Next";
            this.rdoPeriodNext.UseVisualStyleBackColor = true;
            this.rdoPeriodNext.CheckedChanged += new System.EventHandler(this.rdoPeriodNext_CheckedChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriod.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblPeriod.Location = new System.Drawing.Point(3, 3);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(114, 19);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "Period of time";
            // 
            // rdoPeriodToday
            // 
            this.rdoPeriodToday.AutoSize = true;
            this.rdoPeriodToday.Location = new System.Drawing.Point(27, 70);
            this.rdoPeriodToday.Name = "rdoPeriodToday";
            this.rdoPeriodToday.Size = new System.Drawing.Size(90, 20);
            this.rdoPeriodToday.TabIndex = 1;
            this.rdoPeriodToday.Text = "&Only today";
            this.rdoPeriodToday.UseVisualStyleBackColor = true;
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.chkTemplate);
            this.pnlOptions.Controls.Add(this.cboTemplate);
            this.pnlOptions.Controls.Add(this.chkCategory);
            this.pnlOptions.Controls.Add(this.cboCategory);
            this.pnlOptions.Controls.Add(this.chkPageBreakOnGroupChange);
            this.pnlOptions.Controls.Add(this.chkGroupBy);
            this.pnlOptions.Controls.Add(this.chkIncludeSteps);
            this.pnlOptions.Controls.Add(this.cboGroupBy);
            this.pnlOptions.Controls.Add(this.lblOptions);
            this.pnlOptions.Location = new System.Drawing.Point(18, 377);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(625, 167);
            this.pnlOptions.TabIndex = 3;
            // 
            // chkTemplate
            // 
            this.chkTemplate.AutoSize = true;
            this.chkTemplate.Location = new System.Drawing.Point(27, 133);
            this.chkTemplate.Name = "chkTemplate";
            this.chkTemplate.Size = new System.Drawing.Size(85, 20);
            this.chkTemplate.TabIndex = 7;
            this.chkTemplate.Text = "Template";
            this.chkTemplate.UseVisualStyleBackColor = true;
            this.chkTemplate.CheckedChanged += new System.EventHandler(this.chkTemplate_CheckedChanged);
            // 
            // cboTemplate
            // 
            this.cboTemplate.BackColor = System.Drawing.Color.White;
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.Enabled = false;
            this.cboTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTemplate.ForeColor = System.Drawing.Color.Black;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(115, 131);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(257, 24);
            this.cboTemplate.TabIndex = 8;
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Location = new System.Drawing.Point(27, 103);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(82, 20);
            this.chkCategory.TabIndex = 5;
            this.chkCategory.Text = "Category";
            this.chkCategory.UseVisualStyleBackColor = true;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // cboCategory
            // 
            this.cboCategory.BackColor = System.Drawing.Color.White;
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Enabled = false;
            this.cboCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.ForeColor = System.Drawing.Color.Black;
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(115, 101);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(257, 24);
            this.cboCategory.TabIndex = 6;
            // 
            // chkPageBreakOnGroupChange
            // 
            this.chkPageBreakOnGroupChange.AutoSize = true;
            this.chkPageBreakOnGroupChange.Enabled = false;
            this.chkPageBreakOnGroupChange.Location = new System.Drawing.Point(394, 72);
            this.chkPageBreakOnGroupChange.Name = "chkPageBreakOnGroupChange";
            this.chkPageBreakOnGroupChange.Size = new System.Drawing.Size(202, 20);
            this.chkPageBreakOnGroupChange.TabIndex = 4;
            this.chkPageBreakOnGroupChange.Text = "Page break on group change";
            this.chkPageBreakOnGroupChange.UseVisualStyleBackColor = true;
            // 
            // chkGroupBy
            // 
            this.chkGroupBy.AutoSize = true;
            this.chkGroupBy.Location = new System.Drawing.Point(27, 72);
            this.chkGroupBy.Name = "chkGroupBy";
            this.chkGroupBy.Size = new System.Drawing.Size(82, 20);
            this.chkGroupBy.TabIndex = 2;
            this.chkGroupBy.Text = "Group by";
            this.chkGroupBy.UseVisualStyleBackColor = true;
            this.chkGroupBy.CheckedChanged += new System.EventHandler(this.chkGroupBy_CheckedChanged);
            // 
            // chkIncludeSteps
            // 
            this.chkIncludeSteps.AutoSize = true;
            this.chkIncludeSteps.Location = new System.Drawing.Point(27, 41);
            this.chkIncludeSteps.Name = "chkIncludeSteps";
            this.chkIncludeSteps.Size = new System.Drawing.Size(264, 20);
            this.chkIncludeSteps.TabIndex = 1;
            this.chkIncludeSteps.Text = "Include the steps to complete the task(s)";
            this.chkIncludeSteps.UseVisualStyleBackColor = true;
            // 
            // cboGroupBy
            // 
            this.cboGroupBy.BackColor = System.Drawing.Color.White;
            this.cboGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroupBy.Enabled = false;
            this.cboGroupBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGroupBy.ForeColor = System.Drawing.Color.Black;
            this.cboGroupBy.FormattingEnabled = true;
            this.cboGroupBy.Items.AddRange(new object[] {
            "Date",
            "Person",
            "Week",
            "Category",
            "Template"});
            this.cboGroupBy.Location = new System.Drawing.Point(115, 70);
            this.cboGroupBy.Name = "cboGroupBy";
            this.cboGroupBy.Size = new System.Drawing.Size(257, 24);
            this.cboGroupBy.TabIndex = 3;
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblOptions.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblOptions.Location = new System.Drawing.Point(3, 3);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(69, 19);
            this.lblOptions.TabIndex = 0;
            this.lblOptions.Text = "Options";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisplayFocusCues = false;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(662, 65);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 36);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnPreview.DisplayFocusCues = false;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPreview.ForeColor = System.Drawing.Color.Black;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPreview.Location = new System.Drawing.Point(662, 18);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(112, 36);
            this.btnPreview.TabIndex = 4;
            this.btnPreview.Text = "&Preview";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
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
            this.btnHelp.Location = new System.Drawing.Point(699, 113);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmTaskPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(794, 566);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.pnlPeriod);
            this.Controls.Add(this.pnlWhichTasks);
            this.Controls.Add(this.pnlPrintTodoListFor);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaskPrint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Print a To-do list";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaskPrint_KeyDown);
            this.pnlPrintTodoListFor.ResumeLayout(false);
            this.pnlPrintTodoListFor.PerformLayout();
            this.pnlWhichTasks.ResumeLayout(false);
            this.pnlWhichTasks.PerformLayout();
            this.pnlPeriod.ResumeLayout(false);
            this.pnlPeriod.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblPrintFor;
        private System.Windows.Forms.Panel pnlPrintTodoListFor;
        private System.Windows.Forms.RadioButton rdoPrintForOnePerson;
        private System.Windows.Forms.RadioButton rdoPrintForEveryone;
        private System.Windows.Forms.RadioButton rdoPrintForYou;
        private System.Windows.Forms.ComboBox cboPrintForOnePerson;
        private System.Windows.Forms.Panel pnlWhichTasks;
        private System.Windows.Forms.ComboBox cboTasksThatAre;
        private System.Windows.Forms.Label lblForTasks;
        private System.Windows.Forms.RadioButton rdoForTasksThatAre;
        private System.Windows.Forms.Label lblBasedOn;
        private System.Windows.Forms.Panel pnlPeriod;
        private System.Windows.Forms.ComboBox cboForDays;
        private System.Windows.Forms.RadioButton rdoPeriodNext;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.RadioButton rdoPeriodToday;
        private System.Windows.Forms.RadioButton rdoPeriodDateRange;
        private System.Windows.Forms.Label lblPeriodDays;
        private CtlSSDateBox txtDateRangeTo;
        private CtlSSDateBox txtDateRangeFrom;
        private System.Windows.Forms.Label lblDateRangeTo;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.ComboBox cboGroupBy;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.CheckBox chkCategory;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.CheckBox chkPageBreakOnGroupChange;
        private System.Windows.Forms.CheckBox chkGroupBy;
        private System.Windows.Forms.CheckBox chkIncludeSteps;
        private System.Windows.Forms.CheckBox chkTemplate;
        private System.Windows.Forms.ComboBox cboTemplate;
        private CtlSSButton btnClose;
        private CtlSSButton btnPreview;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.RadioButton rdoForOneTask;
        private System.Windows.Forms.ComboBox cboDueOrStartDate;
    }
}
