using MivaVan;

namespace ShepherdsStaffCentral
{
    partial class frmM_TouchpointAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_TouchpointAddEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.chkAddMultiple = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlHouseholds = new System.Windows.Forms.Panel();
            this.lblHousehold = new System.Windows.Forms.Label();
            this.cboHousehold = new System.Windows.Forms.ComboBox();
            this.pnlPerson = new System.Windows.Forms.Panel();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblVisitedBy = new System.Windows.Forms.Label();
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblMileage = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblMethod = new System.Windows.Forms.Label();
            this.cboMethod = new System.Windows.Forms.ComboBox();
            this.lblNoAccess = new System.Windows.Forms.Label();
            this.txtNotes = new CtlSSTextBox();
            this.txtMileage = new ctlSSDoubleTextbox();
            this.txtSummary = new CtlSSTextBox();
            this.cboType = new CtlSSComboList();
            this.txtLocation = new CtlSSTextBox();
            this.txtTime = new CtlSSTextBox();
            this.dteTouchpointDate = new CtlSSDateBox();
            this.btnHelp = new CtlSSButton();
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.cboVisitedBy = new CtlSSComboList();
            this.pnlHouseholds.SuspendLayout();
            this.pnlPerson.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // chkAddMultiple
            // 
            this.chkAddMultiple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddMultiple.AutoSize = true;
            this.chkAddMultiple.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAddMultiple.Location = new System.Drawing.Point(790, 174);
            this.chkAddMultiple.Name = "chkAddMultiple";
            this.chkAddMultiple.Size = new System.Drawing.Size(108, 20);
            this.chkAddMultiple.TabIndex = 3;
            this.chkAddMultiple.Text = "Add multiple?";
            this.chkAddMultiple.UseVisualStyleBackColor = true;
            // 
            // pnlHouseholds
            // 
            this.pnlHouseholds.Controls.Add(this.lblHousehold);
            this.pnlHouseholds.Controls.Add(this.cboHousehold);
            this.pnlHouseholds.Location = new System.Drawing.Point(19, 21);
            this.pnlHouseholds.Name = "pnlHouseholds";
            this.pnlHouseholds.Size = new System.Drawing.Size(287, 59);
            this.pnlHouseholds.TabIndex = 9;
            // 
            // lblHousehold
            // 
            this.lblHousehold.AutoSize = true;
            this.lblHousehold.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHousehold.ForeColor = System.Drawing.Color.Black;
            this.lblHousehold.Location = new System.Drawing.Point(4, 9);
            this.lblHousehold.Name = "lblHousehold";
            this.lblHousehold.Size = new System.Drawing.Size(73, 14);
            this.lblHousehold.TabIndex = 11;
            this.lblHousehold.Text = "* Household";
            // 
            // cboHousehold
            // 
            this.cboHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHousehold.FormattingEnabled = true;
            this.cboHousehold.Location = new System.Drawing.Point(6, 24);
            this.cboHousehold.Name = "cboHousehold";
            this.cboHousehold.Size = new System.Drawing.Size(277, 24);
            this.cboHousehold.TabIndex = 0;
            this.cboHousehold.Leave += new System.EventHandler(this.cboHousehold_Leave);
            // 
            // pnlPerson
            // 
            this.pnlPerson.Controls.Add(this.cboPerson);
            this.pnlPerson.Controls.Add(this.lblPerson);
            this.pnlPerson.Location = new System.Drawing.Point(19, 21);
            this.pnlPerson.Name = "pnlPerson";
            this.pnlPerson.Size = new System.Drawing.Size(287, 61);
            this.pnlPerson.TabIndex = 4;
            // 
            // cboPerson
            // 
            this.cboPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(6, 24);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(277, 24);
            this.cboPerson.TabIndex = 0;
            this.cboPerson.Leave += new System.EventHandler(this.cboPerson_Leave);
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerson.ForeColor = System.Drawing.Color.Black;
            this.lblPerson.Location = new System.Drawing.Point(3, 9);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(54, 14);
            this.lblPerson.TabIndex = 5;
            this.lblPerson.Text = "* Person";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.Location = new System.Drawing.Point(313, 30);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(38, 14);
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "* Date";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.Location = new System.Drawing.Point(441, 29);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(35, 14);
            this.lblTime.TabIndex = 13;
            this.lblTime.Text = "Time";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.Black;
            this.lblLocation.Location = new System.Drawing.Point(400, 155);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(54, 14);
            this.lblLocation.TabIndex = 15;
            this.lblLocation.Text = "Location";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.Color.Black;
            this.lblType.Location = new System.Drawing.Point(560, 28);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(64, 14);
            this.lblType.TabIndex = 17;
            this.lblType.Text = "* Category";
            // 
            // lblVisitedBy
            // 
            this.lblVisitedBy.AutoSize = true;
            this.lblVisitedBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitedBy.ForeColor = System.Drawing.Color.Black;
            this.lblVisitedBy.Location = new System.Drawing.Point(226, 92);
            this.lblVisitedBy.Name = "lblVisitedBy";
            this.lblVisitedBy.Size = new System.Drawing.Size(53, 14);
            this.lblVisitedBy.TabIndex = 19;
            this.lblVisitedBy.Text = "Made by";
            // 
            // lblSummary
            // 
            this.lblSummary.AutoSize = true;
            this.lblSummary.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummary.ForeColor = System.Drawing.Color.Black;
            this.lblSummary.Location = new System.Drawing.Point(22, 155);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(60, 14);
            this.lblSummary.TabIndex = 21;
            this.lblSummary.Text = "Summary";
            // 
            // lblMileage
            // 
            this.lblMileage.AutoSize = true;
            this.lblMileage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMileage.ForeColor = System.Drawing.Color.Black;
            this.lblMileage.Location = new System.Drawing.Point(699, 154);
            this.lblMileage.Name = "lblMileage";
            this.lblMileage.Size = new System.Drawing.Size(50, 14);
            this.lblMileage.TabIndex = 23;
            this.lblMileage.Text = "Mileage";
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.Black;
            this.lblNotes.Location = new System.Drawing.Point(23, 232);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(170, 14);
            this.lblNotes.TabIndex = 25;
            this.lblNotes.Text = "Completed touchpoint details";
            // 
            // lblMethod
            // 
            this.lblMethod.AutoSize = true;
            this.lblMethod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMethod.ForeColor = System.Drawing.Color.Black;
            this.lblMethod.Location = new System.Drawing.Point(23, 93);
            this.lblMethod.Name = "lblMethod";
            this.lblMethod.Size = new System.Drawing.Size(56, 14);
            this.lblMethod.TabIndex = 27;
            this.lblMethod.Text = "* Method";
            // 
            // cboMethod
            // 
            this.cboMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMethod.FormattingEnabled = true;
            this.cboMethod.Location = new System.Drawing.Point(26, 108);
            this.cboMethod.Name = "cboMethod";
            this.cboMethod.Size = new System.Drawing.Size(181, 24);
            this.cboMethod.TabIndex = 8;
            // 
            // lblNoAccess
            // 
            this.lblNoAccess.BackColor = System.Drawing.Color.LightCoral;
            this.lblNoAccess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNoAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoAccess.Location = new System.Drawing.Point(0, 358);
            this.lblNoAccess.Name = "lblNoAccess";
            this.lblNoAccess.Size = new System.Drawing.Size(905, 26);
            this.lblNoAccess.TabIndex = 30;
            this.lblNoAccess.Text = "You do not have sufficient rights to see touchpoint notes!";
            this.lblNoAccess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoAccess.Visible = false;
            // 
            // txtNotes
            // 
            this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(25, 249);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(724, 128);
            this.txtNotes.TabIndex = 13;
            this.txtNotes.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtMileage
            // 
            this.txtMileage.BackColor = System.Drawing.Color.Transparent;
            this.txtMileage.DigitsAfterDecimal = 1;
            this.txtMileage.Location = new System.Drawing.Point(702, 171);
            this.txtMileage.Name = "txtMileage";
            this.txtMileage.Size = new System.Drawing.Size(47, 24);
            this.txtMileage.TabIndex = 12;
            this.txtMileage.Text_MaxLength = 7;
            // 
            // txtSummary
            // 
            this.txtSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSummary.Location = new System.Drawing.Point(25, 171);
            this.txtSummary.MaxLength = 255;
            this.txtSummary.Multiline = true;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Size = new System.Drawing.Size(358, 43);
            this.txtSummary.TabIndex = 10;
            this.txtSummary.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // cboType
            // 
            this.cboType.BackColor = System.Drawing.Color.White;
            this.cboType.ComboBoxText = "";
            this.cboType.ComboID = 0;
            this.cboType.ComboState = 0;
            this.cboType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.IsDropDownList = false;
            this.cboType.LoadingCommandForOtherTable = "";
            this.cboType.Location = new System.Drawing.Point(545, 43);
            this.cboType.lstUnChangeableFields = null;
            this.cboType.Margin = new System.Windows.Forms.Padding(4);
            this.cboType.Name = "cboType";
            this.cboType.ReadOnly = false;
            this.cboType.RetrieveIDs = false;
            this.cboType.Size = new System.Drawing.Size(202, 27);
            this.cboType.TabIndex = 7;
            this.cboType.Text_MaxLength = 40;
            // 
            // txtLocation
            // 
            this.txtLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocation.Location = new System.Drawing.Point(403, 171);
            this.txtLocation.MaxLength = 255;
            this.txtLocation.Multiline = true;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(279, 43);
            this.txtLocation.TabIndex = 11;
            this.txtLocation.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtTime
            // 
            this.txtTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTime.Location = new System.Drawing.Point(444, 45);
            this.txtTime.MaxLength = 15;
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(100, 22);
            this.txtTime.TabIndex = 6;
            this.txtTime.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // dteTouchpointDate
            // 
            this.dteTouchpointDate.AllowSpecialDateFormatting = false;
            this.dteTouchpointDate.BackColor = System.Drawing.Color.Transparent;
            this.dteTouchpointDate.DateBoxText = "";
            this.dteTouchpointDate.DateToggleState = 0;
            this.dteTouchpointDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTouchpointDate.Location = new System.Drawing.Point(322, 45);
            this.dteTouchpointDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteTouchpointDate.Name = "dteTouchpointDate";
            this.dteTouchpointDate.Size = new System.Drawing.Size(110, 22);
            this.dteTouchpointDate.SuppressYear100 = false;
            this.dteTouchpointDate.TabIndex = 5;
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
            this.btnHelp.Location = new System.Drawing.Point(816, 125);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(776, 72);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnSave.Location = new System.Drawing.Point(776, 19);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboVisitedBy
            // 
            this.cboVisitedBy.BackColor = System.Drawing.Color.White;
            this.cboVisitedBy.ComboBoxText = "";
            this.cboVisitedBy.ComboID = 0;
            this.cboVisitedBy.ComboState = 0;
            this.cboVisitedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVisitedBy.IsDropDownList = false;
            this.cboVisitedBy.LoadingCommandForOtherTable = "";
            this.cboVisitedBy.Location = new System.Drawing.Point(208, 107);
            this.cboVisitedBy.lstUnChangeableFields = null;
            this.cboVisitedBy.Margin = new System.Windows.Forms.Padding(4);
            this.cboVisitedBy.Name = "cboVisitedBy";
            this.cboVisitedBy.ReadOnly = false;
            this.cboVisitedBy.RetrieveIDs = false;
            this.cboVisitedBy.Size = new System.Drawing.Size(224, 27);
            this.cboVisitedBy.TabIndex = 9;
            this.cboVisitedBy.Text_MaxLength = 40;
            // 
            // frmM_TouchpointAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(905, 384);
            this.ControlBox = false;
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNoAccess);
            this.Controls.Add(this.cboMethod);
            this.Controls.Add(this.txtMileage);
            this.Controls.Add(this.lblMethod);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.lblMileage);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.txtSummary);
            this.Controls.Add(this.lblVisitedBy);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dteTouchpointDate);
            this.Controls.Add(this.chkAddMultiple);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboVisitedBy);
            this.Controls.Add(this.pnlPerson);
            this.Controls.Add(this.pnlHouseholds);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_TouchpointAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add touchpoint";
            this.Load += new System.EventHandler(this.frmM_TouchpointAddEdit_Load);
            this.pnlHouseholds.ResumeLayout(false);
            this.pnlHouseholds.PerformLayout();
            this.pnlPerson.ResumeLayout(false);
            this.pnlPerson.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CtlSSButton btnHelp;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox chkAddMultiple;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlHouseholds;
        private System.Windows.Forms.Label lblHousehold;
        private System.Windows.Forms.ComboBox cboHousehold;
        private System.Windows.Forms.Panel pnlPerson;
        private System.Windows.Forms.ComboBox cboPerson;
        private System.Windows.Forms.Label lblPerson;
        private CtlSSDateBox dteTouchpointDate;
        private System.Windows.Forms.Label lblDate;
        private CtlSSTextBox txtTime;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblLocation;
        private CtlSSTextBox txtLocation;
        private CtlSSComboList cboType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblVisitedBy;
        private CtlSSComboList cboVisitedBy;
        private System.Windows.Forms.Label lblSummary;
        private CtlSSTextBox txtSummary;
        private System.Windows.Forms.Label lblMileage;
        private System.Windows.Forms.Label lblNotes;
        private CtlSSTextBox txtNotes;
        private System.Windows.Forms.Label lblMethod;
        private ctlSSDoubleTextbox txtMileage;
        private System.Windows.Forms.ComboBox cboMethod;
        private System.Windows.Forms.Label lblNoAccess;
    }
}
