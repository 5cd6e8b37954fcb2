namespace ShepherdsStaffCentral
{
    partial class frmS_ContactChoosePerson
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_ContactChoosePerson));
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.txtPersonName = new CtlSSTextBox();
            this.lboPeopleFromMembership = new System.Windows.Forms.ListBox();
            this.btnNoLink = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnContinue = new CtlSSButton();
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
            this.lblHeader.Size = new System.Drawing.Size(422, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Choose a person from membership to link...";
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
            this.lblCancel.Location = new System.Drawing.Point(369, 1);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(51, 24);
            this.lblCancel.TabIndex = 5;
            this.lblCancel.Text = "Cancel";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.txtPersonName);
            this.pnlBorder.Controls.Add(this.lboPeopleFromMembership);
            this.pnlBorder.Controls.Add(this.btnNoLink);
            this.pnlBorder.Controls.Add(this.btnContinue);
            this.pnlBorder.Controls.Add(this.lblCancel);
            this.pnlBorder.Controls.Add(this.lblHeader);
            this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(424, 447);
            this.pnlBorder.TabIndex = 165;
            // 
            // txtPersonName
            // 
            this.txtPersonName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonName.Location = new System.Drawing.Point(21, 41);
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.NumberModeAllowNegatives = false;
            this.txtPersonName.Size = new System.Drawing.Size(253, 22);
            this.txtPersonName.TabIndex = 1;
            this.txtPersonName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtPersonName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPersonName_KeyUp);
            // 
            // lboPeopleFromMembership
            // 
            this.lboPeopleFromMembership.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboPeopleFromMembership.FormattingEnabled = true;
            this.lboPeopleFromMembership.ItemHeight = 16;
            this.lboPeopleFromMembership.Location = new System.Drawing.Point(21, 72);
            this.lboPeopleFromMembership.Name = "lboPeopleFromMembership";
            this.lboPeopleFromMembership.Size = new System.Drawing.Size(378, 292);
            this.lboPeopleFromMembership.TabIndex = 2;
            this.lboPeopleFromMembership.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lboPeopleFromMembership_MouseDoubleClick);
            // 
            // btnNoLink
            // 
            this.btnNoLink.AlternateImage = null;
            this.btnNoLink.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNoLink.BackColor = System.Drawing.Color.Transparent;
            this.btnNoLink.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNoLink.DisplayFocusCues = false;
            this.btnNoLink.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNoLink.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNoLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNoLink.ForeColor = System.Drawing.Color.Black;
            this.btnNoLink.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoLink.ImageList = this.imageList1;
            this.btnNoLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNoLink.Location = new System.Drawing.Point(39, 384);
            this.btnNoLink.Margin = new System.Windows.Forms.Padding(4);
            this.btnNoLink.Name = "btnNoLink";
            this.btnNoLink.OriginalImage = null;
            this.btnNoLink.Size = new System.Drawing.Size(147, 48);
            this.btnNoLink.TabIndex = 3;
            this.btnNoLink.Tag = "Save";
            this.btnNoLink.Text = "&Don't link a person from membership";
            this.btnNoLink.UseMouseOverBackColorAsSet = false;
            this.btnNoLink.UseVisualStyleBackColor = false;
            this.btnNoLink.Click += new System.EventHandler(this.btnNoLink_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // btnContinue
            // 
            this.btnContinue.AlternateImage = null;
            this.btnContinue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.DisplayFocusCues = false;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContinue.ForeColor = System.Drawing.Color.Black;
            this.btnContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContinue.ImageList = this.imageList1;
            this.btnContinue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContinue.Location = new System.Drawing.Point(233, 384);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OriginalImage = null;
            this.btnContinue.Size = new System.Drawing.Size(148, 48);
            this.btnContinue.TabIndex = 4;
            this.btnContinue.Tag = "Save";
            this.btnContinue.Text = "&Link selected person";
            this.btnContinue.UseMouseOverBackColorAsSet = false;
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // frmS_ContactChoosePerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 447);
            this.Controls.Add(this.pnlBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmS_ContactChoosePerson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlBorder.ResumeLayout(false);
            this.pnlBorder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Panel pnlBorder;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSButton btnContinue;
        private System.Windows.Forms.ImageList imageList1;
        private CtlSSButton btnNoLink;
        private CtlSSTextBox txtPersonName;
        private System.Windows.Forms.ListBox lboPeopleFromMembership;
    }
}
