namespace ShepherdsStaffCentral
{
    partial class frmC_YearlySummaryAddEdit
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmC_YearlySummaryAddEdit));
            this.btnHelp = new CtlSSButton();
            this.btnNote = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.lblSummaryRecordFor = new System.Windows.Forms.Label();
            this.cboSummaryRecordFor = new CtlSSComboSearchableNOADD();
            this.cboFund = new CtlSSComboSearchableNOADD();
            this.lblFund = new System.Windows.Forms.Label();
            this.txtAmount = new CtlSSMoneyTextbox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.chkSortByEnvelope = new System.Windows.Forms.CheckBox();
            this.chkSortByFundNumber = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtYear = new CtlSSTextBox();
            this.lblYear = new System.Windows.Forms.Label();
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
            this.btnHelp.Location = new System.Drawing.Point(438, 182);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 20;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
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
            this.btnNote.Location = new System.Drawing.Point(400, 125);
            this.btnNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnNote.Name = "btnNote";
            this.btnNote.OriginalImage = null;
            this.btnNote.Size = new System.Drawing.Size(112, 36);
            this.btnNote.TabIndex = 19;
            this.btnNote.Text = "&Note";
            this.btnNote.UseMouseOverBackColorAsSet = false;
            this.btnNote.UseVisualStyleBackColor = false;
            this.btnNote.Click += new System.EventHandler(this.btnNote_Click);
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
            this.btnCancel.Location = new System.Drawing.Point(400, 72);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 18;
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
            this.btnSave.Location = new System.Drawing.Point(400, 19);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSummaryRecordFor
            // 
            this.lblSummaryRecordFor.AutoSize = true;
            this.lblSummaryRecordFor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummaryRecordFor.ForeColor = System.Drawing.Color.Black;
            this.lblSummaryRecordFor.Location = new System.Drawing.Point(19, 25);
            this.lblSummaryRecordFor.Name = "lblSummaryRecordFor";
            this.lblSummaryRecordFor.Size = new System.Drawing.Size(126, 14);
            this.lblSummaryRecordFor.TabIndex = 0;
            this.lblSummaryRecordFor.Text = "* Summary record for";
            // 
            // cboSummaryRecordFor
            // 
            this.cboSummaryRecordFor.FormattingEnabled = true;
            this.cboSummaryRecordFor.Location = new System.Drawing.Point(22, 41);
            this.cboSummaryRecordFor.Name = "cboSummaryRecordFor";
            this.cboSummaryRecordFor.Size = new System.Drawing.Size(339, 24);
            this.cboSummaryRecordFor.TabIndex = 1;
            // 
            // cboFund
            // 
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(22, 113);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(339, 24);
            this.cboFund.TabIndex = 3;
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.ForeColor = System.Drawing.Color.Black;
            this.lblFund.Location = new System.Drawing.Point(19, 97);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(41, 14);
            this.lblFund.TabIndex = 2;
            this.lblFund.Text = "* Fund";
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNegativeAmounts = false;
            this.txtAmount.ColorNegativeAmounts = false;
            this.txtAmount.Location = new System.Drawing.Point(22, 191);
            this.txtAmount.MaxLength = 16;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 22);
            this.txtAmount.TabIndex = 10;
            this.txtAmount.Text = "$0.00";
            this.txtAmount.Text_MaxLength = 0;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.ForeColor = System.Drawing.Color.Black;
            this.lblAmount.Location = new System.Drawing.Point(19, 175);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(58, 14);
            this.lblAmount.TabIndex = 9;
            this.lblAmount.Text = "* Amount";
            // 
            // chkSortByEnvelope
            // 
            this.chkSortByEnvelope.AutoSize = true;
            this.chkSortByEnvelope.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSortByEnvelope.Location = new System.Drawing.Point(222, 19);
            this.chkSortByEnvelope.Name = "chkSortByEnvelope";
            this.chkSortByEnvelope.Size = new System.Drawing.Size(144, 17);
            this.chkSortByEnvelope.TabIndex = 15;
            this.chkSortByEnvelope.Text = "Sort by envelope number";
            this.chkSortByEnvelope.UseVisualStyleBackColor = true;
            this.chkSortByEnvelope.CheckedChanged += new System.EventHandler(this.chkSortByEnvelope_CheckedChanged);
            // 
            // chkSortByFundNumber
            // 
            this.chkSortByFundNumber.AutoSize = true;
            this.chkSortByFundNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSortByFundNumber.Location = new System.Drawing.Point(222, 92);
            this.chkSortByFundNumber.Name = "chkSortByFundNumber";
            this.chkSortByFundNumber.Size = new System.Drawing.Size(121, 17);
            this.chkSortByFundNumber.TabIndex = 16;
            this.chkSortByFundNumber.Text = "Sort by fund number";
            this.chkSortByFundNumber.UseVisualStyleBackColor = true;
            this.chkSortByFundNumber.CheckedChanged += new System.EventHandler(this.chkSortByFundNumber_CheckedChanged);
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(149, 191);
            this.txtYear.MaxLength = 4;
            this.txtYear.Name = "txtYear";
            this.txtYear.NumberModeAllowNegatives = false;
            this.txtYear.Size = new System.Drawing.Size(56, 22);
            this.txtYear.TabIndex = 21;
            this.txtYear.Text = "0";
            this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtYear.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.ForeColor = System.Drawing.Color.Black;
            this.lblYear.Location = new System.Drawing.Point(147, 175);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(38, 14);
            this.lblYear.TabIndex = 22;
            this.lblYear.Text = "* Year";
            // 
            // frmC_YearlySummaryAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(544, 255);
            this.ControlBox = false;
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.chkSortByFundNumber);
            this.Controls.Add(this.chkSortByEnvelope);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.lblFund);
            this.Controls.Add(this.cboSummaryRecordFor);
            this.Controls.Add(this.lblSummaryRecordFor);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(560, 294);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(560, 294);
            this.Name = "frmC_YearlySummaryAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add yearly summary";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmC_YearlySummaryAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmC_YearlySummaryAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmC_YearlySummaryAddEdit_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CtlSSButton btnSave;
        private CtlSSButton btnCancel;
        private CtlSSButton btnNote;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblSummaryRecordFor;
        private CtlSSComboSearchableNOADD cboSummaryRecordFor;
        private CtlSSComboSearchableNOADD cboFund;
        private System.Windows.Forms.Label lblFund;
        private CtlSSMoneyTextbox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.CheckBox chkSortByEnvelope;
        private System.Windows.Forms.CheckBox chkSortByFundNumber;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;
        private CtlSSTextBox txtYear;
        private System.Windows.Forms.Label lblYear;
    }
}
