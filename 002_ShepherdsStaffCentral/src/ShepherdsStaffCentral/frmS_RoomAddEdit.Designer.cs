namespace ShepherdsStaffCentral
{
    partial class frmS_RoomAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_RoomAddEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddContact = new CtlSSButton();
            this.btnAddInventory = new CtlSSButton();
            this.btnRemoveFromInventory = new CtlSSButton();
            this.btnInsertIntoInventory = new CtlSSButton();
            this.btnRemoveFromContacts = new CtlSSButton();
            this.btnInsertIntoContacts = new CtlSSButton();
            this.btnFormPhoto = new CtlSSButton();
            this.picInventoryItem = new System.Windows.Forms.PictureBox();
            this.btnFormNote = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.lblRoomName = new System.Windows.Forms.Label();
            this.lblTotalQuantity = new System.Windows.Forms.Label();
            this.lblInventoryType = new System.Windows.Forms.Label();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.lblLocations = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblBorder = new System.Windows.Forms.Label();
            this.lblContactsAvailable = new System.Windows.Forms.Label();
            this.lblInventoryAvailable = new System.Windows.Forms.Label();
            this.lboContacts = new System.Windows.Forms.ListBox();
            this.lboInventory = new System.Windows.Forms.ListBox();
            this.lblInventoryAssigned = new System.Windows.Forms.Label();
            this.lblContactsAssigned = new System.Windows.Forms.Label();
            this.grdInventory = new CtlSSDataGrid();
            this.grdContacts = new CtlSSDataGrid();
            this.txtRoomSize = new CtlSSTextBox();
            this.cboTypeOfRoom = new CtlSSComboList();
            this.cboLocation = new CtlSSComboList();
            this.txtMaxOccupancy = new CtlSSTextBox();
            this.txtRoomName = new CtlSSTextBox();
            this.pnlPicture = new CtlDarkGrayBorderPanel();
            this.btnSave = new CtlSSButton();
            this.pnlContactActions = new System.Windows.Forms.Panel();
            this.pnlInventoryActions = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picInventoryItem)).BeginInit();
            this.pnlPicture.SuspendLayout();
            this.pnlContactActions.SuspendLayout();
            this.pnlInventoryActions.SuspendLayout();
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
            // btnAddContact
            // 
            this.btnAddContact.AlternateImage = null;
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
            this.btnAddContact.Location = new System.Drawing.Point(237, 219);
            this.btnAddContact.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.OriginalImage = null;
            this.btnAddContact.Size = new System.Drawing.Size(28, 23);
            this.btnAddContact.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnAddContact, "Add a new contact");
            this.btnAddContact.UseMouseOverBackColorAsSet = false;
            this.btnAddContact.UseVisualStyleBackColor = false;
            this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
            // 
            // btnAddInventory
            // 
            this.btnAddInventory.AlternateImage = null;
            this.btnAddInventory.BackColor = System.Drawing.Color.Transparent;
            this.btnAddInventory.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddInventory.DisplayFocusCues = false;
            this.btnAddInventory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddInventory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddInventory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAddInventory.ForeColor = System.Drawing.Color.Black;
            this.btnAddInventory.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_Thin_16x;
            this.btnAddInventory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddInventory.Location = new System.Drawing.Point(235, 421);
            this.btnAddInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddInventory.Name = "btnAddInventory";
            this.btnAddInventory.OriginalImage = null;
            this.btnAddInventory.Size = new System.Drawing.Size(28, 23);
            this.btnAddInventory.TabIndex = 24;
            this.toolTip1.SetToolTip(this.btnAddInventory, "Add new inventory");
            this.btnAddInventory.UseMouseOverBackColorAsSet = false;
            this.btnAddInventory.UseVisualStyleBackColor = false;
            this.btnAddInventory.Click += new System.EventHandler(this.btnAddInventory_Click);
            // 
            // btnRemoveFromInventory
            // 
            this.btnRemoveFromInventory.AlternateImage = null;
            this.btnRemoveFromInventory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRemoveFromInventory.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveFromInventory.DefaultBorderColor = System.Drawing.Color.White;
            this.btnRemoveFromInventory.DisplayFocusCues = false;
            this.btnRemoveFromInventory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRemoveFromInventory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRemoveFromInventory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveFromInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRemoveFromInventory.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveFromInventory.Image = global::ShepherdsStaffCentral.Properties.Resources.TakeFrom_16x;
            this.btnRemoveFromInventory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemoveFromInventory.Location = new System.Drawing.Point(6, 66);
            this.btnRemoveFromInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveFromInventory.Name = "btnRemoveFromInventory";
            this.btnRemoveFromInventory.OriginalImage = null;
            this.btnRemoveFromInventory.Size = new System.Drawing.Size(31, 33);
            this.btnRemoveFromInventory.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRemoveFromInventory, "Remove inventory from room");
            this.btnRemoveFromInventory.UseMouseOverBackColorAsSet = false;
            this.btnRemoveFromInventory.UseVisualStyleBackColor = false;
            this.btnRemoveFromInventory.Click += new System.EventHandler(this.btnRemoveFromInventory_Click);
            // 
            // btnInsertIntoInventory
            // 
            this.btnInsertIntoInventory.AlternateImage = null;
            this.btnInsertIntoInventory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInsertIntoInventory.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertIntoInventory.DefaultBorderColor = System.Drawing.Color.White;
            this.btnInsertIntoInventory.DisplayFocusCues = false;
            this.btnInsertIntoInventory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInsertIntoInventory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnInsertIntoInventory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertIntoInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnInsertIntoInventory.ForeColor = System.Drawing.Color.Black;
            this.btnInsertIntoInventory.Image = global::ShepherdsStaffCentral.Properties.Resources.InsertInto_16x;
            this.btnInsertIntoInventory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInsertIntoInventory.Location = new System.Drawing.Point(6, 27);
            this.btnInsertIntoInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertIntoInventory.Name = "btnInsertIntoInventory";
            this.btnInsertIntoInventory.OriginalImage = null;
            this.btnInsertIntoInventory.Size = new System.Drawing.Size(31, 33);
            this.btnInsertIntoInventory.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnInsertIntoInventory, "Add inventory to room");
            this.btnInsertIntoInventory.UseMouseOverBackColorAsSet = false;
            this.btnInsertIntoInventory.UseVisualStyleBackColor = false;
            this.btnInsertIntoInventory.Click += new System.EventHandler(this.btnInsertIntoInventory_Click);
            // 
            // btnRemoveFromContacts
            // 
            this.btnRemoveFromContacts.AlternateImage = null;
            this.btnRemoveFromContacts.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRemoveFromContacts.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveFromContacts.DefaultBorderColor = System.Drawing.Color.White;
            this.btnRemoveFromContacts.DisplayFocusCues = false;
            this.btnRemoveFromContacts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRemoveFromContacts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRemoveFromContacts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveFromContacts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRemoveFromContacts.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveFromContacts.Image = global::ShepherdsStaffCentral.Properties.Resources.TakeFrom_16x;
            this.btnRemoveFromContacts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemoveFromContacts.Location = new System.Drawing.Point(6, 68);
            this.btnRemoveFromContacts.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveFromContacts.Name = "btnRemoveFromContacts";
            this.btnRemoveFromContacts.OriginalImage = null;
            this.btnRemoveFromContacts.Size = new System.Drawing.Size(31, 33);
            this.btnRemoveFromContacts.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRemoveFromContacts, "Remove contact from room");
            this.btnRemoveFromContacts.UseMouseOverBackColorAsSet = false;
            this.btnRemoveFromContacts.UseVisualStyleBackColor = false;
            this.btnRemoveFromContacts.Click += new System.EventHandler(this.btnRemoveFromContacts_Click);
            // 
            // btnInsertIntoContacts
            // 
            this.btnInsertIntoContacts.AlternateImage = null;
            this.btnInsertIntoContacts.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInsertIntoContacts.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertIntoContacts.DefaultBorderColor = System.Drawing.Color.White;
            this.btnInsertIntoContacts.DisplayFocusCues = false;
            this.btnInsertIntoContacts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInsertIntoContacts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnInsertIntoContacts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertIntoContacts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnInsertIntoContacts.ForeColor = System.Drawing.Color.Black;
            this.btnInsertIntoContacts.Image = global::ShepherdsStaffCentral.Properties.Resources.InsertInto_16x;
            this.btnInsertIntoContacts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInsertIntoContacts.Location = new System.Drawing.Point(6, 29);
            this.btnInsertIntoContacts.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertIntoContacts.Name = "btnInsertIntoContacts";
            this.btnInsertIntoContacts.OriginalImage = null;
            this.btnInsertIntoContacts.Size = new System.Drawing.Size(31, 33);
            this.btnInsertIntoContacts.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnInsertIntoContacts, "Add contact to room");
            this.btnInsertIntoContacts.UseMouseOverBackColorAsSet = false;
            this.btnInsertIntoContacts.UseVisualStyleBackColor = false;
            this.btnInsertIntoContacts.Click += new System.EventHandler(this.btnInsertIntoContacts_Click);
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
            this.btnFormPhoto.Location = new System.Drawing.Point(553, 2);
            this.btnFormPhoto.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormPhoto.Name = "btnFormPhoto";
            this.btnFormPhoto.OriginalImage = null;
            this.btnFormPhoto.Size = new System.Drawing.Size(31, 33);
            this.btnFormPhoto.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnFormPhoto, "Add a photo");
            this.btnFormPhoto.UseMouseOverBackColorAsSet = false;
            this.btnFormPhoto.UseVisualStyleBackColor = false;
            this.btnFormPhoto.Click += new System.EventHandler(this.btnFormPhoto_Click);
            // 
            // picInventoryItem
            // 
            this.picInventoryItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picInventoryItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picInventoryItem.Location = new System.Drawing.Point(1, 1);
            this.picInventoryItem.Name = "picInventoryItem";
            this.picInventoryItem.Size = new System.Drawing.Size(299, 213);
            this.picInventoryItem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picInventoryItem.TabIndex = 0;
            this.picInventoryItem.TabStop = false;
            this.toolTip1.SetToolTip(this.picInventoryItem, "Click to add a photo");
            this.picInventoryItem.Click += new System.EventHandler(this.picInventoryItem_Click);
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
            this.btnFormNote.Location = new System.Drawing.Point(553, 39);
            this.btnFormNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormNote.Name = "btnFormNote";
            this.btnFormNote.OriginalImage = null;
            this.btnFormNote.Size = new System.Drawing.Size(31, 33);
            this.btnFormNote.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btnFormNote, "Room note");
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
            this.btnHelp.Location = new System.Drawing.Point(553, 75);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(31, 33);
            this.btnHelp.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblRoomName
            // 
            this.lblRoomName.AutoSize = true;
            this.lblRoomName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomName.ForeColor = System.Drawing.Color.Black;
            this.lblRoomName.Location = new System.Drawing.Point(26, 21);
            this.lblRoomName.Name = "lblRoomName";
            this.lblRoomName.Size = new System.Drawing.Size(45, 14);
            this.lblRoomName.TabIndex = 0;
            this.lblRoomName.Text = "* Name";
            // 
            // lblTotalQuantity
            // 
            this.lblTotalQuantity.AutoSize = true;
            this.lblTotalQuantity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblTotalQuantity.Location = new System.Drawing.Point(309, 83);
            this.lblTotalQuantity.Name = "lblTotalQuantity";
            this.lblTotalQuantity.Size = new System.Drawing.Size(90, 14);
            this.lblTotalQuantity.TabIndex = 8;
            this.lblTotalQuantity.Text = "Max occupancy";
            // 
            // lblInventoryType
            // 
            this.lblInventoryType.AutoSize = true;
            this.lblInventoryType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventoryType.ForeColor = System.Drawing.Color.Black;
            this.lblInventoryType.Location = new System.Drawing.Point(26, 142);
            this.lblInventoryType.Name = "lblInventoryType";
            this.lblInventoryType.Size = new System.Drawing.Size(80, 14);
            this.lblInventoryType.TabIndex = 4;
            this.lblInventoryType.Text = "Type of room";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsActive.Location = new System.Drawing.Point(312, 162);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(64, 20);
            this.chkIsActive.TabIndex = 10;
            this.chkIsActive.Text = "Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // lblLocations
            // 
            this.lblLocations.AutoSize = true;
            this.lblLocations.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocations.ForeColor = System.Drawing.Color.Black;
            this.lblLocations.Location = new System.Drawing.Point(26, 82);
            this.lblLocations.Name = "lblLocations";
            this.lblLocations.Size = new System.Drawing.Size(54, 14);
            this.lblLocations.TabIndex = 2;
            this.lblLocations.Text = "Location";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.ForeColor = System.Drawing.Color.Black;
            this.lblSize.Location = new System.Drawing.Point(309, 21);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(30, 14);
            this.lblSize.TabIndex = 6;
            this.lblSize.Text = "Size";
            // 
            // lblBorder
            // 
            this.lblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBorder.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBorder.Location = new System.Drawing.Point(9, 398);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(901, 23);
            this.lblBorder.TabIndex = 21;
            this.lblBorder.Text = resources.GetString("lblBorder.Text");
            // 
            // lblContactsAvailable
            // 
            this.lblContactsAvailable.AutoSize = true;
            this.lblContactsAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactsAvailable.Location = new System.Drawing.Point(25, 223);
            this.lblContactsAvailable.Name = "lblContactsAvailable";
            this.lblContactsAvailable.Size = new System.Drawing.Size(62, 16);
            this.lblContactsAvailable.TabIndex = 15;
            this.lblContactsAvailable.Text = "Contacts";
            // 
            // lblInventoryAvailable
            // 
            this.lblInventoryAvailable.AutoSize = true;
            this.lblInventoryAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventoryAvailable.Location = new System.Drawing.Point(27, 425);
            this.lblInventoryAvailable.Name = "lblInventoryAvailable";
            this.lblInventoryAvailable.Size = new System.Drawing.Size(67, 16);
            this.lblInventoryAvailable.TabIndex = 22;
            this.lblInventoryAvailable.Text = "Inventory";
            // 
            // lboContacts
            // 
            this.lboContacts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboContacts.FormattingEnabled = true;
            this.lboContacts.ItemHeight = 16;
            this.lboContacts.Location = new System.Drawing.Point(28, 244);
            this.lboContacts.Name = "lboContacts";
            this.lboContacts.Size = new System.Drawing.Size(237, 132);
            this.lboContacts.Sorted = true;
            this.lboContacts.TabIndex = 16;
            this.lboContacts.DoubleClick += new System.EventHandler(this.lboContacts_DoubleClick);
            // 
            // lboInventory
            // 
            this.lboInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboInventory.FormattingEnabled = true;
            this.lboInventory.ItemHeight = 16;
            this.lboInventory.Location = new System.Drawing.Point(29, 446);
            this.lboInventory.Name = "lboInventory";
            this.lboInventory.Size = new System.Drawing.Size(235, 132);
            this.lboInventory.TabIndex = 23;
            this.lboInventory.DoubleClick += new System.EventHandler(this.lboInventory_DoubleClick);
            // 
            // lblInventoryAssigned
            // 
            this.lblInventoryAssigned.AutoSize = true;
            this.lblInventoryAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventoryAssigned.Location = new System.Drawing.Point(311, 426);
            this.lblInventoryAssigned.Name = "lblInventoryAssigned";
            this.lblInventoryAssigned.Size = new System.Drawing.Size(127, 16);
            this.lblInventoryAssigned.TabIndex = 26;
            this.lblInventoryAssigned.Text = "Inventory assigned";
            // 
            // lblContactsAssigned
            // 
            this.lblContactsAssigned.AutoSize = true;
            this.lblContactsAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactsAssigned.Location = new System.Drawing.Point(311, 224);
            this.lblContactsAssigned.Name = "lblContactsAssigned";
            this.lblContactsAssigned.Size = new System.Drawing.Size(122, 16);
            this.lblContactsAssigned.TabIndex = 19;
            this.lblContactsAssigned.Text = "Contacts assigned";
            // 
            // grdInventory
            // 
            this.grdInventory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdInventory.BackColor = System.Drawing.Color.White;
            this.grdInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdInventory.ColumnNameForDisplayText = "";
            this.grdInventory.DataGridID = 0;
            this.grdInventory.DataGridIsLoading = false;
            this.grdInventory.DataGridWasDoubleClicked = false;
            this.grdInventory.Filter1Description = "";
            this.grdInventory.GridDisplayName = "";
            this.grdInventory.HasMonthSearchColumn = false;
            this.grdInventory.InactiveRecordColumnName = "";
            this.grdInventory.InactiveRecordColumnValue = false;
            this.grdInventory.IsGridViewSourceRefreshRequired = false;
            this.grdInventory.LimitValue = 0;
            this.grdInventory.Location = new System.Drawing.Point(312, 446);
            this.grdInventory.MaximumLengthOfNumericSearchText = 20;
            this.grdInventory.Name = "grdInventory";
            this.grdInventory.PrintSubOption1 = "";
            this.grdInventory.PrintSubOption2 = "";
            this.grdInventory.PrintSubOption3 = "";
            this.grdInventory.SelectedHouseID = 0;
            this.grdInventory.SelectedListCategory = "";
            this.grdInventory.SelectedListName = "";
            this.grdInventory.SelectedListType = 0;
            this.grdInventory.SelectedPersonID = 0;
            this.grdInventory.SelectedPrintOption = "";
            this.grdInventory.SelectedPrintOptionDisplayText = "";
            this.grdInventory.SelectedPrintSubOption = 0;
            this.grdInventory.SelectedSubgroupID = 0;
            this.grdInventory.SelectedSubgroupTempTable = "";
            this.grdInventory.ShowAddButton = false;
            this.grdInventory.ShowAddToFavoritesButton = false;
            this.grdInventory.ShowCloseButton = false;
            this.grdInventory.ShowCommandButtonBar = false;
            this.grdInventory.ShowCopyButton = false;
            this.grdInventory.ShowCustom1Button = false;
            this.grdInventory.ShowCustom2Button = false;
            this.grdInventory.ShowCustom3Button = false;
            this.grdInventory.ShowCustom4Button = false;
            this.grdInventory.ShowDeleteButton = false;
            this.grdInventory.ShowEditButton = false;
            this.grdInventory.ShowLimitPanel = false;
            this.grdInventory.ShowPrintButton = false;
            this.grdInventory.ShowRowCount = false;
            this.grdInventory.ShowSearchBar = false;
            this.grdInventory.ShowSubgroupButton = false;
            this.grdInventory.Size = new System.Drawing.Size(573, 133);
            this.grdInventory.SuspendDataSourceRefresh = false;
            this.grdInventory.TabIndex = 27;
            // 
            // grdContacts
            // 
            this.grdContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdContacts.BackColor = System.Drawing.Color.White;
            this.grdContacts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdContacts.ColumnNameForDisplayText = "";
            this.grdContacts.DataGridID = 0;
            this.grdContacts.DataGridIsLoading = false;
            this.grdContacts.DataGridWasDoubleClicked = false;
            this.grdContacts.Filter1Description = "";
            this.grdContacts.GridDisplayName = "";
            this.grdContacts.HasMonthSearchColumn = false;
            this.grdContacts.InactiveRecordColumnName = "";
            this.grdContacts.InactiveRecordColumnValue = false;
            this.grdContacts.IsGridViewSourceRefreshRequired = false;
            this.grdContacts.LimitValue = 0;
            this.grdContacts.Location = new System.Drawing.Point(312, 244);
            this.grdContacts.MaximumLengthOfNumericSearchText = 20;
            this.grdContacts.Name = "grdContacts";
            this.grdContacts.PrintSubOption1 = "";
            this.grdContacts.PrintSubOption2 = "";
            this.grdContacts.PrintSubOption3 = "";
            this.grdContacts.SelectedHouseID = 0;
            this.grdContacts.SelectedListCategory = "";
            this.grdContacts.SelectedListName = "";
            this.grdContacts.SelectedListType = 0;
            this.grdContacts.SelectedPersonID = 0;
            this.grdContacts.SelectedPrintOption = "";
            this.grdContacts.SelectedPrintOptionDisplayText = "";
            this.grdContacts.SelectedPrintSubOption = 0;
            this.grdContacts.SelectedSubgroupID = 0;
            this.grdContacts.SelectedSubgroupTempTable = "";
            this.grdContacts.ShowAddButton = false;
            this.grdContacts.ShowAddToFavoritesButton = false;
            this.grdContacts.ShowCloseButton = false;
            this.grdContacts.ShowCommandButtonBar = false;
            this.grdContacts.ShowCopyButton = false;
            this.grdContacts.ShowCustom1Button = false;
            this.grdContacts.ShowCustom2Button = false;
            this.grdContacts.ShowCustom3Button = false;
            this.grdContacts.ShowCustom4Button = false;
            this.grdContacts.ShowDeleteButton = false;
            this.grdContacts.ShowEditButton = false;
            this.grdContacts.ShowLimitPanel = false;
            this.grdContacts.ShowPrintButton = false;
            this.grdContacts.ShowRowCount = false;
            this.grdContacts.ShowSearchBar = false;
            this.grdContacts.ShowSubgroupButton = false;
            this.grdContacts.Size = new System.Drawing.Size(573, 133);
            this.grdContacts.SuspendDataSourceRefresh = false;
            this.grdContacts.TabIndex = 20;
            // 
            // txtRoomSize
            // 
            this.txtRoomSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoomSize.Location = new System.Drawing.Point(312, 37);
            this.txtRoomSize.MaxLength = 100;
            this.txtRoomSize.Name = "txtRoomSize";
            this.txtRoomSize.NumberModeAllowNegatives = false;
            this.txtRoomSize.Size = new System.Drawing.Size(122, 22);
            this.txtRoomSize.TabIndex = 7;
            this.txtRoomSize.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // cboTypeOfRoom
            // 
            this.cboTypeOfRoom.BackColor = System.Drawing.Color.White;
            this.cboTypeOfRoom.ComboBoxText = "";
            this.cboTypeOfRoom.ComboID = 0;
            this.cboTypeOfRoom.ComboState = 0;
            this.cboTypeOfRoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeOfRoom.HighestCodeNumber = 0;
            this.cboTypeOfRoom.IsDropDownList = false;
            this.cboTypeOfRoom.LoadingCommandForOtherTable = "";
            this.cboTypeOfRoom.Location = new System.Drawing.Point(9, 157);
            this.cboTypeOfRoom.lstUnChangeableFields = null;
            this.cboTypeOfRoom.Margin = new System.Windows.Forms.Padding(4);
            this.cboTypeOfRoom.Name = "cboTypeOfRoom";
            this.cboTypeOfRoom.ReadOnly = false;
            this.cboTypeOfRoom.RetrieveIDs = false;
            this.cboTypeOfRoom.Size = new System.Drawing.Size(258, 27);
            this.cboTypeOfRoom.TabIndex = 5;
            this.cboTypeOfRoom.Text_MaxLength = 40;
            // 
            // cboLocation
            // 
            this.cboLocation.BackColor = System.Drawing.Color.White;
            this.cboLocation.ComboBoxText = "";
            this.cboLocation.ComboID = 0;
            this.cboLocation.ComboState = 0;
            this.cboLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.HighestCodeNumber = 0;
            this.cboLocation.IsDropDownList = false;
            this.cboLocation.LoadingCommandForOtherTable = "";
            this.cboLocation.Location = new System.Drawing.Point(9, 97);
            this.cboLocation.lstUnChangeableFields = null;
            this.cboLocation.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.ReadOnly = false;
            this.cboLocation.RetrieveIDs = false;
            this.cboLocation.Size = new System.Drawing.Size(258, 27);
            this.cboLocation.TabIndex = 3;
            this.cboLocation.Text_MaxLength = 40;
            // 
            // txtMaxOccupancy
            // 
            this.txtMaxOccupancy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxOccupancy.Location = new System.Drawing.Point(312, 99);
            this.txtMaxOccupancy.Name = "txtMaxOccupancy";
            this.txtMaxOccupancy.NumberModeAllowNegatives = false;
            this.txtMaxOccupancy.Size = new System.Drawing.Size(83, 22);
            this.txtMaxOccupancy.TabIndex = 9;
            this.txtMaxOccupancy.Text = "0";
            this.txtMaxOccupancy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaxOccupancy.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            this.txtMaxOccupancy.TextChanged += new System.EventHandler(this.txtTotalQuantity_TextChanged);
            // 
            // txtRoomName
            // 
            this.txtRoomName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoomName.Location = new System.Drawing.Point(29, 37);
            this.txtRoomName.MaxLength = 100;
            this.txtRoomName.Name = "txtRoomName";
            this.txtRoomName.NumberModeAllowNegatives = false;
            this.txtRoomName.Size = new System.Drawing.Size(238, 22);
            this.txtRoomName.TabIndex = 1;
            this.txtRoomName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // pnlPicture
            // 
            this.pnlPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPicture.Controls.Add(this.picInventoryItem);
            this.pnlPicture.Location = new System.Drawing.Point(585, 2);
            this.pnlPicture.Name = "pnlPicture";
            this.pnlPicture.Size = new System.Drawing.Size(301, 215);
            this.pnlPicture.TabIndex = 14;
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
            this.btnSave.Location = new System.Drawing.Point(772, 585);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(144, 43);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlContactActions
            // 
            this.pnlContactActions.Controls.Add(this.btnInsertIntoContacts);
            this.pnlContactActions.Controls.Add(this.btnRemoveFromContacts);
            this.pnlContactActions.Location = new System.Drawing.Point(267, 244);
            this.pnlContactActions.Name = "pnlContactActions";
            this.pnlContactActions.Size = new System.Drawing.Size(43, 132);
            this.pnlContactActions.TabIndex = 18;
            // 
            // pnlInventoryActions
            // 
            this.pnlInventoryActions.Controls.Add(this.btnInsertIntoInventory);
            this.pnlInventoryActions.Controls.Add(this.btnRemoveFromInventory);
            this.pnlInventoryActions.Location = new System.Drawing.Point(266, 446);
            this.pnlInventoryActions.Name = "pnlInventoryActions";
            this.pnlInventoryActions.Size = new System.Drawing.Size(44, 132);
            this.pnlInventoryActions.TabIndex = 25;
            // 
            // frmS_RoomAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(916, 628);
            this.Controls.Add(this.pnlInventoryActions);
            this.Controls.Add(this.pnlContactActions);
            this.Controls.Add(this.lblContactsAssigned);
            this.Controls.Add(this.lblInventoryAssigned);
            this.Controls.Add(this.btnAddContact);
            this.Controls.Add(this.btnAddInventory);
            this.Controls.Add(this.lboInventory);
            this.Controls.Add(this.lboContacts);
            this.Controls.Add(this.lblInventoryAvailable);
            this.Controls.Add(this.lblContactsAvailable);
            this.Controls.Add(this.lblBorder);
            this.Controls.Add(this.grdInventory);
            this.Controls.Add(this.grdContacts);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.txtRoomSize);
            this.Controls.Add(this.cboTypeOfRoom);
            this.Controls.Add(this.lblLocations);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.lblInventoryType);
            this.Controls.Add(this.cboLocation);
            this.Controls.Add(this.btnFormNote);
            this.Controls.Add(this.btnFormPhoto);
            this.Controls.Add(this.lblTotalQuantity);
            this.Controls.Add(this.txtMaxOccupancy);
            this.Controls.Add(this.lblRoomName);
            this.Controls.Add(this.txtRoomName);
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(932, 667);
            this.Name = "frmS_RoomAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add room";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmS_InventoryAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmS_RoomAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmS_RoomAddEdit_Shown);
            this.SizeChanged += new System.EventHandler(this.frmS_RoomAddEdit_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picInventoryItem)).EndInit();
            this.pnlPicture.ResumeLayout(false);
            this.pnlContactActions.ResumeLayout(false);
            this.pnlInventoryActions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private CtlSSButton btnHelp;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlDarkGrayBorderPanel pnlPicture;
        private System.Windows.Forms.PictureBox picInventoryItem;
        private CtlSSTextBox txtRoomName;
        private System.Windows.Forms.Label lblRoomName;
        private System.Windows.Forms.Label lblTotalQuantity;
        private CtlSSTextBox txtMaxOccupancy;
        private CtlSSButton btnFormNote;
        private CtlSSButton btnFormPhoto;
        private CtlSSComboList cboLocation;
        private System.Windows.Forms.Label lblInventoryType;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Label lblLocations;
        private CtlSSComboList cboTypeOfRoom;
        private CtlSSTextBox txtRoomSize;
        private System.Windows.Forms.Label lblSize;
        private CtlSSDataGrid grdContacts;
        private CtlSSDataGrid grdInventory;
        private System.Windows.Forms.Label lblBorder;
        private System.Windows.Forms.Label lblContactsAvailable;
        private System.Windows.Forms.Label lblInventoryAvailable;
        private System.Windows.Forms.ListBox lboContacts;
        private CtlSSButton btnInsertIntoContacts;
        private CtlSSButton btnRemoveFromContacts;
        private CtlSSButton btnRemoveFromInventory;
        private CtlSSButton btnInsertIntoInventory;
        private System.Windows.Forms.ListBox lboInventory;
        private CtlSSButton btnAddInventory;
        private CtlSSButton btnAddContact;
        private System.Windows.Forms.Label lblInventoryAssigned;
        private System.Windows.Forms.Label lblContactsAssigned;
        private System.Windows.Forms.Panel pnlContactActions;
        private System.Windows.Forms.Panel pnlInventoryActions;
    }
}
