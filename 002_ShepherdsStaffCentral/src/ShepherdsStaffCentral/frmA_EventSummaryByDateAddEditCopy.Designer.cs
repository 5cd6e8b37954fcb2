namespace ShepherdsStaffCentral
{
    partial class frmA_EventSummaryByDateAddEditCopy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmA_EventSummaryByDateAddEditCopy));
            this.lblDateOfEvent = new System.Windows.Forms.Label();
            this.ctlDatebox1 = new CtlSSDateBox();
            this.lblEvent = new System.Windows.Forms.Label();
            this.cboEventNames = new System.Windows.Forms.ComboBox();
            this.btnHelp = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnNote = new CtlSSButton();
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.pnlScroll = new System.Windows.Forms.Panel();
            this.pnlType2 = new System.Windows.Forms.Panel();
            this.lblOptionalInstructions2 = new System.Windows.Forms.Label();
            this.lblOptionalTotal2 = new System.Windows.Forms.Label();
            this.txtOptionalTotal2 = new CtlSSTextBox();
            this.lblOptionalV2 = new System.Windows.Forms.Label();
            this.txtOptionalV2 = new CtlSSTextBox();
            this.lblOptionalNonV2 = new System.Windows.Forms.Label();
            this.txtOptionalNonV2 = new CtlSSTextBox();
            this.pnlType5 = new System.Windows.Forms.Panel();
            this.lblOptionalInstructions5 = new System.Windows.Forms.Label();
            this.txtOptionalNonV5 = new CtlSSTextBox();
            this.lblOptionalNonV5 = new System.Windows.Forms.Label();
            this.lblOptionalTotal5 = new System.Windows.Forms.Label();
            this.txtOptionalV5 = new CtlSSTextBox();
            this.txtOptionalTotal5 = new CtlSSTextBox();
            this.lblOptionalV5 = new System.Windows.Forms.Label();
            this.pnlType4 = new System.Windows.Forms.Panel();
            this.lblOptionalInstructions4 = new System.Windows.Forms.Label();
            this.txtOptionalNonV4 = new CtlSSTextBox();
            this.lblOptionalNonV4 = new System.Windows.Forms.Label();
            this.txtOptionalV4 = new CtlSSTextBox();
            this.lblOptionalV4 = new System.Windows.Forms.Label();
            this.txtOptionalTotal4 = new CtlSSTextBox();
            this.lblOptionalTotal4 = new System.Windows.Forms.Label();
            this.pnlType3 = new System.Windows.Forms.Panel();
            this.lblOptionalInstructions3 = new System.Windows.Forms.Label();
            this.txtOptionalNonV3 = new CtlSSTextBox();
            this.lblOptionalNonV3 = new System.Windows.Forms.Label();
            this.txtOptionalV3 = new CtlSSTextBox();
            this.lblOptionalV3 = new System.Windows.Forms.Label();
            this.txtOptionalTotal3 = new CtlSSTextBox();
            this.lblOptionalTotal3 = new System.Windows.Forms.Label();
            this.pnlType1 = new System.Windows.Forms.Panel();
            this.lblOptionalInstructions1 = new System.Windows.Forms.Label();
            this.txtOptionalNonV1 = new CtlSSTextBox();
            this.lblOptionalNonV1 = new System.Windows.Forms.Label();
            this.txtOptionalV1 = new CtlSSTextBox();
            this.lblOptionalV1 = new System.Windows.Forms.Label();
            this.txtOptionalTotal1 = new CtlSSTextBox();
            this.lblOptionalTotal1 = new System.Windows.Forms.Label();
            this.lblMainInstructions = new System.Windows.Forms.Label();
            this.btnVisitorInfo = new CtlSSButton();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.lblTotalInstructions = new System.Windows.Forms.Label();
            this.txtNonVTotalTotal = new CtlSSTextBox();
            this.lblTotalNonVisitors = new System.Windows.Forms.Label();
            this.txtVisitorTotalTotal = new CtlSSTextBox();
            this.lblTotalVisitors = new System.Windows.Forms.Label();
            this.txtGrandTotal = new CtlSSTextBox();
            this.lblTotalAll = new System.Windows.Forms.Label();
            this.cboCalculationMethod = new System.Windows.Forms.ComboBox();
            this.lblCalculateUsing = new System.Windows.Forms.Label();
            this.lblEventWarning = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlScroll.SuspendLayout();
            this.pnlType2.SuspendLayout();
            this.pnlType5.SuspendLayout();
            this.pnlType4.SuspendLayout();
            this.pnlType3.SuspendLayout();
            this.pnlType1.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDateOfEvent
            // 
            this.lblDateOfEvent.AutoSize = true;
            this.lblDateOfEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfEvent.ForeColor = System.Drawing.Color.Blue;
            this.lblDateOfEvent.Location = new System.Drawing.Point(35, 80);
            this.lblDateOfEvent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDateOfEvent.Name = "lblDateOfEvent";
            this.lblDateOfEvent.Size = new System.Drawing.Size(78, 14);
            this.lblDateOfEvent.TabIndex = 1;
            this.lblDateOfEvent.Text = "&Date of Event";
            // 
            // ctlDatebox1
            // 
            this.ctlDatebox1.AllowSpecialDateFormatting = false;
            this.ctlDatebox1.BackColor = System.Drawing.Color.Transparent;
            this.ctlDatebox1.DateBoxText = "";
            this.ctlDatebox1.DateToggleState = 0;
            this.ctlDatebox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlDatebox1.Location = new System.Drawing.Point(39, 99);
            this.ctlDatebox1.Margin = new System.Windows.Forms.Padding(5);
            this.ctlDatebox1.Name = "ctlDatebox1";
            this.ctlDatebox1.Size = new System.Drawing.Size(114, 22);
            this.ctlDatebox1.SuppressYear100 = false;
            this.ctlDatebox1.TabIndex = 2;
            this.ctlDatebox1.DateBox_TextChanged += new System.EventHandler(this.ctlDatebox1_DateBox_TextChanged);
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvent.ForeColor = System.Drawing.Color.Blue;
            this.lblEvent.Location = new System.Drawing.Point(35, 21);
            this.lblEvent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(37, 14);
            this.lblEvent.TabIndex = 0;
            this.lblEvent.Text = "&Event";
            // 
            // cboEventNames
            // 
            this.cboEventNames.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEventNames.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEventNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEventNames.FormattingEnabled = true;
            this.cboEventNames.Location = new System.Drawing.Point(39, 39);
            this.cboEventNames.Margin = new System.Windows.Forms.Padding(5);
            this.cboEventNames.Name = "cboEventNames";
            this.cboEventNames.Size = new System.Drawing.Size(257, 24);
            this.cboEventNames.Sorted = true;
            this.cboEventNames.TabIndex = 0;
            this.cboEventNames.SelectedIndexChanged += new System.EventHandler(this.cboEventNames_SelectedIndexChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnHelp.Location = new System.Drawing.Point(507, 235);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 11;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Save_16x_24.bmp");
            this.imageList1.Images.SetKeyName(1, "StatusHelp_16x_24.bmp");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            this.imageList1.Images.SetKeyName(3, "SaveStatusBar7_16x(Disabled).png");
            this.imageList1.Images.SetKeyName(4, "StatusHelp_grey_disabled_16x.png");
            this.imageList1.Images.SetKeyName(5, "Pushpin_cyan_16x(Disabled).png");
            // 
            // btnNote
            // 
            this.btnNote.AlternateImage = null;
            this.btnNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNote.BackColor = System.Drawing.Color.Transparent;
            this.btnNote.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.DisplayFocusCues = false;
            this.btnNote.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNote.ForeColor = System.Drawing.Color.Black;
            this.btnNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNote.ImageList = this.imageList1;
            this.btnNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNote.Location = new System.Drawing.Point(469, 127);
            this.btnNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnNote.Name = "btnNote";
            this.btnNote.OriginalImage = null;
            this.btnNote.Size = new System.Drawing.Size(108, 36);
            this.btnNote.TabIndex = 9;
            this.btnNote.Text = "&Note";
            this.btnNote.UseMouseOverBackColorAsSet = false;
            this.btnNote.UseVisualStyleBackColor = false;
            this.btnNote.Click += new System.EventHandler(this.btnNote_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(469, 74);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(108, 36);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(469, 21);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(108, 36);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlScroll
            // 
            this.pnlScroll.AutoScroll = true;
            this.pnlScroll.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlScroll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlScroll.Controls.Add(this.pnlType2);
            this.pnlScroll.Controls.Add(this.pnlType5);
            this.pnlScroll.Controls.Add(this.pnlType4);
            this.pnlScroll.Controls.Add(this.pnlType3);
            this.pnlScroll.Controls.Add(this.pnlType1);
            this.pnlScroll.Location = new System.Drawing.Point(0, 173);
            this.pnlScroll.Name = "pnlScroll";
            this.pnlScroll.Size = new System.Drawing.Size(362, 165);
            this.pnlScroll.TabIndex = 3;
            // 
            // pnlType2
            // 
            this.pnlType2.Controls.Add(this.lblOptionalInstructions2);
            this.pnlType2.Controls.Add(this.lblOptionalTotal2);
            this.pnlType2.Controls.Add(this.txtOptionalTotal2);
            this.pnlType2.Controls.Add(this.lblOptionalV2);
            this.pnlType2.Controls.Add(this.txtOptionalV2);
            this.pnlType2.Controls.Add(this.lblOptionalNonV2);
            this.pnlType2.Controls.Add(this.txtOptionalNonV2);
            this.pnlType2.Location = new System.Drawing.Point(21, 83);
            this.pnlType2.Name = "pnlType2";
            this.pnlType2.Size = new System.Drawing.Size(301, 80);
            this.pnlType2.TabIndex = 1;
            // 
            // lblOptionalInstructions2
            // 
            this.lblOptionalInstructions2.AutoSize = true;
            this.lblOptionalInstructions2.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalInstructions2.Location = new System.Drawing.Point(14, 8);
            this.lblOptionalInstructions2.Name = "lblOptionalInstructions2";
            this.lblOptionalInstructions2.Size = new System.Drawing.Size(61, 16);
            this.lblOptionalInstructions2.TabIndex = 47;
            this.lblOptionalInstructions2.Text = "\"Type2.\"";
            // 
            // lblOptionalTotal2
            // 
            this.lblOptionalTotal2.AutoSize = true;
            this.lblOptionalTotal2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalTotal2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOptionalTotal2.Location = new System.Drawing.Point(226, 33);
            this.lblOptionalTotal2.Name = "lblOptionalTotal2";
            this.lblOptionalTotal2.Size = new System.Drawing.Size(33, 14);
            this.lblOptionalTotal2.TabIndex = 53;
            this.lblOptionalTotal2.Text = "Total";
            // 
            // txtOptionalTotal2
            // 
            this.txtOptionalTotal2.Location = new System.Drawing.Point(209, 49);
            this.txtOptionalTotal2.MaxLength = 9;
            this.txtOptionalTotal2.Name = "txtOptionalTotal2";
            this.txtOptionalTotal2.ReadOnly = true;
            this.txtOptionalTotal2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalTotal2.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalTotal2.TabIndex = 52;
            this.txtOptionalTotal2.TabStop = false;
            this.txtOptionalTotal2.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalV2
            // 
            this.lblOptionalV2.AutoSize = true;
            this.lblOptionalV2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalV2.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalV2.Location = new System.Drawing.Point(122, 33);
            this.lblOptionalV2.Name = "lblOptionalV2";
            this.lblOptionalV2.Size = new System.Drawing.Size(51, 14);
            this.lblOptionalV2.TabIndex = 50;
            this.lblOptionalV2.Text = "Visitors";
            // 
            // txtOptionalV2
            // 
            this.txtOptionalV2.Location = new System.Drawing.Point(113, 49);
            this.txtOptionalV2.MaxLength = 5;
            this.txtOptionalV2.Name = "txtOptionalV2";
            this.txtOptionalV2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalV2.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalV2.TabIndex = 51;
            this.txtOptionalV2.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalNonV2
            // 
            this.lblOptionalNonV2.AutoSize = true;
            this.lblOptionalNonV2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalNonV2.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalNonV2.Location = new System.Drawing.Point(14, 33);
            this.lblOptionalNonV2.Name = "lblOptionalNonV2";
            this.lblOptionalNonV2.Size = new System.Drawing.Size(74, 14);
            this.lblOptionalNonV2.TabIndex = 48;
            this.lblOptionalNonV2.Text = "Non-visitors";
            // 
            // txtOptionalNonV2
            // 
            this.txtOptionalNonV2.Location = new System.Drawing.Point(17, 49);
            this.txtOptionalNonV2.MaxLength = 5;
            this.txtOptionalNonV2.Name = "txtOptionalNonV2";
            this.txtOptionalNonV2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalNonV2.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalNonV2.TabIndex = 49;
            this.txtOptionalNonV2.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // pnlType5
            // 
            this.pnlType5.Controls.Add(this.lblOptionalInstructions5);
            this.pnlType5.Controls.Add(this.txtOptionalNonV5);
            this.pnlType5.Controls.Add(this.lblOptionalNonV5);
            this.pnlType5.Controls.Add(this.lblOptionalTotal5);
            this.pnlType5.Controls.Add(this.txtOptionalV5);
            this.pnlType5.Controls.Add(this.txtOptionalTotal5);
            this.pnlType5.Controls.Add(this.lblOptionalV5);
            this.pnlType5.Location = new System.Drawing.Point(21, 323);
            this.pnlType5.Name = "pnlType5";
            this.pnlType5.Size = new System.Drawing.Size(301, 80);
            this.pnlType5.TabIndex = 4;
            // 
            // lblOptionalInstructions5
            // 
            this.lblOptionalInstructions5.AutoSize = true;
            this.lblOptionalInstructions5.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalInstructions5.Location = new System.Drawing.Point(14, 8);
            this.lblOptionalInstructions5.Name = "lblOptionalInstructions5";
            this.lblOptionalInstructions5.Size = new System.Drawing.Size(57, 16);
            this.lblOptionalInstructions5.TabIndex = 68;
            this.lblOptionalInstructions5.Text = "\"Type5\"";
            // 
            // txtOptionalNonV5
            // 
            this.txtOptionalNonV5.Location = new System.Drawing.Point(17, 49);
            this.txtOptionalNonV5.MaxLength = 5;
            this.txtOptionalNonV5.Name = "txtOptionalNonV5";
            this.txtOptionalNonV5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalNonV5.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalNonV5.TabIndex = 70;
            this.txtOptionalNonV5.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalNonV5
            // 
            this.lblOptionalNonV5.AutoSize = true;
            this.lblOptionalNonV5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalNonV5.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalNonV5.Location = new System.Drawing.Point(14, 33);
            this.lblOptionalNonV5.Name = "lblOptionalNonV5";
            this.lblOptionalNonV5.Size = new System.Drawing.Size(74, 14);
            this.lblOptionalNonV5.TabIndex = 69;
            this.lblOptionalNonV5.Text = "Non-visitors";
            // 
            // lblOptionalTotal5
            // 
            this.lblOptionalTotal5.AutoSize = true;
            this.lblOptionalTotal5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalTotal5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOptionalTotal5.Location = new System.Drawing.Point(226, 33);
            this.lblOptionalTotal5.Name = "lblOptionalTotal5";
            this.lblOptionalTotal5.Size = new System.Drawing.Size(33, 14);
            this.lblOptionalTotal5.TabIndex = 74;
            this.lblOptionalTotal5.Text = "Total";
            // 
            // txtOptionalV5
            // 
            this.txtOptionalV5.Location = new System.Drawing.Point(113, 49);
            this.txtOptionalV5.MaxLength = 5;
            this.txtOptionalV5.Name = "txtOptionalV5";
            this.txtOptionalV5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalV5.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalV5.TabIndex = 72;
            this.txtOptionalV5.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtOptionalTotal5
            // 
            this.txtOptionalTotal5.Location = new System.Drawing.Point(209, 49);
            this.txtOptionalTotal5.MaxLength = 9;
            this.txtOptionalTotal5.Name = "txtOptionalTotal5";
            this.txtOptionalTotal5.ReadOnly = true;
            this.txtOptionalTotal5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalTotal5.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalTotal5.TabIndex = 73;
            this.txtOptionalTotal5.TabStop = false;
            this.txtOptionalTotal5.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalV5
            // 
            this.lblOptionalV5.AutoSize = true;
            this.lblOptionalV5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalV5.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalV5.Location = new System.Drawing.Point(122, 33);
            this.lblOptionalV5.Name = "lblOptionalV5";
            this.lblOptionalV5.Size = new System.Drawing.Size(51, 14);
            this.lblOptionalV5.TabIndex = 71;
            this.lblOptionalV5.Text = "Visitors";
            // 
            // pnlType4
            // 
            this.pnlType4.Controls.Add(this.lblOptionalInstructions4);
            this.pnlType4.Controls.Add(this.txtOptionalNonV4);
            this.pnlType4.Controls.Add(this.lblOptionalNonV4);
            this.pnlType4.Controls.Add(this.txtOptionalV4);
            this.pnlType4.Controls.Add(this.lblOptionalV4);
            this.pnlType4.Controls.Add(this.txtOptionalTotal4);
            this.pnlType4.Controls.Add(this.lblOptionalTotal4);
            this.pnlType4.Location = new System.Drawing.Point(21, 243);
            this.pnlType4.Name = "pnlType4";
            this.pnlType4.Size = new System.Drawing.Size(301, 80);
            this.pnlType4.TabIndex = 3;
            // 
            // lblOptionalInstructions4
            // 
            this.lblOptionalInstructions4.AutoSize = true;
            this.lblOptionalInstructions4.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalInstructions4.Location = new System.Drawing.Point(14, 8);
            this.lblOptionalInstructions4.Name = "lblOptionalInstructions4";
            this.lblOptionalInstructions4.Size = new System.Drawing.Size(57, 16);
            this.lblOptionalInstructions4.TabIndex = 61;
            this.lblOptionalInstructions4.Text = "\"Type4\"";
            // 
            // txtOptionalNonV4
            // 
            this.txtOptionalNonV4.Location = new System.Drawing.Point(17, 49);
            this.txtOptionalNonV4.MaxLength = 5;
            this.txtOptionalNonV4.Name = "txtOptionalNonV4";
            this.txtOptionalNonV4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalNonV4.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalNonV4.TabIndex = 63;
            this.txtOptionalNonV4.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalNonV4
            // 
            this.lblOptionalNonV4.AutoSize = true;
            this.lblOptionalNonV4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalNonV4.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalNonV4.Location = new System.Drawing.Point(14, 33);
            this.lblOptionalNonV4.Name = "lblOptionalNonV4";
            this.lblOptionalNonV4.Size = new System.Drawing.Size(74, 14);
            this.lblOptionalNonV4.TabIndex = 62;
            this.lblOptionalNonV4.Text = "Non-visitors";
            // 
            // txtOptionalV4
            // 
            this.txtOptionalV4.Location = new System.Drawing.Point(113, 49);
            this.txtOptionalV4.MaxLength = 5;
            this.txtOptionalV4.Name = "txtOptionalV4";
            this.txtOptionalV4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalV4.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalV4.TabIndex = 65;
            this.txtOptionalV4.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalV4
            // 
            this.lblOptionalV4.AutoSize = true;
            this.lblOptionalV4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalV4.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalV4.Location = new System.Drawing.Point(122, 33);
            this.lblOptionalV4.Name = "lblOptionalV4";
            this.lblOptionalV4.Size = new System.Drawing.Size(51, 14);
            this.lblOptionalV4.TabIndex = 64;
            this.lblOptionalV4.Text = "Visitors";
            // 
            // txtOptionalTotal4
            // 
            this.txtOptionalTotal4.Location = new System.Drawing.Point(209, 49);
            this.txtOptionalTotal4.MaxLength = 9;
            this.txtOptionalTotal4.Name = "txtOptionalTotal4";
            this.txtOptionalTotal4.ReadOnly = true;
            this.txtOptionalTotal4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalTotal4.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalTotal4.TabIndex = 66;
            this.txtOptionalTotal4.TabStop = false;
            this.txtOptionalTotal4.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalTotal4
            // 
            this.lblOptionalTotal4.AutoSize = true;
            this.lblOptionalTotal4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalTotal4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOptionalTotal4.Location = new System.Drawing.Point(226, 33);
            this.lblOptionalTotal4.Name = "lblOptionalTotal4";
            this.lblOptionalTotal4.Size = new System.Drawing.Size(33, 14);
            this.lblOptionalTotal4.TabIndex = 67;
            this.lblOptionalTotal4.Text = "Total";
            // 
            // pnlType3
            // 
            this.pnlType3.Controls.Add(this.lblOptionalInstructions3);
            this.pnlType3.Controls.Add(this.txtOptionalNonV3);
            this.pnlType3.Controls.Add(this.lblOptionalNonV3);
            this.pnlType3.Controls.Add(this.txtOptionalV3);
            this.pnlType3.Controls.Add(this.lblOptionalV3);
            this.pnlType3.Controls.Add(this.txtOptionalTotal3);
            this.pnlType3.Controls.Add(this.lblOptionalTotal3);
            this.pnlType3.Location = new System.Drawing.Point(21, 163);
            this.pnlType3.Name = "pnlType3";
            this.pnlType3.Size = new System.Drawing.Size(301, 80);
            this.pnlType3.TabIndex = 2;
            // 
            // lblOptionalInstructions3
            // 
            this.lblOptionalInstructions3.AutoSize = true;
            this.lblOptionalInstructions3.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalInstructions3.Location = new System.Drawing.Point(14, 8);
            this.lblOptionalInstructions3.Name = "lblOptionalInstructions3";
            this.lblOptionalInstructions3.Size = new System.Drawing.Size(57, 16);
            this.lblOptionalInstructions3.TabIndex = 54;
            this.lblOptionalInstructions3.Text = "\"Type3\"";
            // 
            // txtOptionalNonV3
            // 
            this.txtOptionalNonV3.Location = new System.Drawing.Point(17, 49);
            this.txtOptionalNonV3.MaxLength = 5;
            this.txtOptionalNonV3.Name = "txtOptionalNonV3";
            this.txtOptionalNonV3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalNonV3.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalNonV3.TabIndex = 56;
            this.txtOptionalNonV3.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalNonV3
            // 
            this.lblOptionalNonV3.AutoSize = true;
            this.lblOptionalNonV3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalNonV3.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalNonV3.Location = new System.Drawing.Point(14, 33);
            this.lblOptionalNonV3.Name = "lblOptionalNonV3";
            this.lblOptionalNonV3.Size = new System.Drawing.Size(74, 14);
            this.lblOptionalNonV3.TabIndex = 55;
            this.lblOptionalNonV3.Text = "Non-visitors";
            // 
            // txtOptionalV3
            // 
            this.txtOptionalV3.Location = new System.Drawing.Point(113, 49);
            this.txtOptionalV3.MaxLength = 5;
            this.txtOptionalV3.Name = "txtOptionalV3";
            this.txtOptionalV3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalV3.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalV3.TabIndex = 58;
            this.txtOptionalV3.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalV3
            // 
            this.lblOptionalV3.AutoSize = true;
            this.lblOptionalV3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalV3.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalV3.Location = new System.Drawing.Point(122, 33);
            this.lblOptionalV3.Name = "lblOptionalV3";
            this.lblOptionalV3.Size = new System.Drawing.Size(51, 14);
            this.lblOptionalV3.TabIndex = 57;
            this.lblOptionalV3.Text = "Visitors";
            // 
            // txtOptionalTotal3
            // 
            this.txtOptionalTotal3.Location = new System.Drawing.Point(209, 49);
            this.txtOptionalTotal3.MaxLength = 9;
            this.txtOptionalTotal3.Name = "txtOptionalTotal3";
            this.txtOptionalTotal3.ReadOnly = true;
            this.txtOptionalTotal3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalTotal3.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalTotal3.TabIndex = 59;
            this.txtOptionalTotal3.TabStop = false;
            this.txtOptionalTotal3.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalTotal3
            // 
            this.lblOptionalTotal3.AutoSize = true;
            this.lblOptionalTotal3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalTotal3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOptionalTotal3.Location = new System.Drawing.Point(226, 33);
            this.lblOptionalTotal3.Name = "lblOptionalTotal3";
            this.lblOptionalTotal3.Size = new System.Drawing.Size(33, 14);
            this.lblOptionalTotal3.TabIndex = 60;
            this.lblOptionalTotal3.Text = "Total";
            // 
            // pnlType1
            // 
            this.pnlType1.Controls.Add(this.lblOptionalInstructions1);
            this.pnlType1.Controls.Add(this.txtOptionalNonV1);
            this.pnlType1.Controls.Add(this.lblOptionalNonV1);
            this.pnlType1.Controls.Add(this.txtOptionalV1);
            this.pnlType1.Controls.Add(this.lblOptionalV1);
            this.pnlType1.Controls.Add(this.txtOptionalTotal1);
            this.pnlType1.Controls.Add(this.lblOptionalTotal1);
            this.pnlType1.Location = new System.Drawing.Point(21, 3);
            this.pnlType1.Name = "pnlType1";
            this.pnlType1.Size = new System.Drawing.Size(301, 80);
            this.pnlType1.TabIndex = 0;
            // 
            // lblOptionalInstructions1
            // 
            this.lblOptionalInstructions1.AutoSize = true;
            this.lblOptionalInstructions1.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalInstructions1.Location = new System.Drawing.Point(14, 8);
            this.lblOptionalInstructions1.Name = "lblOptionalInstructions1";
            this.lblOptionalInstructions1.Size = new System.Drawing.Size(61, 16);
            this.lblOptionalInstructions1.TabIndex = 40;
            this.lblOptionalInstructions1.Text = "\"Type1\":";
            // 
            // txtOptionalNonV1
            // 
            this.txtOptionalNonV1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtOptionalNonV1.Location = new System.Drawing.Point(17, 49);
            this.txtOptionalNonV1.MaxLength = 5;
            this.txtOptionalNonV1.Name = "txtOptionalNonV1";
            this.txtOptionalNonV1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalNonV1.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalNonV1.TabIndex = 42;
            this.txtOptionalNonV1.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalNonV1
            // 
            this.lblOptionalNonV1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblOptionalNonV1.AutoSize = true;
            this.lblOptionalNonV1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalNonV1.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalNonV1.Location = new System.Drawing.Point(14, 33);
            this.lblOptionalNonV1.Name = "lblOptionalNonV1";
            this.lblOptionalNonV1.Size = new System.Drawing.Size(74, 14);
            this.lblOptionalNonV1.TabIndex = 41;
            this.lblOptionalNonV1.Text = "Non-visitors";
            // 
            // txtOptionalV1
            // 
            this.txtOptionalV1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtOptionalV1.Location = new System.Drawing.Point(113, 49);
            this.txtOptionalV1.MaxLength = 5;
            this.txtOptionalV1.Name = "txtOptionalV1";
            this.txtOptionalV1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalV1.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalV1.TabIndex = 44;
            this.txtOptionalV1.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalV1
            // 
            this.lblOptionalV1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblOptionalV1.AutoSize = true;
            this.lblOptionalV1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalV1.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionalV1.Location = new System.Drawing.Point(122, 33);
            this.lblOptionalV1.Name = "lblOptionalV1";
            this.lblOptionalV1.Size = new System.Drawing.Size(51, 14);
            this.lblOptionalV1.TabIndex = 43;
            this.lblOptionalV1.Text = "Visitors";
            // 
            // txtOptionalTotal1
            // 
            this.txtOptionalTotal1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtOptionalTotal1.Location = new System.Drawing.Point(209, 49);
            this.txtOptionalTotal1.MaxLength = 9;
            this.txtOptionalTotal1.Name = "txtOptionalTotal1";
            this.txtOptionalTotal1.ReadOnly = true;
            this.txtOptionalTotal1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOptionalTotal1.Size = new System.Drawing.Size(69, 22);
            this.txtOptionalTotal1.TabIndex = 45;
            this.txtOptionalTotal1.TabStop = false;
            this.txtOptionalTotal1.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblOptionalTotal1
            // 
            this.lblOptionalTotal1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblOptionalTotal1.AutoSize = true;
            this.lblOptionalTotal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalTotal1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOptionalTotal1.Location = new System.Drawing.Point(226, 33);
            this.lblOptionalTotal1.Name = "lblOptionalTotal1";
            this.lblOptionalTotal1.Size = new System.Drawing.Size(33, 14);
            this.lblOptionalTotal1.TabIndex = 46;
            this.lblOptionalTotal1.Text = "Total";
            // 
            // lblMainInstructions
            // 
            this.lblMainInstructions.AutoSize = true;
            this.lblMainInstructions.Location = new System.Drawing.Point(36, 147);
            this.lblMainInstructions.Name = "lblMainInstructions";
            this.lblMainInstructions.Size = new System.Drawing.Size(313, 16);
            this.lblMainInstructions.TabIndex = 41;
            this.lblMainInstructions.Text = "Enter the total non-visitors and visitors that attended:";
            this.lblMainInstructions.Visible = false;
            // 
            // btnVisitorInfo
            // 
            this.btnVisitorInfo.AlternateImage = null;
            this.btnVisitorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisitorInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnVisitorInfo.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnVisitorInfo.DisplayFocusCues = false;
            this.btnVisitorInfo.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnVisitorInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnVisitorInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitorInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnVisitorInfo.ForeColor = System.Drawing.Color.Black;
            this.btnVisitorInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVisitorInfo.ImageList = this.imageList1;
            this.btnVisitorInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVisitorInfo.Location = new System.Drawing.Point(469, 180);
            this.btnVisitorInfo.Margin = new System.Windows.Forms.Padding(4);
            this.btnVisitorInfo.Name = "btnVisitorInfo";
            this.btnVisitorInfo.OriginalImage = null;
            this.btnVisitorInfo.Size = new System.Drawing.Size(108, 36);
            this.btnVisitorInfo.TabIndex = 10;
            this.btnVisitorInfo.Text = "&Visitor";
            this.toolTip1.SetToolTip(this.btnVisitorInfo, "Visitor names, contact information, or other notes");
            this.btnVisitorInfo.UseMouseOverBackColorAsSet = false;
            this.btnVisitorInfo.UseVisualStyleBackColor = false;
            this.btnVisitorInfo.Click += new System.EventHandler(this.btnVisitorInfo_Click);
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.lblTotalInstructions);
            this.pnlTotals.Controls.Add(this.txtNonVTotalTotal);
            this.pnlTotals.Controls.Add(this.lblTotalNonVisitors);
            this.pnlTotals.Controls.Add(this.txtVisitorTotalTotal);
            this.pnlTotals.Controls.Add(this.lblTotalVisitors);
            this.pnlTotals.Controls.Add(this.txtGrandTotal);
            this.pnlTotals.Controls.Add(this.lblTotalAll);
            this.pnlTotals.Location = new System.Drawing.Point(22, 337);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(301, 80);
            this.pnlTotals.TabIndex = 4;
            // 
            // lblTotalInstructions
            // 
            this.lblTotalInstructions.AutoSize = true;
            this.lblTotalInstructions.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInstructions.Location = new System.Drawing.Point(14, 8);
            this.lblTotalInstructions.Name = "lblTotalInstructions";
            this.lblTotalInstructions.Size = new System.Drawing.Size(39, 16);
            this.lblTotalInstructions.TabIndex = 54;
            this.lblTotalInstructions.Text = "Total";
            // 
            // txtNonVTotalTotal
            // 
            this.txtNonVTotalTotal.ForeColor = System.Drawing.Color.Black;
            this.txtNonVTotalTotal.Location = new System.Drawing.Point(17, 49);
            this.txtNonVTotalTotal.MaxLength = 9;
            this.txtNonVTotalTotal.Name = "txtNonVTotalTotal";
            this.txtNonVTotalTotal.ReadOnly = true;
            this.txtNonVTotalTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNonVTotalTotal.Size = new System.Drawing.Size(69, 22);
            this.txtNonVTotalTotal.TabIndex = 56;
            this.txtNonVTotalTotal.TabStop = false;
            this.txtNonVTotalTotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblTotalNonVisitors
            // 
            this.lblTotalNonVisitors.AutoSize = true;
            this.lblTotalNonVisitors.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNonVisitors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalNonVisitors.Location = new System.Drawing.Point(14, 33);
            this.lblTotalNonVisitors.Name = "lblTotalNonVisitors";
            this.lblTotalNonVisitors.Size = new System.Drawing.Size(74, 14);
            this.lblTotalNonVisitors.TabIndex = 55;
            this.lblTotalNonVisitors.Text = "Non-visitors";
            // 
            // txtVisitorTotalTotal
            // 
            this.txtVisitorTotalTotal.ForeColor = System.Drawing.Color.Black;
            this.txtVisitorTotalTotal.Location = new System.Drawing.Point(113, 49);
            this.txtVisitorTotalTotal.MaxLength = 9;
            this.txtVisitorTotalTotal.Name = "txtVisitorTotalTotal";
            this.txtVisitorTotalTotal.ReadOnly = true;
            this.txtVisitorTotalTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVisitorTotalTotal.Size = new System.Drawing.Size(69, 22);
            this.txtVisitorTotalTotal.TabIndex = 58;
            this.txtVisitorTotalTotal.TabStop = false;
            this.txtVisitorTotalTotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblTotalVisitors
            // 
            this.lblTotalVisitors.AutoSize = true;
            this.lblTotalVisitors.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVisitors.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalVisitors.Location = new System.Drawing.Point(122, 33);
            this.lblTotalVisitors.Name = "lblTotalVisitors";
            this.lblTotalVisitors.Size = new System.Drawing.Size(51, 14);
            this.lblTotalVisitors.TabIndex = 57;
            this.lblTotalVisitors.Text = "Visitors";
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtGrandTotal.Location = new System.Drawing.Point(209, 49);
            this.txtGrandTotal.MaxLength = 9;
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGrandTotal.Size = new System.Drawing.Size(69, 22);
            this.txtGrandTotal.TabIndex = 59;
            this.txtGrandTotal.TabStop = false;
            this.txtGrandTotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblTotalAll
            // 
            this.lblTotalAll.AutoSize = true;
            this.lblTotalAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalAll.Location = new System.Drawing.Point(232, 33);
            this.lblTotalAll.Name = "lblTotalAll";
            this.lblTotalAll.Size = new System.Drawing.Size(21, 14);
            this.lblTotalAll.TabIndex = 60;
            this.lblTotalAll.Text = "All";
            // 
            // cboCalculationMethod
            // 
            this.cboCalculationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalculationMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCalculationMethod.FormattingEnabled = true;
            this.cboCalculationMethod.Location = new System.Drawing.Point(327, 386);
            this.cboCalculationMethod.Name = "cboCalculationMethod";
            this.cboCalculationMethod.Size = new System.Drawing.Size(126, 21);
            this.cboCalculationMethod.TabIndex = 6;
            this.cboCalculationMethod.SelectedIndexChanged += new System.EventHandler(this.cboCalculationMethod_SelectedIndexChanged);
            // 
            // lblCalculateUsing
            // 
            this.lblCalculateUsing.AutoSize = true;
            this.lblCalculateUsing.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculateUsing.Location = new System.Drawing.Point(325, 370);
            this.lblCalculateUsing.Name = "lblCalculateUsing";
            this.lblCalculateUsing.Size = new System.Drawing.Size(91, 14);
            this.lblCalculateUsing.TabIndex = 5;
            this.lblCalculateUsing.Text = "Calculate using";
            // 
            // lblEventWarning
            // 
            this.lblEventWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblEventWarning.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventWarning.ForeColor = System.Drawing.Color.Maroon;
            this.lblEventWarning.Location = new System.Drawing.Point(0, 437);
            this.lblEventWarning.Name = "lblEventWarning";
            this.lblEventWarning.Size = new System.Drawing.Size(607, 19);
            this.lblEventWarning.TabIndex = 42;
            this.lblEventWarning.Text = "The name and date of the event cannot be changed because there is attendance detail.\r\n\r\n";
            this.lblEventWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEventWarning.Visible = false;
            // 
            // frmA_EventSummaryByDateAddEditCopy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(607, 456);
            this.ControlBox = false;
            this.Controls.Add(this.lblEventWarning);
            this.Controls.Add(this.lblCalculateUsing);
            this.Controls.Add(this.cboCalculationMethod);
            this.Controls.Add(this.pnlTotals);
            this.Controls.Add(this.btnVisitorInfo);
            this.Controls.Add(this.lblMainInstructions);
            this.Controls.Add(this.pnlScroll);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.lblDateOfEvent);
            this.Controls.Add(this.ctlDatebox1);
            this.Controls.Add(this.cboEventNames);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(623, 495);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(623, 495);
            this.Name = "frmA_EventSummaryByDateAddEditCopy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add attendance for an event";
            this.Load += new System.EventHandler(this.frmA_EventAddEditByDate_Load);
            this.Shown += new System.EventHandler(this.frmA_EventSummaryByDateAddEditCopy_Shown);
            this.pnlScroll.ResumeLayout(false);
            this.pnlType2.ResumeLayout(false);
            this.pnlType2.PerformLayout();
            this.pnlType5.ResumeLayout(false);
            this.pnlType5.PerformLayout();
            this.pnlType4.ResumeLayout(false);
            this.pnlType4.PerformLayout();
            this.pnlType3.ResumeLayout(false);
            this.pnlType3.PerformLayout();
            this.pnlType1.ResumeLayout(false);
            this.pnlType1.PerformLayout();
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDateOfEvent;
        private CtlSSDateBox ctlDatebox1;
        private System.Windows.Forms.Label lblEvent;
        private System.Windows.Forms.ComboBox cboEventNames;
        private CtlSSButton btnHelp;
        private CtlSSButton btnNote;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private System.Windows.Forms.Panel pnlScroll;
        private System.Windows.Forms.Label lblOptionalInstructions1;
        private System.Windows.Forms.Label lblOptionalTotal5;
        private CtlSSTextBox txtOptionalTotal5;
        private System.Windows.Forms.Label lblOptionalV5;
        private CtlSSTextBox txtOptionalV5;
        private System.Windows.Forms.Label lblOptionalNonV5;
        private CtlSSTextBox txtOptionalNonV5;
        private System.Windows.Forms.Label lblOptionalInstructions5;
        private System.Windows.Forms.Label lblOptionalTotal4;
        private CtlSSTextBox txtOptionalTotal4;
        private System.Windows.Forms.Label lblOptionalV4;
        private CtlSSTextBox txtOptionalV4;
        private System.Windows.Forms.Label lblOptionalNonV4;
        private CtlSSTextBox txtOptionalNonV4;
        private System.Windows.Forms.Label lblOptionalInstructions4;
        private System.Windows.Forms.Label lblOptionalTotal3;
        private CtlSSTextBox txtOptionalTotal3;
        private System.Windows.Forms.Label lblOptionalV3;
        private CtlSSTextBox txtOptionalV3;
        private System.Windows.Forms.Label lblOptionalNonV3;
        private CtlSSTextBox txtOptionalNonV3;
        private System.Windows.Forms.Label lblOptionalInstructions3;
        private System.Windows.Forms.Label lblOptionalTotal2;
        private CtlSSTextBox txtOptionalTotal2;
        private System.Windows.Forms.Label lblOptionalV2;
        private CtlSSTextBox txtOptionalV2;
        private System.Windows.Forms.Label lblOptionalNonV2;
        private CtlSSTextBox txtOptionalNonV2;
        private System.Windows.Forms.Label lblOptionalInstructions2;
        private System.Windows.Forms.Label lblOptionalTotal1;
        private CtlSSTextBox txtOptionalTotal1;
        private System.Windows.Forms.Label lblOptionalV1;
        private CtlSSTextBox txtOptionalV1;
        private System.Windows.Forms.Label lblOptionalNonV1;
        private CtlSSTextBox txtOptionalNonV1;
        private System.Windows.Forms.Panel pnlType2;
        private System.Windows.Forms.Panel pnlType5;
        private System.Windows.Forms.Panel pnlType4;
        private System.Windows.Forms.Panel pnlType3;
        private System.Windows.Forms.Panel pnlType1;
        private System.Windows.Forms.Label lblMainInstructions;
        private CtlSSButton btnVisitorInfo;
        private System.Windows.Forms.Panel pnlTotals;
        private System.Windows.Forms.Label lblTotalInstructions;
        private CtlSSTextBox txtNonVTotalTotal;
        private System.Windows.Forms.Label lblTotalNonVisitors;
        private CtlSSTextBox txtVisitorTotalTotal;
        private System.Windows.Forms.Label lblTotalVisitors;
        private CtlSSTextBox txtGrandTotal;
        private System.Windows.Forms.Label lblTotalAll;
        private System.Windows.Forms.ComboBox cboCalculationMethod;
        private System.Windows.Forms.Label lblCalculateUsing;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblEventWarning;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
