namespace ShepherdsStaffCentral
{
    partial class frmR_VELNOTRAYouth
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
            this.cbxExportOptions4VELNOTRA_YouthReportComboBox = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblExportOptions = new System.Windows.Forms.Label();
            this.btnUpdateUA_Code = new CtlSSButton();
            this.btnCancelUA_Code = new CtlSSButton();
            this.txtUA_Code = new CtlSSTextBox();
            this.ctlSS_ContinueButton = new CtlSSButton();
            this.SuspendLayout();
            // 
            // cbxExportOptions4VELNOTRA_YouthReportComboBox
            // 
            this.cbxExportOptions4VELNOTRA_YouthReportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxExportOptions4VELNOTRA_YouthReportComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxExportOptions4VELNOTRA_YouthReportComboBox.FormattingEnabled = true;
            this.cbxExportOptions4VELNOTRA_YouthReportComboBox.Location = new System.Drawing.Point(27, 39);
            this.cbxExportOptions4VELNOTRA_YouthReportComboBox.Name = "cbxExportOptions4VELNOTRA_YouthReportComboBox";
            this.cbxExportOptions4VELNOTRA_YouthReportComboBox.Size = new System.Drawing.Size(361, 24);
            this.cbxExportOptions4VELNOTRA_YouthReportComboBox.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(27, 83);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(63, 14);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password";
            // 
            // lblExportOptions
            // 
            this.lblExportOptions.AutoSize = true;
            this.lblExportOptions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportOptions.Location = new System.Drawing.Point(28, 22);
            this.lblExportOptions.Name = "lblExportOptions";
            this.lblExportOptions.Size = new System.Drawing.Size(88, 14);
            this.lblExportOptions.TabIndex = 11;
            this.lblExportOptions.Text = "Export Options";
            // 
            // btnUpdateUA_Code
            // 
            this.btnUpdateUA_Code.AlternateImage = null;
            this.btnUpdateUA_Code.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnUpdateUA_Code.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpdateUA_Code.DisplayFocusCues = false;
            this.btnUpdateUA_Code.FlatAppearance.BorderSize = 0;
            this.btnUpdateUA_Code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateUA_Code.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnUpdateUA_Code.Location = new System.Drawing.Point(150, 95);
            this.btnUpdateUA_Code.Name = "btnUpdateUA_Code";
            this.btnUpdateUA_Code.OriginalImage = null;
            this.btnUpdateUA_Code.Size = new System.Drawing.Size(30, 30);
            this.btnUpdateUA_Code.TabIndex = 10;
            this.btnUpdateUA_Code.Tag = "CHANGE";
            this.btnUpdateUA_Code.UseMouseOverBackColorAsSet = false;
            this.btnUpdateUA_Code.UseVisualStyleBackColor = true;
            this.btnUpdateUA_Code.Click += new System.EventHandler(this.btnUpdatePassword_Click);
            // 
            // btnCancelUA_Code
            // 
            this.btnCancelUA_Code.AlternateImage = null;
            this.btnCancelUA_Code.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancelUA_Code.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancelUA_Code.DisplayFocusCues = false;
            this.btnCancelUA_Code.FlatAppearance.BorderSize = 0;
            this.btnCancelUA_Code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelUA_Code.Image = global::ShepherdsStaffCentral.Properties.Resources.Delete_16x;
            this.btnCancelUA_Code.Location = new System.Drawing.Point(185, 95);
            this.btnCancelUA_Code.Name = "btnCancelUA_Code";
            this.btnCancelUA_Code.OriginalImage = null;
            this.btnCancelUA_Code.Size = new System.Drawing.Size(30, 30);
            this.btnCancelUA_Code.TabIndex = 9;
            this.btnCancelUA_Code.Tag = "CANCEL";
            this.btnCancelUA_Code.UseMouseOverBackColorAsSet = false;
            this.btnCancelUA_Code.UseVisualStyleBackColor = true;
            this.btnCancelUA_Code.Visible = false;
            this.btnCancelUA_Code.Click += new System.EventHandler(this.btnUpdatePassword_Click);
            // 
            // txtUA_Code
            // 
            this.txtUA_Code.Enabled = false;
            this.txtUA_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUA_Code.Location = new System.Drawing.Point(27, 100);
            this.txtUA_Code.Name = "txtUA_Code";
            this.txtUA_Code.Size = new System.Drawing.Size(121, 22);
            this.txtUA_Code.TabIndex = 2;
            this.txtUA_Code.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // ctlSS_ContinueButton
            // 
            this.ctlSS_ContinueButton.AlternateImage = null;
            this.ctlSS_ContinueButton.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.ctlSS_ContinueButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ctlSS_ContinueButton.DisplayFocusCues = false;
            this.ctlSS_ContinueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctlSS_ContinueButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ctlSS_ContinueButton.Location = new System.Drawing.Point(291, 92);
            this.ctlSS_ContinueButton.Name = "ctlSS_ContinueButton";
            this.ctlSS_ContinueButton.OriginalImage = null;
            this.ctlSS_ContinueButton.Size = new System.Drawing.Size(97, 37);
            this.ctlSS_ContinueButton.TabIndex = 0;
            this.ctlSS_ContinueButton.Text = "Continue";
            this.ctlSS_ContinueButton.UseMouseOverBackColorAsSet = false;
            this.ctlSS_ContinueButton.UseVisualStyleBackColor = true;
            this.ctlSS_ContinueButton.Click += new System.EventHandler(this.ctlSS_ContinueButton_Click);
            // 
            // frmR_VELNOTRAYouth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(415, 153);
            this.Controls.Add(this.lblExportOptions);
            this.Controls.Add(this.btnUpdateUA_Code);
            this.Controls.Add(this.btnCancelUA_Code);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUA_Code);
            this.Controls.Add(this.cbxExportOptions4VELNOTRA_YouthReportComboBox);
            this.Controls.Add(this.ctlSS_ContinueButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmR_VELNOTRAYouth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VELNOTRA Youth List";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmR_VELNOTRAYouth_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CtlSSButton ctlSS_ContinueButton;
        private System.Windows.Forms.ComboBox cbxExportOptions4VELNOTRA_YouthReportComboBox;
        private CtlSSTextBox txtUA_Code;
        private System.Windows.Forms.Label lblPassword;
        private CtlSSButton btnCancelUA_Code;
        private CtlSSButton btnUpdateUA_Code;
        private System.Windows.Forms.Label lblExportOptions;
    }
}
