namespace ShepherdsStaffCentral
{
    partial class frmC_RecurrentOfferingAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmC_RecurrentOfferingAddEdit));
            this.btnHelp = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.lblRecurrentOfferingRecordFor = new System.Windows.Forms.Label();
            this.cboRecurrentOfferingFor = new CtlSSComboSearchableNOADD();
            this.cboFund1 = new CtlSSComboSearchableNOADD();
            this.lblFunds = new System.Windows.Forms.Label();
            this.txtAmount1 = new CtlSSMoneyTextbox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.cboFrequency = new System.Windows.Forms.ComboBox();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.dteBeginDate = new CtlSSDateBox();
            this.dteEndDate = new CtlSSDateBox();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.chkSortByEnvelope = new System.Windows.Forms.CheckBox();
            this.chkSortByFundNumber = new System.Windows.Forms.CheckBox();
            this.btnSetDateRange = new CtlSSButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboFund2 = new CtlSSComboSearchableNOADD();
            this.cboFund3 = new CtlSSComboSearchableNOADD();
            this.cboFund4 = new CtlSSComboSearchableNOADD();
            this.cboFund5 = new CtlSSComboSearchableNOADD();
            this.cboFund6 = new CtlSSComboSearchableNOADD();
            this.cboFund7 = new CtlSSComboSearchableNOADD();
            this.cboFund8 = new CtlSSComboSearchableNOADD();
            this.cboFund9 = new CtlSSComboSearchableNOADD();
            this.cboFund10 = new CtlSSComboSearchableNOADD();
            this.txtAmount2 = new CtlSSMoneyTextbox();
            this.txtAmount3 = new CtlSSMoneyTextbox();
            this.txtAmount4 = new CtlSSMoneyTextbox();
            this.txtAmount5 = new CtlSSMoneyTextbox();
            this.txtAmount6 = new CtlSSMoneyTextbox();
            this.txtAmount7 = new CtlSSMoneyTextbox();
            this.txtAmount8 = new CtlSSMoneyTextbox();
            this.txtAmount9 = new CtlSSMoneyTextbox();
            this.txtAmount10 = new CtlSSMoneyTextbox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new CtlSSTextBox();
            this.lblLastDateApplied = new System.Windows.Forms.Label();
            this.btnRecalculate = new CtlSSButton();
            this.txtTotalOffering = new CtlSSTextBox();
            this.SuspendLayout();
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
            this.btnHelp.Location = new System.Drawing.Point(435, 178);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 39;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Note_16x.png");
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
            this.btnCancel.Location = new System.Drawing.Point(398, 73);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 38;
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
            this.btnSave.Location = new System.Drawing.Point(398, 20);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblRecurrentOfferingRecordFor
            // 
            this.lblRecurrentOfferingRecordFor.AutoSize = true;
            this.lblRecurrentOfferingRecordFor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurrentOfferingRecordFor.ForeColor = System.Drawing.Color.Black;
            this.lblRecurrentOfferingRecordFor.Location = new System.Drawing.Point(19, 25);
            this.lblRecurrentOfferingRecordFor.Name = "lblRecurrentOfferingRecordFor";
            this.lblRecurrentOfferingRecordFor.Size = new System.Drawing.Size(111, 14);
            this.lblRecurrentOfferingRecordFor.TabIndex = 0;
            this.lblRecurrentOfferingRecordFor.Text = "* Pledge record for";
            // 
            // cboRecurrentOfferingFor
            // 
            this.cboRecurrentOfferingFor.FormattingEnabled = true;
            this.cboRecurrentOfferingFor.Location = new System.Drawing.Point(22, 41);
            this.cboRecurrentOfferingFor.Name = "cboRecurrentOfferingFor";
            this.cboRecurrentOfferingFor.Size = new System.Drawing.Size(339, 24);
            this.cboRecurrentOfferingFor.TabIndex = 1;
            // 
            // cboFund1
            // 
            this.cboFund1.FormattingEnabled = true;
            this.cboFund1.Location = new System.Drawing.Point(22, 248);
            this.cboFund1.Name = "cboFund1";
            this.cboFund1.Size = new System.Drawing.Size(339, 24);
            this.cboFund1.TabIndex = 13;
            // 
            // lblFunds
            // 
            this.lblFunds.AutoSize = true;
            this.lblFunds.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFunds.ForeColor = System.Drawing.Color.Black;
            this.lblFunds.Location = new System.Drawing.Point(19, 232);
            this.lblFunds.Name = "lblFunds";
            this.lblFunds.Size = new System.Drawing.Size(41, 14);
            this.lblFunds.TabIndex = 10;
            this.lblFunds.Text = "Funds";
            // 
            // txtAmount1
            // 
            this.txtAmount1.AllowNegativeAmounts = false;
            this.txtAmount1.ColorNegativeAmounts = false;
            this.txtAmount1.Enabled = false;
            this.txtAmount1.Location = new System.Drawing.Point(367, 249);
            this.txtAmount1.MaxLength = 16;
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.Size = new System.Drawing.Size(100, 22);
            this.txtAmount1.TabIndex = 14;
            this.txtAmount1.Text = "$0.00";
            this.txtAmount1.Text_MaxLength = 0;
            this.txtAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.ForeColor = System.Drawing.Color.Black;
            this.lblAmount.Location = new System.Drawing.Point(367, 232);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(58, 14);
            this.lblAmount.TabIndex = 12;
            this.lblAmount.Text = "Amounts";
            // 
            // cboFrequency
            // 
            this.cboFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrequency.FormattingEnabled = true;
            this.cboFrequency.Location = new System.Drawing.Point(22, 108);
            this.cboFrequency.Name = "cboFrequency";
            this.cboFrequency.Size = new System.Drawing.Size(193, 24);
            this.cboFrequency.TabIndex = 4;
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrequency.ForeColor = System.Drawing.Color.Black;
            this.lblFrequency.Location = new System.Drawing.Point(19, 92);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(72, 14);
            this.lblFrequency.TabIndex = 3;
            this.lblFrequency.Text = "* Frequency";
            // 
            // dteBeginDate
            // 
            this.dteBeginDate.AllowSpecialDateFormatting = false;
            this.dteBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.dteBeginDate.DateBoxText = "";
            this.dteBeginDate.DateToggleState = 0;
            this.dteBeginDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteBeginDate.Location = new System.Drawing.Point(22, 173);
            this.dteBeginDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteBeginDate.Name = "dteBeginDate";
            this.dteBeginDate.Size = new System.Drawing.Size(100, 24);
            this.dteBeginDate.SuppressYear100 = false;
            this.dteBeginDate.TabIndex = 6;
            this.dteBeginDate.DateBox_TextChanged += new System.EventHandler(this.dteBeginDate_DateBox_TextChanged);
            // 
            // dteEndDate
            // 
            this.dteEndDate.AllowSpecialDateFormatting = false;
            this.dteEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dteEndDate.DateBoxText = "";
            this.dteEndDate.DateToggleState = 0;
            this.dteEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteEndDate.Location = new System.Drawing.Point(138, 173);
            this.dteEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteEndDate.Name = "dteEndDate";
            this.dteEndDate.Size = new System.Drawing.Size(100, 24);
            this.dteEndDate.SuppressYear100 = false;
            this.dteEndDate.TabIndex = 8;
            this.dteEndDate.DateBox_TextChanged += new System.EventHandler(this.dteEndDate_DateBox_TextChanged);
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeginDate.ForeColor = System.Drawing.Color.Black;
            this.lblBeginDate.Location = new System.Drawing.Point(19, 157);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(72, 14);
            this.lblBeginDate.TabIndex = 5;
            this.lblBeginDate.Text = "* Begin date";
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(136, 157);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(61, 14);
            this.lblEndDate.TabIndex = 7;
            this.lblEndDate.Text = "* End date";
            // 
            // chkSortByEnvelope
            // 
            this.chkSortByEnvelope.AutoSize = true;
            this.chkSortByEnvelope.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSortByEnvelope.Location = new System.Drawing.Point(222, 19);
            this.chkSortByEnvelope.Name = "chkSortByEnvelope";
            this.chkSortByEnvelope.Size = new System.Drawing.Size(144, 17);
            this.chkSortByEnvelope.TabIndex = 2;
            this.chkSortByEnvelope.Text = "Sort by envelope number";
            this.chkSortByEnvelope.UseVisualStyleBackColor = true;
            this.chkSortByEnvelope.CheckedChanged += new System.EventHandler(this.chkSortByEnvelope_CheckedChanged);
            // 
            // chkSortByFundNumber
            // 
            this.chkSortByFundNumber.AutoSize = true;
            this.chkSortByFundNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSortByFundNumber.Location = new System.Drawing.Point(237, 227);
            this.chkSortByFundNumber.Name = "chkSortByFundNumber";
            this.chkSortByFundNumber.Size = new System.Drawing.Size(121, 17);
            this.chkSortByFundNumber.TabIndex = 11;
            this.chkSortByFundNumber.Text = "Sort by fund number";
            this.chkSortByFundNumber.UseVisualStyleBackColor = true;
            this.chkSortByFundNumber.CheckedChanged += new System.EventHandler(this.chkSortByFundNumber_CheckedChanged);
            // 
            // btnSetDateRange
            // 
            this.btnSetDateRange.AlternateImage = null;
            this.btnSetDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetDateRange.BackColor = System.Drawing.Color.Transparent;
            this.btnSetDateRange.DefaultBorderColor = System.Drawing.Color.White;
            this.btnSetDateRange.DisplayFocusCues = false;
            this.btnSetDateRange.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSetDateRange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSetDateRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSetDateRange.ForeColor = System.Drawing.Color.Black;
            this.btnSetDateRange.Image = global::ShepherdsStaffCentral.Properties.Resources.Switch_16x;
            this.btnSetDateRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSetDateRange.Location = new System.Drawing.Point(245, 165);
            this.btnSetDateRange.Name = "btnSetDateRange";
            this.btnSetDateRange.OriginalImage = null;
            this.btnSetDateRange.Size = new System.Drawing.Size(32, 32);
            this.btnSetDateRange.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btnSetDateRange, "Set the begin date and the end date to the first and last days of the year");
            this.btnSetDateRange.UseMouseOverBackColorAsSet = false;
            this.btnSetDateRange.UseVisualStyleBackColor = false;
            this.btnSetDateRange.Click += new System.EventHandler(this.btnSetDateRange_Click);
            // 
            // cboFund2
            // 
            this.cboFund2.FormattingEnabled = true;
            this.cboFund2.Location = new System.Drawing.Point(22, 275);
            this.cboFund2.Name = "cboFund2";
            this.cboFund2.Size = new System.Drawing.Size(339, 24);
            this.cboFund2.TabIndex = 15;
            // 
            // cboFund3
            // 
            this.cboFund3.FormattingEnabled = true;
            this.cboFund3.Location = new System.Drawing.Point(22, 302);
            this.cboFund3.Name = "cboFund3";
            this.cboFund3.Size = new System.Drawing.Size(339, 24);
            this.cboFund3.TabIndex = 17;
            // 
            // cboFund4
            // 
            this.cboFund4.FormattingEnabled = true;
            this.cboFund4.Location = new System.Drawing.Point(22, 330);
            this.cboFund4.Name = "cboFund4";
            this.cboFund4.Size = new System.Drawing.Size(339, 24);
            this.cboFund4.TabIndex = 19;
            // 
            // cboFund5
            // 
            this.cboFund5.FormattingEnabled = true;
            this.cboFund5.Location = new System.Drawing.Point(22, 357);
            this.cboFund5.Name = "cboFund5";
            this.cboFund5.Size = new System.Drawing.Size(339, 24);
            this.cboFund5.TabIndex = 21;
            // 
            // cboFund6
            // 
            this.cboFund6.FormattingEnabled = true;
            this.cboFund6.Location = new System.Drawing.Point(22, 384);
            this.cboFund6.Name = "cboFund6";
            this.cboFund6.Size = new System.Drawing.Size(339, 24);
            this.cboFund6.TabIndex = 23;
            // 
            // cboFund7
            // 
            this.cboFund7.FormattingEnabled = true;
            this.cboFund7.Location = new System.Drawing.Point(22, 411);
            this.cboFund7.Name = "cboFund7";
            this.cboFund7.Size = new System.Drawing.Size(339, 24);
            this.cboFund7.TabIndex = 25;
            // 
            // cboFund8
            // 
            this.cboFund8.FormattingEnabled = true;
            this.cboFund8.Location = new System.Drawing.Point(22, 438);
            this.cboFund8.Name = "cboFund8";
            this.cboFund8.Size = new System.Drawing.Size(339, 24);
            this.cboFund8.TabIndex = 27;
            // 
            // cboFund9
            // 
            this.cboFund9.FormattingEnabled = true;
            this.cboFund9.Location = new System.Drawing.Point(22, 465);
            this.cboFund9.Name = "cboFund9";
            this.cboFund9.Size = new System.Drawing.Size(339, 24);
            this.cboFund9.TabIndex = 29;
            // 
            // cboFund10
            // 
            this.cboFund10.FormattingEnabled = true;
            this.cboFund10.Location = new System.Drawing.Point(22, 492);
            this.cboFund10.Name = "cboFund10";
            this.cboFund10.Size = new System.Drawing.Size(339, 24);
            this.cboFund10.TabIndex = 31;
            // 
            // txtAmount2
            // 
            this.txtAmount2.AllowNegativeAmounts = false;
            this.txtAmount2.ColorNegativeAmounts = false;
            this.txtAmount2.Enabled = false;
            this.txtAmount2.Location = new System.Drawing.Point(367, 276);
            this.txtAmount2.MaxLength = 16;
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.Size = new System.Drawing.Size(100, 22);
            this.txtAmount2.TabIndex = 16;
            this.txtAmount2.Text = "$0.00";
            this.txtAmount2.Text_MaxLength = 0;
            this.txtAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount3
            // 
            this.txtAmount3.AllowNegativeAmounts = false;
            this.txtAmount3.ColorNegativeAmounts = false;
            this.txtAmount3.Enabled = false;
            this.txtAmount3.Location = new System.Drawing.Point(367, 303);
            this.txtAmount3.MaxLength = 16;
            this.txtAmount3.Name = "txtAmount3";
            this.txtAmount3.Size = new System.Drawing.Size(100, 22);
            this.txtAmount3.TabIndex = 18;
            this.txtAmount3.Text = "$0.00";
            this.txtAmount3.Text_MaxLength = 0;
            this.txtAmount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount4
            // 
            this.txtAmount4.AllowNegativeAmounts = false;
            this.txtAmount4.ColorNegativeAmounts = false;
            this.txtAmount4.Enabled = false;
            this.txtAmount4.Location = new System.Drawing.Point(367, 331);
            this.txtAmount4.MaxLength = 16;
            this.txtAmount4.Name = "txtAmount4";
            this.txtAmount4.Size = new System.Drawing.Size(100, 22);
            this.txtAmount4.TabIndex = 20;
            this.txtAmount4.Text = "$0.00";
            this.txtAmount4.Text_MaxLength = 0;
            this.txtAmount4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount5
            // 
            this.txtAmount5.AllowNegativeAmounts = false;
            this.txtAmount5.ColorNegativeAmounts = false;
            this.txtAmount5.Enabled = false;
            this.txtAmount5.Location = new System.Drawing.Point(367, 358);
            this.txtAmount5.MaxLength = 16;
            this.txtAmount5.Name = "txtAmount5";
            this.txtAmount5.Size = new System.Drawing.Size(100, 22);
            this.txtAmount5.TabIndex = 22;
            this.txtAmount5.Text = "$0.00";
            this.txtAmount5.Text_MaxLength = 0;
            this.txtAmount5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount6
            // 
            this.txtAmount6.AllowNegativeAmounts = false;
            this.txtAmount6.ColorNegativeAmounts = false;
            this.txtAmount6.Enabled = false;
            this.txtAmount6.Location = new System.Drawing.Point(367, 385);
            this.txtAmount6.MaxLength = 16;
            this.txtAmount6.Name = "txtAmount6";
            this.txtAmount6.Size = new System.Drawing.Size(100, 22);
            this.txtAmount6.TabIndex = 24;
            this.txtAmount6.Text = "$0.00";
            this.txtAmount6.Text_MaxLength = 0;
            this.txtAmount6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount7
            // 
            this.txtAmount7.AllowNegativeAmounts = false;
            this.txtAmount7.ColorNegativeAmounts = false;
            this.txtAmount7.Enabled = false;
            this.txtAmount7.Location = new System.Drawing.Point(367, 412);
            this.txtAmount7.MaxLength = 16;
            this.txtAmount7.Name = "txtAmount7";
            this.txtAmount7.Size = new System.Drawing.Size(100, 22);
            this.txtAmount7.TabIndex = 26;
            this.txtAmount7.Text = "$0.00";
            this.txtAmount7.Text_MaxLength = 0;
            this.txtAmount7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount8
            // 
            this.txtAmount8.AllowNegativeAmounts = false;
            this.txtAmount8.ColorNegativeAmounts = false;
            this.txtAmount8.Enabled = false;
            this.txtAmount8.Location = new System.Drawing.Point(367, 439);
            this.txtAmount8.MaxLength = 16;
            this.txtAmount8.Name = "txtAmount8";
            this.txtAmount8.Size = new System.Drawing.Size(100, 22);
            this.txtAmount8.TabIndex = 28;
            this.txtAmount8.Text = "$0.00";
            this.txtAmount8.Text_MaxLength = 0;
            this.txtAmount8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount9
            // 
            this.txtAmount9.AllowNegativeAmounts = false;
            this.txtAmount9.ColorNegativeAmounts = false;
            this.txtAmount9.Enabled = false;
            this.txtAmount9.Location = new System.Drawing.Point(367, 466);
            this.txtAmount9.MaxLength = 16;
            this.txtAmount9.Name = "txtAmount9";
            this.txtAmount9.Size = new System.Drawing.Size(100, 22);
            this.txtAmount9.TabIndex = 30;
            this.txtAmount9.Text = "$0.00";
            this.txtAmount9.Text_MaxLength = 0;
            this.txtAmount9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAmount10
            // 
            this.txtAmount10.AllowNegativeAmounts = false;
            this.txtAmount10.ColorNegativeAmounts = false;
            this.txtAmount10.Enabled = false;
            this.txtAmount10.Location = new System.Drawing.Point(367, 493);
            this.txtAmount10.MaxLength = 16;
            this.txtAmount10.Name = "txtAmount10";
            this.txtAmount10.Size = new System.Drawing.Size(100, 22);
            this.txtAmount10.TabIndex = 32;
            this.txtAmount10.Text = "$0.00";
            this.txtAmount10.Text_MaxLength = 0;
            this.txtAmount10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.Black;
            this.lblNotes.Location = new System.Drawing.Point(20, 554);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(39, 14);
            this.lblNotes.TabIndex = 34;
            this.lblNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(22, 570);
            this.txtNotes.MaxLength = 100;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.NumberModeAllowNegatives = false;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(445, 61);
            this.txtNotes.TabIndex = 35;
            this.txtNotes.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblLastDateApplied
            // 
            this.lblLastDateApplied.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLastDateApplied.Location = new System.Drawing.Point(0, 647);
            this.lblLastDateApplied.Name = "lblLastDateApplied";
            this.lblLastDateApplied.Size = new System.Drawing.Size(539, 24);
            this.lblLastDateApplied.TabIndex = 36;
            this.lblLastDateApplied.Text = "Last date applied";
            this.lblLastDateApplied.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRecalculate
            // 
            this.btnRecalculate.AlternateImage = null;
            this.btnRecalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecalculate.BackColor = System.Drawing.Color.Transparent;
            this.btnRecalculate.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRecalculate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRecalculate.DisplayFocusCues = false;
            this.btnRecalculate.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRecalculate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRecalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRecalculate.ForeColor = System.Drawing.Color.Black;
            this.btnRecalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecalculate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRecalculate.Location = new System.Drawing.Point(398, 125);
            this.btnRecalculate.Margin = new System.Windows.Forms.Padding(4);
            this.btnRecalculate.Name = "btnRecalculate";
            this.btnRecalculate.OriginalImage = null;
            this.btnRecalculate.Size = new System.Drawing.Size(112, 36);
            this.btnRecalculate.TabIndex = 40;
            this.btnRecalculate.Text = "&Recalculate";
            this.btnRecalculate.UseMouseOverBackColorAsSet = false;
            this.btnRecalculate.UseVisualStyleBackColor = false;
            this.btnRecalculate.Click += new System.EventHandler(this.AddDecimals);
            // 
            // txtTotalOffering
            // 
            this.txtTotalOffering.BackColor = System.Drawing.Color.White;
            this.txtTotalOffering.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalOffering.Location = new System.Drawing.Point(312, 529);
            this.txtTotalOffering.Multiline = true;
            this.txtTotalOffering.Name = "txtTotalOffering";
            this.txtTotalOffering.NumberModeAllowNegatives = false;
            this.txtTotalOffering.ReadOnly = true;
            this.txtTotalOffering.Size = new System.Drawing.Size(208, 23);
            this.txtTotalOffering.TabIndex = 41;
            this.txtTotalOffering.Text = "Total offering: $0.00";
            this.txtTotalOffering.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTotalOffering.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // frmC_RecurrentOfferingAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(539, 671);
            this.ControlBox = false;
            this.Controls.Add(this.txtTotalOffering);
            this.Controls.Add(this.btnRecalculate);
            this.Controls.Add(this.lblLastDateApplied);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.txtAmount10);
            this.Controls.Add(this.txtAmount9);
            this.Controls.Add(this.txtAmount8);
            this.Controls.Add(this.txtAmount7);
            this.Controls.Add(this.txtAmount6);
            this.Controls.Add(this.txtAmount5);
            this.Controls.Add(this.txtAmount4);
            this.Controls.Add(this.txtAmount3);
            this.Controls.Add(this.txtAmount2);
            this.Controls.Add(this.cboFund10);
            this.Controls.Add(this.cboFund9);
            this.Controls.Add(this.cboFund8);
            this.Controls.Add(this.cboFund7);
            this.Controls.Add(this.cboFund6);
            this.Controls.Add(this.cboFund5);
            this.Controls.Add(this.cboFund4);
            this.Controls.Add(this.cboFund3);
            this.Controls.Add(this.cboFund2);
            this.Controls.Add(this.btnSetDateRange);
            this.Controls.Add(this.chkSortByFundNumber);
            this.Controls.Add(this.chkSortByEnvelope);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.lblBeginDate);
            this.Controls.Add(this.dteEndDate);
            this.Controls.Add(this.dteBeginDate);
            this.Controls.Add(this.lblFrequency);
            this.Controls.Add(this.cboFrequency);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount1);
            this.Controls.Add(this.cboFund1);
            this.Controls.Add(this.lblFunds);
            this.Controls.Add(this.cboRecurrentOfferingFor);
            this.Controls.Add(this.lblRecurrentOfferingRecordFor);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(555, 710);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(555, 710);
            this.Name = "frmC_RecurrentOfferingAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add recurrent offering";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmC_RecurrentOfferingAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmC_RecurrentOfferingAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmC_RecurrentOfferingAddEdit_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CtlSSButton btnSave;
        private CtlSSButton btnCancel;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblRecurrentOfferingRecordFor;
        private CtlSSComboSearchableNOADD cboRecurrentOfferingFor;
        private CtlSSComboSearchableNOADD cboFund1;
        private System.Windows.Forms.Label lblFunds;
        private CtlSSMoneyTextbox txtAmount1;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.ComboBox cboFrequency;
        private System.Windows.Forms.Label lblFrequency;
        private CtlSSDateBox dteBeginDate;
        private CtlSSDateBox dteEndDate;
        private System.Windows.Forms.Label lblBeginDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.CheckBox chkSortByEnvelope;
        private System.Windows.Forms.CheckBox chkSortByFundNumber;
        private CtlSSButton btnSetDateRange;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;
        private CtlSSComboSearchableNOADD cboFund2;
        private CtlSSComboSearchableNOADD cboFund3;
        private CtlSSComboSearchableNOADD cboFund4;
        private CtlSSComboSearchableNOADD cboFund5;
        private CtlSSComboSearchableNOADD cboFund6;
        private CtlSSComboSearchableNOADD cboFund7;
        private CtlSSComboSearchableNOADD cboFund8;
        private CtlSSComboSearchableNOADD cboFund9;
        private CtlSSComboSearchableNOADD cboFund10;
        private CtlSSMoneyTextbox txtAmount2;
        private CtlSSMoneyTextbox txtAmount3;
        private CtlSSMoneyTextbox txtAmount4;
        private CtlSSMoneyTextbox txtAmount5;
        private CtlSSMoneyTextbox txtAmount6;
        private CtlSSMoneyTextbox txtAmount7;
        private CtlSSMoneyTextbox txtAmount8;
        private CtlSSMoneyTextbox txtAmount9;
        private CtlSSMoneyTextbox txtAmount10;
        private System.Windows.Forms.Label lblNotes;
        private CtlSSTextBox txtNotes;
        private System.Windows.Forms.Label lblLastDateApplied;
        private CtlSSButton btnRecalculate;
        private CtlSSTextBox txtTotalOffering;
    }
}
