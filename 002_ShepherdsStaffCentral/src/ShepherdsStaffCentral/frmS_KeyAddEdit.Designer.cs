namespace ShepherdsStaffCentral
{
    partial class frmS_KeyAddEdit
    {
        private System.ComponentModel.IContainer components;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSDateBox dteDateAssigned;
        private System.Windows.Forms.Label lblDateAssigned;
        private System.Windows.Forms.Label lblKeyDescription;
        private CtlSSTextBox txtKeyDescription;
        private System.Windows.Forms.Label lblAssignedTo;
        private System.Windows.Forms.Label lblRoom;
        private CtlSSDateBox dteDateReturned;
        private System.Windows.Forms.Label lblDateReturned;
        private CtlSSComboList cboKeyType;
        private System.Windows.Forms.Label lblKeyType;
        private CtlSSTextBox txtKeyNumber;
        private System.Windows.Forms.Label lblKeyNumber;
        private System.Windows.Forms.CheckBox chkIsAssigned;
        private CtlSSButton btnFormNote;
        private CtlSSButton btnFormPhoto;
        private CtlDarkGrayBorderPanel pnlPicture;
        private System.Windows.Forms.PictureBox picChurchKey;
        private CtlSSButton btnHelp;
        private CtlSSButton btnAddRoom;
        private CtlSSButton btnAddContact;
        private CtlSSComboSearchableNOADD cboRoom;
        private CtlSSComboSearchableNOADD cboAssignedTo;
        private CtlSSTextBox txtComboDisabled;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_KeyAddEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFormPhoto = new CtlSSButton();
            this.picChurchKey = new System.Windows.Forms.PictureBox();
            this.btnAddRoom = new CtlSSButton();
            this.btnAddContact = new CtlSSButton();
            this.btnFormNote = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.dteDateAssigned = new CtlSSDateBox();
            this.lblDateAssigned = new System.Windows.Forms.Label();
            this.lblKeyDescription = new System.Windows.Forms.Label();
            this.txtKeyDescription = new CtlSSTextBox();
            this.lblAssignedTo = new System.Windows.Forms.Label();
            this.lblRoom = new System.Windows.Forms.Label();
            this.dteDateReturned = new CtlSSDateBox();
            this.lblDateReturned = new System.Windows.Forms.Label();
            this.cboKeyType = new CtlSSComboList();
            this.lblKeyType = new System.Windows.Forms.Label();
            this.txtKeyNumber = new CtlSSTextBox();
            this.lblKeyNumber = new System.Windows.Forms.Label();
            this.chkIsAssigned = new System.Windows.Forms.CheckBox();
            this.pnlPicture = new CtlDarkGrayBorderPanel();
            this.cboRoom = new CtlSSComboSearchableNOADD();
            this.cboAssignedTo = new CtlSSComboSearchableNOADD();
            this.txtComboDisabled = new CtlSSTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picChurchKey)).BeginInit();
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
            this.btnFormPhoto.Location = new System.Drawing.Point(426, 13);
            this.btnFormPhoto.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormPhoto.Name = "btnFormPhoto";
            this.btnFormPhoto.OriginalImage = null;
            this.btnFormPhoto.Size = new System.Drawing.Size(31, 33);
            this.btnFormPhoto.TabIndex = 32;
            this.toolTip1.SetToolTip(this.btnFormPhoto, "Add a photo");
            this.btnFormPhoto.UseMouseOverBackColorAsSet = false;
            this.btnFormPhoto.UseVisualStyleBackColor = false;
            this.btnFormPhoto.Click += new System.EventHandler(this.btnFormPhoto_Click);
            // 
            // picChurchKey
            // 
            this.picChurchKey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picChurchKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picChurchKey.Location = new System.Drawing.Point(1, 1);
            this.picChurchKey.Name = "picChurchKey";
            this.picChurchKey.Size = new System.Drawing.Size(299, 213);
            this.picChurchKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picChurchKey.TabIndex = 0;
            this.picChurchKey.TabStop = false;
            this.toolTip1.SetToolTip(this.picChurchKey, "Click to add a photo");
            this.picChurchKey.Click += new System.EventHandler(this.btnFormPhoto_Click);
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.AlternateImage = null;
            this.btnAddRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRoom.BackColor = System.Drawing.Color.Transparent;
            this.btnAddRoom.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddRoom.DisplayFocusCues = false;
            this.btnAddRoom.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddRoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAddRoom.ForeColor = System.Drawing.Color.Black;
            this.btnAddRoom.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_Thin_16x;
            this.btnAddRoom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddRoom.Location = new System.Drawing.Point(271, 94);
            this.btnAddRoom.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.OriginalImage = null;
            this.btnAddRoom.Size = new System.Drawing.Size(28, 27);
            this.btnAddRoom.TabIndex = 34;
            this.toolTip1.SetToolTip(this.btnAddRoom, "Add a new room");
            this.btnAddRoom.UseMouseOverBackColorAsSet = false;
            this.btnAddRoom.UseVisualStyleBackColor = false;
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // btnAddContact
            // 
            this.btnAddContact.AlternateImage = null;
            this.btnAddContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddContact.BackColor = System.Drawing.Color.Transparent;
            this.btnAddContact.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddContact.DisplayFocusCues = false;
            this.btnAddContact.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddContact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAddContact.ForeColor = System.Drawing.Color.Black;
            this.btnAddContact.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_Thin_16x;
            this.btnAddContact.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddContact.Location = new System.Drawing.Point(409, 270);
            this.btnAddContact.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.OriginalImage = null;
            this.btnAddContact.Size = new System.Drawing.Size(28, 27);
            this.btnAddContact.TabIndex = 35;
            this.toolTip1.SetToolTip(this.btnAddContact, "Add a new contact");
            this.btnAddContact.UseMouseOverBackColorAsSet = false;
            this.btnAddContact.UseVisualStyleBackColor = false;
            this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
            // 
            // btnFormNote
            // 
            this.btnFormNote.AlternateImage = null;
            this.btnFormNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormNote.BackColor = System.Drawing.Color.Transparent;
            this.btnFormNote.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormNote.DisplayFocusCues = false;
            this.btnFormNote.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormNote.ForeColor = System.Drawing.Color.Black;
            this.btnFormNote.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnFormNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormNote.Location = new System.Drawing.Point(426, 50);
            this.btnFormNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormNote.Name = "btnFormNote";
            this.btnFormNote.OriginalImage = null;
            this.btnFormNote.Size = new System.Drawing.Size(31, 33);
            this.btnFormNote.TabIndex = 33;
            this.toolTip1.SetToolTip(this.btnFormNote, "Key notes");
            this.btnFormNote.UseMouseOverBackColorAsSet = false;
            this.btnFormNote.UseVisualStyleBackColor = false;
            this.btnFormNote.Click += new System.EventHandler(this.btnFormNote_Click);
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
            this.btnHelp.Location = new System.Drawing.Point(426, 86);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(31, 33);
            this.btnHelp.TabIndex = 30;
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click_1);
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
            this.btnSave.Location = new System.Drawing.Point(624, 357);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(147, 39);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dteDateAssigned
            // 
            this.dteDateAssigned.AllowSpecialDateFormatting = false;
            this.dteDateAssigned.BackColor = System.Drawing.Color.Transparent;
            this.dteDateAssigned.DateBoxText = "";
            this.dteDateAssigned.DateToggleState = 0;
            this.dteDateAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateAssigned.Location = new System.Drawing.Point(27, 339);
            this.dteDateAssigned.Margin = new System.Windows.Forms.Padding(4);
            this.dteDateAssigned.Name = "dteDateAssigned";
            this.dteDateAssigned.Size = new System.Drawing.Size(117, 22);
            this.dteDateAssigned.SuppressYear100 = false;
            this.dteDateAssigned.TabIndex = 12;
            // 
            // lblDateAssigned
            // 
            this.lblDateAssigned.AutoSize = true;
            this.lblDateAssigned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateAssigned.ForeColor = System.Drawing.Color.Black;
            this.lblDateAssigned.Location = new System.Drawing.Point(24, 322);
            this.lblDateAssigned.Name = "lblDateAssigned";
            this.lblDateAssigned.Size = new System.Drawing.Size(85, 14);
            this.lblDateAssigned.TabIndex = 11;
            this.lblDateAssigned.Text = "&Date assigned";
            // 
            // lblKeyDescription
            // 
            this.lblKeyDescription.AutoSize = true;
            this.lblKeyDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyDescription.ForeColor = System.Drawing.Color.Black;
            this.lblKeyDescription.Location = new System.Drawing.Point(24, 139);
            this.lblKeyDescription.Name = "lblKeyDescription";
            this.lblKeyDescription.Size = new System.Drawing.Size(93, 14);
            this.lblKeyDescription.TabIndex = 6;
            this.lblKeyDescription.Text = "Key description";
            // 
            // txtKeyDescription
            // 
            this.txtKeyDescription.BackColor = System.Drawing.Color.White;
            this.txtKeyDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKeyDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyDescription.ForeColor = System.Drawing.Color.Black;
            this.txtKeyDescription.Location = new System.Drawing.Point(27, 155);
            this.txtKeyDescription.MaxLength = 250;
            this.txtKeyDescription.Multiline = true;
            this.txtKeyDescription.Name = "txtKeyDescription";
            this.txtKeyDescription.NumberModeAllowNegatives = false;
            this.txtKeyDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKeyDescription.Size = new System.Drawing.Size(376, 77);
            this.txtKeyDescription.TabIndex = 7;
            this.txtKeyDescription.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblAssignedTo
            // 
            this.lblAssignedTo.AutoSize = true;
            this.lblAssignedTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssignedTo.ForeColor = System.Drawing.Color.Black;
            this.lblAssignedTo.Location = new System.Drawing.Point(138, 256);
            this.lblAssignedTo.Name = "lblAssignedTo";
            this.lblAssignedTo.Size = new System.Drawing.Size(74, 14);
            this.lblAssignedTo.TabIndex = 9;
            this.lblAssignedTo.Text = "&Assigned to";
            // 
            // lblRoom
            // 
            this.lblRoom.AutoSize = true;
            this.lblRoom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoom.ForeColor = System.Drawing.Color.Black;
            this.lblRoom.Location = new System.Drawing.Point(24, 79);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new System.Drawing.Size(82, 14);
            this.lblRoom.TabIndex = 4;
            this.lblRoom.Text = "For this room";
            // 
            // dteDateReturned
            // 
            this.dteDateReturned.AllowSpecialDateFormatting = false;
            this.dteDateReturned.BackColor = System.Drawing.Color.Transparent;
            this.dteDateReturned.DateBoxText = "";
            this.dteDateReturned.DateToggleState = 0;
            this.dteDateReturned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateReturned.Location = new System.Drawing.Point(165, 339);
            this.dteDateReturned.Margin = new System.Windows.Forms.Padding(4);
            this.dteDateReturned.Name = "dteDateReturned";
            this.dteDateReturned.Size = new System.Drawing.Size(117, 22);
            this.dteDateReturned.SuppressYear100 = false;
            this.dteDateReturned.TabIndex = 14;
            // 
            // lblDateReturned
            // 
            this.lblDateReturned.AutoSize = true;
            this.lblDateReturned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateReturned.ForeColor = System.Drawing.Color.Black;
            this.lblDateReturned.Location = new System.Drawing.Point(161, 322);
            this.lblDateReturned.Name = "lblDateReturned";
            this.lblDateReturned.Size = new System.Drawing.Size(83, 14);
            this.lblDateReturned.TabIndex = 13;
            this.lblDateReturned.Text = "Date returned";
            // 
            // cboKeyType
            // 
            this.cboKeyType.BackColor = System.Drawing.Color.White;
            this.cboKeyType.ComboBoxText = "";
            this.cboKeyType.ComboID = 0;
            this.cboKeyType.ComboState = 0;
            this.cboKeyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKeyType.HighestCodeNumber = 0;
            this.cboKeyType.IsDropDownList = false;
            this.cboKeyType.LoadingCommandForOtherTable = "";
            this.cboKeyType.Location = new System.Drawing.Point(163, 39);
            this.cboKeyType.lstUnChangeableFields = null;
            this.cboKeyType.Margin = new System.Windows.Forms.Padding(4);
            this.cboKeyType.Name = "cboKeyType";
            this.cboKeyType.ReadOnly = false;
            this.cboKeyType.RetrieveIDs = false;
            this.cboKeyType.Size = new System.Drawing.Size(239, 27);
            this.cboKeyType.TabIndex = 3;
            this.cboKeyType.Text_MaxLength = 20;
            // 
            // lblKeyType
            // 
            this.lblKeyType.AutoSize = true;
            this.lblKeyType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyType.ForeColor = System.Drawing.Color.Black;
            this.lblKeyType.Location = new System.Drawing.Point(181, 24);
            this.lblKeyType.Name = "lblKeyType";
            this.lblKeyType.Size = new System.Drawing.Size(111, 14);
            this.lblKeyType.TabIndex = 2;
            this.lblKeyType.Text = "&Key category / type";
            // 
            // txtKeyNumber
            // 
            this.txtKeyNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyNumber.Location = new System.Drawing.Point(27, 41);
            this.txtKeyNumber.MaxLength = 15;
            this.txtKeyNumber.Name = "txtKeyNumber";
            this.txtKeyNumber.NumberModeAllowNegatives = false;
            this.txtKeyNumber.Size = new System.Drawing.Size(128, 22);
            this.txtKeyNumber.TabIndex = 1;
            this.txtKeyNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblKeyNumber
            // 
            this.lblKeyNumber.AutoSize = true;
            this.lblKeyNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyNumber.Location = new System.Drawing.Point(24, 25);
            this.lblKeyNumber.Name = "lblKeyNumber";
            this.lblKeyNumber.Size = new System.Drawing.Size(74, 14);
            this.lblKeyNumber.TabIndex = 0;
            this.lblKeyNumber.Text = "Key number";
            // 
            // chkIsAssigned
            // 
            this.chkIsAssigned.AutoSize = true;
            this.chkIsAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsAssigned.Location = new System.Drawing.Point(27, 274);
            this.chkIsAssigned.Name = "chkIsAssigned";
            this.chkIsAssigned.Size = new System.Drawing.Size(91, 20);
            this.chkIsAssigned.TabIndex = 8;
            this.chkIsAssigned.Text = "Assigned?";
            this.chkIsAssigned.UseVisualStyleBackColor = true;
            this.chkIsAssigned.CheckedChanged += new System.EventHandler(this.chkIsAssigned_CheckedChanged);
            // 
            // pnlPicture
            // 
            this.pnlPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPicture.Controls.Add(this.picChurchKey);
            this.pnlPicture.Location = new System.Drawing.Point(459, 12);
            this.pnlPicture.Name = "pnlPicture";
            this.pnlPicture.Size = new System.Drawing.Size(301, 215);
            this.pnlPicture.TabIndex = 31;
            // 
            // cboRoom
            // 
            this.cboRoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoom.FormattingEnabled = true;
            this.cboRoom.Location = new System.Drawing.Point(27, 96);
            this.cboRoom.Name = "cboRoom";
            this.cboRoom.Size = new System.Drawing.Size(238, 24);
            this.cboRoom.TabIndex = 36;
            // 
            // cboAssignedTo
            // 
            this.cboAssignedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAssignedTo.FormattingEnabled = true;
            this.cboAssignedTo.Location = new System.Drawing.Point(141, 272);
            this.cboAssignedTo.Name = "cboAssignedTo";
            this.cboAssignedTo.Size = new System.Drawing.Size(261, 24);
            this.cboAssignedTo.TabIndex = 37;
            // 
            // txtComboDisabled
            // 
            this.txtComboDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComboDisabled.Location = new System.Drawing.Point(141, 272);
            this.txtComboDisabled.Multiline = true;
            this.txtComboDisabled.Name = "txtComboDisabled";
            this.txtComboDisabled.NumberModeAllowNegatives = false;
            this.txtComboDisabled.ReadOnly = true;
            this.txtComboDisabled.Size = new System.Drawing.Size(261, 24);
            this.txtComboDisabled.TabIndex = 38;
            this.txtComboDisabled.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // frmS_KeyAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(772, 397);
            this.Controls.Add(this.cboAssignedTo);
            this.Controls.Add(this.cboRoom);
            this.Controls.Add(this.btnAddContact);
            this.Controls.Add(this.btnAddRoom);
            this.Controls.Add(this.btnFormNote);
            this.Controls.Add(this.btnFormPhoto);
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.dteDateReturned);
            this.Controls.Add(this.dteDateAssigned);
            this.Controls.Add(this.lblDateAssigned);
            this.Controls.Add(this.lblDateReturned);
            this.Controls.Add(this.chkIsAssigned);
            this.Controls.Add(this.txtKeyNumber);
            this.Controls.Add(this.lblKeyNumber);
            this.Controls.Add(this.cboKeyType);
            this.Controls.Add(this.lblKeyType);
            this.Controls.Add(this.lblRoom);
            this.Controls.Add(this.lblAssignedTo);
            this.Controls.Add(this.lblKeyDescription);
            this.Controls.Add(this.txtKeyDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtComboDisabled);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(788, 436);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(788, 436);
            this.Name = "frmS_KeyAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add key";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmS_KeyAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmS_KeyAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmS_KeyAddEdit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picChurchKey)).EndInit();
            this.pnlPicture.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
