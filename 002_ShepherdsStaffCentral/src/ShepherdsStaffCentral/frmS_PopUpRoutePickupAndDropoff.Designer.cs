namespace ShepherdsStaffCentral {
    partial class frmS_PopUpRoutePickupAndDropoff {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_PopUpRoutePickupAndDropoff));
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new CtlSSTextBox();
            this.lblDropOffTime = new System.Windows.Forms.Label();
            this.txtDropOffTime = new CtlSSTextBox();
            this.lblDropOffNumber = new System.Windows.Forms.Label();
            this.txtDropOffNumber = new CtlSSTextBox();
            this.lblPickupTime = new System.Windows.Forms.Label();
            this.txtPickupTime = new CtlSSTextBox();
            this.btnContinue = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblPickUpNumber = new System.Windows.Forms.Label();
            this.txtPickUpNumber = new CtlSSTextBox();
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
            this.lblHeader.Size = new System.Drawing.Size(594, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "   Add pick up and drop off information...";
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
            this.lblCancel.Location = new System.Drawing.Point(541, 1);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(51, 24);
            this.lblCancel.TabIndex = 12;
            this.lblCancel.Text = "Cancel";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.lblComments);
            this.pnlBorder.Controls.Add(this.txtComments);
            this.pnlBorder.Controls.Add(this.lblDropOffTime);
            this.pnlBorder.Controls.Add(this.txtDropOffTime);
            this.pnlBorder.Controls.Add(this.lblDropOffNumber);
            this.pnlBorder.Controls.Add(this.txtDropOffNumber);
            this.pnlBorder.Controls.Add(this.lblPickupTime);
            this.pnlBorder.Controls.Add(this.txtPickupTime);
            this.pnlBorder.Controls.Add(this.btnContinue);
            this.pnlBorder.Controls.Add(this.lblPickUpNumber);
            this.pnlBorder.Controls.Add(this.txtPickUpNumber);
            this.pnlBorder.Controls.Add(this.lblCancel);
            this.pnlBorder.Controls.Add(this.lblHeader);
            this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(596, 205);
            this.pnlBorder.TabIndex = 165;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(253, 42);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(69, 14);
            this.lblComments.TabIndex = 9;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComments.Location = new System.Drawing.Point(255, 58);
            this.txtComments.MaxLength = 250;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.NumberModeAllowNegatives = false;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(325, 86);
            this.txtComments.TabIndex = 10;
            this.txtComments.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblDropOffTime
            // 
            this.lblDropOffTime.AutoSize = true;
            this.lblDropOffTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDropOffTime.Location = new System.Drawing.Point(132, 42);
            this.lblDropOffTime.Name = "lblDropOffTime";
            this.lblDropOffTime.Size = new System.Drawing.Size(79, 14);
            this.lblDropOffTime.TabIndex = 3;
            this.lblDropOffTime.Text = "Drop off time";
            // 
            // txtDropOffTime
            // 
            this.txtDropOffTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDropOffTime.Location = new System.Drawing.Point(134, 58);
            this.txtDropOffTime.MaxLength = 20;
            this.txtDropOffTime.Name = "txtDropOffTime";
            this.txtDropOffTime.NumberModeAllowNegatives = false;
            this.txtDropOffTime.Size = new System.Drawing.Size(97, 22);
            this.txtDropOffTime.TabIndex = 4;
            this.txtDropOffTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDropOffTime.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblDropOffNumber
            // 
            this.lblDropOffNumber.AutoSize = true;
            this.lblDropOffNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDropOffNumber.Location = new System.Drawing.Point(12, 42);
            this.lblDropOffNumber.Name = "lblDropOffNumber";
            this.lblDropOffNumber.Size = new System.Drawing.Size(98, 14);
            this.lblDropOffNumber.TabIndex = 1;
            this.lblDropOffNumber.Text = "Drop off number";
            // 
            // txtDropOffNumber
            // 
            this.txtDropOffNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDropOffNumber.Location = new System.Drawing.Point(14, 58);
            this.txtDropOffNumber.MaxLength = 20;
            this.txtDropOffNumber.Name = "txtDropOffNumber";
            this.txtDropOffNumber.NumberModeAllowNegatives = false;
            this.txtDropOffNumber.Size = new System.Drawing.Size(97, 22);
            this.txtDropOffNumber.TabIndex = 2;
            this.txtDropOffNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDropOffNumber.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            this.txtDropOffNumber.TextChanged += new System.EventHandler(this.txtDropOffNumber_TextChanged);
            // 
            // lblPickupTime
            // 
            this.lblPickupTime.AutoSize = true;
            this.lblPickupTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickupTime.Location = new System.Drawing.Point(131, 106);
            this.lblPickupTime.Name = "lblPickupTime";
            this.lblPickupTime.Size = new System.Drawing.Size(75, 14);
            this.lblPickupTime.TabIndex = 7;
            this.lblPickupTime.Text = "Pick up time";
            // 
            // txtPickupTime
            // 
            this.txtPickupTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPickupTime.Location = new System.Drawing.Point(133, 122);
            this.txtPickupTime.MaxLength = 20;
            this.txtPickupTime.Name = "txtPickupTime";
            this.txtPickupTime.NumberModeAllowNegatives = false;
            this.txtPickupTime.Size = new System.Drawing.Size(97, 22);
            this.txtPickupTime.TabIndex = 8;
            this.txtPickupTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPickupTime.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnContinue
            // 
            this.btnContinue.AlternateImage = null;
            this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnContinue.Location = new System.Drawing.Point(455, 156);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OriginalImage = null;
            this.btnContinue.Size = new System.Drawing.Size(125, 36);
            this.btnContinue.TabIndex = 11;
            this.btnContinue.Tag = "Save";
            this.btnContinue.Text = "&Save";
            this.btnContinue.UseMouseOverBackColorAsSet = false;
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // lblPickUpNumber
            // 
            this.lblPickUpNumber.AutoSize = true;
            this.lblPickUpNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPickUpNumber.Location = new System.Drawing.Point(11, 106);
            this.lblPickUpNumber.Name = "lblPickUpNumber";
            this.lblPickUpNumber.Size = new System.Drawing.Size(94, 14);
            this.lblPickUpNumber.TabIndex = 5;
            this.lblPickUpNumber.Text = "Pick up number";
            // 
            // txtPickUpNumber
            // 
            this.txtPickUpNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPickUpNumber.Location = new System.Drawing.Point(13, 122);
            this.txtPickUpNumber.MaxLength = 20;
            this.txtPickUpNumber.Name = "txtPickUpNumber";
            this.txtPickUpNumber.NumberModeAllowNegatives = false;
            this.txtPickUpNumber.Size = new System.Drawing.Size(97, 22);
            this.txtPickUpNumber.TabIndex = 6;
            this.txtPickUpNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPickUpNumber.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            this.txtPickUpNumber.TextChanged += new System.EventHandler(this.txtPickUpNumber_TextChanged);
            // 
            // frmS_PopUpRoutePickupAndDropoff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(596, 205);
            this.Controls.Add(this.pnlBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmS_PopUpRoutePickupAndDropoff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.frmS_PopUpRoutePickupAndDropoff_Shown);
            this.pnlBorder.ResumeLayout(false);
            this.pnlBorder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Panel pnlBorder;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblPickUpNumber;
        private CtlSSTextBox txtPickUpNumber;
        private CtlSSButton btnContinue;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblDropOffTime;
        private CtlSSTextBox txtDropOffTime;
        private System.Windows.Forms.Label lblDropOffNumber;
        private CtlSSTextBox txtDropOffNumber;
        private System.Windows.Forms.Label lblPickupTime;
        private CtlSSTextBox txtPickupTime;
        private System.Windows.Forms.Label lblComments;
        private CtlSSTextBox txtComments;
    }
}
