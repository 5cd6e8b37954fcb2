namespace ShepherdsStaffCentral
{
    partial class frmC_PopUpOfferingBatchEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmC_PopUpOfferingBatchEntry));
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.btnGetRemainingAmount = new CtlSSButton();
            this.lblTotalGivenTotalMode = new System.Windows.Forms.Label();
            this.txtTotalAmountGivenTotalMode = new CtlSSMoneyTextbox();
            this.lblContributor = new System.Windows.Forms.Label();
            this.lblFund = new System.Windows.Forms.Label();
            this.cboContributor = new CtlSSComboSearchableNOADD();
            this.cboFund = new CtlSSComboSearchableNOADD();
            this.txtAmount = new CtlSSMoneyTextbox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtCheckNumber = new CtlSSTextBox();
            this.lblCheckNumber = new System.Windows.Forms.Label();
            this.txtDescription = new CtlSSTextBox();
            this.lblSpecialDescription = new System.Windows.Forms.Label();
            this.btnSave = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBorder.SuspendLayout();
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
            this.lblHeader.Size = new System.Drawing.Size(700, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "   Edit offering...";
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
            this.lblCancel.Location = new System.Drawing.Point(647, 1);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(51, 24);
            this.lblCancel.TabIndex = 14;
            this.lblCancel.Text = "Cancel";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.btnGetRemainingAmount);
            this.pnlBorder.Controls.Add(this.lblTotalGivenTotalMode);
            this.pnlBorder.Controls.Add(this.txtTotalAmountGivenTotalMode);
            this.pnlBorder.Controls.Add(this.lblContributor);
            this.pnlBorder.Controls.Add(this.lblFund);
            this.pnlBorder.Controls.Add(this.cboContributor);
            this.pnlBorder.Controls.Add(this.cboFund);
            this.pnlBorder.Controls.Add(this.txtAmount);
            this.pnlBorder.Controls.Add(this.lblAmount);
            this.pnlBorder.Controls.Add(this.txtCheckNumber);
            this.pnlBorder.Controls.Add(this.lblCheckNumber);
            this.pnlBorder.Controls.Add(this.txtDescription);
            this.pnlBorder.Controls.Add(this.lblSpecialDescription);
            this.pnlBorder.Controls.Add(this.btnSave);
            this.pnlBorder.Controls.Add(this.lblCancel);
            this.pnlBorder.Controls.Add(this.lblHeader);
            this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(702, 212);
            this.pnlBorder.TabIndex = 165;
            // 
            // btnGetRemainingAmount
            // 
            this.btnGetRemainingAmount.AlternateImage = null;
            this.btnGetRemainingAmount.BackColor = System.Drawing.Color.Transparent;
            this.btnGetRemainingAmount.DefaultBorderColor = System.Drawing.Color.White;
            this.btnGetRemainingAmount.DisplayFocusCues = false;
            this.btnGetRemainingAmount.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnGetRemainingAmount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGetRemainingAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetRemainingAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnGetRemainingAmount.ForeColor = System.Drawing.Color.Black;
            this.btnGetRemainingAmount.Image = global::ShepherdsStaffCentral.Properties.Resources.RetrieveAmount_16x;
            this.btnGetRemainingAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnGetRemainingAmount.Location = new System.Drawing.Point(96, 115);
            this.btnGetRemainingAmount.Name = "btnGetRemainingAmount";
            this.btnGetRemainingAmount.OriginalImage = null;
            this.btnGetRemainingAmount.Size = new System.Drawing.Size(22, 18);
            this.btnGetRemainingAmount.TabIndex = 15;
            this.btnGetRemainingAmount.Tag = "";
            this.toolTip1.SetToolTip(this.btnGetRemainingAmount, "Enter amount remaining (CTRL + R)");
            this.btnGetRemainingAmount.UseMouseOverBackColorAsSet = false;
            this.btnGetRemainingAmount.UseVisualStyleBackColor = false;
            this.btnGetRemainingAmount.Visible = false;
            this.btnGetRemainingAmount.Click += new System.EventHandler(this.btnGetRemainingAmount_Click);
            // 
            // lblTotalGivenTotalMode
            // 
            this.lblTotalGivenTotalMode.AutoSize = true;
            this.lblTotalGivenTotalMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalGivenTotalMode.ForeColor = System.Drawing.Color.Black;
            this.lblTotalGivenTotalMode.Location = new System.Drawing.Point(550, 54);
            this.lblTotalGivenTotalMode.Name = "lblTotalGivenTotalMode";
            this.lblTotalGivenTotalMode.Size = new System.Drawing.Size(73, 14);
            this.lblTotalGivenTotalMode.TabIndex = 5;
            this.lblTotalGivenTotalMode.Text = "* Total given";
            this.lblTotalGivenTotalMode.Visible = false;
            // 
            // txtTotalAmountGivenTotalMode
            // 
            this.txtTotalAmountGivenTotalMode.AllowNegativeAmounts = false;
            this.txtTotalAmountGivenTotalMode.BackColor = System.Drawing.Color.Honeydew;
            this.txtTotalAmountGivenTotalMode.ColorNegativeAmounts = false;
            this.txtTotalAmountGivenTotalMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmountGivenTotalMode.Location = new System.Drawing.Point(553, 71);
            this.txtTotalAmountGivenTotalMode.MaxLength = 16;
            this.txtTotalAmountGivenTotalMode.Name = "txtTotalAmountGivenTotalMode";
            this.txtTotalAmountGivenTotalMode.Size = new System.Drawing.Size(100, 22);
            this.txtTotalAmountGivenTotalMode.TabIndex = 6;
            this.txtTotalAmountGivenTotalMode.Text = "$0.00";
            this.txtTotalAmountGivenTotalMode.Text_MaxLength = 0;
            this.txtTotalAmountGivenTotalMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTotalAmountGivenTotalMode.Visible = false;
            this.txtTotalAmountGivenTotalMode.Leave += new System.EventHandler(this.txtTotalAmountGivenTotalMode_Leave);
            // 
            // lblContributor
            // 
            this.lblContributor.AutoSize = true;
            this.lblContributor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributor.ForeColor = System.Drawing.Color.Black;
            this.lblContributor.Location = new System.Drawing.Point(14, 54);
            this.lblContributor.Name = "lblContributor";
            this.lblContributor.Size = new System.Drawing.Size(78, 14);
            this.lblContributor.TabIndex = 1;
            this.lblContributor.Text = "* Contributor";
            // 
            // lblFund
            // 
            this.lblFund.AutoSize = true;
            this.lblFund.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFund.ForeColor = System.Drawing.Color.Black;
            this.lblFund.Location = new System.Drawing.Point(295, 54);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(41, 14);
            this.lblFund.TabIndex = 3;
            this.lblFund.Text = "* Fund";
            // 
            // cboContributor
            // 
            this.cboContributor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContributor.FormattingEnabled = true;
            this.cboContributor.Location = new System.Drawing.Point(17, 70);
            this.cboContributor.Name = "cboContributor";
            this.cboContributor.Size = new System.Drawing.Size(261, 24);
            this.cboContributor.TabIndex = 2;
            // 
            // cboFund
            // 
            this.cboFund.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(297, 70);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(236, 24);
            this.cboFund.TabIndex = 4;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNegativeAmounts = false;
            this.txtAmount.ColorNegativeAmounts = false;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(18, 134);
            this.txtAmount.MaxLength = 16;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 22);
            this.txtAmount.TabIndex = 8;
            this.txtAmount.Text = "$0.00";
            this.txtAmount.Text_MaxLength = 0;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAmount.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtAmount_PreviewKeyDown);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.ForeColor = System.Drawing.Color.Black;
            this.lblAmount.Location = new System.Drawing.Point(15, 117);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(58, 14);
            this.lblAmount.TabIndex = 7;
            this.lblAmount.Text = "* Amount";
            // 
            // txtCheckNumber
            // 
            this.txtCheckNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckNumber.Location = new System.Drawing.Point(131, 134);
            this.txtCheckNumber.MaxLength = 10;
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.NumberModeAllowNegatives = false;
            this.txtCheckNumber.Size = new System.Drawing.Size(105, 22);
            this.txtCheckNumber.TabIndex = 10;
            this.txtCheckNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtCheckNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCheckNumber_KeyDown);
            // 
            // lblCheckNumber
            // 
            this.lblCheckNumber.AutoSize = true;
            this.lblCheckNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckNumber.ForeColor = System.Drawing.Color.Black;
            this.lblCheckNumber.Location = new System.Drawing.Point(129, 117);
            this.lblCheckNumber.Name = "lblCheckNumber";
            this.lblCheckNumber.Size = new System.Drawing.Size(89, 14);
            this.lblCheckNumber.TabIndex = 9;
            this.lblCheckNumber.Text = "Check number";
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(249, 134);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NumberModeAllowNegatives = false;
            this.txtDescription.Size = new System.Drawing.Size(284, 22);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescription_KeyDown);
            // 
            // lblSpecialDescription
            // 
            this.lblSpecialDescription.AutoSize = true;
            this.lblSpecialDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecialDescription.ForeColor = System.Drawing.Color.Black;
            this.lblSpecialDescription.Location = new System.Drawing.Point(247, 117);
            this.lblSpecialDescription.Name = "lblSpecialDescription";
            this.lblSpecialDescription.Size = new System.Drawing.Size(70, 14);
            this.lblSpecialDescription.TabIndex = 11;
            this.lblSpecialDescription.Text = "Description";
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
            this.btnSave.Location = new System.Drawing.Point(553, 162);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(125, 36);
            this.btnSave.TabIndex = 13;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // frmC_PopUpOfferingBatchEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(702, 212);
            this.Controls.Add(this.pnlBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmC_PopUpOfferingBatchEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmC_PopUpOfferingBatchEntry_FormClosing);
            this.Shown += new System.EventHandler(this.frmC_PopUpOfferingBatchEntry_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmC_PopUpOfferingBatchEntry_KeyDown);
            this.pnlBorder.ResumeLayout(false);
            this.pnlBorder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Panel pnlBorder;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblContributor;
        private System.Windows.Forms.Label lblFund;
        private CtlSSComboSearchableNOADD cboContributor;
        private CtlSSComboSearchableNOADD cboFund;
        private CtlSSMoneyTextbox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private CtlSSTextBox txtCheckNumber;
        private System.Windows.Forms.Label lblCheckNumber;
        private CtlSSTextBox txtDescription;
        private System.Windows.Forms.Label lblSpecialDescription;
        private System.Windows.Forms.Label lblTotalGivenTotalMode;
        private CtlSSMoneyTextbox txtTotalAmountGivenTotalMode;
        private CtlSSButton btnGetRemainingAmount;
    }
}
