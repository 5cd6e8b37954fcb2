namespace ShepherdsStaffCentral
{
    partial class frmS_Cleanup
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
            this.pnlStep1 = new System.Windows.Forms.Panel();
            this.dteTo = new ShepherdsStaffCentral.CtlSSDateBox();
            this.dteFrom = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.cboEventType = new System.Windows.Forms.ComboBox();
            this.lblEventType = new System.Windows.Forms.Label();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.pnlStep2 = new System.Windows.Forms.Panel();
            this.grdDeletions = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pnlStep2Top = new System.Windows.Forms.Panel();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.btnBack = new ShepherdsStaffCentral.CtlSSButton();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.btnContinue = new ShepherdsStaffCentral.CtlSSButton();
            this.pnlStep1.SuspendLayout();
            this.pnlStep2.SuspendLayout();
            this.pnlStep2Top.SuspendLayout();
            this.pnlBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStep1
            // 
            this.pnlStep1.BackColor = System.Drawing.Color.White;
            this.pnlStep1.Controls.Add(this.dteTo);
            this.pnlStep1.Controls.Add(this.dteFrom);
            this.pnlStep1.Controls.Add(this.lblDateTo);
            this.pnlStep1.Controls.Add(this.lblCaption);
            this.pnlStep1.Controls.Add(this.lblDateFrom);
            this.pnlStep1.Controls.Add(this.cboEventType);
            this.pnlStep1.Controls.Add(this.lblEventType);
            this.pnlStep1.Controls.Add(this.lblStep1);
            this.pnlStep1.Location = new System.Drawing.Point(-1, 28);
            this.pnlStep1.Name = "pnlStep1";
            this.pnlStep1.Size = new System.Drawing.Size(680, 275);
            this.pnlStep1.TabIndex = 3;
            // 
            // dteTo
            // 
            this.dteTo.AllowSpecialDateFormatting = false;
            this.dteTo.BackColor = System.Drawing.Color.Transparent;
            this.dteTo.DateBoxText = "";
            this.dteTo.DateToggleState = 0;
            this.dteTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTo.Location = new System.Drawing.Point(449, 135);
            this.dteTo.Margin = new System.Windows.Forms.Padding(4);
            this.dteTo.Name = "dteTo";
            this.dteTo.Size = new System.Drawing.Size(121, 22);
            this.dteTo.SuppressYear100 = false;
            this.dteTo.TabIndex = 6;
            // 
            // dteFrom
            // 
            this.dteFrom.AllowSpecialDateFormatting = false;
            this.dteFrom.BackColor = System.Drawing.Color.Transparent;
            this.dteFrom.DateBoxText = "";
            this.dteFrom.DateToggleState = 0;
            this.dteFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFrom.Location = new System.Drawing.Point(294, 135);
            this.dteFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Size = new System.Drawing.Size(121, 22);
            this.dteFrom.SuppressYear100 = false;
            this.dteFrom.TabIndex = 4;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDateTo.Location = new System.Drawing.Point(422, 132);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(24, 28);
            this.lblDateTo.TabIndex = 5;
            this.lblDateTo.Text = "to";
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = System.Drawing.Color.Black;
            this.lblCaption.Location = new System.Drawing.Point(152, 62);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(0, 16);
            this.lblCaption.TabIndex = 0;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDateFrom.Location = new System.Drawing.Point(67, 132);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(224, 28);
            this.lblDateFrom.TabIndex = 3;
            this.lblDateFrom.Text = "Occurring during this date range";
            this.lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboEventType
            // 
            this.cboEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEventType.FormattingEnabled = true;
            this.cboEventType.Location = new System.Drawing.Point(282, 81);
            this.cboEventType.MaxDropDownItems = 10;
            this.cboEventType.Name = "cboEventType";
            this.cboEventType.Size = new System.Drawing.Size(185, 24);
            this.cboEventType.TabIndex = 2;
            // 
            // lblEventType
            // 
            this.lblEventType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblEventType.Location = new System.Drawing.Point(189, 79);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.Size = new System.Drawing.Size(89, 28);
            this.lblEventType.TabIndex = 1;
            this.lblEventType.Text = "Event type";
            this.lblEventType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStep1
            // 
            this.lblStep1.BackColor = System.Drawing.Color.White;
            this.lblStep1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStep1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = System.Drawing.Color.Maroon;
            this.lblStep1.Location = new System.Drawing.Point(0, 0);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(680, 54);
            this.lblStep1.TabIndex = 0;
            this.lblStep1.Text = "Select the date range for which to remove events, and click Next.";
            this.lblStep1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlStep2
            // 
            this.pnlStep2.Controls.Add(this.grdDeletions);
            this.pnlStep2.Controls.Add(this.pnlStep2Top);
            this.pnlStep2.Location = new System.Drawing.Point(0, 28);
            this.pnlStep2.Name = "pnlStep2";
            this.pnlStep2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.pnlStep2.Size = new System.Drawing.Size(677, 275);
            this.pnlStep2.TabIndex = 10;
            // 
            // grdDeletions
            // 
            this.grdDeletions.BackColor = System.Drawing.Color.White;
            this.grdDeletions.ColumnNameForDisplayText = "";
            this.grdDeletions.DataGridID = 0;
            this.grdDeletions.DataGridIsLoading = false;
            this.grdDeletions.DataGridWasDoubleClicked = false;
            this.grdDeletions.Filter1Description = "";
            this.grdDeletions.GridDisplayName = "";
            this.grdDeletions.HasMonthSearchColumn = false;
            this.grdDeletions.InactiveRecordColumnName = "";
            this.grdDeletions.InactiveRecordColumnValue = false;
            this.grdDeletions.IsGridViewSourceRefreshRequired = false;
            this.grdDeletions.LimitValue = 0;
            this.grdDeletions.Location = new System.Drawing.Point(-1, 54);
            this.grdDeletions.Margin = new System.Windows.Forms.Padding(0);
            this.grdDeletions.MaximumLengthOfNumericSearchText = 20;
            this.grdDeletions.Name = "grdDeletions";
            this.grdDeletions.PrintSubOption1 = "";
            this.grdDeletions.PrintSubOption2 = "";
            this.grdDeletions.PrintSubOption3 = "";
            this.grdDeletions.SelectedHouseID = 0;
            this.grdDeletions.SelectedListCategory = "";
            this.grdDeletions.SelectedListName = "";
            this.grdDeletions.SelectedListType = 0;
            this.grdDeletions.SelectedPersonID = 0;
            this.grdDeletions.SelectedPrintOption = "";
            this.grdDeletions.SelectedPrintOptionDisplayText = "";
            this.grdDeletions.SelectedPrintSubOption = 0;
            this.grdDeletions.SelectedSubgroupID = 0;
            this.grdDeletions.SelectedSubgroupTempTable = "";
            this.grdDeletions.ShowAddButton = false;
            this.grdDeletions.ShowAddToFavoritesButton = false;
            this.grdDeletions.ShowCloseButton = false;
            this.grdDeletions.ShowCommandButtonBar = false;
            this.grdDeletions.ShowCopyButton = false;
            this.grdDeletions.ShowCustom1Button = false;
            this.grdDeletions.ShowCustom2Button = false;
            this.grdDeletions.ShowCustom3Button = false;
            this.grdDeletions.ShowCustom4Button = false;
            this.grdDeletions.ShowDeleteButton = false;
            this.grdDeletions.ShowEditButton = false;
            this.grdDeletions.ShowLimitPanel = false;
            this.grdDeletions.ShowPrintButton = false;
            this.grdDeletions.ShowRowCount = false;
            this.grdDeletions.ShowSearchBar = false;
            this.grdDeletions.ShowSubgroupButton = false;
            this.grdDeletions.Size = new System.Drawing.Size(680, 221);
            this.grdDeletions.SuspendDataSourceRefresh = false;
            this.grdDeletions.TabIndex = 0;
            // 
            // pnlStep2Top
            // 
            this.pnlStep2Top.Controls.Add(this.lblStep2);
            this.pnlStep2Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStep2Top.Location = new System.Drawing.Point(0, 0);
            this.pnlStep2Top.Name = "pnlStep2Top";
            this.pnlStep2Top.Size = new System.Drawing.Size(677, 58);
            this.pnlStep2Top.TabIndex = 2;
            // 
            // lblStep2
            // 
            this.lblStep2.BackColor = System.Drawing.Color.White;
            this.lblStep2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStep2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep2.ForeColor = System.Drawing.Color.Maroon;
            this.lblStep2.Location = new System.Drawing.Point(0, 0);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new System.Drawing.Size(677, 58);
            this.lblStep2.TabIndex = 0;
            this.lblStep2.Text = "The following events will be purged from the database when you click Continue.";
            this.lblStep2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStep2.Click += new System.EventHandler(this.lblStep2_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(678, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "   Clean up records...";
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
            this.lblCancel.Location = new System.Drawing.Point(608, 1);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(68, 24);
            this.lblCancel.TabIndex = 2;
            this.lblCancel.Text = "Cancel";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.btnBack);
            this.pnlBorder.Controls.Add(this.btnHelp);
            this.pnlBorder.Controls.Add(this.lblCancel);
            this.pnlBorder.Controls.Add(this.lblHeader);
            this.pnlBorder.Controls.Add(this.btnContinue);
            this.pnlBorder.Controls.Add(this.pnlStep1);
            this.pnlBorder.Controls.Add(this.pnlStep2);
            this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(680, 383);
            this.pnlBorder.TabIndex = 13;
            // 
            // btnBack
            // 
            this.btnBack.AlternateImage = null;
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.White;
            this.btnBack.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnBack.DisplayFocusCues = false;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnBack.ForeColor = System.Drawing.Color.Black;
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBack.Location = new System.Drawing.Point(398, 323);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnBack.Name = "btnBack";
            this.btnBack.OriginalImage = null;
            this.btnBack.Size = new System.Drawing.Size(135, 42);
            this.btnBack.TabIndex = 5;
            this.btnBack.Text = "&Back";
            this.btnBack.UseMouseOverBackColorAsSet = false;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Gold;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(578, 1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(27, 24);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.AlternateImage = null;
            this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContinue.BackColor = System.Drawing.Color.White;
            this.btnContinue.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.DisplayFocusCues = false;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContinue.ForeColor = System.Drawing.Color.Black;
            this.btnContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContinue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContinue.Location = new System.Drawing.Point(162, 323);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OriginalImage = null;
            this.btnContinue.Size = new System.Drawing.Size(135, 42);
            this.btnContinue.TabIndex = 4;
            this.btnContinue.Text = "&Next";
            this.btnContinue.UseMouseOverBackColorAsSet = false;
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // frmS_Cleanup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(680, 383);
            this.Controls.Add(this.pnlBorder);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmS_Cleanup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Cleanup";
            this.Load += new System.EventHandler(this.frmS_Cleanup_Load);
            this.pnlStep1.ResumeLayout(false);
            this.pnlStep1.PerformLayout();
            this.pnlStep2.ResumeLayout(false);
            this.pnlStep2Top.ResumeLayout(false);
            this.pnlBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlStep1;
        private CtlSSDataGrid grdDeletions;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblEventType;
        private System.Windows.Forms.ComboBox cboEventType;
        private System.Windows.Forms.Label lblDateTo;
        private System.Windows.Forms.Label lblDateFrom;
        private CtlSSDateBox dteTo;
        private CtlSSDateBox dteFrom;
        private System.Windows.Forms.Label lblStep1;
        private CtlSSButton btnBack;
        private CtlSSButton btnHelp;
        private CtlSSButton btnContinue;
        private System.Windows.Forms.Panel pnlStep2;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.Panel pnlStep2Top;
        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Panel pnlBorder;
    }
}
