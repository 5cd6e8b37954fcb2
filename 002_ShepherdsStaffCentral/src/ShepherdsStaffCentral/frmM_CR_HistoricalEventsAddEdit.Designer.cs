namespace ShepherdsStaffCentral
{
    partial class frmM_CR_HistoricalEventsAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_CR_HistoricalEventsAddEdit));
            this.cboEvent = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblNonVisitors = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblEventDate = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblVisitors = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtComments = new CtlSSTextBox();
            this.txtTotal = new CtlSSTextBox();
            this.txtOfficiant = new CtlSSTextBox();
            this.txtVisitors = new CtlSSTextBox();
            this.txtLocation = new CtlSSTextBox();
            this.btnSave = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.dteEventDate = new CtlSSDateBox();
            this.txtNonVisitors = new CtlSSTextBox();
            this.cboCategory = new CtlSSComboList();
            this.SuspendLayout();
            // 
            // cboEvent
            // 
            this.cboEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEvent.FormattingEnabled = true;
            this.cboEvent.Location = new System.Drawing.Point(27, 34);
            this.cboEvent.MaxLength = 100;
            this.cboEvent.Name = "cboEvent";
            this.cboEvent.Size = new System.Drawing.Size(276, 24);
            this.cboEvent.TabIndex = 0;
            this.cboEvent.SelectedIndexChanged += new System.EventHandler(this.cboEvent_SelectedIndexChanged);
            this.cboEvent.TextChanged += new System.EventHandler(this.cboEvent_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(25, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(37, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Event";
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComments.Location = new System.Drawing.Point(24, 264);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(69, 14);
            this.lblComments.TabIndex = 29;
            this.lblComments.Text = "Comments";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(26, 176);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(129, 14);
            this.lblEmail.TabIndex = 27;
            this.lblEmail.Text = "Officiant(s) / Speakers";
            // 
            // lblNonVisitors
            // 
            this.lblNonVisitors.AutoSize = true;
            this.lblNonVisitors.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNonVisitors.Location = new System.Drawing.Point(334, 18);
            this.lblNonVisitors.Name = "lblNonVisitors";
            this.lblNonVisitors.Size = new System.Drawing.Size(74, 14);
            this.lblNonVisitors.TabIndex = 25;
            this.lblNonVisitors.Text = "Non-visitors";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(24, 124);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(54, 14);
            this.lblLocation.TabIndex = 23;
            this.lblLocation.Text = "Location";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(175, 73);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(57, 14);
            this.lblCategory.TabIndex = 15;
            this.lblCategory.Text = "Category";
            // 
            // lblEventDate
            // 
            this.lblEventDate.AutoSize = true;
            this.lblEventDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventDate.Location = new System.Drawing.Point(25, 73);
            this.lblEventDate.Name = "lblEventDate";
            this.lblEventDate.Size = new System.Drawing.Size(64, 14);
            this.lblEventDate.TabIndex = 9;
            this.lblEventDate.Text = "Event date";
            // 
            // lblVisitors
            // 
            this.lblVisitors.AutoSize = true;
            this.lblVisitors.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitors.Location = new System.Drawing.Point(422, 18);
            this.lblVisitors.Name = "lblVisitors";
            this.lblVisitors.Size = new System.Drawing.Size(51, 14);
            this.lblVisitors.TabIndex = 27;
            this.lblVisitors.Text = "Visitors";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(508, 18);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(33, 14);
            this.lblTotal.TabIndex = 29;
            this.lblTotal.Text = "Total";
            // 
            // txtComments
            // 
            this.txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComments.Location = new System.Drawing.Point(27, 281);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(554, 60);
            this.txtComments.TabIndex = 8;
            this.txtComments.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(511, 34);
            this.txtTotal.MaxLength = 5;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(66, 22);
            this.txtTotal.TabIndex = 3;
            this.txtTotal.Text = "0";
            this.txtTotal.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtOfficiant
            // 
            this.txtOfficiant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOfficiant.Location = new System.Drawing.Point(27, 193);
            this.txtOfficiant.MaxLength = 50;
            this.txtOfficiant.Multiline = true;
            this.txtOfficiant.Name = "txtOfficiant";
            this.txtOfficiant.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOfficiant.Size = new System.Drawing.Size(554, 60);
            this.txtOfficiant.TabIndex = 7;
            this.txtOfficiant.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtVisitors
            // 
            this.txtVisitors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVisitors.Location = new System.Drawing.Point(425, 34);
            this.txtVisitors.MaxLength = 5;
            this.txtVisitors.Name = "txtVisitors";
            this.txtVisitors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVisitors.Size = new System.Drawing.Size(66, 22);
            this.txtVisitors.TabIndex = 2;
            this.txtVisitors.Text = "0";
            this.txtVisitors.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtLocation
            // 
            this.txtLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocation.Location = new System.Drawing.Point(27, 141);
            this.txtLocation.MaxLength = 250;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(554, 22);
            this.txtLocation.TabIndex = 6;
            this.txtLocation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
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
            this.btnSave.Location = new System.Drawing.Point(470, 361);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.btnHelp.Location = new System.Drawing.Point(419, 363);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // dteEventDate
            // 
            this.dteEventDate.AllowSpecialDateFormatting = false;
            this.dteEventDate.BackColor = System.Drawing.Color.Transparent;
            this.dteEventDate.DateBoxText = "";
            this.dteEventDate.DateToggleState = 0;
            this.dteEventDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteEventDate.Location = new System.Drawing.Point(27, 89);
            this.dteEventDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteEventDate.Name = "dteEventDate";
            this.dteEventDate.Size = new System.Drawing.Size(112, 22);
            this.dteEventDate.SuppressYear100 = false;
            this.dteEventDate.TabIndex = 4;
            // 
            // txtNonVisitors
            // 
            this.txtNonVisitors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNonVisitors.Location = new System.Drawing.Point(337, 34);
            this.txtNonVisitors.MaxLength = 5;
            this.txtNonVisitors.Name = "txtNonVisitors";
            this.txtNonVisitors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNonVisitors.Size = new System.Drawing.Size(66, 22);
            this.txtNonVisitors.TabIndex = 1;
            this.txtNonVisitors.Text = "0";
            this.txtNonVisitors.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // cboCategory
            // 
            this.cboCategory.BackColor = System.Drawing.Color.White;
            this.cboCategory.ComboBoxText = "";
            this.cboCategory.ComboID = 0;
            this.cboCategory.ComboState = 0;
            this.cboCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.IsDropDownList = false;
            this.cboCategory.LoadingCommandForOtherTable = "";
            this.cboCategory.Location = new System.Drawing.Point(158, 87);
            this.cboCategory.lstUnChangeableFields = null;
            this.cboCategory.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.ReadOnly = false;
            this.cboCategory.RetrieveIDs = false;
            this.cboCategory.Size = new System.Drawing.Size(204, 27);
            this.cboCategory.TabIndex = 5;
            this.cboCategory.Text_MaxLength = 100;
            // 
            // frmM_CR_HistoricalEventsAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(607, 415);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblVisitors);
            this.Controls.Add(this.txtOfficiant);
            this.Controls.Add(this.txtVisitors);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboEvent);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.dteEventDate);
            this.Controls.Add(this.lblNonVisitors);
            this.Controls.Add(this.lblEventDate);
            this.Controls.Add(this.txtNonVisitors);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.lblCategory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_CR_HistoricalEventsAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add historical event record";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmM_CR_MinisterClergyAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmM_CR_HistoricalEventsAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmM_CR_HistoricalEventsAddEdit_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboEvent;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblEventDate;
        private CtlSSDateBox dteEventDate;
        private CtlSSButton btnSave;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblComments;
        private CtlSSTextBox txtComments;
        private System.Windows.Forms.Label lblEmail;
        private CtlSSTextBox txtOfficiant;
        private System.Windows.Forms.Label lblNonVisitors;
        private CtlSSTextBox txtNonVisitors;
        private System.Windows.Forms.Label lblLocation;
        private CtlSSTextBox txtLocation;
        private System.Windows.Forms.Label lblCategory;
        private CtlSSComboList cboCategory;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblVisitors;
        private CtlSSTextBox txtVisitors;
        private System.Windows.Forms.Label lblTotal;
        private CtlSSTextBox txtTotal;
    }
}
