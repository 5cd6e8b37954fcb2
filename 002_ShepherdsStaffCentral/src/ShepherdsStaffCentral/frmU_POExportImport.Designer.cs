namespace ShepherdsStaffCentral
{
    partial class frmU_POExportImport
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
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnClose = new CtlSSButton();
            this.btnExport = new CtlSSButton();
            this.btnImport = new CtlSSButton();
            this.pbrDisplayingProgressOfOperation = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlReportWho = new System.Windows.Forms.Panel();
            this.cboReportWho = new System.Windows.Forms.ComboBox();
            this.lblReportWho = new System.Windows.Forms.Label();
            this.lblReportWhoDisplayText = new System.Windows.Forms.Label();
            this.pnlReportWho.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCancel
            // 
            this.lblCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancel.BackColor = System.Drawing.Color.Gold;
            this.lblCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCancel.Location = new System.Drawing.Point(424, 0);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(51, 24);
            this.lblCancel.TabIndex = 12;
            this.lblCancel.Text = "Close";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(475, 26);
            this.lblHeader.TabIndex = 11;
            this.lblHeader.Text = "Postal Import/Export";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.AlternateImage = null;
            this.btnClose.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.DisplayFocusCues = false;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(344, 109);
            this.btnClose.Name = "btnClose";
            this.btnClose.OriginalImage = null;
            this.btnClose.Size = new System.Drawing.Size(114, 33);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseMouseOverBackColorAsSet = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExport
            // 
            this.btnExport.AlternateImage = null;
            this.btnExport.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnExport.DisplayFocusCues = false;
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(344, 70);
            this.btnExport.Name = "btnExport";
            this.btnExport.OriginalImage = null;
            this.btnExport.Size = new System.Drawing.Size(114, 33);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export...";
            this.btnExport.UseMouseOverBackColorAsSet = false;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.AlternateImage = null;
            this.btnImport.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnImport.DisplayFocusCues = false;
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Location = new System.Drawing.Point(344, 31);
            this.btnImport.Name = "btnImport";
            this.btnImport.OriginalImage = null;
            this.btnImport.Size = new System.Drawing.Size(114, 33);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "Import...";
            this.btnImport.UseMouseOverBackColorAsSet = false;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // pbrDisplayingProgressOfOperation
            // 
            this.pbrDisplayingProgressOfOperation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbrDisplayingProgressOfOperation.Location = new System.Drawing.Point(0, 225);
            this.pbrDisplayingProgressOfOperation.Name = "pbrDisplayingProgressOfOperation";
            this.pbrDisplayingProgressOfOperation.Size = new System.Drawing.Size(475, 23);
            this.pbrDisplayingProgressOfOperation.TabIndex = 13;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(194, 206);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(34, 16);
            this.lblStatus.TabIndex = 14;
            this.lblStatus.Text = "Status";
            // 
            // pnlReportWho
            // 
            this.pnlReportWho.Controls.Add(this.cboReportWho);
            this.pnlReportWho.Controls.Add(this.lblReportWho);
            this.pnlReportWho.Controls.Add(this.lblReportWhoDisplayText);
            this.pnlReportWho.Location = new System.Drawing.Point(12, 31);
            this.pnlReportWho.Name = "pnlReportWho";
            this.pnlReportWho.Size = new System.Drawing.Size(317, 111);
            this.pnlReportWho.TabIndex = 15;
            // 
            // cboReportWho
            // 
            this.cboReportWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportWho.FormattingEnabled = true;
            this.cboReportWho.Location = new System.Drawing.Point(26, 47);
            this.cboReportWho.MaxDropDownItems = 10;
            this.cboReportWho.Name = "cboReportWho";
            this.cboReportWho.Size = new System.Drawing.Size(268, 21);
            this.cboReportWho.TabIndex = 0;
            this.cboReportWho.SelectedIndexChanged += new System.EventHandler(this.cboReportWho_SelectedIndexChanged);
            // 
            // lblReportWho
            // 
            this.lblReportWho.AutoSize = true;
            this.lblReportWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportWho.ForeColor = System.Drawing.Color.Blue;
            this.lblReportWho.Location = new System.Drawing.Point(23, 19);
            this.lblReportWho.Name = "lblReportWho";
            this.lblReportWho.Size = new System.Drawing.Size(31, 14);
            this.lblReportWho.TabIndex = 2;
            this.lblReportWho.Text = "Who";
            this.lblReportWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReportWhoDisplayText
            // 
            this.lblReportWhoDisplayText.AutoEllipsis = true;
            this.lblReportWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblReportWhoDisplayText.Location = new System.Drawing.Point(60, 16);
            this.lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
            this.lblReportWhoDisplayText.Size = new System.Drawing.Size(234, 21);
            this.lblReportWhoDisplayText.TabIndex = 1;
            this.lblReportWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmU_POExportImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(475, 248);
            this.ControlBox = false;
            this.Controls.Add(this.pnlReportWho);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbrDisplayingProgressOfOperation);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmU_POExportImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlReportWho.ResumeLayout(false);
            this.pnlReportWho.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CtlSSButton btnImport;
        private CtlSSButton btnExport;
        private CtlSSButton btnClose;
        private System.Windows.Forms.Label lblCancel;
        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ProgressBar pbrDisplayingProgressOfOperation;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlReportWho;
        private System.Windows.Forms.ComboBox cboReportWho;
        private System.Windows.Forms.Label lblReportWho;
        private System.Windows.Forms.Label lblReportWhoDisplayText;
    }
}
