namespace ShepherdsStaffCentral
{
	partial class frmM_ListMassUpdate : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private CtlSSButton btnClose;
		private System.Windows.Forms.GroupBox grpListType;
		private System.Windows.Forms.RadioButton rdoListTypeTraining;
		private System.Windows.Forms.RadioButton rdoListTypeSkills;
		private System.Windows.Forms.RadioButton rdoListTypeActivity;
		private System.Windows.Forms.GroupBox grpFilter;
		private System.Windows.Forms.Panel pnlShow;
		private System.Windows.Forms.RadioButton rdoShowAll;
		private System.Windows.Forms.RadioButton rdoShowNotInUse;
		private System.Windows.Forms.RadioButton rdoShowInUse;
		private System.Windows.Forms.ComboBox cboCategoryFilter;
		private System.Windows.Forms.Label lblCategoryFilter;
		private CtlSSButton btnNext;
		private System.Windows.Forms.ListBox lboLists;
		private System.Windows.Forms.Label lblASTListCaption;
		private System.Windows.Forms.Panel pnlView1;
		private System.Windows.Forms.Panel pnlView2;
		private System.Windows.Forms.Label lblListName;
		private System.Windows.Forms.Panel pnlListboxCommands;
		private CtlSSButton btnRemoveAll;
		private CtlSSButton btnAddAll;
		private CtlSSButton btnRemoveOne;
		private CtlSSButton btnAddOne;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.DateTimePicker dtpDate1;
		private System.Windows.Forms.Label lblActionToTake;
		private System.Windows.Forms.DateTimePicker dtpDate2;
		private System.Windows.Forms.CheckBox chkAssignDates;
		private System.Windows.Forms.CheckBox chkAssignCategory;
		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.ComboBox cboAssignCategory;
		private System.Windows.Forms.Label lblDate2Caption;
		private System.Windows.Forms.Label lblDate1Caption;
		private CtlSSButton btnSave;
		private System.Windows.Forms.RadioButton rdoActionAddNames;
		private System.Windows.Forms.RadioButton rdoActionEditNames;
		private CtlSSListBox ctlSSPossible;
		private CtlSSListBox ctlSSSelected;
		private System.Windows.Forms.ComboBox cboParticipation;
		private CtlSSButton btnHelp;
		private System.Windows.Forms.RadioButton rdoListTypePersonAssignedHH;
		private System.Windows.Forms.RadioButton rdoListTypeMinistryGroupHH;
		private System.Windows.Forms.RadioButton rdoListTypeSchoolGrade;
		private System.Windows.Forms.RadioButton rdoListTypeChurchSchoolGrade;
		private System.Windows.Forms.RadioButton rdoListTypePersonAssignedP;
		private System.Windows.Forms.RadioButton rdoListTypeMinistryGroupP;
		private System.Windows.Forms.ComboBox cboWho;
		private System.Windows.Forms.Label lblWho;
		private System.Windows.Forms.Label lblWhoDisplayText;
		private System.Windows.Forms.Panel pnlWho;
		private System.Windows.Forms.Panel pnlIWantTo;
		private System.Windows.Forms.RadioButton rdoActionManageLists;
		private System.Windows.Forms.RadioButton rdoShowMissingFromComboBox;
		private CtlSSButton btnListManagerRename;
		private CtlSSButton btnListManagerDelete;
		private CtlSSButton btnListManagerAdd;
		private System.Windows.Forms.Panel pnlListManagerCommands;
		private System.Windows.Forms.GroupBox grpChange;
		private System.Windows.Forms.RadioButton rdoPresentToExperience_One;
		private System.Windows.Forms.RadioButton rdoPresentToExperience_All;
		private CtlSSButton btnChangeOK;
		private System.Windows.Forms.Label lblCaptionFiller;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnClose = new CtlSSButton();
			this.grpListType = new System.Windows.Forms.GroupBox();
			this.rdoListTypePersonAssignedP = new System.Windows.Forms.RadioButton();
			this.rdoListTypeMinistryGroupP = new System.Windows.Forms.RadioButton();
			this.rdoListTypePersonAssignedHH = new System.Windows.Forms.RadioButton();
			this.rdoListTypeMinistryGroupHH = new System.Windows.Forms.RadioButton();
			this.rdoListTypeSchoolGrade = new System.Windows.Forms.RadioButton();
			this.rdoListTypeChurchSchoolGrade = new System.Windows.Forms.RadioButton();
			this.cboParticipation = new System.Windows.Forms.ComboBox();
			this.rdoListTypeTraining = new System.Windows.Forms.RadioButton();
			this.rdoListTypeSkills = new System.Windows.Forms.RadioButton();
			this.rdoListTypeActivity = new System.Windows.Forms.RadioButton();
			this.grpFilter = new System.Windows.Forms.GroupBox();
			this.cboCategoryFilter = new System.Windows.Forms.ComboBox();
			this.pnlShow = new System.Windows.Forms.Panel();
			this.rdoShowMissingFromComboBox = new System.Windows.Forms.RadioButton();
			this.rdoShowAll = new System.Windows.Forms.RadioButton();
			this.rdoShowNotInUse = new System.Windows.Forms.RadioButton();
			this.rdoShowInUse = new System.Windows.Forms.RadioButton();
			this.lblCategoryFilter = new System.Windows.Forms.Label();
			this.btnNext = new CtlSSButton();
			this.lboLists = new System.Windows.Forms.ListBox();
			this.lblASTListCaption = new System.Windows.Forms.Label();
			this.pnlView1 = new System.Windows.Forms.Panel();
			this.grpChange = new System.Windows.Forms.GroupBox();
			this.btnChangeOK = new CtlSSButton();
			this.rdoPresentToExperience_One = new System.Windows.Forms.RadioButton();
			this.rdoPresentToExperience_All = new System.Windows.Forms.RadioButton();
			this.pnlListManagerCommands = new System.Windows.Forms.Panel();
			this.btnListManagerDelete = new CtlSSButton();
			this.btnListManagerRename = new CtlSSButton();
			this.btnListManagerAdd = new CtlSSButton();
			this.pnlIWantTo = new System.Windows.Forms.Panel();
			this.rdoActionManageLists = new System.Windows.Forms.RadioButton();
			this.lblActionToTake = new System.Windows.Forms.Label();
			this.rdoActionEditNames = new System.Windows.Forms.RadioButton();
			this.rdoActionAddNames = new System.Windows.Forms.RadioButton();
			this.pnlView2 = new System.Windows.Forms.Panel();
			this.pnlWho = new System.Windows.Forms.Panel();
			this.cboWho = new System.Windows.Forms.ComboBox();
			this.lblWhoDisplayText = new System.Windows.Forms.Label();
			this.lblWho = new System.Windows.Forms.Label();
			this.ctlSSSelected = new CtlSSListBox();
			this.ctlSSPossible = new CtlSSListBox();
			this.pnlListboxCommands = new System.Windows.Forms.Panel();
			this.btnRemoveAll = new CtlSSButton();
			this.btnAddAll = new CtlSSButton();
			this.btnRemoveOne = new CtlSSButton();
			this.btnAddOne = new CtlSSButton();
			this.lblListName = new System.Windows.Forms.Label();
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.cboAssignCategory = new System.Windows.Forms.ComboBox();
			this.chkAssignCategory = new System.Windows.Forms.CheckBox();
			this.dtpDate2 = new System.Windows.Forms.DateTimePicker();
			this.chkAssignDates = new System.Windows.Forms.CheckBox();
			this.dtpDate1 = new System.Windows.Forms.DateTimePicker();
			this.lblDate2Caption = new System.Windows.Forms.Label();
			this.lblDate1Caption = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnSave = new CtlSSButton();
			this.btnHelp = new CtlSSButton();
			this.lblCaptionFiller = new System.Windows.Forms.Label();
			this.grpListType.SuspendLayout();
			this.grpFilter.SuspendLayout();
			this.pnlShow.SuspendLayout();
			this.pnlView1.SuspendLayout();
			this.grpChange.SuspendLayout();
			this.pnlListManagerCommands.SuspendLayout();
			this.pnlIWantTo.SuspendLayout();
			this.pnlView2.SuspendLayout();
			this.pnlWho.SuspendLayout();
			this.pnlListboxCommands.SuspendLayout();
			this.grpOptions.SuspendLayout();
			this.SuspendLayout();
			//
			//btnClose
			//
			this.btnClose.AlternateImage = null;
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnClose.BackColor = System.Drawing.Color.Gold;
			this.btnClose.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.DisplayFocusCues = false;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
			this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
			this.btnClose.ForeColor = System.Drawing.Color.Maroon;
			this.btnClose.Location = new System.Drawing.Point(754, 0);
			this.btnClose.Margin = new System.Windows.Forms.Padding(4);
			this.btnClose.Name = "btnClose";
			this.btnClose.OriginalImage = null;
			this.btnClose.Size = new System.Drawing.Size(112, 36);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Close";
			this.btnClose.UseMouseOverBackColorAsSet = false;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			//grpListType
			//
			this.grpListType.BackColor = System.Drawing.Color.Transparent;
			this.grpListType.Controls.Add(this.rdoListTypePersonAssignedP);
			this.grpListType.Controls.Add(this.rdoListTypeMinistryGroupP);
			this.grpListType.Controls.Add(this.rdoListTypePersonAssignedHH);
			this.grpListType.Controls.Add(this.rdoListTypeMinistryGroupHH);
			this.grpListType.Controls.Add(this.rdoListTypeSchoolGrade);
			this.grpListType.Controls.Add(this.rdoListTypeChurchSchoolGrade);
			this.grpListType.Controls.Add(this.cboParticipation);
			this.grpListType.Controls.Add(this.rdoListTypeTraining);
			this.grpListType.Controls.Add(this.rdoListTypeSkills);
			this.grpListType.Controls.Add(this.rdoListTypeActivity);
			this.grpListType.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.grpListType.Location = new System.Drawing.Point(24, 52);
			this.grpListType.Margin = new System.Windows.Forms.Padding(4);
			this.grpListType.Name = "grpListType";
			this.grpListType.Padding = new System.Windows.Forms.Padding(4);
			this.grpListType.Size = new System.Drawing.Size(300, 289);
			this.grpListType.TabIndex = 0;
			this.grpListType.TabStop = false;
			this.grpListType.Text = "Which type of list?";
			//
			//rdoListTypePersonAssignedP
			//
			this.rdoListTypePersonAssignedP.AutoSize = true;
			this.rdoListTypePersonAssignedP.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypePersonAssignedP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypePersonAssignedP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypePersonAssignedP.Location = new System.Drawing.Point(19, 250);
			this.rdoListTypePersonAssignedP.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypePersonAssignedP.Name = "rdoListTypePersonAssignedP";
			this.rdoListTypePersonAssignedP.Size = new System.Drawing.Size(195, 20);
			this.rdoListTypePersonAssignedP.TabIndex = 9;
			this.rdoListTypePersonAssignedP.Text = "Person assigned (individual)";
			this.rdoListTypePersonAssignedP.UseVisualStyleBackColor = false;
			this.rdoListTypePersonAssignedP.CheckedChanged += new System.EventHandler(this.rdoListTypePersonAssignedP_CheckedChanged);
			//
			//rdoListTypeMinistryGroupP
			//
			this.rdoListTypeMinistryGroupP.AutoSize = true;
			this.rdoListTypeMinistryGroupP.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypeMinistryGroupP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypeMinistryGroupP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypeMinistryGroupP.Location = new System.Drawing.Point(19, 222);
			this.rdoListTypeMinistryGroupP.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypeMinistryGroupP.Name = "rdoListTypeMinistryGroupP";
			this.rdoListTypeMinistryGroupP.Size = new System.Drawing.Size(176, 20);
			this.rdoListTypeMinistryGroupP.TabIndex = 8;
			this.rdoListTypeMinistryGroupP.Text = "Ministry group (individual)";
			this.rdoListTypeMinistryGroupP.UseVisualStyleBackColor = false;
			this.rdoListTypeMinistryGroupP.CheckedChanged += new System.EventHandler(this.rdoListTypeMinistryGroupP_CheckedChanged);
			//
			//rdoListTypePersonAssignedHH
			//
			this.rdoListTypePersonAssignedHH.AutoSize = true;
			this.rdoListTypePersonAssignedHH.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypePersonAssignedHH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypePersonAssignedHH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypePersonAssignedHH.Location = new System.Drawing.Point(19, 194);
			this.rdoListTypePersonAssignedHH.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypePersonAssignedHH.Name = "rdoListTypePersonAssignedHH";
			this.rdoListTypePersonAssignedHH.Size = new System.Drawing.Size(201, 20);
			this.rdoListTypePersonAssignedHH.TabIndex = 7;
			this.rdoListTypePersonAssignedHH.Text = "Person assigned (household)";
			this.rdoListTypePersonAssignedHH.UseVisualStyleBackColor = false;
			this.rdoListTypePersonAssignedHH.CheckedChanged += new System.EventHandler(this.rdoListTypePersonAssignedHH_CheckedChanged);
			//
			//rdoListTypeMinistryGroupHH
			//
			this.rdoListTypeMinistryGroupHH.AutoSize = true;
			this.rdoListTypeMinistryGroupHH.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypeMinistryGroupHH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypeMinistryGroupHH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypeMinistryGroupHH.Location = new System.Drawing.Point(19, 166);
			this.rdoListTypeMinistryGroupHH.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypeMinistryGroupHH.Name = "rdoListTypeMinistryGroupHH";
			this.rdoListTypeMinistryGroupHH.Size = new System.Drawing.Size(182, 20);
			this.rdoListTypeMinistryGroupHH.TabIndex = 6;
			this.rdoListTypeMinistryGroupHH.Text = "Ministry group (household)";
			this.rdoListTypeMinistryGroupHH.UseVisualStyleBackColor = false;
			this.rdoListTypeMinistryGroupHH.CheckedChanged += new System.EventHandler(this.rdoListTypeMinistryGroupHH_CheckedChanged);
			//
			//rdoListTypeSchoolGrade
			//
			this.rdoListTypeSchoolGrade.AutoSize = true;
			this.rdoListTypeSchoolGrade.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypeSchoolGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypeSchoolGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypeSchoolGrade.Location = new System.Drawing.Point(19, 138);
			this.rdoListTypeSchoolGrade.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypeSchoolGrade.Name = "rdoListTypeSchoolGrade";
			this.rdoListTypeSchoolGrade.Size = new System.Drawing.Size(106, 20);
			this.rdoListTypeSchoolGrade.TabIndex = 5;
			this.rdoListTypeSchoolGrade.Text = "School grade";
			this.rdoListTypeSchoolGrade.UseVisualStyleBackColor = false;
			this.rdoListTypeSchoolGrade.CheckedChanged += new System.EventHandler(this.rdoListTypeSchoolGrade_CheckedChanged);
			//
			//rdoListTypeChurchSchoolGrade
			//
			this.rdoListTypeChurchSchoolGrade.AutoSize = true;
			this.rdoListTypeChurchSchoolGrade.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypeChurchSchoolGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypeChurchSchoolGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypeChurchSchoolGrade.Location = new System.Drawing.Point(19, 110);
			this.rdoListTypeChurchSchoolGrade.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypeChurchSchoolGrade.Name = "rdoListTypeChurchSchoolGrade";
			this.rdoListTypeChurchSchoolGrade.Size = new System.Drawing.Size(155, 20);
			this.rdoListTypeChurchSchoolGrade.TabIndex = 4;
			this.rdoListTypeChurchSchoolGrade.Text = "Sunday School grade";
			this.rdoListTypeChurchSchoolGrade.UseVisualStyleBackColor = false;
			this.rdoListTypeChurchSchoolGrade.CheckedChanged += new System.EventHandler(this.rdoListTypeChurchSchoolGrade_CheckedChanged);
			//
			//cboParticipation
			//
			this.cboParticipation.BackColor = System.Drawing.Color.White;
			this.cboParticipation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboParticipation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboParticipation.ForeColor = System.Drawing.Color.Black;
			this.cboParticipation.FormattingEnabled = true;
			this.cboParticipation.Location = new System.Drawing.Point(113, 20);
			this.cboParticipation.Margin = new System.Windows.Forms.Padding(4);
			this.cboParticipation.Name = "cboParticipation";
			this.cboParticipation.Size = new System.Drawing.Size(130, 24);
			this.cboParticipation.TabIndex = 1;
			this.cboParticipation.SelectedIndexChanged += new System.EventHandler(this.cboParticipation_SelectedIndexChanged);
			this.cboParticipation.Click += new System.EventHandler(this.cboParticipation_Click);
			//
			//rdoListTypeTraining
			//
			this.rdoListTypeTraining.AutoSize = true;
			this.rdoListTypeTraining.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypeTraining.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypeTraining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypeTraining.Location = new System.Drawing.Point(19, 82);
			this.rdoListTypeTraining.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypeTraining.Name = "rdoListTypeTraining";
			this.rdoListTypeTraining.Size = new System.Drawing.Size(109, 20);
			this.rdoListTypeTraining.TabIndex = 0;
			this.rdoListTypeTraining.Text = "Training class";
			this.rdoListTypeTraining.UseVisualStyleBackColor = false;
			this.rdoListTypeTraining.CheckedChanged += new System.EventHandler(this.rdoListTypeTraining_CheckedChanged);
			//
			//rdoListTypeSkills
			//
			this.rdoListTypeSkills.AutoSize = true;
			this.rdoListTypeSkills.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypeSkills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypeSkills.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypeSkills.Location = new System.Drawing.Point(19, 52);
			this.rdoListTypeSkills.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypeSkills.Name = "rdoListTypeSkills";
			this.rdoListTypeSkills.Size = new System.Drawing.Size(126, 20);
			this.rdoListTypeSkills.TabIndex = 2;
			this.rdoListTypeSkills.Text = "Skill / spiritual gift";
			this.rdoListTypeSkills.UseVisualStyleBackColor = false;
			this.rdoListTypeSkills.CheckedChanged += new System.EventHandler(this.rdoListTypeSkills_CheckedChanged);
			//
			//rdoListTypeActivity
			//
			this.rdoListTypeActivity.AutoSize = true;
			this.rdoListTypeActivity.BackColor = System.Drawing.Color.Transparent;
			this.rdoListTypeActivity.Checked = true;
			this.rdoListTypeActivity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoListTypeActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoListTypeActivity.Location = new System.Drawing.Point(19, 22);
			this.rdoListTypeActivity.Margin = new System.Windows.Forms.Padding(4);
			this.rdoListTypeActivity.Name = "rdoListTypeActivity";
			this.rdoListTypeActivity.Size = new System.Drawing.Size(67, 20);
			this.rdoListTypeActivity.TabIndex = 0;
			this.rdoListTypeActivity.TabStop = true;
			this.rdoListTypeActivity.Text = "Activity";
			this.rdoListTypeActivity.UseVisualStyleBackColor = false;
			this.rdoListTypeActivity.CheckedChanged += new System.EventHandler(this.rdoListTypeActivity_CheckedChanged);
			//
			//grpFilter
			//
			this.grpFilter.BackColor = System.Drawing.Color.Transparent;
			this.grpFilter.Controls.Add(this.cboCategoryFilter);
			this.grpFilter.Controls.Add(this.pnlShow);
			this.grpFilter.Controls.Add(this.lblCategoryFilter);
			this.grpFilter.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.grpFilter.Location = new System.Drawing.Point(24, 354);
			this.grpFilter.Margin = new System.Windows.Forms.Padding(4);
			this.grpFilter.Name = "grpFilter";
			this.grpFilter.Padding = new System.Windows.Forms.Padding(4);
			this.grpFilter.Size = new System.Drawing.Size(300, 216);
			this.grpFilter.TabIndex = 1;
			this.grpFilter.TabStop = false;
			this.grpFilter.Text = "Filter";
			//
			//cboCategoryFilter
			//
			this.cboCategoryFilter.BackColor = System.Drawing.Color.White;
			this.cboCategoryFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCategoryFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboCategoryFilter.FormattingEnabled = true;
			this.cboCategoryFilter.Location = new System.Drawing.Point(18, 164);
			this.cboCategoryFilter.Margin = new System.Windows.Forms.Padding(4);
			this.cboCategoryFilter.Name = "cboCategoryFilter";
			this.cboCategoryFilter.Size = new System.Drawing.Size(207, 24);
			this.cboCategoryFilter.TabIndex = 1;
			this.cboCategoryFilter.DropDownClosed += new System.EventHandler(this.cboCategoryFilter_DropDownClosed);
			this.cboCategoryFilter.Click += new System.EventHandler(this.cboCategoryFilter_Click);
			//
			//pnlShow
			//
			this.pnlShow.Controls.Add(this.rdoShowMissingFromComboBox);
			this.pnlShow.Controls.Add(this.rdoShowAll);
			this.pnlShow.Controls.Add(this.rdoShowNotInUse);
			this.pnlShow.Controls.Add(this.rdoShowInUse);
			this.pnlShow.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.pnlShow.Location = new System.Drawing.Point(16, 21);
			this.pnlShow.Margin = new System.Windows.Forms.Padding(4);
			this.pnlShow.Name = "pnlShow";
			this.pnlShow.Size = new System.Drawing.Size(274, 112);
			this.pnlShow.TabIndex = 0;
			//
			//rdoShowMissingFromComboBox
			//
			this.rdoShowMissingFromComboBox.AutoSize = true;
			this.rdoShowMissingFromComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoShowMissingFromComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoShowMissingFromComboBox.Location = new System.Drawing.Point(4, 86);
			this.rdoShowMissingFromComboBox.Margin = new System.Windows.Forms.Padding(4);
			this.rdoShowMissingFromComboBox.Name = "rdoShowMissingFromComboBox";
			this.rdoShowMissingFromComboBox.Size = new System.Drawing.Size(234, 20);
			this.rdoShowMissingFromComboBox.TabIndex = 3;
			this.rdoShowMissingFromComboBox.Text = "Missing from the dropdown choices";
			this.rdoShowMissingFromComboBox.UseVisualStyleBackColor = true;
			this.rdoShowMissingFromComboBox.Visible = false;
			this.rdoShowMissingFromComboBox.CheckedChanged += new System.EventHandler(this.rdoShowMissingFromComboBox_CheckedChanged);
			//
			//rdoShowAll
			//
			this.rdoShowAll.AutoSize = true;
			this.rdoShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoShowAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoShowAll.Location = new System.Drawing.Point(3, 58);
			this.rdoShowAll.Margin = new System.Windows.Forms.Padding(4);
			this.rdoShowAll.Name = "rdoShowAll";
			this.rdoShowAll.Size = new System.Drawing.Size(52, 20);
			this.rdoShowAll.TabIndex = 2;
			this.rdoShowAll.Text = "Both";
			this.rdoShowAll.UseVisualStyleBackColor = true;
			this.rdoShowAll.CheckedChanged += new System.EventHandler(this.rdoShowAll_CheckedChanged);
			//
			//rdoShowNotInUse
			//
			this.rdoShowNotInUse.AutoSize = true;
			this.rdoShowNotInUse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoShowNotInUse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoShowNotInUse.Location = new System.Drawing.Point(3, 31);
			this.rdoShowNotInUse.Margin = new System.Windows.Forms.Padding(4);
			this.rdoShowNotInUse.Name = "rdoShowNotInUse";
			this.rdoShowNotInUse.Size = new System.Drawing.Size(139, 20);
			this.rdoShowNotInUse.TabIndex = 1;
			this.rdoShowNotInUse.Text = "Lists that are empty";
			this.rdoShowNotInUse.UseVisualStyleBackColor = true;
			this.rdoShowNotInUse.CheckedChanged += new System.EventHandler(this.rdoShowNotInUse_CheckedChanged);
			//
			//rdoShowInUse
			//
			this.rdoShowInUse.AutoSize = true;
			this.rdoShowInUse.Checked = true;
			this.rdoShowInUse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoShowInUse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoShowInUse.Location = new System.Drawing.Point(3, 4);
			this.rdoShowInUse.Margin = new System.Windows.Forms.Padding(4);
			this.rdoShowInUse.Name = "rdoShowInUse";
			this.rdoShowInUse.Size = new System.Drawing.Size(168, 20);
			this.rdoShowInUse.TabIndex = 0;
			this.rdoShowInUse.TabStop = true;
			this.rdoShowInUse.Text = "Lists with people in them";
			this.rdoShowInUse.UseVisualStyleBackColor = true;
			this.rdoShowInUse.CheckedChanged += new System.EventHandler(this.rdoShowInUse_CheckedChanged);
			//
			//lblCategoryFilter
			//
			this.lblCategoryFilter.AutoSize = true;
			this.lblCategoryFilter.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCategoryFilter.Location = new System.Drawing.Point(15, 148);
			this.lblCategoryFilter.Name = "lblCategoryFilter";
			this.lblCategoryFilter.Size = new System.Drawing.Size(57, 14);
			this.lblCategoryFilter.TabIndex = 0;
			this.lblCategoryFilter.Text = "Category";
			//
			//btnNext
			//
			this.btnNext.AlternateImage = null;
			this.btnNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnNext.BackColor = System.Drawing.Color.Transparent;
			this.btnNext.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnNext.DisplayFocusCues = false;
			this.btnNext.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnNext.ForeColor = System.Drawing.Color.Black;
			this.btnNext.Location = new System.Drawing.Point(753, 52);
			this.btnNext.Margin = new System.Windows.Forms.Padding(4);
			this.btnNext.Name = "btnNext";
			this.btnNext.OriginalImage = null;
			this.btnNext.Size = new System.Drawing.Size(112, 36);
			this.btnNext.TabIndex = 0;
			this.btnNext.Text = "Continue";
			this.btnNext.UseMouseOverBackColorAsSet = false;
			this.btnNext.UseVisualStyleBackColor = false;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			//
			//lboLists
			//
			this.lboLists.FormattingEnabled = true;
			this.lboLists.ItemHeight = 16;
			this.lboLists.Location = new System.Drawing.Point(349, 66);
			this.lboLists.Name = "lboLists";
			this.lboLists.Size = new System.Drawing.Size(292, 372);
			this.lboLists.TabIndex = 3;
			this.lboLists.DoubleClick += new System.EventHandler(this.lboLists_DoubleClick);
			//
			//lblASTListCaption
			//
			this.lblASTListCaption.AutoSize = true;
			this.lblASTListCaption.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblASTListCaption.Location = new System.Drawing.Point(346, 50);
			this.lblASTListCaption.Name = "lblASTListCaption";
			this.lblASTListCaption.Size = new System.Drawing.Size(67, 14);
			this.lblASTListCaption.TabIndex = 2;
			this.lblASTListCaption.Text = "Which list?";
			//
			//pnlView1
			//
			this.pnlView1.BackColor = System.Drawing.Color.Transparent;
			this.pnlView1.Controls.Add(this.grpChange);
			this.pnlView1.Controls.Add(this.pnlListManagerCommands);
			this.pnlView1.Controls.Add(this.pnlIWantTo);
			this.pnlView1.Controls.Add(this.lboLists);
			this.pnlView1.Controls.Add(this.lblASTListCaption);
			this.pnlView1.Controls.Add(this.grpListType);
			this.pnlView1.Controls.Add(this.grpFilter);
			this.pnlView1.Location = new System.Drawing.Point(0, 0);
			this.pnlView1.Name = "pnlView1";
			this.pnlView1.Size = new System.Drawing.Size(743, 609);
			this.pnlView1.TabIndex = 0;
			//
			//grpChange
			//
			this.grpChange.Controls.Add(this.btnChangeOK);
			this.grpChange.Controls.Add(this.rdoPresentToExperience_One);
			this.grpChange.Controls.Add(this.rdoPresentToExperience_All);
			this.grpChange.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.grpChange.Location = new System.Drawing.Point(349, 451);
			this.grpChange.Name = "grpChange";
			this.grpChange.Size = new System.Drawing.Size(365, 119);
			this.grpChange.TabIndex = 4;
			this.grpChange.TabStop = false;
			this.grpChange.Text = "Change";
			//
			//btnChangeOK
			//
			this.btnChangeOK.AlternateImage = null;
			this.btnChangeOK.BackColor = System.Drawing.Color.Transparent;
			this.btnChangeOK.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnChangeOK.DisplayFocusCues = false;
			this.btnChangeOK.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnChangeOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnChangeOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnChangeOK.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnChangeOK.ForeColor = System.Drawing.Color.Black;
			this.btnChangeOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnChangeOK.Location = new System.Drawing.Point(280, 70);
			this.btnChangeOK.Margin = new System.Windows.Forms.Padding(4);
			this.btnChangeOK.Name = "btnChangeOK";
			this.btnChangeOK.OriginalImage = null;
			this.btnChangeOK.Size = new System.Drawing.Size(68, 31);
			this.btnChangeOK.TabIndex = 2;
			this.btnChangeOK.Text = "Go";
			this.toolTip1.SetToolTip(this.btnChangeOK, "Run the selected Change option");
			this.btnChangeOK.UseMouseOverBackColorAsSet = false;
			this.btnChangeOK.UseVisualStyleBackColor = false;
			this.btnChangeOK.Click += new System.EventHandler(this.btnChangeOK_Click);
			//
			//rdoPresentToExperience_One
			//
			this.rdoPresentToExperience_One.BackColor = System.Drawing.Color.Transparent;
			this.rdoPresentToExperience_One.Checked = true;
			this.rdoPresentToExperience_One.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPresentToExperience_One.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoPresentToExperience_One.Location = new System.Drawing.Point(14, 19);
			this.rdoPresentToExperience_One.Margin = new System.Windows.Forms.Padding(4);
			this.rdoPresentToExperience_One.Name = "rdoPresentToExperience_One";
			this.rdoPresentToExperience_One.Size = new System.Drawing.Size(351, 25);
			this.rdoPresentToExperience_One.TabIndex = 0;
			this.rdoPresentToExperience_One.TabStop = true;
			this.rdoPresentToExperience_One.Text = "Present to Experience for the selected activity";
			this.rdoPresentToExperience_One.UseVisualStyleBackColor = false;
			//
			//rdoPresentToExperience_All
			//
			this.rdoPresentToExperience_All.BackColor = System.Drawing.Color.Transparent;
			this.rdoPresentToExperience_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoPresentToExperience_All.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoPresentToExperience_All.Location = new System.Drawing.Point(14, 45);
			this.rdoPresentToExperience_All.Margin = new System.Windows.Forms.Padding(4);
			this.rdoPresentToExperience_All.Name = "rdoPresentToExperience_All";
			this.rdoPresentToExperience_All.Size = new System.Drawing.Size(315, 25);
			this.rdoPresentToExperience_All.TabIndex = 1;
			this.rdoPresentToExperience_All.Text = "Present to Experience for ALL activities";
			this.rdoPresentToExperience_All.UseVisualStyleBackColor = false;
			//
			//pnlListManagerCommands
			//
			this.pnlListManagerCommands.BackColor = System.Drawing.Color.White;
			this.pnlListManagerCommands.Controls.Add(this.btnListManagerDelete);
			this.pnlListManagerCommands.Controls.Add(this.btnListManagerRename);
			this.pnlListManagerCommands.Controls.Add(this.btnListManagerAdd);
			this.pnlListManagerCommands.Location = new System.Drawing.Point(646, 66);
			this.pnlListManagerCommands.Name = "pnlListManagerCommands";
			this.pnlListManagerCommands.Size = new System.Drawing.Size(68, 313);
			this.pnlListManagerCommands.TabIndex = 10;
			this.pnlListManagerCommands.Visible = false;
			//
			//btnListManagerDelete
			//
			this.btnListManagerDelete.AlternateImage = null;
			this.btnListManagerDelete.BackColor = System.Drawing.Color.Transparent;
			this.btnListManagerDelete.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnListManagerDelete.DisplayFocusCues = false;
			this.btnListManagerDelete.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnListManagerDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnListManagerDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnListManagerDelete.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnListManagerDelete.ForeColor = System.Drawing.Color.Black;
			this.btnListManagerDelete.Image = Properties.Resources.Delete_16x;
			this.btnListManagerDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnListManagerDelete.Location = new System.Drawing.Point(0, 112);
			this.btnListManagerDelete.Margin = new System.Windows.Forms.Padding(4);
			this.btnListManagerDelete.Name = "btnListManagerDelete";
			this.btnListManagerDelete.OriginalImage = null;
			this.btnListManagerDelete.Size = new System.Drawing.Size(68, 52);
			this.btnListManagerDelete.TabIndex = 2;
			this.btnListManagerDelete.Text = "Delete";
			this.btnListManagerDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnListManagerDelete.UseMouseOverBackColorAsSet = false;
			this.btnListManagerDelete.UseVisualStyleBackColor = false;
			this.btnListManagerDelete.Click += new System.EventHandler(this.btnListManagerDelete_Click);
			//
			//btnListManagerRename
			//
			this.btnListManagerRename.AlternateImage = null;
			this.btnListManagerRename.BackColor = System.Drawing.Color.Transparent;
			this.btnListManagerRename.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnListManagerRename.DisplayFocusCues = false;
			this.btnListManagerRename.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnListManagerRename.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnListManagerRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnListManagerRename.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnListManagerRename.ForeColor = System.Drawing.Color.Black;
			this.btnListManagerRename.Image = Properties.Resources.Rename_16x;
			this.btnListManagerRename.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnListManagerRename.Location = new System.Drawing.Point(0, 56);
			this.btnListManagerRename.Margin = new System.Windows.Forms.Padding(4);
			this.btnListManagerRename.Name = "btnListManagerRename";
			this.btnListManagerRename.OriginalImage = null;
			this.btnListManagerRename.Size = new System.Drawing.Size(68, 52);
			this.btnListManagerRename.TabIndex = 1;
			this.btnListManagerRename.Text = "Rename";
			this.btnListManagerRename.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnListManagerRename.UseMouseOverBackColorAsSet = false;
			this.btnListManagerRename.UseVisualStyleBackColor = false;
			this.btnListManagerRename.Click += new System.EventHandler(this.btnListManagerRename_Click);
			//
			//btnListManagerAdd
			//
			this.btnListManagerAdd.AlternateImage = null;
			this.btnListManagerAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnListManagerAdd.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnListManagerAdd.DisplayFocusCues = false;
			this.btnListManagerAdd.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnListManagerAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnListManagerAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnListManagerAdd.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnListManagerAdd.ForeColor = System.Drawing.Color.Black;
			this.btnListManagerAdd.Image = Properties.Resources.Add_16x;
			this.btnListManagerAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnListManagerAdd.Location = new System.Drawing.Point(0, 0);
			this.btnListManagerAdd.Margin = new System.Windows.Forms.Padding(4);
			this.btnListManagerAdd.Name = "btnListManagerAdd";
			this.btnListManagerAdd.OriginalImage = null;
			this.btnListManagerAdd.Size = new System.Drawing.Size(68, 52);
			this.btnListManagerAdd.TabIndex = 0;
			this.btnListManagerAdd.Text = "Add";
			this.btnListManagerAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnListManagerAdd.UseMouseOverBackColorAsSet = false;
			this.btnListManagerAdd.UseVisualStyleBackColor = false;
			this.btnListManagerAdd.Click += new System.EventHandler(this.btnListManagerAdd_Click);
			//
			//pnlIWantTo
			//
			this.pnlIWantTo.BackColor = System.Drawing.Color.Gold;
			this.pnlIWantTo.Controls.Add(this.rdoActionManageLists);
			this.pnlIWantTo.Controls.Add(this.lblActionToTake);
			this.pnlIWantTo.Controls.Add(this.rdoActionEditNames);
			this.pnlIWantTo.Controls.Add(this.rdoActionAddNames);
			this.pnlIWantTo.Location = new System.Drawing.Point(0, 0);
			this.pnlIWantTo.Name = "pnlIWantTo";
			this.pnlIWantTo.Size = new System.Drawing.Size(740, 36);
			this.pnlIWantTo.TabIndex = 0;
			//
			//rdoActionManageLists
			//
			this.rdoActionManageLists.BackColor = System.Drawing.Color.Transparent;
			this.rdoActionManageLists.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoActionManageLists.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoActionManageLists.Location = new System.Drawing.Point(544, 5);
			this.rdoActionManageLists.Margin = new System.Windows.Forms.Padding(4);
			this.rdoActionManageLists.Name = "rdoActionManageLists";
			this.rdoActionManageLists.Size = new System.Drawing.Size(147, 26);
			this.rdoActionManageLists.TabIndex = 3;
			this.rdoActionManageLists.Text = "manage lists";
			this.rdoActionManageLists.UseVisualStyleBackColor = false;
			this.rdoActionManageLists.CheckedChanged += new System.EventHandler(this.rdoActionManageLists_CheckedChanged);
			//
			//lblActionToTake
			//
			this.lblActionToTake.BackColor = System.Drawing.Color.Transparent;
			this.lblActionToTake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblActionToTake.ForeColor = System.Drawing.Color.Black;
			this.lblActionToTake.Location = new System.Drawing.Point(2, 3);
			this.lblActionToTake.Name = "lblActionToTake";
			this.lblActionToTake.Size = new System.Drawing.Size(80, 29);
			this.lblActionToTake.TabIndex = 0;
			this.lblActionToTake.Text = "Action:";
			this.lblActionToTake.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//rdoActionEditNames
			//
			this.rdoActionEditNames.BackColor = System.Drawing.Color.Transparent;
			this.rdoActionEditNames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoActionEditNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoActionEditNames.Location = new System.Drawing.Point(297, 5);
			this.rdoActionEditNames.Margin = new System.Windows.Forms.Padding(4);
			this.rdoActionEditNames.Name = "rdoActionEditNames";
			this.rdoActionEditNames.Size = new System.Drawing.Size(210, 26);
			this.rdoActionEditNames.TabIndex = 2;
			this.rdoActionEditNames.Text = "erase and replace a list";
			this.rdoActionEditNames.UseVisualStyleBackColor = false;
			this.rdoActionEditNames.CheckedChanged += new System.EventHandler(this.rdoActionEditNames_CheckedChanged);
			//
			//rdoActionAddNames
			//
			this.rdoActionAddNames.BackColor = System.Drawing.Color.Transparent;
			this.rdoActionAddNames.Checked = true;
			this.rdoActionAddNames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoActionAddNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rdoActionAddNames.Location = new System.Drawing.Point(93, 5);
			this.rdoActionAddNames.Margin = new System.Windows.Forms.Padding(4);
			this.rdoActionAddNames.Name = "rdoActionAddNames";
			this.rdoActionAddNames.Size = new System.Drawing.Size(189, 26);
			this.rdoActionAddNames.TabIndex = 1;
			this.rdoActionAddNames.TabStop = true;
			this.rdoActionAddNames.Text = "add names to a list";
			this.rdoActionAddNames.UseVisualStyleBackColor = false;
			this.rdoActionAddNames.CheckedChanged += new System.EventHandler(this.rdoActionAddNames_CheckedChanged);
			//
			//pnlView2
			//
			this.pnlView2.BackColor = System.Drawing.Color.SeaShell;
			this.pnlView2.Controls.Add(this.pnlWho);
			this.pnlView2.Controls.Add(this.ctlSSSelected);
			this.pnlView2.Controls.Add(this.ctlSSPossible);
			this.pnlView2.Controls.Add(this.pnlListboxCommands);
			this.pnlView2.Controls.Add(this.lblListName);
			this.pnlView2.Controls.Add(this.grpOptions);
			this.pnlView2.Location = new System.Drawing.Point(0, 0);
			this.pnlView2.Name = "pnlView2";
			this.pnlView2.Size = new System.Drawing.Size(746, 625);
			this.pnlView2.TabIndex = 2;
			//
			//pnlWho
			//
			this.pnlWho.Controls.Add(this.cboWho);
			this.pnlWho.Controls.Add(this.lblWhoDisplayText);
			this.pnlWho.Controls.Add(this.lblWho);
			this.pnlWho.Location = new System.Drawing.Point(21, 529);
			this.pnlWho.Name = "pnlWho";
			this.pnlWho.Size = new System.Drawing.Size(310, 80);
			this.pnlWho.TabIndex = 2;
			//
			//cboWho
			//
			this.cboWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWho.FormattingEnabled = true;
			this.cboWho.Location = new System.Drawing.Point(9, 23);
			this.cboWho.MaxDropDownItems = 10;
			this.cboWho.Name = "cboWho";
			this.cboWho.Size = new System.Drawing.Size(236, 24);
			this.cboWho.TabIndex = 1;
			this.cboWho.SelectedIndexChanged += new System.EventHandler(this.cboWho_SelectedIndexChanged);
			//
			//lblWhoDisplayText
			//
			this.lblWhoDisplayText.AutoEllipsis = true;
			this.lblWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
			this.lblWhoDisplayText.Location = new System.Drawing.Point(9, 51);
			this.lblWhoDisplayText.Name = "lblWhoDisplayText";
			this.lblWhoDisplayText.Size = new System.Drawing.Size(291, 21);
			this.lblWhoDisplayText.TabIndex = 2;
			this.lblWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblWho
			//
			this.lblWho.AutoSize = true;
			this.lblWho.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblWho.ForeColor = System.Drawing.Color.Black;
			this.lblWho.Location = new System.Drawing.Point(7, 6);
			this.lblWho.Name = "lblWho";
			this.lblWho.Size = new System.Drawing.Size(148, 14);
			this.lblWho.TabIndex = 0;
			this.lblWho.Text = "Filter the possible people";
			this.lblWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//ctlSSSelected
			//
			this.ctlSSSelected.BackColor = System.Drawing.Color.Transparent;
			this.ctlSSSelected.ListCaption = "<list caption with count>";
			this.ctlSSSelected.Location = new System.Drawing.Point(423, 42);
			this.ctlSSSelected.Margin = new System.Windows.Forms.Padding(5);
			this.ctlSSSelected.Name = "ctlSSSelected";
			this.ctlSSSelected.Size = new System.Drawing.Size(291, 397);
			this.ctlSSSelected.TabIndex = 4;
			//
			//ctlSSPossible
			//
			this.ctlSSPossible.BackColor = System.Drawing.Color.Transparent;
			this.ctlSSPossible.ListCaption = "<list caption with count>";
			this.ctlSSPossible.Location = new System.Drawing.Point(24, 42);
			this.ctlSSPossible.Margin = new System.Windows.Forms.Padding(5);
			this.ctlSSPossible.Name = "ctlSSPossible";
			this.ctlSSPossible.Size = new System.Drawing.Size(291, 480);
			this.ctlSSPossible.TabIndex = 1;
			//
			//pnlListboxCommands
			//
			this.pnlListboxCommands.BackColor = System.Drawing.Color.Transparent;
			this.pnlListboxCommands.Controls.Add(this.btnRemoveAll);
			this.pnlListboxCommands.Controls.Add(this.btnAddAll);
			this.pnlListboxCommands.Controls.Add(this.btnRemoveOne);
			this.pnlListboxCommands.Controls.Add(this.btnAddOne);
			this.pnlListboxCommands.Location = new System.Drawing.Point(330, 95);
			this.pnlListboxCommands.Name = "pnlListboxCommands";
			this.pnlListboxCommands.Size = new System.Drawing.Size(78, 323);
			this.pnlListboxCommands.TabIndex = 3;
			//
			//btnRemoveAll
			//
			this.btnRemoveAll.AlternateImage = null;
			this.btnRemoveAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnRemoveAll.DisplayFocusCues = false;
			this.btnRemoveAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnRemoveAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRemoveAll.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnRemoveAll.Image = Properties.Resources.SubtractAll_16x;
			this.btnRemoveAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnRemoveAll.Location = new System.Drawing.Point(3, 222);
			this.btnRemoveAll.Name = "btnRemoveAll";
			this.btnRemoveAll.OriginalImage = null;
			this.btnRemoveAll.Size = new System.Drawing.Size(72, 50);
			this.btnRemoveAll.TabIndex = 3;
			this.btnRemoveAll.Text = "Remove all";
			this.btnRemoveAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnRemoveAll.UseMouseOverBackColorAsSet = false;
			this.btnRemoveAll.UseVisualStyleBackColor = true;
			this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
			//
			//btnAddAll
			//
			this.btnAddAll.AlternateImage = null;
			this.btnAddAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnAddAll.DisplayFocusCues = false;
			this.btnAddAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnAddAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnAddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddAll.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnAddAll.Image = Properties.Resources.AddAll_16x;
			this.btnAddAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnAddAll.Location = new System.Drawing.Point(3, 166);
			this.btnAddAll.Name = "btnAddAll";
			this.btnAddAll.OriginalImage = null;
			this.btnAddAll.Size = new System.Drawing.Size(72, 50);
			this.btnAddAll.TabIndex = 2;
			this.btnAddAll.Text = "Add all";
			this.btnAddAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnAddAll.UseMouseOverBackColorAsSet = false;
			this.btnAddAll.UseVisualStyleBackColor = true;
			this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
			//
			//btnRemoveOne
			//
			this.btnRemoveOne.AlternateImage = null;
			this.btnRemoveOne.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnRemoveOne.DisplayFocusCues = false;
			this.btnRemoveOne.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnRemoveOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnRemoveOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRemoveOne.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnRemoveOne.Image = Properties.Resources.Subtract_16x;
			this.btnRemoveOne.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnRemoveOne.Location = new System.Drawing.Point(3, 59);
			this.btnRemoveOne.Name = "btnRemoveOne";
			this.btnRemoveOne.OriginalImage = null;
			this.btnRemoveOne.Size = new System.Drawing.Size(72, 50);
			this.btnRemoveOne.TabIndex = 1;
			this.btnRemoveOne.Text = "&Remove";
			this.btnRemoveOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnRemoveOne.UseMouseOverBackColorAsSet = false;
			this.btnRemoveOne.UseVisualStyleBackColor = true;
			this.btnRemoveOne.Click += new System.EventHandler(this.btnRemoveOne_Click);
			//
			//btnAddOne
			//
			this.btnAddOne.AlternateImage = null;
			this.btnAddOne.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnAddOne.DisplayFocusCues = false;
			this.btnAddOne.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnAddOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnAddOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddOne.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnAddOne.Image = Properties.Resources.Add_16x;
			this.btnAddOne.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnAddOne.Location = new System.Drawing.Point(3, 3);
			this.btnAddOne.Name = "btnAddOne";
			this.btnAddOne.OriginalImage = null;
			this.btnAddOne.Size = new System.Drawing.Size(72, 50);
			this.btnAddOne.TabIndex = 0;
			this.btnAddOne.Text = "&Add";
			this.btnAddOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnAddOne.UseMouseOverBackColorAsSet = false;
			this.btnAddOne.UseVisualStyleBackColor = true;
			this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
			//
			//lblListName
			//
			this.lblListName.BackColor = System.Drawing.Color.Gold;
			this.lblListName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblListName.ForeColor = System.Drawing.Color.Black;
			this.lblListName.Location = new System.Drawing.Point(0, 0);
			this.lblListName.Margin = new System.Windows.Forms.Padding(0);
			this.lblListName.Name = "lblListName";
			this.lblListName.Size = new System.Drawing.Size(745, 36);
			this.lblListName.TabIndex = 0;
			this.lblListName.Text = "<list name>";
			this.lblListName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//grpOptions
			//
			this.grpOptions.BackColor = System.Drawing.Color.Transparent;
			this.grpOptions.Controls.Add(this.cboAssignCategory);
			this.grpOptions.Controls.Add(this.chkAssignCategory);
			this.grpOptions.Controls.Add(this.dtpDate2);
			this.grpOptions.Controls.Add(this.chkAssignDates);
			this.grpOptions.Controls.Add(this.dtpDate1);
			this.grpOptions.Controls.Add(this.lblDate2Caption);
			this.grpOptions.Controls.Add(this.lblDate1Caption);
			this.grpOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.grpOptions.Location = new System.Drawing.Point(423, 446);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.Size = new System.Drawing.Size(291, 165);
			this.grpOptions.TabIndex = 5;
			this.grpOptions.TabStop = false;
			this.grpOptions.Text = "Options";
			//
			//cboAssignCategory
			//
			this.cboAssignCategory.BackColor = System.Drawing.Color.White;
			this.cboAssignCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAssignCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboAssignCategory.ForeColor = System.Drawing.Color.Black;
			this.cboAssignCategory.FormattingEnabled = true;
			this.cboAssignCategory.Location = new System.Drawing.Point(38, 49);
			this.cboAssignCategory.Name = "cboAssignCategory";
			this.cboAssignCategory.Size = new System.Drawing.Size(217, 24);
			this.cboAssignCategory.TabIndex = 1;
			//
			//chkAssignCategory
			//
			this.chkAssignCategory.AutoSize = true;
			this.chkAssignCategory.BackColor = System.Drawing.Color.Transparent;
			this.chkAssignCategory.Checked = true;
			this.chkAssignCategory.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAssignCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkAssignCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.chkAssignCategory.Location = new System.Drawing.Point(19, 23);
			this.chkAssignCategory.Name = "chkAssignCategory";
			this.chkAssignCategory.Size = new System.Drawing.Size(144, 20);
			this.chkAssignCategory.TabIndex = 0;
			this.chkAssignCategory.Text = "Assign this category";
			this.chkAssignCategory.UseVisualStyleBackColor = false;
			//
			//dtpDate2
			//
			this.dtpDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dtpDate2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDate2.Location = new System.Drawing.Point(158, 124);
			this.dtpDate2.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
			this.dtpDate2.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
			this.dtpDate2.Name = "dtpDate2";
			this.dtpDate2.Size = new System.Drawing.Size(111, 23);
			this.dtpDate2.TabIndex = 6;
			//
			//chkAssignDates
			//
			this.chkAssignDates.AutoSize = true;
			this.chkAssignDates.BackColor = System.Drawing.Color.Transparent;
			this.chkAssignDates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkAssignDates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.chkAssignDates.Location = new System.Drawing.Point(19, 84);
			this.chkAssignDates.Name = "chkAssignDates";
			this.chkAssignDates.Size = new System.Drawing.Size(138, 20);
			this.chkAssignDates.TabIndex = 2;
			this.chkAssignDates.Text = "Assign these dates";
			this.chkAssignDates.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkAssignDates.UseVisualStyleBackColor = false;
			this.chkAssignDates.Click += new System.EventHandler(this.chkAssignDates_Click);
			//
			//dtpDate1
			//
			this.dtpDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dtpDate1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDate1.Location = new System.Drawing.Point(38, 124);
			this.dtpDate1.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
			this.dtpDate1.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
			this.dtpDate1.Name = "dtpDate1";
			this.dtpDate1.Size = new System.Drawing.Size(111, 23);
			this.dtpDate1.TabIndex = 4;
			//
			//lblDate2Caption
			//
			this.lblDate2Caption.AutoSize = true;
			this.lblDate2Caption.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDate2Caption.Location = new System.Drawing.Point(155, 108);
			this.lblDate2Caption.Name = "lblDate2Caption";
			this.lblDate2Caption.Size = new System.Drawing.Size(27, 14);
			this.lblDate2Caption.TabIndex = 5;
			this.lblDate2Caption.Text = "End";
			//
			//lblDate1Caption
			//
			this.lblDate1Caption.AutoSize = true;
			this.lblDate1Caption.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDate1Caption.Location = new System.Drawing.Point(35, 108);
			this.lblDate1Caption.Name = "lblDate1Caption";
			this.lblDate1Caption.Size = new System.Drawing.Size(38, 14);
			this.lblDate1Caption.TabIndex = 3;
			this.lblDate1Caption.Text = "Begin";
			//
			//btnSave
			//
			this.btnSave.AlternateImage = null;
			this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSave.DisplayFocusCues = false;
			this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnSave.ForeColor = System.Drawing.Color.Black;
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(753, 100);
			this.btnSave.Margin = new System.Windows.Forms.Padding(4);
			this.btnSave.Name = "btnSave";
			this.btnSave.OriginalImage = null;
			this.btnSave.Size = new System.Drawing.Size(112, 36);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.UseMouseOverBackColorAsSet = false;
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Visible = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			//
			//btnHelp
			//
			this.btnHelp.AlternateImage = null;
			this.btnHelp.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnHelp.DisplayFocusCues = false;
			this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnHelp.FlatAppearance.BorderSize = 0;
			this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.btnHelp.ForeColor = System.Drawing.Color.Black;
			this.btnHelp.Image = Properties.Resources.Help_16x;
			this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnHelp.Location = new System.Drawing.Point(793, 151);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.OriginalImage = null;
			this.btnHelp.Size = new System.Drawing.Size(32, 32);
			this.btnHelp.TabIndex = 3;
			this.btnHelp.UseMouseOverBackColorAsSet = false;
			this.btnHelp.UseVisualStyleBackColor = false;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			//
			//lblCaptionFiller
			//
			this.lblCaptionFiller.BackColor = System.Drawing.Color.Gold;
			this.lblCaptionFiller.Location = new System.Drawing.Point(719, 0);
			this.lblCaptionFiller.Margin = new System.Windows.Forms.Padding(0);
			this.lblCaptionFiller.Name = "lblCaptionFiller";
			this.lblCaptionFiller.Size = new System.Drawing.Size(163, 36);
			this.lblCaptionFiller.TabIndex = 4;
			//
			//frmM_ListMassUpdate
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(881, 632);
			this.ControlBox = false;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblCaptionFiller);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.pnlView1);
			this.Controls.Add(this.pnlView2);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ForeColor = System.Drawing.Color.Black;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(897, 671);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(897, 671);
			this.Name = "frmM_ListMassUpdate";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "List tools";
			this.Load += new System.EventHandler(this.frmM_ASTMassUpdate_Load);
			this.grpListType.ResumeLayout(false);
			this.grpListType.PerformLayout();
			this.grpFilter.ResumeLayout(false);
			this.grpFilter.PerformLayout();
			this.pnlShow.ResumeLayout(false);
			this.pnlShow.PerformLayout();
			this.pnlView1.ResumeLayout(false);
			this.pnlView1.PerformLayout();
			this.grpChange.ResumeLayout(false);
			this.pnlListManagerCommands.ResumeLayout(false);
			this.pnlIWantTo.ResumeLayout(false);
			this.pnlView2.ResumeLayout(false);
			this.pnlWho.ResumeLayout(false);
			this.pnlWho.PerformLayout();
			this.pnlListboxCommands.ResumeLayout(false);
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
