namespace ShepherdsStaffCentral
{
    partial class frmU_CalendarMAAG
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmU_CalendarMAAG));
            this.pnlCalendar = new System.Windows.Forms.Panel();
            this.lblMonthName = new System.Windows.Forms.Label();
            this.lblSunday = new System.Windows.Forms.Label();
            this.pnlHeaders = new System.Windows.Forms.Panel();
            this.lblSaturday = new System.Windows.Forms.Label();
            this.lblFriday = new System.Windows.Forms.Label();
            this.lblThursday = new System.Windows.Forms.Label();
            this.lblWednesday = new System.Windows.Forms.Label();
            this.lblTuesday = new System.Windows.Forms.Label();
            this.lblMonday = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSnapshot = new CtlSSButton();
            this.btnGotoToday = new CtlSSButton();
            this.btnFilterOptions = new CtlSSButton();
            this.btnNextMonth = new CtlSSButton();
            this.btnPreviousMonth = new CtlSSButton();
            this.cboReportWho = new System.Windows.Forms.ComboBox();
            this.lblReportWhoDisplayText = new System.Windows.Forms.Label();
            this.pnlHeaders.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCalendar.BackColor = System.Drawing.Color.DarkGray;
            this.pnlCalendar.Location = new System.Drawing.Point(0, 84);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Size = new System.Drawing.Size(1286, 587);
            this.pnlCalendar.TabIndex = 4;
            this.pnlCalendar.Click += new System.EventHandler(this.pnlCalendar_Click);
            // 
            // lblMonthName
            // 
            this.lblMonthName.AutoSize = true;
            this.lblMonthName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonthName.Location = new System.Drawing.Point(3, 7);
            this.lblMonthName.Name = "lblMonthName";
            this.lblMonthName.Size = new System.Drawing.Size(154, 29);
            this.lblMonthName.TabIndex = 0;
            this.lblMonthName.Text = "January 2019";
            // 
            // lblSunday
            // 
            this.lblSunday.BackColor = System.Drawing.Color.White;
            this.lblSunday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSunday.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSunday.Location = new System.Drawing.Point(2, 2);
            this.lblSunday.Name = "lblSunday";
            this.lblSunday.Size = new System.Drawing.Size(100, 23);
            this.lblSunday.TabIndex = 0;
            this.lblSunday.Text = "Sunday";
            this.lblSunday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHeaders
            // 
            this.pnlHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeaders.BackColor = System.Drawing.Color.DarkGray;
            this.pnlHeaders.Controls.Add(this.lblSaturday);
            this.pnlHeaders.Controls.Add(this.lblFriday);
            this.pnlHeaders.Controls.Add(this.lblThursday);
            this.pnlHeaders.Controls.Add(this.lblWednesday);
            this.pnlHeaders.Controls.Add(this.lblTuesday);
            this.pnlHeaders.Controls.Add(this.lblMonday);
            this.pnlHeaders.Controls.Add(this.lblSunday);
            this.pnlHeaders.Location = new System.Drawing.Point(0, 57);
            this.pnlHeaders.Name = "pnlHeaders";
            this.pnlHeaders.Size = new System.Drawing.Size(1286, 27);
            this.pnlHeaders.TabIndex = 3;
            this.pnlHeaders.Click += new System.EventHandler(this.pnlHeaders_Click);
            // 
            // lblSaturday
            // 
            this.lblSaturday.BackColor = System.Drawing.Color.White;
            this.lblSaturday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaturday.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSaturday.Location = new System.Drawing.Point(632, 2);
            this.lblSaturday.Name = "lblSaturday";
            this.lblSaturday.Size = new System.Drawing.Size(100, 23);
            this.lblSaturday.TabIndex = 6;
            this.lblSaturday.Text = "Saturday";
            this.lblSaturday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFriday
            // 
            this.lblFriday.BackColor = System.Drawing.Color.White;
            this.lblFriday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFriday.Location = new System.Drawing.Point(527, 2);
            this.lblFriday.Name = "lblFriday";
            this.lblFriday.Size = new System.Drawing.Size(100, 23);
            this.lblFriday.TabIndex = 5;
            this.lblFriday.Text = "Friday";
            this.lblFriday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblThursday
            // 
            this.lblThursday.BackColor = System.Drawing.Color.White;
            this.lblThursday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThursday.Location = new System.Drawing.Point(422, 2);
            this.lblThursday.Name = "lblThursday";
            this.lblThursday.Size = new System.Drawing.Size(100, 23);
            this.lblThursday.TabIndex = 4;
            this.lblThursday.Text = "Thursday";
            this.lblThursday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWednesday
            // 
            this.lblWednesday.BackColor = System.Drawing.Color.White;
            this.lblWednesday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWednesday.Location = new System.Drawing.Point(317, 2);
            this.lblWednesday.Name = "lblWednesday";
            this.lblWednesday.Size = new System.Drawing.Size(100, 23);
            this.lblWednesday.TabIndex = 3;
            this.lblWednesday.Text = "Wednesday";
            this.lblWednesday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTuesday
            // 
            this.lblTuesday.BackColor = System.Drawing.Color.White;
            this.lblTuesday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTuesday.Location = new System.Drawing.Point(212, 2);
            this.lblTuesday.Name = "lblTuesday";
            this.lblTuesday.Size = new System.Drawing.Size(100, 23);
            this.lblTuesday.TabIndex = 2;
            this.lblTuesday.Text = "Tuesday";
            this.lblTuesday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMonday
            // 
            this.lblMonday.BackColor = System.Drawing.Color.White;
            this.lblMonday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonday.Location = new System.Drawing.Point(107, 2);
            this.lblMonday.Name = "lblMonday";
            this.lblMonday.Size = new System.Drawing.Size(100, 23);
            this.lblMonday.TabIndex = 1;
            this.lblMonday.Text = "Monday";
            this.lblMonday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Next_16x.png");
            this.imageList1.Images.SetKeyName(1, "Previous_16x.png");
            this.imageList1.Images.SetKeyName(2, "Watch_16x.png");
            // 
            // btnSnapshot
            // 
            this.btnSnapshot.AlternateImage = null;
            this.btnSnapshot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.btnSnapshot.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSnapshot.DisplayFocusCues = false;
            this.btnSnapshot.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSnapshot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSnapshot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSnapshot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSnapshot.ForeColor = System.Drawing.Color.Black;
            this.btnSnapshot.Image = global::ShepherdsStaffCentral.Properties.Resources.Screenshot_16x;
            this.btnSnapshot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSnapshot.Location = new System.Drawing.Point(1132, 10);
            this.btnSnapshot.Margin = new System.Windows.Forms.Padding(4);
            this.btnSnapshot.Name = "btnSnapshot";
            this.btnSnapshot.OriginalImage = null;
            this.btnSnapshot.Size = new System.Drawing.Size(41, 36);
            this.btnSnapshot.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnSnapshot, "Copy the calendar to the Windows clipboard.");
            this.btnSnapshot.UseMouseOverBackColorAsSet = false;
            this.btnSnapshot.UseVisualStyleBackColor = false;
            this.btnSnapshot.Click += new System.EventHandler(this.btnSnapshot_Click);
            // 
            // btnGotoToday
            // 
            this.btnGotoToday.AlternateImage = null;
            this.btnGotoToday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGotoToday.BackColor = System.Drawing.Color.Transparent;
            this.btnGotoToday.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnGotoToday.DisplayFocusCues = false;
            this.btnGotoToday.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnGotoToday.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGotoToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGotoToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnGotoToday.ForeColor = System.Drawing.Color.Black;
            this.btnGotoToday.Image = ((System.Drawing.Image)(resources.GetObject("btnGotoToday.Image")));
            this.btnGotoToday.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnGotoToday.Location = new System.Drawing.Point(1032, 10);
            this.btnGotoToday.Margin = new System.Windows.Forms.Padding(4);
            this.btnGotoToday.Name = "btnGotoToday";
            this.btnGotoToday.OriginalImage = null;
            this.btnGotoToday.Size = new System.Drawing.Size(41, 36);
            this.btnGotoToday.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnGotoToday, "Show today");
            this.btnGotoToday.UseMouseOverBackColorAsSet = false;
            this.btnGotoToday.UseVisualStyleBackColor = false;
            this.btnGotoToday.Click += new System.EventHandler(this.btnGotoToday_Click);
            // 
            // btnFilterOptions
            // 
            this.btnFilterOptions.AlternateImage = null;
            this.btnFilterOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterOptions.BackColor = System.Drawing.Color.Transparent;
            this.btnFilterOptions.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnFilterOptions.DisplayFocusCues = false;
            this.btnFilterOptions.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnFilterOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFilterOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilterOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFilterOptions.ForeColor = System.Drawing.Color.Black;
            this.btnFilterOptions.Image = global::ShepherdsStaffCentral.Properties.Resources.Filter_16x;
            this.btnFilterOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFilterOptions.Location = new System.Drawing.Point(1082, 10);
            this.btnFilterOptions.Margin = new System.Windows.Forms.Padding(4);
            this.btnFilterOptions.Name = "btnFilterOptions";
            this.btnFilterOptions.OriginalImage = null;
            this.btnFilterOptions.Size = new System.Drawing.Size(41, 36);
            this.btnFilterOptions.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnFilterOptions, "Show/hide scheduler events, birthdays, anniversaries");
            this.btnFilterOptions.UseMouseOverBackColorAsSet = false;
            this.btnFilterOptions.UseVisualStyleBackColor = false;
            this.btnFilterOptions.Click += new System.EventHandler(this.btnFilterOptions_Click);
            // 
            // btnNextMonth
            // 
            this.btnNextMonth.AlternateImage = null;
            this.btnNextMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextMonth.BackColor = System.Drawing.Color.Transparent;
            this.btnNextMonth.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNextMonth.DisplayFocusCues = false;
            this.btnNextMonth.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNextMonth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNextMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNextMonth.ForeColor = System.Drawing.Color.Black;
            this.btnNextMonth.Image = global::ShepherdsStaffCentral.Properties.Resources.Forward_16x;
            this.btnNextMonth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNextMonth.Location = new System.Drawing.Point(1232, 10);
            this.btnNextMonth.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.OriginalImage = null;
            this.btnNextMonth.Size = new System.Drawing.Size(41, 36);
            this.btnNextMonth.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnNextMonth, "Next month");
            this.btnNextMonth.UseMouseOverBackColorAsSet = false;
            this.btnNextMonth.UseVisualStyleBackColor = false;
            this.btnNextMonth.Click += new System.EventHandler(this.btnNextMonth_Click);
            // 
            // btnPreviousMonth
            // 
            this.btnPreviousMonth.AlternateImage = null;
            this.btnPreviousMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreviousMonth.BackColor = System.Drawing.Color.Transparent;
            this.btnPreviousMonth.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnPreviousMonth.DisplayFocusCues = false;
            this.btnPreviousMonth.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnPreviousMonth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPreviousMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreviousMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPreviousMonth.ForeColor = System.Drawing.Color.Black;
            this.btnPreviousMonth.Image = global::ShepherdsStaffCentral.Properties.Resources.Backward_16x;
            this.btnPreviousMonth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPreviousMonth.Location = new System.Drawing.Point(1182, 10);
            this.btnPreviousMonth.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviousMonth.Name = "btnPreviousMonth";
            this.btnPreviousMonth.OriginalImage = null;
            this.btnPreviousMonth.Size = new System.Drawing.Size(41, 36);
            this.btnPreviousMonth.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnPreviousMonth, "Previous month");
            this.btnPreviousMonth.UseMouseOverBackColorAsSet = false;
            this.btnPreviousMonth.UseVisualStyleBackColor = false;
            this.btnPreviousMonth.Click += new System.EventHandler(this.btnPreviousMonth_Click);
            // 
            // cboReportWho
            // 
            this.cboReportWho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboReportWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportWho.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReportWho.FormattingEnabled = true;
            this.cboReportWho.Location = new System.Drawing.Point(822, 11);
            this.cboReportWho.MaxDropDownItems = 10;
            this.cboReportWho.Name = "cboReportWho";
            this.cboReportWho.Size = new System.Drawing.Size(195, 23);
            this.cboReportWho.TabIndex = 2;
            this.cboReportWho.SelectedIndexChanged += new System.EventHandler(this.cboReportWho_SelectedIndexChanged);
            // 
            // lblReportWhoDisplayText
            // 
            this.lblReportWhoDisplayText.AutoEllipsis = true;
            this.lblReportWhoDisplayText.BackColor = System.Drawing.Color.Transparent;
            this.lblReportWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblReportWhoDisplayText.Location = new System.Drawing.Point(813, 36);
            this.lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
            this.lblReportWhoDisplayText.Size = new System.Drawing.Size(213, 19);
            this.lblReportWhoDisplayText.TabIndex = 3;
            this.lblReportWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportWhoDisplayText.Click += new System.EventHandler(this.lblReportWhoDisplayText_Click);
            // 
            // frmU_CalendarMAAG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1286, 671);
            this.Controls.Add(this.btnSnapshot);
            this.Controls.Add(this.cboReportWho);
            this.Controls.Add(this.lblReportWhoDisplayText);
            this.Controls.Add(this.btnGotoToday);
            this.Controls.Add(this.btnFilterOptions);
            this.Controls.Add(this.btnNextMonth);
            this.Controls.Add(this.btnPreviousMonth);
            this.Controls.Add(this.pnlHeaders);
            this.Controls.Add(this.lblMonthName);
            this.Controls.Add(this.pnlCalendar);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmU_CalendarMAAG";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Month at a Glance";
            this.Activated += new System.EventHandler(this.frmU_CalendarMAAG_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmU_CalendarMAAG_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmU_CalendarMAAG_FormClosed);
            this.ResizeBegin += new System.EventHandler(this.frmU_CalendarMAAG_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.frmU_CalendarMAAG_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.frmU_CalendarMAAG_SizeChanged);
            this.Click += new System.EventHandler(this.frmU_CalendarMAAG_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmU_CalendarMAAG_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmU_CalendarMAAG_KeyPress);
            this.pnlHeaders.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlCalendar;
        private System.Windows.Forms.Label lblMonthName;
        private System.Windows.Forms.Label lblSunday;
        private System.Windows.Forms.Panel pnlHeaders;
        private System.Windows.Forms.Label lblSaturday;
        private System.Windows.Forms.Label lblFriday;
        private System.Windows.Forms.Label lblThursday;
        private System.Windows.Forms.Label lblWednesday;
        private System.Windows.Forms.Label lblTuesday;
        private System.Windows.Forms.Label lblMonday;
        private CtlSSButton btnPreviousMonth;
        private CtlSSButton btnNextMonth;
        private System.Windows.Forms.ImageList imageList1;
        private CtlSSButton btnFilterOptions;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSButton btnGotoToday;
        private System.Windows.Forms.ComboBox cboReportWho;
        private System.Windows.Forms.Label lblReportWhoDisplayText;
        private CtlSSButton btnSnapshot;
    }
}
