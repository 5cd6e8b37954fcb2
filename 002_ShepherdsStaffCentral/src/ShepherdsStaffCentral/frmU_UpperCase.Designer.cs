namespace ShepherdsStaffCentral {
    partial class frmU_UpperCase {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnClose = new CtlSSButton();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.chkConvertPersonNames = new System.Windows.Forms.CheckBox();
            this.chkConvertHHNames = new System.Windows.Forms.CheckBox();
            this.chkConvertAddresses = new System.Windows.Forms.CheckBox();
            this.ctlSSBTN_Convert = new CtlSSButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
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
            this.lblHeader.Size = new System.Drawing.Size(800, 26);
            this.lblHeader.TabIndex = 10;
            this.lblHeader.Text = "Convert from all Upper Case to Mixed Case";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.AlternateImage = null;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Gold;
            this.btnClose.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisplayFocusCues = false;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
            this.btnClose.ForeColor = System.Drawing.Color.DarkRed;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(711, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5);
            this.btnClose.Name = "btnClose";
            this.btnClose.OriginalImage = null;
            this.btnClose.Size = new System.Drawing.Size(89, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblInstructions
            // 
            this.lblInstructions.AutoSize = true;
            this.lblInstructions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstructions.Location = new System.Drawing.Point(23, 43);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(63, 14);
            this.lblInstructions.TabIndex = 12;
            this.lblInstructions.Text = "Instructions";
            // 
            // chkConvertPersonNames
            // 
            this.chkConvertPersonNames.AutoSize = true;
            this.chkConvertPersonNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkConvertPersonNames.ForeColor = System.Drawing.Color.Black;
            this.chkConvertPersonNames.Location = new System.Drawing.Point(87, 312);
            this.chkConvertPersonNames.Name = "chkConvertPersonNames";
            this.chkConvertPersonNames.Size = new System.Drawing.Size(283, 20);
            this.chkConvertPersonNames.TabIndex = 13;
            this.chkConvertPersonNames.Text = "Convert Person names to mixed case";
            this.chkConvertPersonNames.UseVisualStyleBackColor = true;
            this.chkConvertPersonNames.Click += new System.EventHandler(this.CheckBoxClickedOn);
            // 
            // chkConvertHHNames
            // 
            this.chkConvertHHNames.AutoSize = true;
            this.chkConvertHHNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkConvertHHNames.ForeColor = System.Drawing.Color.Black;
            this.chkConvertHHNames.Location = new System.Drawing.Point(87, 338);
            this.chkConvertHHNames.Name = "chkConvertHHNames";
            this.chkConvertHHNames.Size = new System.Drawing.Size(309, 20);
            this.chkConvertHHNames.TabIndex = 14;
            this.chkConvertHHNames.Text = "Convert Household names to mixed case";
            this.chkConvertHHNames.UseVisualStyleBackColor = true;
            this.chkConvertHHNames.Click += new System.EventHandler(this.CheckBoxClickedOn);
            // 
            // chkConvertAddresses
            // 
            this.chkConvertAddresses.AutoSize = true;
            this.chkConvertAddresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkConvertAddresses.ForeColor = System.Drawing.Color.Black;
            this.chkConvertAddresses.Location = new System.Drawing.Point(87, 364);
            this.chkConvertAddresses.Name = "chkConvertAddresses";
            this.chkConvertAddresses.Size = new System.Drawing.Size(259, 20);
            this.chkConvertAddresses.TabIndex = 15;
            this.chkConvertAddresses.Text = "Convert Addresses to mixed case";
            this.chkConvertAddresses.UseVisualStyleBackColor = true;
            this.chkConvertAddresses.Click += new System.EventHandler(this.CheckBoxClickedOn);
            // 
            // ctlSSBTN_Convert
            // 
            this.ctlSSBTN_Convert.AlternateImage = null;
            this.ctlSSBTN_Convert.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.ctlSSBTN_Convert.DisplayFocusCues = false;
            this.ctlSSBTN_Convert.Enabled = false;
            this.ctlSSBTN_Convert.Location = new System.Drawing.Point(499, 312);
            this.ctlSSBTN_Convert.Name = "ctlSSBTN_Convert";
            this.ctlSSBTN_Convert.OriginalImage = null;
            this.ctlSSBTN_Convert.Size = new System.Drawing.Size(143, 55);
            this.ctlSSBTN_Convert.TabIndex = 16;
            this.ctlSSBTN_Convert.Text = "Con&vert";
            this.ctlSSBTN_Convert.UseVisualStyleBackColor = true;
            this.ctlSSBTN_Convert.Click += new System.EventHandler(this.ctlSSBTN_Convert_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 427);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(800, 23);
            this.progressBar1.TabIndex = 17;
            this.progressBar1.Visible = false;
            // 
            // frmU_UpperCase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ctlSSBTN_Convert);
            this.Controls.Add(this.chkConvertAddresses);
            this.Controls.Add(this.chkConvertHHNames);
            this.Controls.Add(this.chkConvertPersonNames);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblHeader);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmU_UpperCase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmU_UpperCase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblHeader;
        private CtlSSButton btnClose;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.CheckBox chkConvertPersonNames;
        private System.Windows.Forms.CheckBox chkConvertHHNames;
        private System.Windows.Forms.CheckBox chkConvertAddresses;
        private CtlSSButton ctlSSBTN_Convert;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
