namespace ShepherdsStaffCentral
{
    partial class frmS_EventAddEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_EventAddEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnInsertIntoInventory = new CtlSSButton();
            this.btnRemoveFromInventory = new CtlSSButton();
            this.btnInsertIntoRooms = new CtlSSButton();
            this.btnRemoveFromRooms = new CtlSSButton();
            this.btnInsertIntoContacts = new CtlSSButton();
            this.btnRemoveFromContacts = new CtlSSButton();
            this.btnAddRoom = new CtlSSButton();
            this.btnAddContact = new CtlSSButton();
            this.btnAddInventory = new CtlSSButton();
            this.lblEvent = new System.Windows.Forms.Label();
            this.lblExpectedAttendance = new System.Windows.Forms.Label();
            this.lblEventType = new System.Windows.Forms.Label();
            this.lblBorder2 = new System.Windows.Forms.Label();
            this.lblContactsAvailable = new System.Windows.Forms.Label();
            this.lblInventoryAvailable = new System.Windows.Forms.Label();
            this.lboContacts = new System.Windows.Forms.ListBox();
            this.lboInventory = new System.Windows.Forms.ListBox();
            this.lblInventoryAssigned = new System.Windows.Forms.Label();
            this.lblContactsAssigned = new System.Windows.Forms.Label();
            this.lblRoomsAssigned = new System.Windows.Forms.Label();
            this.lboRooms = new System.Windows.Forms.ListBox();
            this.lblRoomsAvailable = new System.Windows.Forms.Label();
            this.lblBorder1 = new System.Windows.Forms.Label();
            this.pnlContactActions = new System.Windows.Forms.Panel();
            this.pnlRoomActions = new System.Windows.Forms.Panel();
            this.pnlInventoryActions = new System.Windows.Forms.Panel();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblBeginTime = new System.Windows.Forms.Label();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblSimultaneousEvents = new System.Windows.Forms.Label();
            this.grdOtherEvents = new System.Windows.Forms.DataGridView();
            this.lblDateWarning = new System.Windows.Forms.Label();
            this.dteEventDate = new CtlSSDateBox();
            this.txtEndTime = new CtlSSTextBox();
            this.txtBeginTime = new CtlSSTextBox();
            this.txtNotes = new CtlSSTextBox();
            this.grdRoomsAssigned = new CtlSSDataGrid();
            this.grdInventoryAssigned = new CtlSSDataGrid();
            this.grdContactsAssigned = new CtlSSDataGrid();
            this.cboTypeOfEvent = new CtlSSComboList();
            this.txtExpectedAttendance = new CtlSSTextBox();
            this.txtEventName = new CtlSSTextBox();
            this.btnHelp = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.chkSetAsRepeatingAfterSave = new System.Windows.Forms.CheckBox();
            this.pnlContactActions.SuspendLayout();
            this.pnlRoomActions.SuspendLayout();
            this.pnlInventoryActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOtherEvents)).BeginInit();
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
            this.btnInsertIntoInventory.Location = new System.Drawing.Point(6, 14);
            this.btnInsertIntoInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertIntoInventory.Name = "btnInsertIntoInventory";
            this.btnInsertIntoInventory.OriginalImage = null;
            this.btnInsertIntoInventory.Size = new System.Drawing.Size(31, 33);
            this.btnInsertIntoInventory.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnInsertIntoInventory, "Add inventory to the event");
            this.btnInsertIntoInventory.UseMouseOverBackColorAsSet = false;
            this.btnInsertIntoInventory.UseVisualStyleBackColor = false;
            this.btnInsertIntoInventory.Click += new System.EventHandler(this.btnInsertIntoInventory_Click);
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
            this.btnRemoveFromInventory.Location = new System.Drawing.Point(6, 53);
            this.btnRemoveFromInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveFromInventory.Name = "btnRemoveFromInventory";
            this.btnRemoveFromInventory.OriginalImage = null;
            this.btnRemoveFromInventory.Size = new System.Drawing.Size(31, 33);
            this.btnRemoveFromInventory.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRemoveFromInventory, "Remove inventory from the event");
            this.btnRemoveFromInventory.UseMouseOverBackColorAsSet = false;
            this.btnRemoveFromInventory.UseVisualStyleBackColor = false;
            this.btnRemoveFromInventory.Click += new System.EventHandler(this.btnRemoveFromInventory_Click);
            // 
            // btnInsertIntoRooms
            // 
            this.btnInsertIntoRooms.AlternateImage = null;
            this.btnInsertIntoRooms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInsertIntoRooms.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertIntoRooms.DefaultBorderColor = System.Drawing.Color.White;
            this.btnInsertIntoRooms.DisplayFocusCues = false;
            this.btnInsertIntoRooms.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInsertIntoRooms.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnInsertIntoRooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertIntoRooms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnInsertIntoRooms.ForeColor = System.Drawing.Color.Black;
            this.btnInsertIntoRooms.Image = global::ShepherdsStaffCentral.Properties.Resources.InsertInto_16x;
            this.btnInsertIntoRooms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInsertIntoRooms.Location = new System.Drawing.Point(6, 14);
            this.btnInsertIntoRooms.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertIntoRooms.Name = "btnInsertIntoRooms";
            this.btnInsertIntoRooms.OriginalImage = null;
            this.btnInsertIntoRooms.Size = new System.Drawing.Size(31, 33);
            this.btnInsertIntoRooms.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnInsertIntoRooms, "Add room to the event");
            this.btnInsertIntoRooms.UseMouseOverBackColorAsSet = false;
            this.btnInsertIntoRooms.UseVisualStyleBackColor = false;
            this.btnInsertIntoRooms.Click += new System.EventHandler(this.btnInsertIntoRooms_Click);
            // 
            // btnRemoveFromRooms
            // 
            this.btnRemoveFromRooms.AlternateImage = null;
            this.btnRemoveFromRooms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRemoveFromRooms.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveFromRooms.DefaultBorderColor = System.Drawing.Color.White;
            this.btnRemoveFromRooms.DisplayFocusCues = false;
            this.btnRemoveFromRooms.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRemoveFromRooms.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRemoveFromRooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveFromRooms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRemoveFromRooms.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveFromRooms.Image = global::ShepherdsStaffCentral.Properties.Resources.TakeFrom_16x;
            this.btnRemoveFromRooms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemoveFromRooms.Location = new System.Drawing.Point(6, 53);
            this.btnRemoveFromRooms.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveFromRooms.Name = "btnRemoveFromRooms";
            this.btnRemoveFromRooms.OriginalImage = null;
            this.btnRemoveFromRooms.Size = new System.Drawing.Size(31, 33);
            this.btnRemoveFromRooms.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRemoveFromRooms, "Remove room from the event");
            this.btnRemoveFromRooms.UseMouseOverBackColorAsSet = false;
            this.btnRemoveFromRooms.UseVisualStyleBackColor = false;
            this.btnRemoveFromRooms.Click += new System.EventHandler(this.btnRemoveFromRooms_Click);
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
            this.btnInsertIntoContacts.Location = new System.Drawing.Point(6, 14);
            this.btnInsertIntoContacts.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertIntoContacts.Name = "btnInsertIntoContacts";
            this.btnInsertIntoContacts.OriginalImage = null;
            this.btnInsertIntoContacts.Size = new System.Drawing.Size(31, 33);
            this.btnInsertIntoContacts.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnInsertIntoContacts, "Add contact to the event");
            this.btnInsertIntoContacts.UseMouseOverBackColorAsSet = false;
            this.btnInsertIntoContacts.UseVisualStyleBackColor = false;
            this.btnInsertIntoContacts.Click += new System.EventHandler(this.btnInsertIntoContacts_Click);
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
            this.btnRemoveFromContacts.Location = new System.Drawing.Point(6, 53);
            this.btnRemoveFromContacts.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveFromContacts.Name = "btnRemoveFromContacts";
            this.btnRemoveFromContacts.OriginalImage = null;
            this.btnRemoveFromContacts.Size = new System.Drawing.Size(31, 33);
            this.btnRemoveFromContacts.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRemoveFromContacts, "Remove contact from the event");
            this.btnRemoveFromContacts.UseMouseOverBackColorAsSet = false;
            this.btnRemoveFromContacts.UseVisualStyleBackColor = false;
            this.btnRemoveFromContacts.Click += new System.EventHandler(this.btnRemoveFromContacts_Click);
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.AlternateImage = null;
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
            this.btnAddRoom.Location = new System.Drawing.Point(237, 180);
            this.btnAddRoom.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.OriginalImage = null;
            this.btnAddRoom.Size = new System.Drawing.Size(28, 23);
            this.btnAddRoom.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btnAddRoom, "Add a new room");
            this.btnAddRoom.UseMouseOverBackColorAsSet = false;
            this.btnAddRoom.UseVisualStyleBackColor = false;
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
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
            this.btnAddContact.Location = new System.Drawing.Point(237, 337);
            this.btnAddContact.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.OriginalImage = null;
            this.btnAddContact.Size = new System.Drawing.Size(28, 23);
            this.btnAddContact.TabIndex = 26;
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
            this.btnAddInventory.Location = new System.Drawing.Point(235, 493);
            this.btnAddInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddInventory.Name = "btnAddInventory";
            this.btnAddInventory.OriginalImage = null;
            this.btnAddInventory.Size = new System.Drawing.Size(28, 23);
            this.btnAddInventory.TabIndex = 33;
            this.toolTip1.SetToolTip(this.btnAddInventory, "Add new inventory");
            this.btnAddInventory.UseMouseOverBackColorAsSet = false;
            this.btnAddInventory.UseVisualStyleBackColor = false;
            this.btnAddInventory.Click += new System.EventHandler(this.btnAddInventory_Click);
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvent.ForeColor = System.Drawing.Color.Black;
            this.lblEvent.Location = new System.Drawing.Point(26, 17);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(44, 14);
            this.lblEvent.TabIndex = 0;
            this.lblEvent.Text = "* Event";
            // 
            // lblExpectedAttendance
            // 
            this.lblExpectedAttendance.AutoSize = true;
            this.lblExpectedAttendance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpectedAttendance.ForeColor = System.Drawing.Color.Black;
            this.lblExpectedAttendance.Location = new System.Drawing.Point(26, 122);
            this.lblExpectedAttendance.Name = "lblExpectedAttendance";
            this.lblExpectedAttendance.Size = new System.Drawing.Size(121, 14);
            this.lblExpectedAttendance.TabIndex = 4;
            this.lblExpectedAttendance.Text = "Expected attendance";
            // 
            // lblEventType
            // 
            this.lblEventType.AutoSize = true;
            this.lblEventType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventType.ForeColor = System.Drawing.Color.Black;
            this.lblEventType.Location = new System.Drawing.Point(26, 69);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.Size = new System.Drawing.Size(81, 14);
            this.lblEventType.TabIndex = 2;
            this.lblEventType.Text = "Type of event";
            // 
            // lblBorder2
            // 
            this.lblBorder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBorder2.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBorder2.Location = new System.Drawing.Point(9, 472);
            this.lblBorder2.Name = "lblBorder2";
            this.lblBorder2.Size = new System.Drawing.Size(1005, 23);
            this.lblBorder2.TabIndex = 30;
            this.lblBorder2.Text = resources.GetString("lblBorder2.Text");
            // 
            // lblContactsAvailable
            // 
            this.lblContactsAvailable.AutoSize = true;
            this.lblContactsAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactsAvailable.Location = new System.Drawing.Point(25, 341);
            this.lblContactsAvailable.Name = "lblContactsAvailable";
            this.lblContactsAvailable.Size = new System.Drawing.Size(125, 16);
            this.lblContactsAvailable.TabIndex = 24;
            this.lblContactsAvailable.Text = "Contacts available";
            // 
            // lblInventoryAvailable
            // 
            this.lblInventoryAvailable.AutoSize = true;
            this.lblInventoryAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventoryAvailable.Location = new System.Drawing.Point(27, 497);
            this.lblInventoryAvailable.Name = "lblInventoryAvailable";
            this.lblInventoryAvailable.Size = new System.Drawing.Size(130, 16);
            this.lblInventoryAvailable.TabIndex = 31;
            this.lblInventoryAvailable.Text = "Inventory available";
            // 
            // lboContacts
            // 
            this.lboContacts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboContacts.FormattingEnabled = true;
            this.lboContacts.IntegralHeight = false;
            this.lboContacts.ItemHeight = 16;
            this.lboContacts.Location = new System.Drawing.Point(28, 362);
            this.lboContacts.Name = "lboContacts";
            this.lboContacts.Size = new System.Drawing.Size(237, 100);
            this.lboContacts.Sorted = true;
            this.lboContacts.TabIndex = 25;
            this.lboContacts.DoubleClick += new System.EventHandler(this.lboContacts_DoubleClick);
            // 
            // lboInventory
            // 
            this.lboInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboInventory.FormattingEnabled = true;
            this.lboInventory.IntegralHeight = false;
            this.lboInventory.ItemHeight = 16;
            this.lboInventory.Location = new System.Drawing.Point(28, 518);
            this.lboInventory.Name = "lboInventory";
            this.lboInventory.Size = new System.Drawing.Size(237, 100);
            this.lboInventory.Sorted = true;
            this.lboInventory.TabIndex = 32;
            this.lboInventory.DoubleClick += new System.EventHandler(this.lboInventory_DoubleClick);
            // 
            // lblInventoryAssigned
            // 
            this.lblInventoryAssigned.AutoSize = true;
            this.lblInventoryAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInventoryAssigned.Location = new System.Drawing.Point(311, 498);
            this.lblInventoryAssigned.Name = "lblInventoryAssigned";
            this.lblInventoryAssigned.Size = new System.Drawing.Size(127, 16);
            this.lblInventoryAssigned.TabIndex = 35;
            this.lblInventoryAssigned.Text = "Inventory assigned";
            // 
            // lblContactsAssigned
            // 
            this.lblContactsAssigned.AutoSize = true;
            this.lblContactsAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactsAssigned.Location = new System.Drawing.Point(311, 342);
            this.lblContactsAssigned.Name = "lblContactsAssigned";
            this.lblContactsAssigned.Size = new System.Drawing.Size(122, 16);
            this.lblContactsAssigned.TabIndex = 28;
            this.lblContactsAssigned.Text = "Contacts assigned";
            // 
            // lblRoomsAssigned
            // 
            this.lblRoomsAssigned.AutoSize = true;
            this.lblRoomsAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomsAssigned.Location = new System.Drawing.Point(311, 187);
            this.lblRoomsAssigned.Name = "lblRoomsAssigned";
            this.lblRoomsAssigned.Size = new System.Drawing.Size(120, 16);
            this.lblRoomsAssigned.TabIndex = 21;
            this.lblRoomsAssigned.Text = "* Rooms assigned";
            // 
            // lboRooms
            // 
            this.lboRooms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboRooms.FormattingEnabled = true;
            this.lboRooms.IntegralHeight = false;
            this.lboRooms.ItemHeight = 16;
            this.lboRooms.Location = new System.Drawing.Point(28, 205);
            this.lboRooms.Name = "lboRooms";
            this.lboRooms.Size = new System.Drawing.Size(237, 100);
            this.lboRooms.Sorted = true;
            this.lboRooms.TabIndex = 18;
            this.lboRooms.DoubleClick += new System.EventHandler(this.lboRooms_DoubleClick);
            // 
            // lblRoomsAvailable
            // 
            this.lblRoomsAvailable.AutoSize = true;
            this.lblRoomsAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomsAvailable.Location = new System.Drawing.Point(25, 184);
            this.lblRoomsAvailable.Name = "lblRoomsAvailable";
            this.lblRoomsAvailable.Size = new System.Drawing.Size(114, 16);
            this.lblRoomsAvailable.TabIndex = 17;
            this.lblRoomsAvailable.Text = "Rooms available";
            // 
            // lblBorder1
            // 
            this.lblBorder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBorder1.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBorder1.Location = new System.Drawing.Point(9, 315);
            this.lblBorder1.Name = "lblBorder1";
            this.lblBorder1.Size = new System.Drawing.Size(1005, 23);
            this.lblBorder1.TabIndex = 23;
            this.lblBorder1.Text = resources.GetString("lblBorder1.Text");
            // 
            // pnlContactActions
            // 
            this.pnlContactActions.Controls.Add(this.btnInsertIntoContacts);
            this.pnlContactActions.Controls.Add(this.btnRemoveFromContacts);
            this.pnlContactActions.Location = new System.Drawing.Point(267, 362);
            this.pnlContactActions.Name = "pnlContactActions";
            this.pnlContactActions.Size = new System.Drawing.Size(43, 100);
            this.pnlContactActions.TabIndex = 27;
            // 
            // pnlRoomActions
            // 
            this.pnlRoomActions.Controls.Add(this.btnInsertIntoRooms);
            this.pnlRoomActions.Controls.Add(this.btnRemoveFromRooms);
            this.pnlRoomActions.Location = new System.Drawing.Point(267, 205);
            this.pnlRoomActions.Name = "pnlRoomActions";
            this.pnlRoomActions.Size = new System.Drawing.Size(43, 100);
            this.pnlRoomActions.TabIndex = 20;
            // 
            // pnlInventoryActions
            // 
            this.pnlInventoryActions.Controls.Add(this.btnInsertIntoInventory);
            this.pnlInventoryActions.Controls.Add(this.btnRemoveFromInventory);
            this.pnlInventoryActions.Location = new System.Drawing.Point(267, 518);
            this.pnlInventoryActions.Name = "pnlInventoryActions";
            this.pnlInventoryActions.Size = new System.Drawing.Size(43, 100);
            this.pnlInventoryActions.TabIndex = 34;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.Black;
            this.lblNotes.Location = new System.Drawing.Point(311, 67);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(39, 14);
            this.lblNotes.TabIndex = 12;
            this.lblNotes.Text = "Notes";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.Location = new System.Drawing.Point(310, 17);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(38, 14);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "* Date";
            // 
            // lblBeginTime
            // 
            this.lblBeginTime.AutoSize = true;
            this.lblBeginTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeginTime.ForeColor = System.Drawing.Color.Black;
            this.lblBeginTime.Location = new System.Drawing.Point(420, 17);
            this.lblBeginTime.Name = "lblBeginTime";
            this.lblBeginTime.Size = new System.Drawing.Size(73, 14);
            this.lblBeginTime.TabIndex = 8;
            this.lblBeginTime.Text = "* Begin time";
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndTime.ForeColor = System.Drawing.Color.Black;
            this.lblEndTime.Location = new System.Drawing.Point(519, 17);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(62, 14);
            this.lblEndTime.TabIndex = 10;
            this.lblEndTime.Text = "* End time";
            // 
            // lblSimultaneousEvents
            // 
            this.lblSimultaneousEvents.AutoSize = true;
            this.lblSimultaneousEvents.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSimultaneousEvents.ForeColor = System.Drawing.Color.Black;
            this.lblSimultaneousEvents.Location = new System.Drawing.Point(635, 17);
            this.lblSimultaneousEvents.Name = "lblSimultaneousEvents";
            this.lblSimultaneousEvents.Size = new System.Drawing.Size(178, 14);
            this.lblSimultaneousEvents.TabIndex = 14;
            this.lblSimultaneousEvents.Text = "Other events on the same date";
            // 
            // grdOtherEvents
            // 
            this.grdOtherEvents.AllowUserToAddRows = false;
            this.grdOtherEvents.AllowUserToDeleteRows = false;
            this.grdOtherEvents.AllowUserToResizeColumns = false;
            this.grdOtherEvents.AllowUserToResizeRows = false;
            this.grdOtherEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdOtherEvents.BackgroundColor = System.Drawing.Color.White;
            this.grdOtherEvents.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOtherEvents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOtherEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOtherEvents.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOtherEvents.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdOtherEvents.GridColor = System.Drawing.Color.Gainsboro;
            this.grdOtherEvents.Location = new System.Drawing.Point(638, 33);
            this.grdOtherEvents.Name = "grdOtherEvents";
            this.grdOtherEvents.ReadOnly = true;
            this.grdOtherEvents.RowHeadersVisible = false;
            this.grdOtherEvents.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdOtherEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOtherEvents.ShowEditingIcon = false;
            this.grdOtherEvents.Size = new System.Drawing.Size(359, 128);
            this.grdOtherEvents.TabIndex = 16;
            this.grdOtherEvents.SelectionChanged += new System.EventHandler(this.grdOtherEvents_SelectionChanged);
            // 
            // lblDateWarning
            // 
            this.lblDateWarning.AutoSize = true;
            this.lblDateWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateWarning.Location = new System.Drawing.Point(644, 41);
            this.lblDateWarning.Name = "lblDateWarning";
            this.lblDateWarning.Size = new System.Drawing.Size(101, 16);
            this.lblDateWarning.TabIndex = 15;
            this.lblDateWarning.Text = "lblDateWarning";
            this.lblDateWarning.Visible = false;
            // 
            // dteEventDate
            // 
            this.dteEventDate.AllowSpecialDateFormatting = false;
            this.dteEventDate.BackColor = System.Drawing.Color.Transparent;
            this.dteEventDate.DateBoxText = "";
            this.dteEventDate.DateToggleState = 0;
            this.dteEventDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteEventDate.Location = new System.Drawing.Point(313, 33);
            this.dteEventDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteEventDate.Name = "dteEventDate";
            this.dteEventDate.Size = new System.Drawing.Size(101, 24);
            this.dteEventDate.SuppressYear100 = false;
            this.dteEventDate.TabIndex = 7;
            this.dteEventDate.DateBox_TextChanged += new System.EventHandler(this.dteEventDate_DateBox_TextChanged);
            // 
            // txtEndTime
            // 
            this.txtEndTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndTime.Location = new System.Drawing.Point(522, 33);
            this.txtEndTime.MaxLength = 100;
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.NumberModeAllowNegatives = false;
            this.txtEndTime.Size = new System.Drawing.Size(77, 22);
            this.txtEndTime.TabIndex = 11;
            this.txtEndTime.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtBeginTime
            // 
            this.txtBeginTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBeginTime.Location = new System.Drawing.Point(423, 33);
            this.txtBeginTime.MaxLength = 100;
            this.txtBeginTime.Name = "txtBeginTime";
            this.txtBeginTime.NumberModeAllowNegatives = false;
            this.txtBeginTime.Size = new System.Drawing.Size(77, 22);
            this.txtBeginTime.TabIndex = 9;
            this.txtBeginTime.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtNotes
            // 
            this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(313, 84);
            this.txtNotes.MaxLength = 30000;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.NumberModeAllowNegatives = false;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(285, 77);
            this.txtNotes.TabIndex = 13;
            this.txtNotes.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // grdRoomsAssigned
            // 
            this.grdRoomsAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRoomsAssigned.BackColor = System.Drawing.Color.White;
            this.grdRoomsAssigned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdRoomsAssigned.ColumnNameForDisplayText = "";
            this.grdRoomsAssigned.DataGridID = 0;
            this.grdRoomsAssigned.DataGridIsLoading = false;
            this.grdRoomsAssigned.DataGridWasDoubleClicked = false;
            this.grdRoomsAssigned.Filter1Description = "";
            this.grdRoomsAssigned.GridDisplayName = "";
            this.grdRoomsAssigned.HasMonthSearchColumn = false;
            this.grdRoomsAssigned.InactiveRecordColumnName = "";
            this.grdRoomsAssigned.InactiveRecordColumnValue = false;
            this.grdRoomsAssigned.IsGridViewSourceRefreshRequired = false;
            this.grdRoomsAssigned.LimitValue = 0;
            this.grdRoomsAssigned.Location = new System.Drawing.Point(312, 205);
            this.grdRoomsAssigned.MaximumLengthOfNumericSearchText = 20;
            this.grdRoomsAssigned.Name = "grdRoomsAssigned";
            this.grdRoomsAssigned.PrintSubOption1 = "";
            this.grdRoomsAssigned.PrintSubOption2 = "";
            this.grdRoomsAssigned.PrintSubOption3 = "";
            this.grdRoomsAssigned.SelectedHouseID = 0;
            this.grdRoomsAssigned.SelectedListCategory = "";
            this.grdRoomsAssigned.SelectedListName = "";
            this.grdRoomsAssigned.SelectedListType = 0;
            this.grdRoomsAssigned.SelectedPersonID = 0;
            this.grdRoomsAssigned.SelectedPrintOption = "";
            this.grdRoomsAssigned.SelectedPrintOptionDisplayText = "";
            this.grdRoomsAssigned.SelectedPrintSubOption = 0;
            this.grdRoomsAssigned.SelectedSubgroupID = 0;
            this.grdRoomsAssigned.SelectedSubgroupTempTable = "";
            this.grdRoomsAssigned.ShowAddButton = false;
            this.grdRoomsAssigned.ShowAddToFavoritesButton = false;
            this.grdRoomsAssigned.ShowCloseButton = false;
            this.grdRoomsAssigned.ShowCommandButtonBar = false;
            this.grdRoomsAssigned.ShowCopyButton = false;
            this.grdRoomsAssigned.ShowCustom1Button = false;
            this.grdRoomsAssigned.ShowCustom2Button = false;
            this.grdRoomsAssigned.ShowCustom3Button = false;
            this.grdRoomsAssigned.ShowCustom4Button = false;
            this.grdRoomsAssigned.ShowDeleteButton = false;
            this.grdRoomsAssigned.ShowEditButton = false;
            this.grdRoomsAssigned.ShowLimitPanel = false;
            this.grdRoomsAssigned.ShowPrintButton = false;
            this.grdRoomsAssigned.ShowRowCount = false;
            this.grdRoomsAssigned.ShowSearchBar = false;
            this.grdRoomsAssigned.ShowSubgroupButton = false;
            this.grdRoomsAssigned.Size = new System.Drawing.Size(685, 100);
            this.grdRoomsAssigned.SuspendDataSourceRefresh = false;
            this.grdRoomsAssigned.TabIndex = 22;
            // 
            // grdInventoryAssigned
            // 
            this.grdInventoryAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdInventoryAssigned.BackColor = System.Drawing.Color.White;
            this.grdInventoryAssigned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdInventoryAssigned.ColumnNameForDisplayText = "";
            this.grdInventoryAssigned.DataGridID = 0;
            this.grdInventoryAssigned.DataGridIsLoading = false;
            this.grdInventoryAssigned.DataGridWasDoubleClicked = false;
            this.grdInventoryAssigned.Filter1Description = "";
            this.grdInventoryAssigned.GridDisplayName = "";
            this.grdInventoryAssigned.HasMonthSearchColumn = false;
            this.grdInventoryAssigned.InactiveRecordColumnName = "";
            this.grdInventoryAssigned.InactiveRecordColumnValue = false;
            this.grdInventoryAssigned.IsGridViewSourceRefreshRequired = false;
            this.grdInventoryAssigned.LimitValue = 0;
            this.grdInventoryAssigned.Location = new System.Drawing.Point(312, 518);
            this.grdInventoryAssigned.MaximumLengthOfNumericSearchText = 20;
            this.grdInventoryAssigned.Name = "grdInventoryAssigned";
            this.grdInventoryAssigned.PrintSubOption1 = "";
            this.grdInventoryAssigned.PrintSubOption2 = "";
            this.grdInventoryAssigned.PrintSubOption3 = "";
            this.grdInventoryAssigned.SelectedHouseID = 0;
            this.grdInventoryAssigned.SelectedListCategory = "";
            this.grdInventoryAssigned.SelectedListName = "";
            this.grdInventoryAssigned.SelectedListType = 0;
            this.grdInventoryAssigned.SelectedPersonID = 0;
            this.grdInventoryAssigned.SelectedPrintOption = "";
            this.grdInventoryAssigned.SelectedPrintOptionDisplayText = "";
            this.grdInventoryAssigned.SelectedPrintSubOption = 0;
            this.grdInventoryAssigned.SelectedSubgroupID = 0;
            this.grdInventoryAssigned.SelectedSubgroupTempTable = "";
            this.grdInventoryAssigned.ShowAddButton = false;
            this.grdInventoryAssigned.ShowAddToFavoritesButton = false;
            this.grdInventoryAssigned.ShowCloseButton = false;
            this.grdInventoryAssigned.ShowCommandButtonBar = false;
            this.grdInventoryAssigned.ShowCopyButton = false;
            this.grdInventoryAssigned.ShowCustom1Button = false;
            this.grdInventoryAssigned.ShowCustom2Button = false;
            this.grdInventoryAssigned.ShowCustom3Button = false;
            this.grdInventoryAssigned.ShowCustom4Button = false;
            this.grdInventoryAssigned.ShowDeleteButton = false;
            this.grdInventoryAssigned.ShowEditButton = false;
            this.grdInventoryAssigned.ShowLimitPanel = false;
            this.grdInventoryAssigned.ShowPrintButton = false;
            this.grdInventoryAssigned.ShowRowCount = false;
            this.grdInventoryAssigned.ShowSearchBar = false;
            this.grdInventoryAssigned.ShowSubgroupButton = false;
            this.grdInventoryAssigned.Size = new System.Drawing.Size(685, 100);
            this.grdInventoryAssigned.SuspendDataSourceRefresh = false;
            this.grdInventoryAssigned.TabIndex = 36;
            this.grdInventoryAssigned.GridRow_MouseDoubleClicked += new System.EventHandler(this.grdInventoryAssigned_GridRow_MouseDoubleClicked);
            // 
            // grdContactsAssigned
            // 
            this.grdContactsAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdContactsAssigned.BackColor = System.Drawing.Color.White;
            this.grdContactsAssigned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdContactsAssigned.ColumnNameForDisplayText = "";
            this.grdContactsAssigned.DataGridID = 0;
            this.grdContactsAssigned.DataGridIsLoading = false;
            this.grdContactsAssigned.DataGridWasDoubleClicked = false;
            this.grdContactsAssigned.Filter1Description = "";
            this.grdContactsAssigned.GridDisplayName = "";
            this.grdContactsAssigned.HasMonthSearchColumn = false;
            this.grdContactsAssigned.InactiveRecordColumnName = "";
            this.grdContactsAssigned.InactiveRecordColumnValue = false;
            this.grdContactsAssigned.IsGridViewSourceRefreshRequired = false;
            this.grdContactsAssigned.LimitValue = 0;
            this.grdContactsAssigned.Location = new System.Drawing.Point(312, 362);
            this.grdContactsAssigned.MaximumLengthOfNumericSearchText = 20;
            this.grdContactsAssigned.Name = "grdContactsAssigned";
            this.grdContactsAssigned.PrintSubOption1 = "";
            this.grdContactsAssigned.PrintSubOption2 = "";
            this.grdContactsAssigned.PrintSubOption3 = "";
            this.grdContactsAssigned.SelectedHouseID = 0;
            this.grdContactsAssigned.SelectedListCategory = "";
            this.grdContactsAssigned.SelectedListName = "";
            this.grdContactsAssigned.SelectedListType = 0;
            this.grdContactsAssigned.SelectedPersonID = 0;
            this.grdContactsAssigned.SelectedPrintOption = "";
            this.grdContactsAssigned.SelectedPrintOptionDisplayText = "";
            this.grdContactsAssigned.SelectedPrintSubOption = 0;
            this.grdContactsAssigned.SelectedSubgroupID = 0;
            this.grdContactsAssigned.SelectedSubgroupTempTable = "";
            this.grdContactsAssigned.ShowAddButton = false;
            this.grdContactsAssigned.ShowAddToFavoritesButton = false;
            this.grdContactsAssigned.ShowCloseButton = false;
            this.grdContactsAssigned.ShowCommandButtonBar = false;
            this.grdContactsAssigned.ShowCopyButton = false;
            this.grdContactsAssigned.ShowCustom1Button = false;
            this.grdContactsAssigned.ShowCustom2Button = false;
            this.grdContactsAssigned.ShowCustom3Button = false;
            this.grdContactsAssigned.ShowCustom4Button = false;
            this.grdContactsAssigned.ShowDeleteButton = false;
            this.grdContactsAssigned.ShowEditButton = false;
            this.grdContactsAssigned.ShowLimitPanel = false;
            this.grdContactsAssigned.ShowPrintButton = false;
            this.grdContactsAssigned.ShowRowCount = false;
            this.grdContactsAssigned.ShowSearchBar = false;
            this.grdContactsAssigned.ShowSubgroupButton = false;
            this.grdContactsAssigned.Size = new System.Drawing.Size(685, 100);
            this.grdContactsAssigned.SuspendDataSourceRefresh = false;
            this.grdContactsAssigned.TabIndex = 29;
            // 
            // cboTypeOfEvent
            // 
            this.cboTypeOfEvent.BackColor = System.Drawing.Color.White;
            this.cboTypeOfEvent.ComboBoxText = "";
            this.cboTypeOfEvent.ComboID = 0;
            this.cboTypeOfEvent.ComboState = 0;
            this.cboTypeOfEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeOfEvent.HighestCodeNumber = 0;
            this.cboTypeOfEvent.IsDropDownList = false;
            this.cboTypeOfEvent.LoadingCommandForOtherTable = "";
            this.cboTypeOfEvent.Location = new System.Drawing.Point(9, 84);
            this.cboTypeOfEvent.lstUnChangeableFields = null;
            this.cboTypeOfEvent.Margin = new System.Windows.Forms.Padding(4);
            this.cboTypeOfEvent.Name = "cboTypeOfEvent";
            this.cboTypeOfEvent.ReadOnly = false;
            this.cboTypeOfEvent.RetrieveIDs = false;
            this.cboTypeOfEvent.Size = new System.Drawing.Size(256, 27);
            this.cboTypeOfEvent.TabIndex = 3;
            this.cboTypeOfEvent.Text_MaxLength = 40;
            // 
            // txtExpectedAttendance
            // 
            this.txtExpectedAttendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpectedAttendance.Location = new System.Drawing.Point(29, 138);
            this.txtExpectedAttendance.Name = "txtExpectedAttendance";
            this.txtExpectedAttendance.NumberModeAllowNegatives = false;
            this.txtExpectedAttendance.Size = new System.Drawing.Size(115, 22);
            this.txtExpectedAttendance.TabIndex = 5;
            this.txtExpectedAttendance.Text = "1";
            this.txtExpectedAttendance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtExpectedAttendance.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            this.txtExpectedAttendance.TextChanged += new System.EventHandler(this.txtTotalQuantity_TextChanged);
            // 
            // txtEventName
            // 
            this.txtEventName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEventName.Location = new System.Drawing.Point(29, 33);
            this.txtEventName.MaxLength = 100;
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.NumberModeAllowNegatives = false;
            this.txtEventName.Size = new System.Drawing.Size(236, 22);
            this.txtEventName.TabIndex = 1;
            this.txtEventName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnHelp.Location = new System.Drawing.Point(835, 633);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(31, 33);
            this.btnHelp.TabIndex = 38;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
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
            this.btnSave.Location = new System.Drawing.Point(878, 628);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(144, 43);
            this.btnSave.TabIndex = 39;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkSetAsRepeatingAfterSave
            // 
            this.chkSetAsRepeatingAfterSave.AutoSize = true;
            this.chkSetAsRepeatingAfterSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSetAsRepeatingAfterSave.Location = new System.Drawing.Point(572, 640);
            this.chkSetAsRepeatingAfterSave.Name = "chkSetAsRepeatingAfterSave";
            this.chkSetAsRepeatingAfterSave.Size = new System.Drawing.Size(246, 20);
            this.chkSetAsRepeatingAfterSave.TabIndex = 37;
            this.chkSetAsRepeatingAfterSave.Text = "Set this event as repeating after save";
            this.chkSetAsRepeatingAfterSave.UseVisualStyleBackColor = true;
            this.chkSetAsRepeatingAfterSave.Visible = false;
            // 
            // frmS_EventAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1022, 671);
            this.Controls.Add(this.chkSetAsRepeatingAfterSave);
            this.Controls.Add(this.lblDateWarning);
            this.Controls.Add(this.grdOtherEvents);
            this.Controls.Add(this.lblSimultaneousEvents);
            this.Controls.Add(this.dteEventDate);
            this.Controls.Add(this.lblEndTime);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.lblBeginTime);
            this.Controls.Add(this.txtBeginTime);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.pnlInventoryActions);
            this.Controls.Add(this.pnlRoomActions);
            this.Controls.Add(this.pnlContactActions);
            this.Controls.Add(this.lblRoomsAssigned);
            this.Controls.Add(this.btnAddRoom);
            this.Controls.Add(this.lboRooms);
            this.Controls.Add(this.lblRoomsAvailable);
            this.Controls.Add(this.lblBorder1);
            this.Controls.Add(this.grdRoomsAssigned);
            this.Controls.Add(this.lblContactsAssigned);
            this.Controls.Add(this.lblInventoryAssigned);
            this.Controls.Add(this.btnAddContact);
            this.Controls.Add(this.btnAddInventory);
            this.Controls.Add(this.lboInventory);
            this.Controls.Add(this.lboContacts);
            this.Controls.Add(this.lblInventoryAvailable);
            this.Controls.Add(this.lblContactsAvailable);
            this.Controls.Add(this.lblBorder2);
            this.Controls.Add(this.grdInventoryAssigned);
            this.Controls.Add(this.grdContactsAssigned);
            this.Controls.Add(this.cboTypeOfEvent);
            this.Controls.Add(this.lblEventType);
            this.Controls.Add(this.lblExpectedAttendance);
            this.Controls.Add(this.txtExpectedAttendance);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.txtEventName);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1038, 710);
            this.Name = "frmS_EventAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add event";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmS_InventoryAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmS_EventAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmS_EventAddEdit_Shown);
            this.SizeChanged += new System.EventHandler(this.frmS_EventAddEdit_SizeChanged);
            this.pnlContactActions.ResumeLayout(false);
            this.pnlRoomActions.ResumeLayout(false);
            this.pnlInventoryActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOtherEvents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CtlSSButton btnHelp;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSTextBox txtEventName;
        private System.Windows.Forms.Label lblEvent;
        private System.Windows.Forms.Label lblExpectedAttendance;
        private CtlSSTextBox txtExpectedAttendance;
        private System.Windows.Forms.Label lblEventType;
        private CtlSSComboList cboTypeOfEvent;
        private CtlSSDataGrid grdContactsAssigned;
        private CtlSSDataGrid grdInventoryAssigned;
        private System.Windows.Forms.Label lblBorder2;
        private System.Windows.Forms.Label lblContactsAvailable;
        private System.Windows.Forms.Label lblInventoryAvailable;
        private System.Windows.Forms.ListBox lboContacts;
        private CtlSSButton btnInsertIntoContacts;
        private CtlSSButton btnRemoveFromContacts;
        private System.Windows.Forms.ListBox lboInventory;
        private CtlSSButton btnAddInventory;
        private CtlSSButton btnAddContact;
        private System.Windows.Forms.Label lblInventoryAssigned;
        private System.Windows.Forms.Label lblContactsAssigned;
        private System.Windows.Forms.Label lblRoomsAssigned;
        private CtlSSButton btnAddRoom;
        private System.Windows.Forms.ListBox lboRooms;
        private System.Windows.Forms.Label lblRoomsAvailable;
        private System.Windows.Forms.Label lblBorder1;
        private CtlSSDataGrid grdRoomsAssigned;
        private System.Windows.Forms.Panel pnlContactActions;
        private System.Windows.Forms.Panel pnlRoomActions;
        private CtlSSButton btnInsertIntoRooms;
        private CtlSSButton btnRemoveFromRooms;
        private System.Windows.Forms.Panel pnlInventoryActions;
        private CtlSSButton btnInsertIntoInventory;
        private CtlSSButton btnRemoveFromInventory;
        private System.Windows.Forms.Label lblNotes;
        private CtlSSTextBox txtNotes;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblBeginTime;
        private CtlSSTextBox txtBeginTime;
        private System.Windows.Forms.Label lblEndTime;
        private CtlSSTextBox txtEndTime;
        private CtlSSDateBox dteEventDate;
        private System.Windows.Forms.Label lblSimultaneousEvents;
        private System.Windows.Forms.DataGridView grdOtherEvents;
        private System.Windows.Forms.Label lblDateWarning;
        private System.Windows.Forms.CheckBox chkSetAsRepeatingAfterSave;
    }
}
