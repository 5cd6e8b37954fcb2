namespace ShepherdsStaffCentral
{
    partial class frmR_StatisticsAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmR_StatisticsAddEdit));
            this.btnSave = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnHelp = new CtlSSButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblYear = new System.Windows.Forms.Label();
            this.txtYear = new CtlSSTextBox();
            this.btnCancel = new CtlSSButton();
            this.lblBaptizedMemberStatistics = new System.Windows.Forms.Label();
            this.txtBaptizedReceived = new CtlSSTextBox();
            this.lblBaptizedReceived = new System.Windows.Forms.Label();
            this.lblBaptizedRemoved = new System.Windows.Forms.Label();
            this.txtBaptizedRemoved = new CtlSSTextBox();
            this.lblBaptizedYearEnd = new System.Windows.Forms.Label();
            this.txtBaptizedYearEnd = new CtlSSTextBox();
            this.lblUserDef3YearEnd = new System.Windows.Forms.Label();
            this.txtUserDef3YearEnd = new CtlSSTextBox();
            this.lblUserDef3Removed = new System.Windows.Forms.Label();
            this.txtUserDef3Removed = new CtlSSTextBox();
            this.lblUserDef3Received = new System.Windows.Forms.Label();
            this.txtUserDef3Received = new CtlSSTextBox();
            this.lblUserDef3MemberStatistics = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            this.btnSave.Location = new System.Drawing.Point(300, 30);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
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
            this.btnHelp.Location = new System.Drawing.Point(339, 137);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(20, 20);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(31, 14);
            this.lblYear.TabIndex = 34;
            this.lblYear.Text = "Year";
            // 
            // txtYear
            // 
            this.txtYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYear.Location = new System.Drawing.Point(23, 37);
            this.txtYear.MaxLength = 4;
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(55, 22);
            this.txtYear.TabIndex = 0;
            this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYear.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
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
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(300, 82);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // lblBaptizedMemberStatistics
            // 
            this.lblBaptizedMemberStatistics.AutoSize = true;
            this.lblBaptizedMemberStatistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaptizedMemberStatistics.Location = new System.Drawing.Point(20, 90);
            this.lblBaptizedMemberStatistics.Name = "lblBaptizedMemberStatistics";
            this.lblBaptizedMemberStatistics.Size = new System.Drawing.Size(203, 20);
            this.lblBaptizedMemberStatistics.TabIndex = 42;
            this.lblBaptizedMemberStatistics.Text = "Baptized Member Statistics";
            // 
            // txtBaptizedReceived
            // 
            this.txtBaptizedReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaptizedReceived.Location = new System.Drawing.Point(24, 143);
            this.txtBaptizedReceived.MaxLength = 4;
            this.txtBaptizedReceived.Name = "txtBaptizedReceived";
            this.txtBaptizedReceived.Size = new System.Drawing.Size(54, 22);
            this.txtBaptizedReceived.TabIndex = 1;
            this.txtBaptizedReceived.Text = "0";
            this.txtBaptizedReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaptizedReceived.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblBaptizedReceived
            // 
            this.lblBaptizedReceived.AutoSize = true;
            this.lblBaptizedReceived.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaptizedReceived.Location = new System.Drawing.Point(21, 126);
            this.lblBaptizedReceived.Name = "lblBaptizedReceived";
            this.lblBaptizedReceived.Size = new System.Drawing.Size(45, 14);
            this.lblBaptizedReceived.TabIndex = 44;
            this.lblBaptizedReceived.Text = "Gained";
            // 
            // lblBaptizedRemoved
            // 
            this.lblBaptizedRemoved.AutoSize = true;
            this.lblBaptizedRemoved.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaptizedRemoved.Location = new System.Drawing.Point(101, 126);
            this.lblBaptizedRemoved.Name = "lblBaptizedRemoved";
            this.lblBaptizedRemoved.Size = new System.Drawing.Size(32, 14);
            this.lblBaptizedRemoved.TabIndex = 46;
            this.lblBaptizedRemoved.Text = "Lost";
            // 
            // txtBaptizedRemoved
            // 
            this.txtBaptizedRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaptizedRemoved.Location = new System.Drawing.Point(104, 143);
            this.txtBaptizedRemoved.MaxLength = 4;
            this.txtBaptizedRemoved.Name = "txtBaptizedRemoved";
            this.txtBaptizedRemoved.Size = new System.Drawing.Size(54, 22);
            this.txtBaptizedRemoved.TabIndex = 2;
            this.txtBaptizedRemoved.Text = "0";
            this.txtBaptizedRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaptizedRemoved.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblBaptizedYearEnd
            // 
            this.lblBaptizedYearEnd.AutoSize = true;
            this.lblBaptizedYearEnd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaptizedYearEnd.Location = new System.Drawing.Point(181, 126);
            this.lblBaptizedYearEnd.Name = "lblBaptizedYearEnd";
            this.lblBaptizedYearEnd.Size = new System.Drawing.Size(33, 14);
            this.lblBaptizedYearEnd.TabIndex = 48;
            this.lblBaptizedYearEnd.Text = "Total";
            // 
            // txtBaptizedYearEnd
            // 
            this.txtBaptizedYearEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaptizedYearEnd.Location = new System.Drawing.Point(184, 143);
            this.txtBaptizedYearEnd.MaxLength = 4;
            this.txtBaptizedYearEnd.Name = "txtBaptizedYearEnd";
            this.txtBaptizedYearEnd.Size = new System.Drawing.Size(54, 22);
            this.txtBaptizedYearEnd.TabIndex = 3;
            this.txtBaptizedYearEnd.Text = "0";
            this.txtBaptizedYearEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaptizedYearEnd.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblUserDef3YearEnd
            // 
            this.lblUserDef3YearEnd.AutoSize = true;
            this.lblUserDef3YearEnd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserDef3YearEnd.Location = new System.Drawing.Point(181, 237);
            this.lblUserDef3YearEnd.Name = "lblUserDef3YearEnd";
            this.lblUserDef3YearEnd.Size = new System.Drawing.Size(33, 14);
            this.lblUserDef3YearEnd.TabIndex = 55;
            this.lblUserDef3YearEnd.Text = "Total";
            // 
            // txtUserDef3YearEnd
            // 
            this.txtUserDef3YearEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserDef3YearEnd.Location = new System.Drawing.Point(184, 254);
            this.txtUserDef3YearEnd.MaxLength = 4;
            this.txtUserDef3YearEnd.Name = "txtUserDef3YearEnd";
            this.txtUserDef3YearEnd.Size = new System.Drawing.Size(54, 22);
            this.txtUserDef3YearEnd.TabIndex = 6;
            this.txtUserDef3YearEnd.Text = "0";
            this.txtUserDef3YearEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUserDef3YearEnd.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblUserDef3Removed
            // 
            this.lblUserDef3Removed.AutoSize = true;
            this.lblUserDef3Removed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserDef3Removed.Location = new System.Drawing.Point(103, 237);
            this.lblUserDef3Removed.Name = "lblUserDef3Removed";
            this.lblUserDef3Removed.Size = new System.Drawing.Size(32, 14);
            this.lblUserDef3Removed.TabIndex = 53;
            this.lblUserDef3Removed.Text = "Lost";
            // 
            // txtUserDef3Removed
            // 
            this.txtUserDef3Removed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserDef3Removed.Location = new System.Drawing.Point(106, 254);
            this.txtUserDef3Removed.MaxLength = 4;
            this.txtUserDef3Removed.Name = "txtUserDef3Removed";
            this.txtUserDef3Removed.Size = new System.Drawing.Size(54, 22);
            this.txtUserDef3Removed.TabIndex = 5;
            this.txtUserDef3Removed.Text = "0";
            this.txtUserDef3Removed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUserDef3Removed.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblUserDef3Received
            // 
            this.lblUserDef3Received.AutoSize = true;
            this.lblUserDef3Received.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserDef3Received.Location = new System.Drawing.Point(21, 237);
            this.lblUserDef3Received.Name = "lblUserDef3Received";
            this.lblUserDef3Received.Size = new System.Drawing.Size(45, 14);
            this.lblUserDef3Received.TabIndex = 51;
            this.lblUserDef3Received.Text = "Gained";
            // 
            // txtUserDef3Received
            // 
            this.txtUserDef3Received.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserDef3Received.Location = new System.Drawing.Point(24, 254);
            this.txtUserDef3Received.MaxLength = 4;
            this.txtUserDef3Received.Name = "txtUserDef3Received";
            this.txtUserDef3Received.Size = new System.Drawing.Size(54, 22);
            this.txtUserDef3Received.TabIndex = 4;
            this.txtUserDef3Received.Text = "0";
            this.txtUserDef3Received.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUserDef3Received.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblUserDef3MemberStatistics
            // 
            this.lblUserDef3MemberStatistics.AutoSize = true;
            this.lblUserDef3MemberStatistics.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserDef3MemberStatistics.Location = new System.Drawing.Point(20, 201);
            this.lblUserDef3MemberStatistics.Name = "lblUserDef3MemberStatistics";
            this.lblUserDef3MemberStatistics.Size = new System.Drawing.Size(209, 20);
            this.lblUserDef3MemberStatistics.TabIndex = 49;
            this.lblUserDef3MemberStatistics.Text = "UserDef1 Member Statistics";
            // 
            // frmR_StatisticsAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 308);
            this.Controls.Add(this.lblUserDef3YearEnd);
            this.Controls.Add(this.txtUserDef3YearEnd);
            this.Controls.Add(this.lblUserDef3Removed);
            this.Controls.Add(this.txtUserDef3Removed);
            this.Controls.Add(this.lblUserDef3Received);
            this.Controls.Add(this.txtUserDef3Received);
            this.Controls.Add(this.lblUserDef3MemberStatistics);
            this.Controls.Add(this.lblBaptizedYearEnd);
            this.Controls.Add(this.txtBaptizedYearEnd);
            this.Controls.Add(this.lblBaptizedRemoved);
            this.Controls.Add(this.txtBaptizedRemoved);
            this.Controls.Add(this.lblBaptizedReceived);
            this.Controls.Add(this.txtBaptizedReceived);
            this.Controls.Add(this.lblBaptizedMemberStatistics);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmR_StatisticsAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add a year of statistics";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmR_StatisticsAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmR_StatisticsAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmR_StatisticsAddEdit_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CtlSSButton btnSave;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblYear;
        private CtlSSTextBox txtYear;
        private CtlSSButton btnCancel;
        private System.Windows.Forms.Label lblBaptizedMemberStatistics;
        private CtlSSTextBox txtBaptizedReceived;
        private System.Windows.Forms.Label lblBaptizedReceived;
        private System.Windows.Forms.Label lblBaptizedRemoved;
        private CtlSSTextBox txtBaptizedRemoved;
        private System.Windows.Forms.Label lblBaptizedYearEnd;
        private CtlSSTextBox txtBaptizedYearEnd;
        private System.Windows.Forms.Label lblUserDef3YearEnd;
        private CtlSSTextBox txtUserDef3YearEnd;
        private System.Windows.Forms.Label lblUserDef3Removed;
        private CtlSSTextBox txtUserDef3Removed;
        private System.Windows.Forms.Label lblUserDef3Received;
        private CtlSSTextBox txtUserDef3Received;
        private System.Windows.Forms.Label lblUserDef3MemberStatistics;
    }
}
