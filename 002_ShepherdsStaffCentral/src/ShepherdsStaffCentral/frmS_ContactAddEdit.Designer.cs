namespace ShepherdsStaffCentral
{
    partial class frmS_ContactAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_ContactAddEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnContactNotes = new CtlSSButton();
            this.btnLinkedToMembership = new CtlSSButton();
            this.btnFormPhoto = new CtlSSButton();
            this.picContact = new System.Windows.Forms.PictureBox();
            this.btnAddressDirections = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.picHomePhonePrivate = new System.Windows.Forms.PictureBox();
            this.picCellPhonePrivate = new System.Windows.Forms.PictureBox();
            this.picEmailPrivate = new System.Windows.Forms.PictureBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.lblTypeOfContact = new System.Windows.Forms.Label();
            this.lblCityStateZip = new System.Windows.Forms.Label();
            this.txtCityStatePostal = new CtlSSTextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new CtlSSTextBox();
            this.lblCellPhone = new System.Windows.Forms.Label();
            this.txtCellPhone = new CtlSSTextBox();
            this.lblHomePhone = new System.Windows.Forms.Label();
            this.txtHomePhone = new CtlSSTextBox();
            this.txtAddress3 = new CtlSSTextBox();
            this.txtAddress2 = new CtlSSTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress1 = new CtlSSTextBox();
            this.cboTypeOfContact = new CtlSSComboList();
            this.txtContactName = new CtlSSTextBox();
            this.btnSave = new CtlSSButton();
            this.tabOtherDetails = new System.Windows.Forms.TabControl();
            this.pgContact = new System.Windows.Forms.TabPage();
            this.pgPersonal = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtParentGuardianName = new CtlSSTextBox();
            this.chkHasACommercialDriversLicense = new System.Windows.Forms.CheckBox();
            this.chkIsMember = new System.Windows.Forms.CheckBox();
            this.lblPersonWorkSchoolGrade = new System.Windows.Forms.Label();
            this.cboPersonWorkSchoolGrade = new CtlSSComboList();
            this.cboPersonChurchSundaySchoolGrade = new CtlSSComboList();
            this.lblPersonChurchSundaySchoolGrade = new System.Windows.Forms.Label();
            this.lblAge = new System.Windows.Forms.Label();
            this.txtAge = new CtlSSTextBox();
            this.dteBirthDate = new CtlSSDateBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.pgAdditionalInfo = new System.Windows.Forms.TabPage();
            this.chkPersonOtherYesNo3 = new System.Windows.Forms.CheckBox();
            this.chkPersonOtherYesNo2 = new System.Windows.Forms.CheckBox();
            this.chkPersonOtherYesNo1 = new System.Windows.Forms.CheckBox();
            this.cboPersonOtherOption1 = new CtlSSComboList();
            this.lblPersonOtherOption1 = new System.Windows.Forms.Label();
            this.lblPersonOtherOption2 = new System.Windows.Forms.Label();
            this.lblPersonOtherText3 = new System.Windows.Forms.Label();
            this.cboPersonOtherOption2 = new CtlSSComboList();
            this.txtPersonOtherText3 = new CtlSSTextBox();
            this.lblPersonOtherOption3 = new System.Windows.Forms.Label();
            this.lblPersonOtherText2 = new System.Windows.Forms.Label();
            this.cboPersonOtherOption3 = new CtlSSComboList();
            this.txtPersonOtherText2 = new CtlSSTextBox();
            this.txtPersonOtherText1 = new CtlSSTextBox();
            this.lblPersonOtherText1 = new System.Windows.Forms.Label();
            this.chkOnlyShowInMinistryRoutes = new System.Windows.Forms.CheckBox();
            this.chkShowInMinistryRoutes = new System.Windows.Forms.CheckBox();
            this.pnlPicture = new CtlDarkGrayBorderPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHomePhonePrivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCellPhonePrivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmailPrivate)).BeginInit();
            this.tabOtherDetails.SuspendLayout();
            this.pgContact.SuspendLayout();
            this.pgPersonal.SuspendLayout();
            this.pgAdditionalInfo.SuspendLayout();
            this.pnlPicture.SuspendLayout();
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
            // btnContactNotes
            // 
            this.btnContactNotes.AlternateImage = null;
            this.btnContactNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContactNotes.BackColor = System.Drawing.Color.Transparent;
            this.btnContactNotes.DefaultBorderColor = System.Drawing.Color.White;
            this.btnContactNotes.DisplayFocusCues = false;
            this.btnContactNotes.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnContactNotes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnContactNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContactNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContactNotes.ForeColor = System.Drawing.Color.Black;
            this.btnContactNotes.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnContactNotes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContactNotes.Location = new System.Drawing.Point(371, 44);
            this.btnContactNotes.Margin = new System.Windows.Forms.Padding(4);
            this.btnContactNotes.Name = "btnContactNotes";
            this.btnContactNotes.OriginalImage = null;
            this.btnContactNotes.Size = new System.Drawing.Size(31, 33);
            this.btnContactNotes.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btnContactNotes, "Contact notes");
            this.btnContactNotes.UseMouseOverBackColorAsSet = false;
            this.btnContactNotes.UseVisualStyleBackColor = false;
            this.btnContactNotes.Click += new System.EventHandler(this.btnFormNote_Click);
            // 
            // btnLinkedToMembership
            // 
            this.btnLinkedToMembership.AlternateImage = null;
            this.btnLinkedToMembership.BackColor = System.Drawing.Color.Transparent;
            this.btnLinkedToMembership.DefaultBorderColor = System.Drawing.Color.White;
            this.btnLinkedToMembership.DisplayFocusCues = false;
            this.btnLinkedToMembership.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLinkedToMembership.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnLinkedToMembership.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLinkedToMembership.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnLinkedToMembership.ForeColor = System.Drawing.Color.Black;
            this.btnLinkedToMembership.Image = global::ShepherdsStaffCentral.Properties.Resources.Membership_16x;
            this.btnLinkedToMembership.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLinkedToMembership.Location = new System.Drawing.Point(320, 32);
            this.btnLinkedToMembership.Margin = new System.Windows.Forms.Padding(4);
            this.btnLinkedToMembership.Name = "btnLinkedToMembership";
            this.btnLinkedToMembership.OriginalImage = null;
            this.btnLinkedToMembership.Size = new System.Drawing.Size(31, 33);
            this.btnLinkedToMembership.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnLinkedToMembership, "Link contact to person from Membership");
            this.btnLinkedToMembership.UseMouseOverBackColorAsSet = false;
            this.btnLinkedToMembership.UseVisualStyleBackColor = false;
            this.btnLinkedToMembership.Click += new System.EventHandler(this.btnLinkedToMembership_Click);
            // 
            // btnFormPhoto
            // 
            this.btnFormPhoto.AlternateImage = null;
            this.btnFormPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormPhoto.BackColor = System.Drawing.Color.Transparent;
            this.btnFormPhoto.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormPhoto.DisplayFocusCues = false;
            this.btnFormPhoto.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormPhoto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormPhoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormPhoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormPhoto.ForeColor = System.Drawing.Color.Black;
            this.btnFormPhoto.Image = global::ShepherdsStaffCentral.Properties.Resources.Camera_16x;
            this.btnFormPhoto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormPhoto.Location = new System.Drawing.Point(371, 8);
            this.btnFormPhoto.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormPhoto.Name = "btnFormPhoto";
            this.btnFormPhoto.OriginalImage = null;
            this.btnFormPhoto.Size = new System.Drawing.Size(31, 33);
            this.btnFormPhoto.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnFormPhoto, "Add a photo");
            this.btnFormPhoto.UseMouseOverBackColorAsSet = false;
            this.btnFormPhoto.UseVisualStyleBackColor = false;
            this.btnFormPhoto.Click += new System.EventHandler(this.btnFormPhoto_Click);
            // 
            // picContact
            // 
            this.picContact.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picContact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picContact.Location = new System.Drawing.Point(1, 1);
            this.picContact.Name = "picContact";
            this.picContact.Size = new System.Drawing.Size(210, 210);
            this.picContact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picContact.TabIndex = 0;
            this.picContact.TabStop = false;
            this.toolTip1.SetToolTip(this.picContact, "Click to add a photo");
            this.picContact.Click += new System.EventHandler(this.picContact_Click);
            // 
            // btnAddressDirections
            // 
            this.btnAddressDirections.AlternateImage = null;
            this.btnAddressDirections.BackColor = System.Drawing.Color.Transparent;
            this.btnAddressDirections.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddressDirections.DisplayFocusCues = false;
            this.btnAddressDirections.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddressDirections.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddressDirections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddressDirections.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAddressDirections.ForeColor = System.Drawing.Color.Black;
            this.btnAddressDirections.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnAddressDirections.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddressDirections.Location = new System.Drawing.Point(250, 26);
            this.btnAddressDirections.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddressDirections.Name = "btnAddressDirections";
            this.btnAddressDirections.OriginalImage = null;
            this.btnAddressDirections.Size = new System.Drawing.Size(22, 21);
            this.btnAddressDirections.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnAddressDirections, "Address directions");
            this.btnAddressDirections.UseMouseOverBackColorAsSet = false;
            this.btnAddressDirections.UseVisualStyleBackColor = false;
            this.btnAddressDirections.Click += new System.EventHandler(this.btnAddressDirections_Click);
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
            this.btnHelp.Location = new System.Drawing.Point(371, 80);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(31, 33);
            this.btnHelp.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click_1);
            // 
            // picHomePhonePrivate
            // 
            this.picHomePhonePrivate.Image = ((System.Drawing.Image)(resources.GetObject("picHomePhonePrivate.Image")));
            this.picHomePhonePrivate.Location = new System.Drawing.Point(295, 52);
            this.picHomePhonePrivate.Name = "picHomePhonePrivate";
            this.picHomePhonePrivate.Size = new System.Drawing.Size(16, 17);
            this.picHomePhonePrivate.TabIndex = 199;
            this.picHomePhonePrivate.TabStop = false;
            this.toolTip1.SetToolTip(this.picHomePhonePrivate, "This home phone number is private.");
            this.picHomePhonePrivate.Visible = false;
            // 
            // picCellPhonePrivate
            // 
            this.picCellPhonePrivate.Image = ((System.Drawing.Image)(resources.GetObject("picCellPhonePrivate.Image")));
            this.picCellPhonePrivate.Location = new System.Drawing.Point(294, 103);
            this.picCellPhonePrivate.Name = "picCellPhonePrivate";
            this.picCellPhonePrivate.Size = new System.Drawing.Size(16, 17);
            this.picCellPhonePrivate.TabIndex = 200;
            this.picCellPhonePrivate.TabStop = false;
            this.toolTip1.SetToolTip(this.picCellPhonePrivate, "This cell phone number is private.");
            this.picCellPhonePrivate.Visible = false;
            // 
            // picEmailPrivate
            // 
            this.picEmailPrivate.Image = ((System.Drawing.Image)(resources.GetObject("picEmailPrivate.Image")));
            this.picEmailPrivate.Location = new System.Drawing.Point(294, 154);
            this.picEmailPrivate.Name = "picEmailPrivate";
            this.picEmailPrivate.Size = new System.Drawing.Size(16, 17);
            this.picEmailPrivate.TabIndex = 201;
            this.picEmailPrivate.TabStop = false;
            this.toolTip1.SetToolTip(this.picEmailPrivate, "This email address is private.");
            this.picEmailPrivate.Visible = false;
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactName.ForeColor = System.Drawing.Color.Black;
            this.lblContactName.Location = new System.Drawing.Point(27, 21);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(45, 14);
            this.lblContactName.TabIndex = 0;
            this.lblContactName.Text = "* Name";
            // 
            // lblTypeOfContact
            // 
            this.lblTypeOfContact.AutoSize = true;
            this.lblTypeOfContact.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeOfContact.ForeColor = System.Drawing.Color.Black;
            this.lblTypeOfContact.Location = new System.Drawing.Point(28, 83);
            this.lblTypeOfContact.Name = "lblTypeOfContact";
            this.lblTypeOfContact.Size = new System.Drawing.Size(90, 14);
            this.lblTypeOfContact.TabIndex = 3;
            this.lblTypeOfContact.Text = "Type of contact";
            // 
            // lblCityStateZip
            // 
            this.lblCityStateZip.AutoSize = true;
            this.lblCityStateZip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCityStateZip.ForeColor = System.Drawing.Color.Black;
            this.lblCityStateZip.Location = new System.Drawing.Point(23, 135);
            this.lblCityStateZip.Name = "lblCityStateZip";
            this.lblCityStateZip.Size = new System.Drawing.Size(172, 14);
            this.lblCityStateZip.TabIndex = 4;
            this.lblCityStateZip.Text = "City, State/Province, Zip/Postal";
            // 
            // txtCityStatePostal
            // 
            this.txtCityStatePostal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCityStatePostal.Location = new System.Drawing.Point(26, 151);
            this.txtCityStatePostal.MaxLength = 100;
            this.txtCityStatePostal.Name = "txtCityStatePostal";
            this.txtCityStatePostal.NumberModeAllowNegatives = false;
            this.txtCityStatePostal.Size = new System.Drawing.Size(247, 22);
            this.txtCityStatePostal.TabIndex = 5;
            this.txtCityStatePostal.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.Black;
            this.lblEmail.Location = new System.Drawing.Point(314, 136);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(40, 14);
            this.lblEmail.TabIndex = 11;
            this.lblEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(317, 152);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NumberModeAllowNegatives = false;
            this.txtEmail.Size = new System.Drawing.Size(276, 22);
            this.txtEmail.TabIndex = 12;
            this.txtEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblCellPhone
            // 
            this.lblCellPhone.AutoSize = true;
            this.lblCellPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellPhone.ForeColor = System.Drawing.Color.Black;
            this.lblCellPhone.Location = new System.Drawing.Point(314, 85);
            this.lblCellPhone.Name = "lblCellPhone";
            this.lblCellPhone.Size = new System.Drawing.Size(66, 14);
            this.lblCellPhone.TabIndex = 9;
            this.lblCellPhone.Text = "Cell Phone";
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCellPhone.Location = new System.Drawing.Point(317, 101);
            this.txtCellPhone.MaxLength = 35;
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.NumberModeAllowNegatives = false;
            this.txtCellPhone.Size = new System.Drawing.Size(112, 22);
            this.txtCellPhone.TabIndex = 10;
            this.txtCellPhone.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // lblHomePhone
            // 
            this.lblHomePhone.AutoSize = true;
            this.lblHomePhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHomePhone.ForeColor = System.Drawing.Color.Black;
            this.lblHomePhone.Location = new System.Drawing.Point(314, 34);
            this.lblHomePhone.Name = "lblHomePhone";
            this.lblHomePhone.Size = new System.Drawing.Size(77, 14);
            this.lblHomePhone.TabIndex = 7;
            this.lblHomePhone.Text = "Home Phone";
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHomePhone.Location = new System.Drawing.Point(317, 50);
            this.txtHomePhone.MaxLength = 35;
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.NumberModeAllowNegatives = false;
            this.txtHomePhone.Size = new System.Drawing.Size(112, 22);
            this.txtHomePhone.TabIndex = 8;
            this.txtHomePhone.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // txtAddress3
            // 
            this.txtAddress3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress3.Location = new System.Drawing.Point(25, 100);
            this.txtAddress3.MaxLength = 35;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.NumberModeAllowNegatives = false;
            this.txtAddress3.Size = new System.Drawing.Size(247, 22);
            this.txtAddress3.TabIndex = 3;
            this.txtAddress3.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.Location = new System.Drawing.Point(25, 75);
            this.txtAddress2.MaxLength = 35;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.NumberModeAllowNegatives = false;
            this.txtAddress2.Size = new System.Drawing.Size(247, 22);
            this.txtAddress2.TabIndex = 2;
            this.txtAddress2.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.ForeColor = System.Drawing.Color.Black;
            this.lblAddress.Location = new System.Drawing.Point(22, 34);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 14);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress1.Location = new System.Drawing.Point(25, 50);
            this.txtAddress1.MaxLength = 35;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.NumberModeAllowNegatives = false;
            this.txtAddress1.Size = new System.Drawing.Size(247, 22);
            this.txtAddress1.TabIndex = 1;
            this.txtAddress1.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // cboTypeOfContact
            // 
            this.cboTypeOfContact.BackColor = System.Drawing.Color.White;
            this.cboTypeOfContact.ComboBoxText = "";
            this.cboTypeOfContact.ComboID = 0;
            this.cboTypeOfContact.ComboState = 0;
            this.cboTypeOfContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeOfContact.HighestCodeNumber = 0;
            this.cboTypeOfContact.IsDropDownList = false;
            this.cboTypeOfContact.LoadingCommandForOtherTable = "";
            this.cboTypeOfContact.Location = new System.Drawing.Point(10, 98);
            this.cboTypeOfContact.lstUnChangeableFields = null;
            this.cboTypeOfContact.Margin = new System.Windows.Forms.Padding(4);
            this.cboTypeOfContact.Name = "cboTypeOfContact";
            this.cboTypeOfContact.ReadOnly = false;
            this.cboTypeOfContact.RetrieveIDs = false;
            this.cboTypeOfContact.Size = new System.Drawing.Size(307, 27);
            this.cboTypeOfContact.TabIndex = 4;
            this.cboTypeOfContact.Text_MaxLength = 40;
            // 
            // txtContactName
            // 
            this.txtContactName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactName.Location = new System.Drawing.Point(30, 38);
            this.txtContactName.MaxLength = 100;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.NumberModeAllowNegatives = false;
            this.txtContactName.Size = new System.Drawing.Size(287, 22);
            this.txtContactName.TabIndex = 1;
            this.txtContactName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(489, 485);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(144, 43);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabOtherDetails
            // 
            this.tabOtherDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOtherDetails.Controls.Add(this.pgContact);
            this.tabOtherDetails.Controls.Add(this.pgPersonal);
            this.tabOtherDetails.Controls.Add(this.pgAdditionalInfo);
            this.tabOtherDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOtherDetails.Location = new System.Drawing.Point(2, 237);
            this.tabOtherDetails.Name = "tabOtherDetails";
            this.tabOtherDetails.Padding = new System.Drawing.Point(82, 7);
            this.tabOtherDetails.SelectedIndex = 0;
            this.tabOtherDetails.Size = new System.Drawing.Size(630, 248);
            this.tabOtherDetails.TabIndex = 7;
            // 
            // pgContact
            // 
            this.pgContact.Controls.Add(this.picEmailPrivate);
            this.pgContact.Controls.Add(this.picCellPhonePrivate);
            this.pgContact.Controls.Add(this.picHomePhonePrivate);
            this.pgContact.Controls.Add(this.btnAddressDirections);
            this.pgContact.Controls.Add(this.txtAddress1);
            this.pgContact.Controls.Add(this.lblCityStateZip);
            this.pgContact.Controls.Add(this.lblAddress);
            this.pgContact.Controls.Add(this.txtAddress2);
            this.pgContact.Controls.Add(this.txtCityStatePostal);
            this.pgContact.Controls.Add(this.txtAddress3);
            this.pgContact.Controls.Add(this.txtHomePhone);
            this.pgContact.Controls.Add(this.lblEmail);
            this.pgContact.Controls.Add(this.lblHomePhone);
            this.pgContact.Controls.Add(this.txtEmail);
            this.pgContact.Controls.Add(this.txtCellPhone);
            this.pgContact.Controls.Add(this.lblCellPhone);
            this.pgContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgContact.Location = new System.Drawing.Point(4, 33);
            this.pgContact.Name = "pgContact";
            this.pgContact.Padding = new System.Windows.Forms.Padding(3);
            this.pgContact.Size = new System.Drawing.Size(622, 211);
            this.pgContact.TabIndex = 0;
            this.pgContact.Text = "Contact";
            this.pgContact.UseVisualStyleBackColor = true;
            // 
            // pgPersonal
            // 
            this.pgPersonal.Controls.Add(this.label1);
            this.pgPersonal.Controls.Add(this.txtParentGuardianName);
            this.pgPersonal.Controls.Add(this.chkHasACommercialDriversLicense);
            this.pgPersonal.Controls.Add(this.chkIsMember);
            this.pgPersonal.Controls.Add(this.lblPersonWorkSchoolGrade);
            this.pgPersonal.Controls.Add(this.cboPersonWorkSchoolGrade);
            this.pgPersonal.Controls.Add(this.cboPersonChurchSundaySchoolGrade);
            this.pgPersonal.Controls.Add(this.lblPersonChurchSundaySchoolGrade);
            this.pgPersonal.Controls.Add(this.lblAge);
            this.pgPersonal.Controls.Add(this.txtAge);
            this.pgPersonal.Controls.Add(this.dteBirthDate);
            this.pgPersonal.Controls.Add(this.lblBirthDate);
            this.pgPersonal.Location = new System.Drawing.Point(4, 33);
            this.pgPersonal.Name = "pgPersonal";
            this.pgPersonal.Padding = new System.Windows.Forms.Padding(3);
            this.pgPersonal.Size = new System.Drawing.Size(622, 211);
            this.pgPersonal.TabIndex = 1;
            this.pgPersonal.Text = "Personal";
            this.pgPersonal.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(232, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(254, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "Parent/Guardian name(s), and how to contact";
            // 
            // txtParentGuardianName
            // 
            this.txtParentGuardianName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParentGuardianName.Location = new System.Drawing.Point(234, 95);
            this.txtParentGuardianName.Multiline = true;
            this.txtParentGuardianName.Name = "txtParentGuardianName";
            this.txtParentGuardianName.NumberModeAllowNegatives = false;
            this.txtParentGuardianName.Size = new System.Drawing.Size(369, 80);
            this.txtParentGuardianName.TabIndex = 11;
            this.txtParentGuardianName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // chkHasACommercialDriversLicense
            // 
            this.chkHasACommercialDriversLicense.AutoSize = true;
            this.chkHasACommercialDriversLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHasACommercialDriversLicense.Location = new System.Drawing.Point(366, 41);
            this.chkHasACommercialDriversLicense.Name = "chkHasACommercialDriversLicense";
            this.chkHasACommercialDriversLicense.Size = new System.Drawing.Size(229, 20);
            this.chkHasACommercialDriversLicense.TabIndex = 9;
            this.chkHasACommercialDriversLicense.Text = "Has a commercial driver's licence";
            this.chkHasACommercialDriversLicense.UseVisualStyleBackColor = true;
            // 
            // chkIsMember
            // 
            this.chkIsMember.AutoSize = true;
            this.chkIsMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsMember.Location = new System.Drawing.Point(234, 41);
            this.chkIsMember.Name = "chkIsMember";
            this.chkIsMember.Size = new System.Drawing.Size(108, 20);
            this.chkIsMember.TabIndex = 8;
            this.chkIsMember.Text = "Is a member?";
            this.chkIsMember.UseVisualStyleBackColor = true;
            // 
            // lblPersonWorkSchoolGrade
            // 
            this.lblPersonWorkSchoolGrade.AutoSize = true;
            this.lblPersonWorkSchoolGrade.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolGrade.ForeColor = System.Drawing.Color.Black;
            this.lblPersonWorkSchoolGrade.Location = new System.Drawing.Point(20, 134);
            this.lblPersonWorkSchoolGrade.Name = "lblPersonWorkSchoolGrade";
            this.lblPersonWorkSchoolGrade.Size = new System.Drawing.Size(40, 14);
            this.lblPersonWorkSchoolGrade.TabIndex = 6;
            this.lblPersonWorkSchoolGrade.Text = "Grade";
            // 
            // cboPersonWorkSchoolGrade
            // 
            this.cboPersonWorkSchoolGrade.BackColor = System.Drawing.Color.Transparent;
            this.cboPersonWorkSchoolGrade.ComboBoxText = "";
            this.cboPersonWorkSchoolGrade.ComboID = 0;
            this.cboPersonWorkSchoolGrade.ComboState = 0;
            this.cboPersonWorkSchoolGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonWorkSchoolGrade.HighestCodeNumber = 0;
            this.cboPersonWorkSchoolGrade.IsDropDownList = false;
            this.cboPersonWorkSchoolGrade.LoadingCommandForOtherTable = "";
            this.cboPersonWorkSchoolGrade.Location = new System.Drawing.Point(3, 149);
            this.cboPersonWorkSchoolGrade.lstUnChangeableFields = null;
            this.cboPersonWorkSchoolGrade.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonWorkSchoolGrade.Name = "cboPersonWorkSchoolGrade";
            this.cboPersonWorkSchoolGrade.ReadOnly = false;
            this.cboPersonWorkSchoolGrade.RetrieveIDs = false;
            this.cboPersonWorkSchoolGrade.Size = new System.Drawing.Size(202, 26);
            this.cboPersonWorkSchoolGrade.TabIndex = 7;
            this.cboPersonWorkSchoolGrade.Text_MaxLength = 20;
            // 
            // cboPersonChurchSundaySchoolGrade
            // 
            this.cboPersonChurchSundaySchoolGrade.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchSundaySchoolGrade.ComboBoxText = "";
            this.cboPersonChurchSundaySchoolGrade.ComboID = 0;
            this.cboPersonChurchSundaySchoolGrade.ComboState = 0;
            this.cboPersonChurchSundaySchoolGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchSundaySchoolGrade.HighestCodeNumber = 0;
            this.cboPersonChurchSundaySchoolGrade.IsDropDownList = false;
            this.cboPersonChurchSundaySchoolGrade.LoadingCommandForOtherTable = "";
            this.cboPersonChurchSundaySchoolGrade.Location = new System.Drawing.Point(3, 95);
            this.cboPersonChurchSundaySchoolGrade.lstUnChangeableFields = null;
            this.cboPersonChurchSundaySchoolGrade.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchSundaySchoolGrade.Name = "cboPersonChurchSundaySchoolGrade";
            this.cboPersonChurchSundaySchoolGrade.ReadOnly = false;
            this.cboPersonChurchSundaySchoolGrade.RetrieveIDs = false;
            this.cboPersonChurchSundaySchoolGrade.Size = new System.Drawing.Size(201, 26);
            this.cboPersonChurchSundaySchoolGrade.TabIndex = 5;
            this.cboPersonChurchSundaySchoolGrade.Text_MaxLength = 20;
            // 
            // lblPersonChurchSundaySchoolGrade
            // 
            this.lblPersonChurchSundaySchoolGrade.AutoSize = true;
            this.lblPersonChurchSundaySchoolGrade.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchSundaySchoolGrade.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchSundaySchoolGrade.Location = new System.Drawing.Point(20, 80);
            this.lblPersonChurchSundaySchoolGrade.Name = "lblPersonChurchSundaySchoolGrade";
            this.lblPersonChurchSundaySchoolGrade.Size = new System.Drawing.Size(122, 14);
            this.lblPersonChurchSundaySchoolGrade.TabIndex = 4;
            this.lblPersonChurchSundaySchoolGrade.Text = "Sunday school grade";
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAge.ForeColor = System.Drawing.Color.Black;
            this.lblAge.Location = new System.Drawing.Point(148, 25);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(29, 14);
            this.lblAge.TabIndex = 2;
            this.lblAge.Text = "Age";
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(150, 41);
            this.txtAge.Name = "txtAge";
            this.txtAge.NumberModeAllowNegatives = false;
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(39, 22);
            this.txtAge.TabIndex = 3;
            this.txtAge.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // dteBirthDate
            // 
            this.dteBirthDate.AllowSpecialDateFormatting = false;
            this.dteBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.dteBirthDate.DateBoxText = "";
            this.dteBirthDate.DateToggleState = 0;
            this.dteBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteBirthDate.Location = new System.Drawing.Point(23, 41);
            this.dteBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteBirthDate.Name = "dteBirthDate";
            this.dteBirthDate.Size = new System.Drawing.Size(117, 22);
            this.dteBirthDate.SuppressYear100 = false;
            this.dteBirthDate.TabIndex = 1;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBirthDate.ForeColor = System.Drawing.Color.Black;
            this.lblBirthDate.Location = new System.Drawing.Point(21, 25);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(60, 14);
            this.lblBirthDate.TabIndex = 0;
            this.lblBirthDate.Text = "Birth date";
            // 
            // pgAdditionalInfo
            // 
            this.pgAdditionalInfo.Controls.Add(this.chkPersonOtherYesNo3);
            this.pgAdditionalInfo.Controls.Add(this.chkPersonOtherYesNo2);
            this.pgAdditionalInfo.Controls.Add(this.chkPersonOtherYesNo1);
            this.pgAdditionalInfo.Controls.Add(this.cboPersonOtherOption1);
            this.pgAdditionalInfo.Controls.Add(this.lblPersonOtherOption1);
            this.pgAdditionalInfo.Controls.Add(this.lblPersonOtherOption2);
            this.pgAdditionalInfo.Controls.Add(this.lblPersonOtherText3);
            this.pgAdditionalInfo.Controls.Add(this.cboPersonOtherOption2);
            this.pgAdditionalInfo.Controls.Add(this.txtPersonOtherText3);
            this.pgAdditionalInfo.Controls.Add(this.lblPersonOtherOption3);
            this.pgAdditionalInfo.Controls.Add(this.lblPersonOtherText2);
            this.pgAdditionalInfo.Controls.Add(this.cboPersonOtherOption3);
            this.pgAdditionalInfo.Controls.Add(this.txtPersonOtherText2);
            this.pgAdditionalInfo.Controls.Add(this.txtPersonOtherText1);
            this.pgAdditionalInfo.Controls.Add(this.lblPersonOtherText1);
            this.pgAdditionalInfo.Location = new System.Drawing.Point(4, 33);
            this.pgAdditionalInfo.Name = "pgAdditionalInfo";
            this.pgAdditionalInfo.Size = new System.Drawing.Size(622, 211);
            this.pgAdditionalInfo.TabIndex = 3;
            this.pgAdditionalInfo.Text = "Other";
            this.pgAdditionalInfo.UseVisualStyleBackColor = true;
            // 
            // chkPersonOtherYesNo3
            // 
            this.chkPersonOtherYesNo3.AutoSize = true;
            this.chkPersonOtherYesNo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonOtherYesNo3.Location = new System.Drawing.Point(471, 148);
            this.chkPersonOtherYesNo3.Name = "chkPersonOtherYesNo3";
            this.chkPersonOtherYesNo3.Size = new System.Drawing.Size(97, 20);
            this.chkPersonOtherYesNo3.TabIndex = 14;
            this.chkPersonOtherYesNo3.Text = "Checkbox 3";
            this.chkPersonOtherYesNo3.UseVisualStyleBackColor = true;
            // 
            // chkPersonOtherYesNo2
            // 
            this.chkPersonOtherYesNo2.AutoSize = true;
            this.chkPersonOtherYesNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonOtherYesNo2.Location = new System.Drawing.Point(471, 100);
            this.chkPersonOtherYesNo2.Name = "chkPersonOtherYesNo2";
            this.chkPersonOtherYesNo2.Size = new System.Drawing.Size(97, 20);
            this.chkPersonOtherYesNo2.TabIndex = 13;
            this.chkPersonOtherYesNo2.Text = "Checkbox 2";
            this.chkPersonOtherYesNo2.UseVisualStyleBackColor = true;
            // 
            // chkPersonOtherYesNo1
            // 
            this.chkPersonOtherYesNo1.AutoSize = true;
            this.chkPersonOtherYesNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonOtherYesNo1.Location = new System.Drawing.Point(471, 52);
            this.chkPersonOtherYesNo1.Name = "chkPersonOtherYesNo1";
            this.chkPersonOtherYesNo1.Size = new System.Drawing.Size(97, 20);
            this.chkPersonOtherYesNo1.TabIndex = 12;
            this.chkPersonOtherYesNo1.Text = "Checkbox 1";
            this.chkPersonOtherYesNo1.UseVisualStyleBackColor = true;
            // 
            // cboPersonOtherOption1
            // 
            this.cboPersonOtherOption1.BackColor = System.Drawing.Color.Transparent;
            this.cboPersonOtherOption1.ComboBoxText = "";
            this.cboPersonOtherOption1.ComboID = 0;
            this.cboPersonOtherOption1.ComboState = 0;
            this.cboPersonOtherOption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonOtherOption1.HighestCodeNumber = 0;
            this.cboPersonOtherOption1.IsDropDownList = false;
            this.cboPersonOtherOption1.LoadingCommandForOtherTable = "";
            this.cboPersonOtherOption1.Location = new System.Drawing.Point(5, 49);
            this.cboPersonOtherOption1.lstUnChangeableFields = null;
            this.cboPersonOtherOption1.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonOtherOption1.Name = "cboPersonOtherOption1";
            this.cboPersonOtherOption1.ReadOnly = false;
            this.cboPersonOtherOption1.RetrieveIDs = false;
            this.cboPersonOtherOption1.Size = new System.Drawing.Size(208, 26);
            this.cboPersonOtherOption1.TabIndex = 1;
            this.cboPersonOtherOption1.Text_MaxLength = 25;
            // 
            // lblPersonOtherOption1
            // 
            this.lblPersonOtherOption1.AutoSize = true;
            this.lblPersonOtherOption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonOtherOption1.ForeColor = System.Drawing.Color.Black;
            this.lblPersonOtherOption1.Location = new System.Drawing.Point(23, 34);
            this.lblPersonOtherOption1.Name = "lblPersonOtherOption1";
            this.lblPersonOtherOption1.Size = new System.Drawing.Size(52, 14);
            this.lblPersonOtherOption1.TabIndex = 0;
            this.lblPersonOtherOption1.Text = "Option 1";
            // 
            // lblPersonOtherOption2
            // 
            this.lblPersonOtherOption2.AutoSize = true;
            this.lblPersonOtherOption2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonOtherOption2.ForeColor = System.Drawing.Color.Black;
            this.lblPersonOtherOption2.Location = new System.Drawing.Point(23, 83);
            this.lblPersonOtherOption2.Name = "lblPersonOtherOption2";
            this.lblPersonOtherOption2.Size = new System.Drawing.Size(52, 14);
            this.lblPersonOtherOption2.TabIndex = 2;
            this.lblPersonOtherOption2.Text = "Option 2";
            // 
            // lblPersonOtherText3
            // 
            this.lblPersonOtherText3.AutoSize = true;
            this.lblPersonOtherText3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonOtherText3.Location = new System.Drawing.Point(225, 131);
            this.lblPersonOtherText3.Name = "lblPersonOtherText3";
            this.lblPersonOtherText3.Size = new System.Drawing.Size(39, 14);
            this.lblPersonOtherText3.TabIndex = 10;
            this.lblPersonOtherText3.Text = "Text 3";
            // 
            // cboPersonOtherOption2
            // 
            this.cboPersonOtherOption2.BackColor = System.Drawing.Color.Transparent;
            this.cboPersonOtherOption2.ComboBoxText = "";
            this.cboPersonOtherOption2.ComboID = 0;
            this.cboPersonOtherOption2.ComboState = 0;
            this.cboPersonOtherOption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonOtherOption2.HighestCodeNumber = 0;
            this.cboPersonOtherOption2.IsDropDownList = false;
            this.cboPersonOtherOption2.LoadingCommandForOtherTable = "";
            this.cboPersonOtherOption2.Location = new System.Drawing.Point(5, 98);
            this.cboPersonOtherOption2.lstUnChangeableFields = null;
            this.cboPersonOtherOption2.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonOtherOption2.Name = "cboPersonOtherOption2";
            this.cboPersonOtherOption2.ReadOnly = false;
            this.cboPersonOtherOption2.RetrieveIDs = false;
            this.cboPersonOtherOption2.Size = new System.Drawing.Size(208, 26);
            this.cboPersonOtherOption2.TabIndex = 3;
            this.cboPersonOtherOption2.Text_MaxLength = 25;
            // 
            // txtPersonOtherText3
            // 
            this.txtPersonOtherText3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonOtherText3.Location = new System.Drawing.Point(228, 147);
            this.txtPersonOtherText3.MaxLength = 40;
            this.txtPersonOtherText3.Name = "txtPersonOtherText3";
            this.txtPersonOtherText3.NumberModeAllowNegatives = false;
            this.txtPersonOtherText3.Size = new System.Drawing.Size(228, 22);
            this.txtPersonOtherText3.TabIndex = 11;
            this.txtPersonOtherText3.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonOtherOption3
            // 
            this.lblPersonOtherOption3.AutoSize = true;
            this.lblPersonOtherOption3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonOtherOption3.ForeColor = System.Drawing.Color.Black;
            this.lblPersonOtherOption3.Location = new System.Drawing.Point(23, 130);
            this.lblPersonOtherOption3.Name = "lblPersonOtherOption3";
            this.lblPersonOtherOption3.Size = new System.Drawing.Size(52, 14);
            this.lblPersonOtherOption3.TabIndex = 4;
            this.lblPersonOtherOption3.Text = "Option 3";
            // 
            // lblPersonOtherText2
            // 
            this.lblPersonOtherText2.AutoSize = true;
            this.lblPersonOtherText2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonOtherText2.Location = new System.Drawing.Point(225, 83);
            this.lblPersonOtherText2.Name = "lblPersonOtherText2";
            this.lblPersonOtherText2.Size = new System.Drawing.Size(39, 14);
            this.lblPersonOtherText2.TabIndex = 8;
            this.lblPersonOtherText2.Text = "Text 2";
            // 
            // cboPersonOtherOption3
            // 
            this.cboPersonOtherOption3.BackColor = System.Drawing.Color.Transparent;
            this.cboPersonOtherOption3.ComboBoxText = "";
            this.cboPersonOtherOption3.ComboID = 0;
            this.cboPersonOtherOption3.ComboState = 0;
            this.cboPersonOtherOption3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonOtherOption3.HighestCodeNumber = 0;
            this.cboPersonOtherOption3.IsDropDownList = false;
            this.cboPersonOtherOption3.LoadingCommandForOtherTable = "";
            this.cboPersonOtherOption3.Location = new System.Drawing.Point(5, 145);
            this.cboPersonOtherOption3.lstUnChangeableFields = null;
            this.cboPersonOtherOption3.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonOtherOption3.Name = "cboPersonOtherOption3";
            this.cboPersonOtherOption3.ReadOnly = false;
            this.cboPersonOtherOption3.RetrieveIDs = false;
            this.cboPersonOtherOption3.Size = new System.Drawing.Size(208, 26);
            this.cboPersonOtherOption3.TabIndex = 5;
            this.cboPersonOtherOption3.Text_MaxLength = 25;
            // 
            // txtPersonOtherText2
            // 
            this.txtPersonOtherText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonOtherText2.Location = new System.Drawing.Point(228, 99);
            this.txtPersonOtherText2.MaxLength = 40;
            this.txtPersonOtherText2.Name = "txtPersonOtherText2";
            this.txtPersonOtherText2.NumberModeAllowNegatives = false;
            this.txtPersonOtherText2.Size = new System.Drawing.Size(228, 22);
            this.txtPersonOtherText2.TabIndex = 9;
            this.txtPersonOtherText2.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtPersonOtherText1
            // 
            this.txtPersonOtherText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonOtherText1.Location = new System.Drawing.Point(228, 51);
            this.txtPersonOtherText1.MaxLength = 40;
            this.txtPersonOtherText1.Name = "txtPersonOtherText1";
            this.txtPersonOtherText1.NumberModeAllowNegatives = false;
            this.txtPersonOtherText1.Size = new System.Drawing.Size(228, 22);
            this.txtPersonOtherText1.TabIndex = 7;
            this.txtPersonOtherText1.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonOtherText1
            // 
            this.lblPersonOtherText1.AutoSize = true;
            this.lblPersonOtherText1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonOtherText1.Location = new System.Drawing.Point(225, 35);
            this.lblPersonOtherText1.Name = "lblPersonOtherText1";
            this.lblPersonOtherText1.Size = new System.Drawing.Size(39, 14);
            this.lblPersonOtherText1.TabIndex = 6;
            this.lblPersonOtherText1.Text = "Text 1";
            // 
            // chkOnlyShowInMinistryRoutes
            // 
            this.chkOnlyShowInMinistryRoutes.AutoSize = true;
            this.chkOnlyShowInMinistryRoutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOnlyShowInMinistryRoutes.Location = new System.Drawing.Point(31, 186);
            this.chkOnlyShowInMinistryRoutes.Name = "chkOnlyShowInMinistryRoutes";
            this.chkOnlyShowInMinistryRoutes.Size = new System.Drawing.Size(198, 20);
            this.chkOnlyShowInMinistryRoutes.TabIndex = 6;
            this.chkOnlyShowInMinistryRoutes.Text = "ONLY show in ministry routes";
            this.chkOnlyShowInMinistryRoutes.UseVisualStyleBackColor = true;
            this.chkOnlyShowInMinistryRoutes.CheckedChanged += new System.EventHandler(this.chkOnlyShowInMinistryRoutes_CheckedChanged);
            // 
            // chkShowInMinistryRoutes
            // 
            this.chkShowInMinistryRoutes.AutoSize = true;
            this.chkShowInMinistryRoutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowInMinistryRoutes.Location = new System.Drawing.Point(31, 147);
            this.chkShowInMinistryRoutes.Name = "chkShowInMinistryRoutes";
            this.chkShowInMinistryRoutes.Size = new System.Drawing.Size(161, 20);
            this.chkShowInMinistryRoutes.TabIndex = 5;
            this.chkShowInMinistryRoutes.Text = "Show in ministry routes";
            this.chkShowInMinistryRoutes.UseVisualStyleBackColor = true;
            this.chkShowInMinistryRoutes.CheckedChanged += new System.EventHandler(this.chkShowInMinistryRoutes_CheckedChanged);
            // 
            // pnlPicture
            // 
            this.pnlPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPicture.Controls.Add(this.picContact);
            this.pnlPicture.Location = new System.Drawing.Point(404, 6);
            this.pnlPicture.Name = "pnlPicture";
            this.pnlPicture.Size = new System.Drawing.Size(212, 212);
            this.pnlPicture.TabIndex = 11;
            // 
            // frmS_ContactAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(633, 528);
            this.Controls.Add(this.chkOnlyShowInMinistryRoutes);
            this.Controls.Add(this.btnFormPhoto);
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.chkShowInMinistryRoutes);
            this.Controls.Add(this.tabOtherDetails);
            this.Controls.Add(this.btnLinkedToMembership);
            this.Controls.Add(this.lblTypeOfContact);
            this.Controls.Add(this.cboTypeOfContact);
            this.Controls.Add(this.btnContactNotes);
            this.Controls.Add(this.lblContactName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtContactName);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(649, 567);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(649, 567);
            this.Name = "frmS_ContactAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add contact";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmS_InventoryAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmS_ContactAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmS_ContactAddEdit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHomePhonePrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCellPhonePrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmailPrivate)).EndInit();
            this.tabOtherDetails.ResumeLayout(false);
            this.pgContact.ResumeLayout(false);
            this.pgContact.PerformLayout();
            this.pgPersonal.ResumeLayout(false);
            this.pgPersonal.PerformLayout();
            this.pgAdditionalInfo.ResumeLayout(false);
            this.pgAdditionalInfo.PerformLayout();
            this.pnlPicture.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSTextBox txtContactName;
        private System.Windows.Forms.Label lblContactName;
        private CtlSSButton btnContactNotes;
        private CtlSSComboList cboTypeOfContact;
        private System.Windows.Forms.Label lblTypeOfContact;
        private CtlSSTextBox txtAddress3;
        private CtlSSTextBox txtAddress2;
        private System.Windows.Forms.Label lblAddress;
        private CtlSSTextBox txtAddress1;
        private System.Windows.Forms.Label lblCityStateZip;
        private CtlSSTextBox txtCityStatePostal;
        private System.Windows.Forms.Label lblEmail;
        private CtlSSTextBox txtEmail;
        private CtlSSButton btnAddressDirections;
        private System.Windows.Forms.Label lblCellPhone;
        private CtlSSTextBox txtCellPhone;
        private System.Windows.Forms.Label lblHomePhone;
        private CtlSSTextBox txtHomePhone;
        private CtlSSButton btnLinkedToMembership;
        private System.Windows.Forms.TabControl tabOtherDetails;
        private System.Windows.Forms.TabPage pgContact;
        private System.Windows.Forms.TabPage pgPersonal;
        private System.Windows.Forms.TabPage pgAdditionalInfo;
        private System.Windows.Forms.Label lblAge;
        private CtlSSTextBox txtAge;
        private CtlSSDateBox dteBirthDate;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.CheckBox chkPersonOtherYesNo3;
        private System.Windows.Forms.CheckBox chkPersonOtherYesNo2;
        private System.Windows.Forms.CheckBox chkPersonOtherYesNo1;
        private CtlSSComboList cboPersonOtherOption1;
        private System.Windows.Forms.Label lblPersonOtherOption1;
        private System.Windows.Forms.Label lblPersonOtherOption2;
        private System.Windows.Forms.Label lblPersonOtherText3;
        private CtlSSComboList cboPersonOtherOption2;
        private CtlSSTextBox txtPersonOtherText3;
        private System.Windows.Forms.Label lblPersonOtherOption3;
        private System.Windows.Forms.Label lblPersonOtherText2;
        private CtlSSComboList cboPersonOtherOption3;
        private CtlSSTextBox txtPersonOtherText2;
        private CtlSSTextBox txtPersonOtherText1;
        private System.Windows.Forms.Label lblPersonOtherText1;
        private CtlSSComboList cboPersonChurchSundaySchoolGrade;
        private System.Windows.Forms.Label lblPersonChurchSundaySchoolGrade;
        private System.Windows.Forms.Label lblPersonWorkSchoolGrade;
        private CtlSSComboList cboPersonWorkSchoolGrade;
        private CtlSSButton btnFormPhoto;
        private CtlDarkGrayBorderPanel pnlPicture;
        private System.Windows.Forms.PictureBox picContact;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.CheckBox chkShowInMinistryRoutes;
        private System.Windows.Forms.CheckBox chkHasACommercialDriversLicense;
        private System.Windows.Forms.CheckBox chkIsMember;
        private System.Windows.Forms.Label label1;
        private CtlSSTextBox txtParentGuardianName;
        private System.Windows.Forms.CheckBox chkOnlyShowInMinistryRoutes;
        private System.Windows.Forms.PictureBox picEmailPrivate;
        private System.Windows.Forms.PictureBox picCellPhonePrivate;
        private System.Windows.Forms.PictureBox picHomePhonePrivate;
    }
}
