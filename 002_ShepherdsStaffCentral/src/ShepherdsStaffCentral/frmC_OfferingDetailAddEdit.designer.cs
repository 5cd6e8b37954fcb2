using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    partial class frmC_OfferingDetailAddEdit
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmC_OfferingDetailAddEdit));
            this.btnSave = new ShepherdsStaffCentral.CtlSSButton();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.btnNote = new ShepherdsStaffCentral.CtlSSButton();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.lblOfferingRecordFor = new System.Windows.Forms.Label();
            this.cboContributionRecordFor = new ShepherdsStaffCentral.CtlSSComboSearchableNOADD();
            this.cboFund = new ShepherdsStaffCentral.CtlSSComboSearchableNOADD();
            this.lblFund = new System.Windows.Forms.Label();
            this.txtAmount = new ShepherdsStaffCentral.CtlSSMoneyTextbox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.dteDate = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.chkSortByEnvelope = new System.Windows.Forms.CheckBox();
            this.chkSortByFundNumber = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnAddPledge = new ShepherdsStaffCentral.CtlSSButton();
            this.txtCheckNumber = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblCheckNumber = new System.Windows.Forms.Label();
            this.lblSpecialDescription = new System.Windows.Forms.Label();
            this.txtSpecialDescription = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblPledge = new System.Windows.Forms.Label();
            this.cboPledges = new System.Windows.Forms.ComboBox();
            this.chkAddMultiple = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.AlternateImage = null;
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
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AlternateImage = null;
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
            // btnNote
            // 
            this.btnNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNote.AlternateImage = null;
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
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.AlternateImage = null;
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
            // lblOfferingRecordFor
            // 
            this.lblOfferingRecordFor.AutoSize = true;
            this.lblOfferingRecordFor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfferingRecordFor.ForeColor = System.Drawing.Color.Black;
            this.lblOfferingRecordFor.Location = new System.Drawing.Point(19, 25);
            this.lblOfferingRecordFor.Name = "lblOfferingRecordFor";
            this.lblOfferingRecordFor.Size = new System.Drawing.Size(142, 14);
            this.lblOfferingRecordFor.TabIndex = 0;
            this.lblOfferingRecordFor.Text = "* Contribution record for";
            // 
            // cboContributionRecordFor
            // 
            this.cboContributionRecordFor.FormattingEnabled = true;
            this.cboContributionRecordFor.Location = new System.Drawing.Point(22, 41);
            this.cboContributionRecordFor.Name = "cboContributionRecordFor";
            this.cboContributionRecordFor.Size = new System.Drawing.Size(339, 24);
            this.cboContributionRecordFor.TabIndex = 1;
            this.cboContributionRecordFor.SelectedIndexChanged += new System.EventHandler(this.cboContributionRecordFor_SelectedIndexChanged);
            // 
            // cboFund
            // 
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(22, 107);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(339, 24);
            this.cboFund.TabIndex = 4;
            this.cboFund.SelectedIndexChanged += new System.EventHandler(this.cboFund_SelectedIndexChanged);
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.ForeColor = System.Drawing.Color.Black;
            this.lblFund.Location = new System.Drawing.Point(19, 91);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(41, 14);
            this.lblFund.TabIndex = 3;
            this.lblFund.Text = "* Fund";
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNegativeAmounts = false;
            this.txtAmount.ColorNegativeAmounts = false;
            this.txtAmount.Location = new System.Drawing.Point(22, 241);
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
            this.lblAmount.Location = new System.Drawing.Point(19, 225);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(58, 14);
            this.lblAmount.TabIndex = 9;
            this.lblAmount.Text = "* Amount";
            // 
            // dteDate
            // 
            this.dteDate.AllowSpecialDateFormatting = false;
            this.dteDate.BackColor = System.Drawing.Color.Transparent;
            this.dteDate.DateBoxText = "";
            this.dteDate.DateToggleState = CtlSSDateBox.DateControlStates.eText;
            this.dteDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dteDate.Location = new System.Drawing.Point(145, 241);
            this.dteDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(100, 24);
            this.dteDate.SuppressYear100 = false;
            this.dteDate.TabIndex = 12;
            this.dteDate.DateBox_TextChanged += new System.EventHandler(this.dteBeginDate_DateBox_TextChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.Location = new System.Drawing.Point(142, 225);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(38, 14);
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "* Date";
            // 
            // chkSortByEnvelope
            // 
            this.chkSortByEnvelope.AutoSize = true;
            this.chkSortByEnvelope.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.chkSortByFundNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkSortByFundNumber.Location = new System.Drawing.Point(222, 86);
            this.chkSortByFundNumber.Name = "chkSortByFundNumber";
            this.chkSortByFundNumber.Size = new System.Drawing.Size(121, 17);
            this.chkSortByFundNumber.TabIndex = 5;
            this.chkSortByFundNumber.Text = "Sort by fund number";
            this.chkSortByFundNumber.UseVisualStyleBackColor = true;
            this.chkSortByFundNumber.CheckedChanged += new System.EventHandler(this.chkSortByFundNumber_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Note_16x.png");
            // 
            // btnAddPledge
            // 
            this.btnAddPledge.AlternateImage = null;
            this.btnAddPledge.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPledge.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddPledge.DisplayFocusCues = false;
            this.btnAddPledge.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddPledge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddPledge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPledge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAddPledge.ForeColor = System.Drawing.Color.Black;
            this.btnAddPledge.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_Thin_16x;
            this.btnAddPledge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddPledge.Location = new System.Drawing.Point(231, 171);
            this.btnAddPledge.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddPledge.Name = "btnAddPledge";
            this.btnAddPledge.OriginalImage = null;
            this.btnAddPledge.Size = new System.Drawing.Size(32, 29);
            this.btnAddPledge.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnAddPledge, "Add a new pledge");
            this.btnAddPledge.UseMouseOverBackColorAsSet = false;
            this.btnAddPledge.UseVisualStyleBackColor = false;
            this.btnAddPledge.Click += new System.EventHandler(this.btnAddPledge_Click);
            // 
            // txtCheckNumber
            // 
            this.txtCheckNumber.Location = new System.Drawing.Point(256, 241);
            this.txtCheckNumber.MaxLength = 10;
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.NumberModeAllowNegatives = false;
            this.txtCheckNumber.Size = new System.Drawing.Size(105, 22);
            this.txtCheckNumber.TabIndex = 14;
            this.txtCheckNumber.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblCheckNumber
            // 
            this.lblCheckNumber.AutoSize = true;
            this.lblCheckNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckNumber.ForeColor = System.Drawing.Color.Black;
            this.lblCheckNumber.Location = new System.Drawing.Point(254, 225);
            this.lblCheckNumber.Name = "lblCheckNumber";
            this.lblCheckNumber.Size = new System.Drawing.Size(89, 14);
            this.lblCheckNumber.TabIndex = 13;
            this.lblCheckNumber.Text = "Check number";
            // 
            // lblSpecialDescription
            // 
            this.lblSpecialDescription.AutoSize = true;
            this.lblSpecialDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecialDescription.ForeColor = System.Drawing.Color.Black;
            this.lblSpecialDescription.Location = new System.Drawing.Point(20, 292);
            this.lblSpecialDescription.Name = "lblSpecialDescription";
            this.lblSpecialDescription.Size = new System.Drawing.Size(112, 14);
            this.lblSpecialDescription.TabIndex = 15;
            this.lblSpecialDescription.Text = "Special description";
            // 
            // txtSpecialDescription
            // 
            this.txtSpecialDescription.Location = new System.Drawing.Point(22, 308);
            this.txtSpecialDescription.MaxLength = 50;
            this.txtSpecialDescription.Name = "txtSpecialDescription";
            this.txtSpecialDescription.NumberModeAllowNegatives = false;
            this.txtSpecialDescription.Size = new System.Drawing.Size(339, 22);
            this.txtSpecialDescription.TabIndex = 16;
            this.txtSpecialDescription.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPledge
            // 
            this.lblPledge.AutoSize = true;
            this.lblPledge.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPledge.ForeColor = System.Drawing.Color.Black;
            this.lblPledge.Location = new System.Drawing.Point(21, 157);
            this.lblPledge.Name = "lblPledge";
            this.lblPledge.Size = new System.Drawing.Size(52, 14);
            this.lblPledge.TabIndex = 6;
            this.lblPledge.Text = "* Pledge";
            // 
            // cboPledges
            // 
            this.cboPledges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPledges.FormattingEnabled = true;
            this.cboPledges.Location = new System.Drawing.Point(22, 174);
            this.cboPledges.Name = "cboPledges";
            this.cboPledges.Size = new System.Drawing.Size(201, 24);
            this.cboPledges.TabIndex = 7;
            // 
            // chkAddMultiple
            // 
            this.chkAddMultiple.AutoSize = true;
            this.chkAddMultiple.Location = new System.Drawing.Point(400, 241);
            this.chkAddMultiple.Name = "chkAddMultiple";
            this.chkAddMultiple.Size = new System.Drawing.Size(108, 20);
            this.chkAddMultiple.TabIndex = 21;
            this.chkAddMultiple.Text = "Add Multiple?";
            this.chkAddMultiple.UseVisualStyleBackColor = true;
            // 
            // frmC_OfferingDetailAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(544, 378);
            this.ControlBox = false;
            this.Controls.Add(this.chkAddMultiple);
            this.Controls.Add(this.btnAddPledge);
            this.Controls.Add(this.cboPledges);
            this.Controls.Add(this.lblPledge);
            this.Controls.Add(this.lblSpecialDescription);
            this.Controls.Add(this.txtSpecialDescription);
            this.Controls.Add(this.lblCheckNumber);
            this.Controls.Add(this.txtCheckNumber);
            this.Controls.Add(this.chkSortByFundNumber);
            this.Controls.Add(this.chkSortByEnvelope);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dteDate);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.cboFund);
            this.Controls.Add(this.lblFund);
            this.Controls.Add(this.cboContributionRecordFor);
            this.Controls.Add(this.lblOfferingRecordFor);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(560, 417);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(560, 417);
            this.Name = "frmC_OfferingDetailAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add offering detail";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmC_OfferingAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmC_OfferingAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmC_OfferingAddEdit_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOfferingRecordFor;
        private CtlSSComboSearchableNOADD cboContributionRecordFor;
        private CtlSSComboSearchableNOADD cboFund;
        private System.Windows.Forms.Label lblFund;
        private CtlSSMoneyTextbox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private CtlSSDateBox dteDate;
        private System.Windows.Forms.Label lblDate;
        private CtlSSButton btnSave;
        private CtlSSButton btnCancel;
        private CtlSSButton btnNote;
        private CtlSSButton btnHelp;
        public enum emImageIndicies : int
        {
            Save,
            Invalid,
            Pushpin
        }
        public int ContributorID { get; set; }
        public int ContributionID { get; set; }
        public byte AddEditMode { get; set; }
        public bool SuspendDataResourceFlag { get; set; }
        public bool DataHasChanged { get; set; }
        public Cls_Contribution clsGlobalContribution = new Cls_Contribution();
        public Cls_FormPositionAndSettings clsFormSettings = new Cls_FormPositionAndSettings();
        public Cls_Note clsNote = new Cls_Note();
        private System.Windows.Forms.CheckBox chkSortByEnvelope;
        private System.Windows.Forms.CheckBox chkSortByFundNumber;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;
        private CtlSSTextBox txtCheckNumber;
        private System.Windows.Forms.Label lblCheckNumber;
        private System.Windows.Forms.Label lblSpecialDescription;
        private CtlSSTextBox txtSpecialDescription;
        private System.Windows.Forms.Label lblPledge;
        private System.Windows.Forms.ComboBox cboPledges;
        private CtlSSButton btnAddPledge;
        private System.Windows.Forms.CheckBox chkAddMultiple;
    }
}
