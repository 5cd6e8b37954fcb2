namespace ShepherdsStaffCentral
{
    partial class frmA_BatchEntryBasic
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmA_BatchEntryBasic));
            this.grdBatchEntry = new System.Windows.Forms.DataGridView();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.cboWho = new System.Windows.Forms.ComboBox();
            this.lblWho = new System.Windows.Forms.Label();
            this.lblEventName = new System.Windows.Forms.Label();
            this.lblEventDate = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFontIncreaseDecrease = new CtlSSButton();
            this.btnShowEveryone = new CtlSSButton();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.prgProgressBar = new System.Windows.Forms.ProgressBar();
            this.lblAttendeeesCount = new System.Windows.Forms.Label();
            this.btnHelp = new CtlSSButton();
            this.btnCancel = new CtlSSButton();
            this.btnOK = new CtlSSButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdBatchEntry)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdBatchEntry
            // 
            this.grdBatchEntry.AllowUserToAddRows = false;
            this.grdBatchEntry.AllowUserToDeleteRows = false;
            this.grdBatchEntry.AllowUserToResizeColumns = false;
            this.grdBatchEntry.AllowUserToResizeRows = false;
            this.grdBatchEntry.BackgroundColor = System.Drawing.Color.DarkGray;
            this.grdBatchEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBatchEntry.GridColor = System.Drawing.Color.DarkGray;
            this.grdBatchEntry.Location = new System.Drawing.Point(0, 80);
            this.grdBatchEntry.MultiSelect = false;
            this.grdBatchEntry.Name = "grdBatchEntry";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(4);
            this.grdBatchEntry.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBatchEntry.RowTemplate.DividerHeight = 1;
            this.grdBatchEntry.ShowCellErrors = false;
            this.grdBatchEntry.ShowRowErrors = false;
            this.grdBatchEntry.Size = new System.Drawing.Size(1189, 650);
            this.grdBatchEntry.TabIndex = 1;
            this.grdBatchEntry.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBatchEntry_CellClick);
            this.grdBatchEntry.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBatchEntry_CellDoubleClick);
            this.grdBatchEntry.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBatchEntry_CellEnter);
            this.grdBatchEntry.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grdBatchEntry_RowPrePaint);
            this.grdBatchEntry.Sorted += new System.EventHandler(this.grdBatchEntry_Sorted);
            this.grdBatchEntry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdBatchEntry_KeyPress);
            // 
            // txtSearch
            // 
            this.txtSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(429, 11);
            this.txtSearch.MaxLength = 50;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(244, 22);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(353, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(70, 20);
            this.lblSearch.TabIndex = 2;
            this.lblSearch.Text = "Search";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboWho
            // 
            this.cboWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWho.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWho.FormattingEnabled = true;
            this.cboWho.Location = new System.Drawing.Point(429, 42);
            this.cboWho.MaxDropDownItems = 10;
            this.cboWho.Name = "cboWho";
            this.cboWho.Size = new System.Drawing.Size(244, 24);
            this.cboWho.TabIndex = 5;
            this.cboWho.SelectedIndexChanged += new System.EventHandler(this.cboWho_SelectedIndexChanged);
            // 
            // lblWho
            // 
            this.lblWho.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWho.Location = new System.Drawing.Point(300, 45);
            this.lblWho.Name = "lblWho";
            this.lblWho.Size = new System.Drawing.Size(123, 21);
            this.lblWho.TabIndex = 4;
            this.lblWho.Text = "Households for";
            this.lblWho.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEventName
            // 
            this.lblEventName.AutoSize = true;
            this.lblEventName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventName.ForeColor = System.Drawing.Color.Black;
            this.lblEventName.Location = new System.Drawing.Point(26, 19);
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.Size = new System.Drawing.Size(28, 24);
            this.lblEventName.TabIndex = 0;
            this.lblEventName.Text = "...";
            this.lblEventName.UseMnemonic = false;
            // 
            // lblEventDate
            // 
            this.lblEventDate.AutoSize = true;
            this.lblEventDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventDate.ForeColor = System.Drawing.Color.Maroon;
            this.lblEventDate.Location = new System.Drawing.Point(27, 47);
            this.lblEventDate.Name = "lblEventDate";
            this.lblEventDate.Size = new System.Drawing.Size(20, 16);
            this.lblEventDate.TabIndex = 1;
            this.lblEventDate.Text = "...";
            // 
            // btnFontIncreaseDecrease
            // 
            this.btnFontIncreaseDecrease.BackColor = System.Drawing.Color.Transparent;
            this.btnFontIncreaseDecrease.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFontIncreaseDecrease.DisplayFocusCues = false;
            this.btnFontIncreaseDecrease.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFontIncreaseDecrease.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFontIncreaseDecrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFontIncreaseDecrease.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFontIncreaseDecrease.ForeColor = System.Drawing.Color.Black;
            this.btnFontIncreaseDecrease.Image = ((System.Drawing.Image)(resources.GetObject("btnFontIncreaseDecrease.Image")));
            this.btnFontIncreaseDecrease.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFontIncreaseDecrease.Location = new System.Drawing.Point(733, 17);
            this.btnFontIncreaseDecrease.Name = "btnFontIncreaseDecrease";
            this.btnFontIncreaseDecrease.Size = new System.Drawing.Size(42, 38);
            this.btnFontIncreaseDecrease.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnFontIncreaseDecrease, "Increase or decrease the font size");
            this.btnFontIncreaseDecrease.UseVisualStyleBackColor = false;
            this.btnFontIncreaseDecrease.Click += new System.EventHandler(this.btnFontIncreaseDecrease_Click);
            // 
            // btnShowEveryone
            // 
            this.btnShowEveryone.BackColor = System.Drawing.Color.Transparent;
            this.btnShowEveryone.DefaultBorderColor = System.Drawing.Color.White;
            this.btnShowEveryone.DisplayFocusCues = false;
            this.btnShowEveryone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnShowEveryone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowEveryone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowEveryone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnShowEveryone.ForeColor = System.Drawing.Color.Black;
            this.btnShowEveryone.Image = ((System.Drawing.Image)(resources.GetObject("btnShowEveryone.Image")));
            this.btnShowEveryone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnShowEveryone.Location = new System.Drawing.Point(682, 17);
            this.btnShowEveryone.Name = "btnShowEveryone";
            this.btnShowEveryone.Size = new System.Drawing.Size(42, 38);
            this.btnShowEveryone.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnShowEveryone, "Show everyone <F5>");
            this.btnShowEveryone.UseVisualStyleBackColor = false;
            this.btnShowEveryone.Click += new System.EventHandler(this.btnShowEveryone_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.prgProgressBar);
            this.pnlTop.Controls.Add(this.lblAttendeeesCount);
            this.pnlTop.Controls.Add(this.btnFontIncreaseDecrease);
            this.pnlTop.Controls.Add(this.btnShowEveryone);
            this.pnlTop.Controls.Add(this.lblEventName);
            this.pnlTop.Controls.Add(this.btnHelp);
            this.pnlTop.Controls.Add(this.lblEventDate);
            this.pnlTop.Controls.Add(this.btnCancel);
            this.pnlTop.Controls.Add(this.txtSearch);
            this.pnlTop.Controls.Add(this.btnOK);
            this.pnlTop.Controls.Add(this.cboWho);
            this.pnlTop.Controls.Add(this.lblSearch);
            this.pnlTop.Controls.Add(this.lblWho);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1189, 80);
            this.pnlTop.TabIndex = 0;
            // 
            // prgProgressBar
            // 
            this.prgProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prgProgressBar.BackColor = System.Drawing.Color.White;
            this.prgProgressBar.ForeColor = System.Drawing.Color.PaleGreen;
            this.prgProgressBar.Location = new System.Drawing.Point(919, 61);
            this.prgProgressBar.Name = "prgProgressBar";
            this.prgProgressBar.Size = new System.Drawing.Size(249, 14);
            this.prgProgressBar.Step = 1;
            this.prgProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgProgressBar.TabIndex = 37;
            // 
            // lblAttendeeesCount
            // 
            this.lblAttendeeesCount.AutoSize = true;
            this.lblAttendeeesCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendeeesCount.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblAttendeeesCount.Location = new System.Drawing.Point(788, 24);
            this.lblAttendeeesCount.Name = "lblAttendeeesCount";
            this.lblAttendeeesCount.Size = new System.Drawing.Size(21, 24);
            this.lblAttendeeesCount.TabIndex = 11;
            this.lblAttendeeesCount.Text = "0";
            this.lblAttendeeesCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHelp
            // 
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
            this.btnHelp.Location = new System.Drawing.Point(862, 19);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(42, 38);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(1054, 19);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 38);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnOK.DisplayFocusCues = false;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(919, 19);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 38);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "&Save";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmA_BatchEntryBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1189, 730);
            this.Controls.Add(this.grdBatchEntry);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.Name = "frmA_BatchEntryBasic";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Enter attendance by batch";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmA_BatchEntryNew_FormClosing);
            this.Load += new System.EventHandler(this.frmA_BatchEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmA_BatchEntryNew_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdBatchEntry)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grdBatchEntry;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.ComboBox cboWho;
        private System.Windows.Forms.Label lblWho;
        private System.Windows.Forms.Label lblEventName;
        private System.Windows.Forms.Label lblEventDate;
        private CtlSSButton btnOK;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSButton btnCancel;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Panel pnlTop;
        private CtlSSButton btnShowEveryone;
        private CtlSSButton btnFontIncreaseDecrease;
        private System.Windows.Forms.Label lblAttendeeesCount;
        private System.Windows.Forms.ProgressBar prgProgressBar;
    }
}
