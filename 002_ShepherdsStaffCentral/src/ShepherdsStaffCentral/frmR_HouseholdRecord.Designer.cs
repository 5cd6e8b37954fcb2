namespace ShepherdsStaffCentral
{
    partial class frmR_HouseholdRecord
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
            this.grpInclude = new System.Windows.Forms.GroupBox();
            this.chkIncludeHouseholdNotes = new System.Windows.Forms.CheckBox();
            this.chkIncludePersonalNotes = new System.Windows.Forms.CheckBox();
            this.chkIncludePersonRecords = new System.Windows.Forms.CheckBox();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.btnPrint = new ShepherdsStaffCentral.CtlSSButton();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoPrintBlankForm = new System.Windows.Forms.RadioButton();
            this.rdoPrintForGrid = new System.Windows.Forms.RadioButton();
            this.rdoPrintForOne = new System.Windows.Forms.RadioButton();
            this.grpInclude.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInclude
            // 
            this.grpInclude.Controls.Add(this.chkIncludeHouseholdNotes);
            this.grpInclude.Controls.Add(this.chkIncludePersonalNotes);
            this.grpInclude.Controls.Add(this.chkIncludePersonRecords);
            this.grpInclude.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpInclude.Location = new System.Drawing.Point(21, 141);
            this.grpInclude.Name = "grpInclude";
            this.grpInclude.Size = new System.Drawing.Size(434, 122);
            this.grpInclude.TabIndex = 1;
            this.grpInclude.TabStop = false;
            this.grpInclude.Text = "Include";
            // 
            // chkIncludeHouseholdNotes
            // 
            this.chkIncludeHouseholdNotes.AutoSize = true;
            this.chkIncludeHouseholdNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludeHouseholdNotes.Location = new System.Drawing.Point(22, 57);
            this.chkIncludeHouseholdNotes.Name = "chkIncludeHouseholdNotes";
            this.chkIncludeHouseholdNotes.Size = new System.Drawing.Size(129, 20);
            this.chkIncludeHouseholdNotes.TabIndex = 1;
            this.chkIncludeHouseholdNotes.Text = "Household notes";
            this.chkIncludeHouseholdNotes.UseVisualStyleBackColor = true;
            this.chkIncludeHouseholdNotes.CheckedChanged += new System.EventHandler(this.chkIncludeHouseholdNotes_CheckedChanged);
            // 
            // chkIncludePersonalNotes
            // 
            this.chkIncludePersonalNotes.AutoSize = true;
            this.chkIncludePersonalNotes.Enabled = false;
            this.chkIncludePersonalNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludePersonalNotes.Location = new System.Drawing.Point(22, 83);
            this.chkIncludePersonalNotes.Name = "chkIncludePersonalNotes";
            this.chkIncludePersonalNotes.Size = new System.Drawing.Size(117, 20);
            this.chkIncludePersonalNotes.TabIndex = 2;
            this.chkIncludePersonalNotes.Text = "Personal notes";
            this.chkIncludePersonalNotes.UseVisualStyleBackColor = true;
            // 
            // chkIncludePersonRecords
            // 
            this.chkIncludePersonRecords.AutoSize = true;
            this.chkIncludePersonRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludePersonRecords.Location = new System.Drawing.Point(22, 31);
            this.chkIncludePersonRecords.Name = "chkIncludePersonRecords";
            this.chkIncludePersonRecords.Size = new System.Drawing.Size(191, 20);
            this.chkIncludePersonRecords.TabIndex = 0;
            this.chkIncludePersonRecords.Text = "Detailed person information";
            this.chkIncludePersonRecords.UseVisualStyleBackColor = true;
            this.chkIncludePersonRecords.CheckedChanged += new System.EventHandler(this.chkIncludePersonRecords_CheckedChanged);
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
            this.btnHelp.Location = new System.Drawing.Point(544, 128);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AlternateImage = null;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnPrint.DisplayFocusCues = false;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPrint.Location = new System.Drawing.Point(505, 20);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OriginalImage = null;
            this.btnPrint.Size = new System.Drawing.Size(112, 36);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Continue";
            this.btnPrint.UseMouseOverBackColorAsSet = false;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.btnCancel.Location = new System.Drawing.Point(505, 74);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoPrintBlankForm);
            this.groupBox1.Controls.Add(this.rdoPrintForGrid);
            this.groupBox1.Controls.Add(this.rdoPrintForOne);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(21, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(434, 113);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Print ";
            // 
            // rdoPrintBlankForm
            // 
            this.rdoPrintBlankForm.AutoSize = true;
            this.rdoPrintBlankForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrintBlankForm.Location = new System.Drawing.Point(22, 78);
            this.rdoPrintBlankForm.Name = "rdoPrintBlankForm";
            this.rdoPrintBlankForm.Size = new System.Drawing.Size(214, 20);
            this.rdoPrintBlankForm.TabIndex = 2;
            this.rdoPrintBlankForm.Text = "A blank form for people to fill out";
            this.rdoPrintBlankForm.UseVisualStyleBackColor = true;
            // 
            // rdoPrintForGrid
            // 
            this.rdoPrintForGrid.AutoSize = true;
            this.rdoPrintForGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrintForGrid.Location = new System.Drawing.Point(22, 51);
            this.rdoPrintForGrid.Name = "rdoPrintForGrid";
            this.rdoPrintForGrid.Size = new System.Drawing.Size(252, 20);
            this.rdoPrintForGrid.TabIndex = 1;
            this.rdoPrintForGrid.Text = "For the families in the Households grid";
            this.rdoPrintForGrid.UseVisualStyleBackColor = true;
            // 
            // rdoPrintForOne
            // 
            this.rdoPrintForOne.AutoSize = true;
            this.rdoPrintForOne.Checked = true;
            this.rdoPrintForOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrintForOne.Location = new System.Drawing.Point(22, 24);
            this.rdoPrintForOne.Name = "rdoPrintForOne";
            this.rdoPrintForOne.Size = new System.Drawing.Size(242, 20);
            this.rdoPrintForOne.TabIndex = 0;
            this.rdoPrintForOne.TabStop = true;
            this.rdoPrintForOne.Text = "For the selected household: <name>";
            this.rdoPrintForOne.UseVisualStyleBackColor = true;
            // 
            // frmR_HouseholdRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(637, 315);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpInclude);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmR_HouseholdRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print family records...";
            this.Load += new System.EventHandler(this.frmR_HouseholdRecord_Load);
            this.grpInclude.ResumeLayout(false);
            this.grpInclude.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpInclude;
        private System.Windows.Forms.CheckBox chkIncludeHouseholdNotes;
        private System.Windows.Forms.CheckBox chkIncludePersonalNotes;
        private System.Windows.Forms.CheckBox chkIncludePersonRecords;
        private CtlSSButton btnHelp;
        private CtlSSButton btnPrint;
        private CtlSSButton btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoPrintBlankForm;
        private System.Windows.Forms.RadioButton rdoPrintForGrid;
        private System.Windows.Forms.RadioButton rdoPrintForOne;
    }
}
