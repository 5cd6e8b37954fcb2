namespace ShepherdsStaffCentral
{
    partial class frmA_CombineAttendanceUtility
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cboSourceAttendance = new System.Windows.Forms.ComboBox();
            this.cboReceivingAttendance = new System.Windows.Forms.ComboBox();
            this.lblAttendanceUtilitySummary = new System.Windows.Forms.Label();
            this.lblnum1 = new System.Windows.Forms.Label();
            this.lblnum2 = new System.Windows.Forms.Label();
            this.lblnum3 = new System.Windows.Forms.Label();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.lblStep3 = new System.Windows.Forms.Label();
            this.btnHelp = new CtlSSButton();
            this.btnCancel = new CtlSSButton();
            this.btnCombineAttendance = new CtlSSButton();
            this.SuspendLayout();
            // 
            // cboSourceAttendance
            // 
            this.cboSourceAttendance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSourceAttendance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSourceAttendance.FormattingEnabled = true;
            this.cboSourceAttendance.Location = new System.Drawing.Point(71, 83);
            this.cboSourceAttendance.Name = "cboSourceAttendance";
            this.cboSourceAttendance.Size = new System.Drawing.Size(194, 24);
            this.cboSourceAttendance.TabIndex = 0;
            this.cboSourceAttendance.SelectedIndexChanged += new System.EventHandler(this.cboSourceAttendance_SelectedIndexChanged);
            // 
            // cboReceivingAttendance
            // 
            this.cboReceivingAttendance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboReceivingAttendance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReceivingAttendance.Enabled = false;
            this.cboReceivingAttendance.FormattingEnabled = true;
            this.cboReceivingAttendance.Location = new System.Drawing.Point(71, 150);
            this.cboReceivingAttendance.Name = "cboReceivingAttendance";
            this.cboReceivingAttendance.Size = new System.Drawing.Size(194, 24);
            this.cboReceivingAttendance.TabIndex = 1;
            this.cboReceivingAttendance.SelectedIndexChanged += new System.EventHandler(this.cboReceivingAttendance_SelectedIndexChanged);
            // 
            // lblAttendanceUtilitySummary
            // 
            this.lblAttendanceUtilitySummary.AutoSize = true;
            this.lblAttendanceUtilitySummary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendanceUtilitySummary.ForeColor = System.Drawing.Color.Black;
            this.lblAttendanceUtilitySummary.Location = new System.Drawing.Point(29, 18);
            this.lblAttendanceUtilitySummary.Name = "lblAttendanceUtilitySummary";
            this.lblAttendanceUtilitySummary.Size = new System.Drawing.Size(565, 32);
            this.lblAttendanceUtilitySummary.TabIndex = 2;
            this.lblAttendanceUtilitySummary.Text = "This utility is used to move the attendance of one person to a second person combining,\r\nthe records with any existing attendance for that second person.";
            // 
            // lblnum1
            // 
            this.lblnum1.AutoSize = true;
            this.lblnum1.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnum1.Location = new System.Drawing.Point(27, 83);
            this.lblnum1.Name = "lblnum1";
            this.lblnum1.Size = new System.Drawing.Size(26, 23);
            this.lblnum1.TabIndex = 3;
            this.lblnum1.Text = "1.";
            // 
            // lblnum2
            // 
            this.lblnum2.AutoSize = true;
            this.lblnum2.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnum2.Location = new System.Drawing.Point(27, 149);
            this.lblnum2.Name = "lblnum2";
            this.lblnum2.Size = new System.Drawing.Size(26, 23);
            this.lblnum2.TabIndex = 4;
            this.lblnum2.Text = "2.";
            // 
            // lblnum3
            // 
            this.lblnum3.AutoSize = true;
            this.lblnum3.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnum3.Location = new System.Drawing.Point(27, 215);
            this.lblnum3.Name = "lblnum3";
            this.lblnum3.Size = new System.Drawing.Size(26, 23);
            this.lblnum3.TabIndex = 5;
            this.lblnum3.Text = "3.";
            // 
            // lblStep1
            // 
            this.lblStep1.AutoSize = true;
            this.lblStep1.ForeColor = System.Drawing.Color.Black;
            this.lblStep1.Location = new System.Drawing.Point(277, 79);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(317, 32);
            this.lblStep1.TabIndex = 6;
            this.lblStep1.Text = "Step 1:  Select the person whose Attendance records\r\nyou wish to move to someone else.";
            // 
            // lblStep2
            // 
            this.lblStep2.AutoSize = true;
            this.lblStep2.ForeColor = System.Drawing.Color.Black;
            this.lblStep2.Location = new System.Drawing.Point(277, 147);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new System.Drawing.Size(302, 32);
            this.lblStep2.TabIndex = 7;
            this.lblStep2.Text = "Step 2: Select the person who is supposed to have\r\nthese Attendance records.\r\n";
            // 
            // lblStep3
            // 
            this.lblStep3.AutoSize = true;
            this.lblStep3.ForeColor = System.Drawing.Color.Black;
            this.lblStep3.Location = new System.Drawing.Point(68, 214);
            this.lblStep3.Name = "lblStep3";
            this.lblStep3.Size = new System.Drawing.Size(530, 32);
            this.lblStep3.TabIndex = 9;
            this.lblStep3.Text = "Step 3: Click 'Continue' to move the attendance from the first person to the second person,\r\ncombining that attendance with any existing records for the second person.";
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
            this.btnHelp.Location = new System.Drawing.Point(668, 124);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 14;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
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
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(629, 70);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "C&ancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCombineAttendance
            // 
            this.btnCombineAttendance.AlternateImage = null;
            this.btnCombineAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCombineAttendance.BackColor = System.Drawing.Color.Transparent;
            this.btnCombineAttendance.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCombineAttendance.DisplayFocusCues = false;
            this.btnCombineAttendance.Enabled = false;
            this.btnCombineAttendance.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCombineAttendance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCombineAttendance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCombineAttendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCombineAttendance.ForeColor = System.Drawing.Color.Black;
            this.btnCombineAttendance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCombineAttendance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCombineAttendance.Location = new System.Drawing.Point(629, 19);
            this.btnCombineAttendance.Margin = new System.Windows.Forms.Padding(4);
            this.btnCombineAttendance.Name = "btnCombineAttendance";
            this.btnCombineAttendance.OriginalImage = null;
            this.btnCombineAttendance.Size = new System.Drawing.Size(112, 36);
            this.btnCombineAttendance.TabIndex = 3;
            this.btnCombineAttendance.Text = "&Continue";
            this.btnCombineAttendance.UseVisualStyleBackColor = false;
            this.btnCombineAttendance.Click += new System.EventHandler(this.btnCombineAttendance_Click);
            // 
            // frmA_CombineAttendanceUtility
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(763, 270);
            this.ControlBox = false;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCombineAttendance);
            this.Controls.Add(this.lblStep3);
            this.Controls.Add(this.lblStep2);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.lblnum3);
            this.Controls.Add(this.lblnum2);
            this.Controls.Add(this.lblnum1);
            this.Controls.Add(this.lblAttendanceUtilitySummary);
            this.Controls.Add(this.cboReceivingAttendance);
            this.Controls.Add(this.cboSourceAttendance);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(779, 309);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(779, 309);
            this.Name = "frmA_CombineAttendanceUtility";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Combine attendance for 2 people";
            this.Load += new System.EventHandler(this.frmA_CombineAttendanceUtility_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboSourceAttendance;
        private System.Windows.Forms.ComboBox cboReceivingAttendance;
        private System.Windows.Forms.Label lblAttendanceUtilitySummary;
        private System.Windows.Forms.Label lblnum1;
        private System.Windows.Forms.Label lblnum2;
        private System.Windows.Forms.Label lblnum3;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.Label lblStep3;
        private CtlSSButton btnCombineAttendance;
        private CtlSSButton btnCancel;
        private CtlSSButton btnHelp;
    }
}
