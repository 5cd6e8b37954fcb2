namespace ShepherdsStaffCentral
{
    partial class frmS_RepeatEvent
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_RepeatEvent));
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.pnlSelectEventAndRepeatPattern = new System.Windows.Forms.Panel();
            this.btnHelp = new CtlSSButton();
            this.lblTimes = new System.Windows.Forms.Label();
            this.txtPatternNumberOfTimes = new CtlSSTextBox();
            this.lblPerformPattern = new System.Windows.Forms.Label();
            this.lblRepeatPattern = new System.Windows.Forms.Label();
            this.pnlRepeatPattern = new System.Windows.Forms.Panel();
            this.dteConsecutiveDays = new CtlSSDateBox();
            this.rdoConsecutiveDays = new System.Windows.Forms.RadioButton();
            this.rdoSameDayEachMonth = new System.Windows.Forms.RadioButton();
            this.rdoSameDayEveryOtherWeek = new System.Windows.Forms.RadioButton();
            this.rdoSameDayEachWeek = new System.Windows.Forms.RadioButton();
            this.cboEvent = new CtlSSComboSearchableNOADD();
            this.btnContinue = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblEvent = new System.Windows.Forms.Label();
            this.pnlCreateEvents = new System.Windows.Forms.Panel();
            this.lblFinalSaveMessage = new System.Windows.Forms.Label();
            this.btnCreateEventsGoBack = new CtlSSButton();
            this.btnEventsToCreateExport = new CtlSSButton();
            this.grdEventsToCreate = new CtlSSDataGrid();
            this.btnSave = new CtlSSButton();
            this.pnlConflicts = new System.Windows.Forms.Panel();
            this.btnConflictsExportToExcel = new CtlSSButton();
            this.chkIgnoreAll = new System.Windows.Forms.CheckBox();
            this.btnConflictsContinue = new CtlSSButton();
            this.btnConflictsGoBack = new CtlSSButton();
            this.grdConflicts = new CtlSSDataGrid();
            this.picWarning = new System.Windows.Forms.PictureBox();
            this.lblConflictsFound = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBorder.SuspendLayout();
            this.pnlSelectEventAndRepeatPattern.SuspendLayout();
            this.pnlRepeatPattern.SuspendLayout();
            this.pnlCreateEvents.SuspendLayout();
            this.pnlConflicts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(558, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "  Repeat an event...";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // lblCancel
            // 
            this.lblCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancel.BackColor = System.Drawing.Color.Gold;
            this.lblCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCancel.Location = new System.Drawing.Point(501, 1);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(51, 24);
            this.lblCancel.TabIndex = 5;
            this.lblCancel.Text = "Cancel";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.lblCancel);
            this.pnlBorder.Controls.Add(this.lblHeader);
            this.pnlBorder.Controls.Add(this.pnlSelectEventAndRepeatPattern);
            this.pnlBorder.Controls.Add(this.pnlCreateEvents);
            this.pnlBorder.Controls.Add(this.pnlConflicts);
            this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(560, 369);
            this.pnlBorder.TabIndex = 165;
            // 
            // pnlSelectEventAndRepeatPattern
            // 
            this.pnlSelectEventAndRepeatPattern.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSelectEventAndRepeatPattern.BackColor = System.Drawing.Color.White;
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.btnHelp);
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.lblTimes);
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.txtPatternNumberOfTimes);
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.lblPerformPattern);
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.lblRepeatPattern);
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.pnlRepeatPattern);
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.cboEvent);
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.btnContinue);
            this.pnlSelectEventAndRepeatPattern.Controls.Add(this.lblEvent);
            this.pnlSelectEventAndRepeatPattern.Location = new System.Drawing.Point(0, 26);
            this.pnlSelectEventAndRepeatPattern.Name = "pnlSelectEventAndRepeatPattern";
            this.pnlSelectEventAndRepeatPattern.Size = new System.Drawing.Size(558, 341);
            this.pnlSelectEventAndRepeatPattern.TabIndex = 166;
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnHelp.Location = new System.Drawing.Point(368, 292);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(31, 33);
            this.btnHelp.TabIndex = 79;
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimes.Location = new System.Drawing.Point(232, 239);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(51, 16);
            this.lblTimes.TabIndex = 78;
            this.lblTimes.Text = "time(s).";
            // 
            // txtPatternNumberOfTimes
            // 
            this.txtPatternNumberOfTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatternNumberOfTimes.Location = new System.Drawing.Point(133, 236);
            this.txtPatternNumberOfTimes.MaxLength = 3;
            this.txtPatternNumberOfTimes.Name = "txtPatternNumberOfTimes";
            this.txtPatternNumberOfTimes.NumberModeAllowNegatives = false;
            this.txtPatternNumberOfTimes.Size = new System.Drawing.Size(89, 22);
            this.txtPatternNumberOfTimes.TabIndex = 77;
            this.txtPatternNumberOfTimes.Text = "1";
            this.txtPatternNumberOfTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPatternNumberOfTimes.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            this.txtPatternNumberOfTimes.TextChanged += new System.EventHandler(this.txtPatternNumberOfTimes_TextChanged);
            // 
            // lblPerformPattern
            // 
            this.lblPerformPattern.AutoSize = true;
            this.lblPerformPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerformPattern.Location = new System.Drawing.Point(18, 239);
            this.lblPerformPattern.Name = "lblPerformPattern";
            this.lblPerformPattern.Size = new System.Drawing.Size(109, 16);
            this.lblPerformPattern.TabIndex = 76;
            this.lblPerformPattern.Text = "  Use this pattern ";
            // 
            // lblRepeatPattern
            // 
            this.lblRepeatPattern.AutoSize = true;
            this.lblRepeatPattern.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRepeatPattern.ForeColor = System.Drawing.Color.Black;
            this.lblRepeatPattern.Location = new System.Drawing.Point(15, 82);
            this.lblRepeatPattern.Name = "lblRepeatPattern";
            this.lblRepeatPattern.Size = new System.Drawing.Size(91, 14);
            this.lblRepeatPattern.TabIndex = 75;
            this.lblRepeatPattern.Text = " Repeat pattern";
            // 
            // pnlRepeatPattern
            // 
            this.pnlRepeatPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRepeatPattern.Controls.Add(this.dteConsecutiveDays);
            this.pnlRepeatPattern.Controls.Add(this.rdoConsecutiveDays);
            this.pnlRepeatPattern.Controls.Add(this.rdoSameDayEachMonth);
            this.pnlRepeatPattern.Controls.Add(this.rdoSameDayEveryOtherWeek);
            this.pnlRepeatPattern.Controls.Add(this.rdoSameDayEachWeek);
            this.pnlRepeatPattern.Location = new System.Drawing.Point(0, 92);
            this.pnlRepeatPattern.Name = "pnlRepeatPattern";
            this.pnlRepeatPattern.Size = new System.Drawing.Size(558, 124);
            this.pnlRepeatPattern.TabIndex = 74;
            // 
            // dteConsecutiveDays
            // 
            this.dteConsecutiveDays.AllowSpecialDateFormatting = false;
            this.dteConsecutiveDays.BackColor = System.Drawing.Color.Transparent;
            this.dteConsecutiveDays.DateBoxText = "";
            this.dteConsecutiveDays.DateToggleState = 0;
            this.dteConsecutiveDays.Enabled = false;
            this.dteConsecutiveDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteConsecutiveDays.Location = new System.Drawing.Point(231, 87);
            this.dteConsecutiveDays.Margin = new System.Windows.Forms.Padding(4);
            this.dteConsecutiveDays.Name = "dteConsecutiveDays";
            this.dteConsecutiveDays.Size = new System.Drawing.Size(101, 24);
            this.dteConsecutiveDays.SuppressYear100 = false;
            this.dteConsecutiveDays.TabIndex = 4;
            // 
            // rdoConsecutiveDays
            // 
            this.rdoConsecutiveDays.AutoSize = true;
            this.rdoConsecutiveDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoConsecutiveDays.Location = new System.Drawing.Point(17, 88);
            this.rdoConsecutiveDays.Name = "rdoConsecutiveDays";
            this.rdoConsecutiveDays.Size = new System.Drawing.Size(200, 20);
            this.rdoConsecutiveDays.TabIndex = 3;
            this.rdoConsecutiveDays.Text = "Consecutive days, starting on";
            this.rdoConsecutiveDays.UseVisualStyleBackColor = true;
            this.rdoConsecutiveDays.CheckedChanged += new System.EventHandler(this.rdoConsecutiveDays_CheckedChanged);
            // 
            // rdoSameDayEachMonth
            // 
            this.rdoSameDayEachMonth.AutoSize = true;
            this.rdoSameDayEachMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSameDayEachMonth.Location = new System.Drawing.Point(17, 62);
            this.rdoSameDayEachMonth.Name = "rdoSameDayEachMonth";
            this.rdoSameDayEachMonth.Size = new System.Drawing.Size(466, 20);
            this.rdoSameDayEachMonth.TabIndex = 2;
            this.rdoSameDayEachMonth.Text = "Same day of the month, each month (example:  2nd Sunday of each month)";
            this.rdoSameDayEachMonth.UseVisualStyleBackColor = true;
            // 
            // rdoSameDayEveryOtherWeek
            // 
            this.rdoSameDayEveryOtherWeek.AutoSize = true;
            this.rdoSameDayEveryOtherWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSameDayEveryOtherWeek.Location = new System.Drawing.Point(17, 36);
            this.rdoSameDayEveryOtherWeek.Name = "rdoSameDayEveryOtherWeek";
            this.rdoSameDayEveryOtherWeek.Size = new System.Drawing.Size(266, 20);
            this.rdoSameDayEveryOtherWeek.TabIndex = 1;
            this.rdoSameDayEveryOtherWeek.Text = "Same day of the week, every other week";
            this.rdoSameDayEveryOtherWeek.UseVisualStyleBackColor = true;
            // 
            // rdoSameDayEachWeek
            // 
            this.rdoSameDayEachWeek.AutoSize = true;
            this.rdoSameDayEachWeek.Checked = true;
            this.rdoSameDayEachWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSameDayEachWeek.Location = new System.Drawing.Point(17, 10);
            this.rdoSameDayEachWeek.Name = "rdoSameDayEachWeek";
            this.rdoSameDayEachWeek.Size = new System.Drawing.Size(229, 20);
            this.rdoSameDayEachWeek.TabIndex = 0;
            this.rdoSameDayEachWeek.TabStop = true;
            this.rdoSameDayEachWeek.Text = "Same day of the week, each week";
            this.rdoSameDayEachWeek.UseVisualStyleBackColor = true;
            // 
            // cboEvent
            // 
            this.cboEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEvent.FormattingEnabled = true;
            this.cboEvent.Location = new System.Drawing.Point(16, 29);
            this.cboEvent.Name = "cboEvent";
            this.cboEvent.Size = new System.Drawing.Size(529, 24);
            this.cboEvent.TabIndex = 72;
            this.cboEvent.SelectedIndexChanged += new System.EventHandler(this.cboEvent_SelectedIndexChanged);
            // 
            // btnContinue
            // 
            this.btnContinue.AlternateImage = null;
            this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.DisplayFocusCues = false;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContinue.ForeColor = System.Drawing.Color.Black;
            this.btnContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContinue.ImageList = this.imageList1;
            this.btnContinue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContinue.Location = new System.Drawing.Point(411, 288);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OriginalImage = null;
            this.btnContinue.Size = new System.Drawing.Size(134, 41);
            this.btnContinue.TabIndex = 70;
            this.btnContinue.Text = "&Continue";
            this.btnContinue.UseMouseOverBackColorAsSet = false;
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvent.ForeColor = System.Drawing.Color.Black;
            this.lblEvent.Location = new System.Drawing.Point(13, 12);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(40, 14);
            this.lblEvent.TabIndex = 26;
            this.lblEvent.Text = " Event";
            // 
            // pnlCreateEvents
            // 
            this.pnlCreateEvents.BackColor = System.Drawing.Color.White;
            this.pnlCreateEvents.Controls.Add(this.lblFinalSaveMessage);
            this.pnlCreateEvents.Controls.Add(this.btnCreateEventsGoBack);
            this.pnlCreateEvents.Controls.Add(this.btnEventsToCreateExport);
            this.pnlCreateEvents.Controls.Add(this.grdEventsToCreate);
            this.pnlCreateEvents.Controls.Add(this.btnSave);
            this.pnlCreateEvents.Location = new System.Drawing.Point(0, 26);
            this.pnlCreateEvents.Name = "pnlCreateEvents";
            this.pnlCreateEvents.Size = new System.Drawing.Size(558, 341);
            this.pnlCreateEvents.TabIndex = 0;
            // 
            // lblFinalSaveMessage
            // 
            this.lblFinalSaveMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFinalSaveMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinalSaveMessage.Location = new System.Drawing.Point(52, 12);
            this.lblFinalSaveMessage.Name = "lblFinalSaveMessage";
            this.lblFinalSaveMessage.Size = new System.Drawing.Size(454, 36);
            this.lblFinalSaveMessage.TabIndex = 77;
            this.lblFinalSaveMessage.Text = "The following events will be created!\r\nClick save to complete the process.\r\n\r\n";
            this.lblFinalSaveMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCreateEventsGoBack
            // 
            this.btnCreateEventsGoBack.AlternateImage = null;
            this.btnCreateEventsGoBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateEventsGoBack.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateEventsGoBack.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCreateEventsGoBack.DisplayFocusCues = false;
            this.btnCreateEventsGoBack.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCreateEventsGoBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCreateEventsGoBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateEventsGoBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCreateEventsGoBack.ForeColor = System.Drawing.Color.Black;
            this.btnCreateEventsGoBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateEventsGoBack.ImageList = this.imageList1;
            this.btnCreateEventsGoBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCreateEventsGoBack.Location = new System.Drawing.Point(295, 289);
            this.btnCreateEventsGoBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreateEventsGoBack.Name = "btnCreateEventsGoBack";
            this.btnCreateEventsGoBack.OriginalImage = null;
            this.btnCreateEventsGoBack.Size = new System.Drawing.Size(134, 41);
            this.btnCreateEventsGoBack.TabIndex = 76;
            this.btnCreateEventsGoBack.Text = "&Go back";
            this.btnCreateEventsGoBack.UseMouseOverBackColorAsSet = false;
            this.btnCreateEventsGoBack.UseVisualStyleBackColor = false;
            this.btnCreateEventsGoBack.Click += new System.EventHandler(this.btnCreateEventsGoBack_Click);
            // 
            // btnEventsToCreateExport
            // 
            this.btnEventsToCreateExport.AlternateImage = null;
            this.btnEventsToCreateExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEventsToCreateExport.BackColor = System.Drawing.Color.Transparent;
            this.btnEventsToCreateExport.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnEventsToCreateExport.DisplayFocusCues = false;
            this.btnEventsToCreateExport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEventsToCreateExport.FlatAppearance.BorderSize = 0;
            this.btnEventsToCreateExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEventsToCreateExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEventsToCreateExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnEventsToCreateExport.ForeColor = System.Drawing.Color.Black;
            this.btnEventsToCreateExport.Image = global::ShepherdsStaffCentral.Properties.Resources.ExportToExcel_16x;
            this.btnEventsToCreateExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEventsToCreateExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEventsToCreateExport.Location = new System.Drawing.Point(527, 281);
            this.btnEventsToCreateExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnEventsToCreateExport.Name = "btnEventsToCreateExport";
            this.btnEventsToCreateExport.OriginalImage = null;
            this.btnEventsToCreateExport.Size = new System.Drawing.Size(26, 24);
            this.btnEventsToCreateExport.TabIndex = 75;
            this.toolTip1.SetToolTip(this.btnEventsToCreateExport, "Export to Excel");
            this.btnEventsToCreateExport.UseMouseOverBackColorAsSet = false;
            this.btnEventsToCreateExport.UseVisualStyleBackColor = false;
            this.btnEventsToCreateExport.Click += new System.EventHandler(this.btnEventsToCreateExport_Click);
            // 
            // grdEventsToCreate
            // 
            this.grdEventsToCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEventsToCreate.BackColor = System.Drawing.Color.White;
            this.grdEventsToCreate.ColumnNameForDisplayText = "";
            this.grdEventsToCreate.DataGridID = 0;
            this.grdEventsToCreate.DataGridIsLoading = false;
            this.grdEventsToCreate.DataGridWasDoubleClicked = false;
            this.grdEventsToCreate.Filter1Description = "";
            this.grdEventsToCreate.GridDisplayName = "";
            this.grdEventsToCreate.HasMonthSearchColumn = false;
            this.grdEventsToCreate.InactiveRecordColumnName = "";
            this.grdEventsToCreate.InactiveRecordColumnValue = false;
            this.grdEventsToCreate.IsGridViewSourceRefreshRequired = false;
            this.grdEventsToCreate.LimitValue = 0;
            this.grdEventsToCreate.Location = new System.Drawing.Point(2, 63);
            this.grdEventsToCreate.MaximumLengthOfNumericSearchText = 20;
            this.grdEventsToCreate.Name = "grdEventsToCreate";
            this.grdEventsToCreate.PrintSubOption1 = "";
            this.grdEventsToCreate.PrintSubOption2 = "";
            this.grdEventsToCreate.PrintSubOption3 = "";
            this.grdEventsToCreate.SelectedHouseID = 0;
            this.grdEventsToCreate.SelectedListCategory = "";
            this.grdEventsToCreate.SelectedListName = "";
            this.grdEventsToCreate.SelectedListType = 0;
            this.grdEventsToCreate.SelectedPersonID = 0;
            this.grdEventsToCreate.SelectedPrintOption = "";
            this.grdEventsToCreate.SelectedPrintOptionDisplayText = "";
            this.grdEventsToCreate.SelectedPrintSubOption = 0;
            this.grdEventsToCreate.SelectedSubgroupID = 0;
            this.grdEventsToCreate.SelectedSubgroupTempTable = "";
            this.grdEventsToCreate.ShowAddButton = false;
            this.grdEventsToCreate.ShowAddToFavoritesButton = false;
            this.grdEventsToCreate.ShowCloseButton = false;
            this.grdEventsToCreate.ShowCommandButtonBar = false;
            this.grdEventsToCreate.ShowCopyButton = false;
            this.grdEventsToCreate.ShowCustom1Button = false;
            this.grdEventsToCreate.ShowCustom2Button = false;
            this.grdEventsToCreate.ShowCustom3Button = false;
            this.grdEventsToCreate.ShowCustom4Button = false;
            this.grdEventsToCreate.ShowDeleteButton = false;
            this.grdEventsToCreate.ShowEditButton = false;
            this.grdEventsToCreate.ShowLimitPanel = false;
            this.grdEventsToCreate.ShowPrintButton = false;
            this.grdEventsToCreate.ShowRowCount = false;
            this.grdEventsToCreate.ShowSearchBar = false;
            this.grdEventsToCreate.ShowSubgroupButton = false;
            this.grdEventsToCreate.Size = new System.Drawing.Size(555, 215);
            this.grdEventsToCreate.SuspendDataSourceRefresh = false;
            this.grdEventsToCreate.TabIndex = 74;
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::ShepherdsStaffCentral.Properties.Resources.Save_16x;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(140, 289);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(134, 41);
            this.btnSave.TabIndex = 73;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlConflicts
            // 
            this.pnlConflicts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlConflicts.BackColor = System.Drawing.Color.White;
            this.pnlConflicts.Controls.Add(this.btnConflictsExportToExcel);
            this.pnlConflicts.Controls.Add(this.chkIgnoreAll);
            this.pnlConflicts.Controls.Add(this.btnConflictsContinue);
            this.pnlConflicts.Controls.Add(this.btnConflictsGoBack);
            this.pnlConflicts.Controls.Add(this.grdConflicts);
            this.pnlConflicts.Controls.Add(this.picWarning);
            this.pnlConflicts.Controls.Add(this.lblConflictsFound);
            this.pnlConflicts.Location = new System.Drawing.Point(0, 26);
            this.pnlConflicts.Name = "pnlConflicts";
            this.pnlConflicts.Size = new System.Drawing.Size(558, 341);
            this.pnlConflicts.TabIndex = 73;
            // 
            // btnConflictsExportToExcel
            // 
            this.btnConflictsExportToExcel.AlternateImage = null;
            this.btnConflictsExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConflictsExportToExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnConflictsExportToExcel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnConflictsExportToExcel.DisplayFocusCues = false;
            this.btnConflictsExportToExcel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnConflictsExportToExcel.FlatAppearance.BorderSize = 0;
            this.btnConflictsExportToExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnConflictsExportToExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConflictsExportToExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnConflictsExportToExcel.ForeColor = System.Drawing.Color.Black;
            this.btnConflictsExportToExcel.Image = global::ShepherdsStaffCentral.Properties.Resources.ExportToExcel_16x;
            this.btnConflictsExportToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConflictsExportToExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnConflictsExportToExcel.Location = new System.Drawing.Point(527, 281);
            this.btnConflictsExportToExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnConflictsExportToExcel.Name = "btnConflictsExportToExcel";
            this.btnConflictsExportToExcel.OriginalImage = null;
            this.btnConflictsExportToExcel.Size = new System.Drawing.Size(26, 24);
            this.btnConflictsExportToExcel.TabIndex = 74;
            this.toolTip1.SetToolTip(this.btnConflictsExportToExcel, "Export to Excel");
            this.btnConflictsExportToExcel.UseMouseOverBackColorAsSet = false;
            this.btnConflictsExportToExcel.UseVisualStyleBackColor = false;
            this.btnConflictsExportToExcel.Click += new System.EventHandler(this.btnConflictsExportToExcel_Click);
            // 
            // chkIgnoreAll
            // 
            this.chkIgnoreAll.AutoSize = true;
            this.chkIgnoreAll.Location = new System.Drawing.Point(12, 288);
            this.chkIgnoreAll.Name = "chkIgnoreAll";
            this.chkIgnoreAll.Size = new System.Drawing.Size(69, 17);
            this.chkIgnoreAll.TabIndex = 73;
            this.chkIgnoreAll.Text = "Ignore all";
            this.chkIgnoreAll.UseVisualStyleBackColor = true;
            this.chkIgnoreAll.CheckedChanged += new System.EventHandler(this.chkIgnoreAll_CheckedChanged);
            // 
            // btnConflictsContinue
            // 
            this.btnConflictsContinue.AlternateImage = null;
            this.btnConflictsContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConflictsContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnConflictsContinue.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnConflictsContinue.DisplayFocusCues = false;
            this.btnConflictsContinue.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnConflictsContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnConflictsContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConflictsContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnConflictsContinue.ForeColor = System.Drawing.Color.Black;
            this.btnConflictsContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConflictsContinue.ImageList = this.imageList1;
            this.btnConflictsContinue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnConflictsContinue.Location = new System.Drawing.Point(140, 289);
            this.btnConflictsContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnConflictsContinue.Name = "btnConflictsContinue";
            this.btnConflictsContinue.OriginalImage = null;
            this.btnConflictsContinue.Size = new System.Drawing.Size(134, 41);
            this.btnConflictsContinue.TabIndex = 72;
            this.btnConflictsContinue.Text = "&Continue";
            this.btnConflictsContinue.UseMouseOverBackColorAsSet = false;
            this.btnConflictsContinue.UseVisualStyleBackColor = false;
            this.btnConflictsContinue.Click += new System.EventHandler(this.btnConflictsContinue_Click);
            // 
            // btnConflictsGoBack
            // 
            this.btnConflictsGoBack.AlternateImage = null;
            this.btnConflictsGoBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConflictsGoBack.BackColor = System.Drawing.Color.Transparent;
            this.btnConflictsGoBack.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnConflictsGoBack.DisplayFocusCues = false;
            this.btnConflictsGoBack.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnConflictsGoBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnConflictsGoBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConflictsGoBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnConflictsGoBack.ForeColor = System.Drawing.Color.Black;
            this.btnConflictsGoBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConflictsGoBack.ImageList = this.imageList1;
            this.btnConflictsGoBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnConflictsGoBack.Location = new System.Drawing.Point(295, 289);
            this.btnConflictsGoBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnConflictsGoBack.Name = "btnConflictsGoBack";
            this.btnConflictsGoBack.OriginalImage = null;
            this.btnConflictsGoBack.Size = new System.Drawing.Size(134, 41);
            this.btnConflictsGoBack.TabIndex = 71;
            this.btnConflictsGoBack.Text = "&Go back";
            this.btnConflictsGoBack.UseMouseOverBackColorAsSet = false;
            this.btnConflictsGoBack.UseVisualStyleBackColor = false;
            this.btnConflictsGoBack.Click += new System.EventHandler(this.btnConflictsGoBack_Click);
            // 
            // grdConflicts
            // 
            this.grdConflicts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdConflicts.BackColor = System.Drawing.Color.White;
            this.grdConflicts.ColumnNameForDisplayText = "";
            this.grdConflicts.DataGridID = 0;
            this.grdConflicts.DataGridIsLoading = false;
            this.grdConflicts.DataGridWasDoubleClicked = false;
            this.grdConflicts.Filter1Description = "";
            this.grdConflicts.GridDisplayName = "";
            this.grdConflicts.HasMonthSearchColumn = false;
            this.grdConflicts.InactiveRecordColumnName = "";
            this.grdConflicts.InactiveRecordColumnValue = false;
            this.grdConflicts.IsGridViewSourceRefreshRequired = false;
            this.grdConflicts.LimitValue = 0;
            this.grdConflicts.Location = new System.Drawing.Point(1, 63);
            this.grdConflicts.MaximumLengthOfNumericSearchText = 20;
            this.grdConflicts.Name = "grdConflicts";
            this.grdConflicts.PrintSubOption1 = "";
            this.grdConflicts.PrintSubOption2 = "";
            this.grdConflicts.PrintSubOption3 = "";
            this.grdConflicts.SelectedHouseID = 0;
            this.grdConflicts.SelectedListCategory = "";
            this.grdConflicts.SelectedListName = "";
            this.grdConflicts.SelectedListType = 0;
            this.grdConflicts.SelectedPersonID = 0;
            this.grdConflicts.SelectedPrintOption = "";
            this.grdConflicts.SelectedPrintOptionDisplayText = "";
            this.grdConflicts.SelectedPrintSubOption = 0;
            this.grdConflicts.SelectedSubgroupID = 0;
            this.grdConflicts.SelectedSubgroupTempTable = "";
            this.grdConflicts.ShowAddButton = false;
            this.grdConflicts.ShowAddToFavoritesButton = false;
            this.grdConflicts.ShowCloseButton = false;
            this.grdConflicts.ShowCommandButtonBar = false;
            this.grdConflicts.ShowCopyButton = false;
            this.grdConflicts.ShowCustom1Button = false;
            this.grdConflicts.ShowCustom2Button = false;
            this.grdConflicts.ShowCustom3Button = false;
            this.grdConflicts.ShowCustom4Button = false;
            this.grdConflicts.ShowDeleteButton = false;
            this.grdConflicts.ShowEditButton = false;
            this.grdConflicts.ShowLimitPanel = false;
            this.grdConflicts.ShowPrintButton = false;
            this.grdConflicts.ShowRowCount = false;
            this.grdConflicts.ShowSearchBar = false;
            this.grdConflicts.ShowSubgroupButton = false;
            this.grdConflicts.Size = new System.Drawing.Size(555, 215);
            this.grdConflicts.SuspendDataSourceRefresh = false;
            this.grdConflicts.TabIndex = 2;
            // 
            // picWarning
            // 
            this.picWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picWarning.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusAlert_16x;
            this.picWarning.InitialImage = global::ShepherdsStaffCentral.Properties.Resources.StatusAlert_16x;
            this.picWarning.Location = new System.Drawing.Point(85, 18);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(17, 16);
            this.picWarning.TabIndex = 1;
            this.picWarning.TabStop = false;
            // 
            // lblConflictsFound
            // 
            this.lblConflictsFound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConflictsFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConflictsFound.Location = new System.Drawing.Point(52, 18);
            this.lblConflictsFound.Name = "lblConflictsFound";
            this.lblConflictsFound.Size = new System.Drawing.Size(454, 36);
            this.lblConflictsFound.TabIndex = 0;
            this.lblConflictsFound.Text = "Conflict(s) found! The following event(s) will not be created\r\n unless you choose" +
    " to ignore the conflict(s).\r\n\r\n";
            this.lblConflictsFound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmS_RepeatEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 369);
            this.Controls.Add(this.pnlBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmS_RepeatEvent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlBorder.ResumeLayout(false);
            this.pnlSelectEventAndRepeatPattern.ResumeLayout(false);
            this.pnlSelectEventAndRepeatPattern.PerformLayout();
            this.pnlRepeatPattern.ResumeLayout(false);
            this.pnlRepeatPattern.PerformLayout();
            this.pnlCreateEvents.ResumeLayout(false);
            this.pnlConflicts.ResumeLayout(false);
            this.pnlConflicts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Panel pnlBorder;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblEvent;
        private CtlSSButton btnContinue;
        private System.Windows.Forms.Panel pnlSelectEventAndRepeatPattern;
        private CtlSSComboSearchableNOADD cboEvent;
        private System.Windows.Forms.Panel pnlConflicts;
        private System.Windows.Forms.Panel pnlCreateEvents;
        private System.Windows.Forms.Label lblRepeatPattern;
        private System.Windows.Forms.Panel pnlRepeatPattern;
        private System.Windows.Forms.Label lblTimes;
        private CtlSSTextBox txtPatternNumberOfTimes;
        private System.Windows.Forms.Label lblPerformPattern;
        private CtlSSDateBox dteConsecutiveDays;
        private System.Windows.Forms.RadioButton rdoConsecutiveDays;
        private System.Windows.Forms.RadioButton rdoSameDayEachMonth;
        private System.Windows.Forms.RadioButton rdoSameDayEveryOtherWeek;
        private System.Windows.Forms.RadioButton rdoSameDayEachWeek;
        private System.Windows.Forms.Label lblConflictsFound;
        private System.Windows.Forms.PictureBox picWarning;
        private CtlSSDataGrid grdConflicts;
        private CtlSSButton btnConflictsContinue;
        private CtlSSButton btnConflictsGoBack;
        private System.Windows.Forms.CheckBox chkIgnoreAll;
        private CtlSSDataGrid grdEventsToCreate;
        private CtlSSButton btnSave;
        private CtlSSButton btnConflictsExportToExcel;
        private CtlSSButton btnCreateEventsGoBack;
        private CtlSSButton btnEventsToCreateExport;
        private System.Windows.Forms.Label lblFinalSaveMessage;
        private CtlSSButton btnHelp;
    }
}
