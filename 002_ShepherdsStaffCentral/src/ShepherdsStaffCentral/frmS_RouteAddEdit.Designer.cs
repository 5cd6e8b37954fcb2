namespace ShepherdsStaffCentral
{
    partial class frmS_RouteAddEdit
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_RouteAddEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnInsertIntoVehicles = new CtlSSButton();
            this.btnRemoveFromVehicles = new CtlSSButton();
            this.btnInsertIntoContacts = new CtlSSButton();
            this.btnRemoveFromContacts = new CtlSSButton();
            this.btnInsertIntoDrivers = new CtlSSButton();
            this.btnRemoveFromDrivers = new CtlSSButton();
            this.btnCreateNewContact = new CtlSSButton();
            this.btnCreateNewDriver = new CtlSSButton();
            this.btnCreateNewVehicle = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblRouteType = new System.Windows.Forms.Label();
            this.lblBorder2 = new System.Windows.Forms.Label();
            this.lblWorkersDriversAvailable = new System.Windows.Forms.Label();
            this.lblVehiclesAvailable = new System.Windows.Forms.Label();
            this.lboDrivers = new System.Windows.Forms.ListBox();
            this.lboVehicles = new System.Windows.Forms.ListBox();
            this.lblVehiclesAssigned = new System.Windows.Forms.Label();
            this.lblWorkersDriversAssigned = new System.Windows.Forms.Label();
            this.lblRidersContactsAssigned = new System.Windows.Forms.Label();
            this.lboRiders = new System.Windows.Forms.ListBox();
            this.lblRidersContacts = new System.Windows.Forms.Label();
            this.lblBorder1 = new System.Windows.Forms.Label();
            this.pnlDriverActions = new System.Windows.Forms.Panel();
            this.pnlContactActions = new System.Windows.Forms.Panel();
            this.pnlVehicleActions = new System.Windows.Forms.Panel();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblLocationOfRoute = new System.Windows.Forms.Label();
            this.cboLocationOfRoute = new CtlSSComboList();
            this.txtNotes = new CtlSSTextBox();
            this.grdRidersAssigned = new CtlSSDataGrid();
            this.grdVehiclesAssigned = new CtlSSDataGrid();
            this.grdDriversAssigned = new CtlSSDataGrid();
            this.cboTypeOfRoute = new CtlSSComboList();
            this.txtRouteName = new CtlSSTextBox();
            this.btnSave = new CtlSSButton();
            this.pnlDriverActions.SuspendLayout();
            this.pnlContactActions.SuspendLayout();
            this.pnlVehicleActions.SuspendLayout();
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
            // btnInsertIntoVehicles
            // 
            this.btnInsertIntoVehicles.AlternateImage = null;
            this.btnInsertIntoVehicles.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInsertIntoVehicles.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertIntoVehicles.DefaultBorderColor = System.Drawing.Color.White;
            this.btnInsertIntoVehicles.DisplayFocusCues = false;
            this.btnInsertIntoVehicles.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInsertIntoVehicles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnInsertIntoVehicles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertIntoVehicles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnInsertIntoVehicles.ForeColor = System.Drawing.Color.Black;
            this.btnInsertIntoVehicles.Image = global::ShepherdsStaffCentral.Properties.Resources.InsertInto_16x;
            this.btnInsertIntoVehicles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInsertIntoVehicles.Location = new System.Drawing.Point(6, 14);
            this.btnInsertIntoVehicles.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertIntoVehicles.Name = "btnInsertIntoVehicles";
            this.btnInsertIntoVehicles.OriginalImage = null;
            this.btnInsertIntoVehicles.Size = new System.Drawing.Size(31, 33);
            this.btnInsertIntoVehicles.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnInsertIntoVehicles, "Add vehicle to the route");
            this.btnInsertIntoVehicles.UseMouseOverBackColorAsSet = false;
            this.btnInsertIntoVehicles.UseVisualStyleBackColor = false;
            this.btnInsertIntoVehicles.Click += new System.EventHandler(this.btnInsertIntoVehicles_Click);
            // 
            // btnRemoveFromVehicles
            // 
            this.btnRemoveFromVehicles.AlternateImage = null;
            this.btnRemoveFromVehicles.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRemoveFromVehicles.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveFromVehicles.DefaultBorderColor = System.Drawing.Color.White;
            this.btnRemoveFromVehicles.DisplayFocusCues = false;
            this.btnRemoveFromVehicles.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRemoveFromVehicles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRemoveFromVehicles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveFromVehicles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRemoveFromVehicles.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveFromVehicles.Image = global::ShepherdsStaffCentral.Properties.Resources.TakeFrom_16x;
            this.btnRemoveFromVehicles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemoveFromVehicles.Location = new System.Drawing.Point(6, 53);
            this.btnRemoveFromVehicles.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveFromVehicles.Name = "btnRemoveFromVehicles";
            this.btnRemoveFromVehicles.OriginalImage = null;
            this.btnRemoveFromVehicles.Size = new System.Drawing.Size(31, 33);
            this.btnRemoveFromVehicles.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRemoveFromVehicles, "Remove vehicle from the route");
            this.btnRemoveFromVehicles.UseMouseOverBackColorAsSet = false;
            this.btnRemoveFromVehicles.UseVisualStyleBackColor = false;
            this.btnRemoveFromVehicles.Click += new System.EventHandler(this.btnRemoveFromVehicles_Click);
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
            this.toolTip1.SetToolTip(this.btnInsertIntoContacts, "Add rider to the route");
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
            this.toolTip1.SetToolTip(this.btnRemoveFromContacts, "Remove rider from the route");
            this.btnRemoveFromContacts.UseMouseOverBackColorAsSet = false;
            this.btnRemoveFromContacts.UseVisualStyleBackColor = false;
            this.btnRemoveFromContacts.Click += new System.EventHandler(this.btnRemoveFromContacts_Click);
            // 
            // btnInsertIntoDrivers
            // 
            this.btnInsertIntoDrivers.AlternateImage = null;
            this.btnInsertIntoDrivers.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInsertIntoDrivers.BackColor = System.Drawing.Color.Transparent;
            this.btnInsertIntoDrivers.DefaultBorderColor = System.Drawing.Color.White;
            this.btnInsertIntoDrivers.DisplayFocusCues = false;
            this.btnInsertIntoDrivers.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInsertIntoDrivers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnInsertIntoDrivers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertIntoDrivers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnInsertIntoDrivers.ForeColor = System.Drawing.Color.Black;
            this.btnInsertIntoDrivers.Image = global::ShepherdsStaffCentral.Properties.Resources.InsertInto_16x;
            this.btnInsertIntoDrivers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInsertIntoDrivers.Location = new System.Drawing.Point(6, 14);
            this.btnInsertIntoDrivers.Margin = new System.Windows.Forms.Padding(4);
            this.btnInsertIntoDrivers.Name = "btnInsertIntoDrivers";
            this.btnInsertIntoDrivers.OriginalImage = null;
            this.btnInsertIntoDrivers.Size = new System.Drawing.Size(31, 33);
            this.btnInsertIntoDrivers.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnInsertIntoDrivers, "Add worker/driver to the route");
            this.btnInsertIntoDrivers.UseMouseOverBackColorAsSet = false;
            this.btnInsertIntoDrivers.UseVisualStyleBackColor = false;
            this.btnInsertIntoDrivers.Click += new System.EventHandler(this.btnInsertIntoDrivers_Click);
            // 
            // btnRemoveFromDrivers
            // 
            this.btnRemoveFromDrivers.AlternateImage = null;
            this.btnRemoveFromDrivers.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRemoveFromDrivers.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveFromDrivers.DefaultBorderColor = System.Drawing.Color.White;
            this.btnRemoveFromDrivers.DisplayFocusCues = false;
            this.btnRemoveFromDrivers.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRemoveFromDrivers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRemoveFromDrivers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveFromDrivers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRemoveFromDrivers.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveFromDrivers.Image = global::ShepherdsStaffCentral.Properties.Resources.TakeFrom_16x;
            this.btnRemoveFromDrivers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemoveFromDrivers.Location = new System.Drawing.Point(6, 53);
            this.btnRemoveFromDrivers.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveFromDrivers.Name = "btnRemoveFromDrivers";
            this.btnRemoveFromDrivers.OriginalImage = null;
            this.btnRemoveFromDrivers.Size = new System.Drawing.Size(31, 33);
            this.btnRemoveFromDrivers.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRemoveFromDrivers, "Remove worker/rider from the route");
            this.btnRemoveFromDrivers.UseMouseOverBackColorAsSet = false;
            this.btnRemoveFromDrivers.UseVisualStyleBackColor = false;
            this.btnRemoveFromDrivers.Click += new System.EventHandler(this.btnRemoveFromDrivers_Click);
            // 
            // btnCreateNewContact
            // 
            this.btnCreateNewContact.AlternateImage = null;
            this.btnCreateNewContact.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateNewContact.DefaultBorderColor = System.Drawing.Color.White;
            this.btnCreateNewContact.DisplayFocusCues = false;
            this.btnCreateNewContact.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateNewContact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnCreateNewContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateNewContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCreateNewContact.ForeColor = System.Drawing.Color.Black;
            this.btnCreateNewContact.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_Thin_16x;
            this.btnCreateNewContact.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCreateNewContact.Location = new System.Drawing.Point(237, 180);
            this.btnCreateNewContact.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreateNewContact.Name = "btnCreateNewContact";
            this.btnCreateNewContact.OriginalImage = null;
            this.btnCreateNewContact.Size = new System.Drawing.Size(28, 23);
            this.btnCreateNewContact.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnCreateNewContact, "Add a new contact");
            this.btnCreateNewContact.UseMouseOverBackColorAsSet = false;
            this.btnCreateNewContact.UseVisualStyleBackColor = false;
            this.btnCreateNewContact.Click += new System.EventHandler(this.btnCreateNewContact_Click);
            // 
            // btnCreateNewDriver
            // 
            this.btnCreateNewDriver.AlternateImage = null;
            this.btnCreateNewDriver.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateNewDriver.DefaultBorderColor = System.Drawing.Color.White;
            this.btnCreateNewDriver.DisplayFocusCues = false;
            this.btnCreateNewDriver.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateNewDriver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnCreateNewDriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateNewDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCreateNewDriver.ForeColor = System.Drawing.Color.Black;
            this.btnCreateNewDriver.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_Thin_16x;
            this.btnCreateNewDriver.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCreateNewDriver.Location = new System.Drawing.Point(237, 337);
            this.btnCreateNewDriver.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreateNewDriver.Name = "btnCreateNewDriver";
            this.btnCreateNewDriver.OriginalImage = null;
            this.btnCreateNewDriver.Size = new System.Drawing.Size(28, 23);
            this.btnCreateNewDriver.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnCreateNewDriver, "Add a new contact");
            this.btnCreateNewDriver.UseMouseOverBackColorAsSet = false;
            this.btnCreateNewDriver.UseVisualStyleBackColor = false;
            this.btnCreateNewDriver.Click += new System.EventHandler(this.btnCreateNewDriver_Click);
            // 
            // btnCreateNewVehicle
            // 
            this.btnCreateNewVehicle.AlternateImage = null;
            this.btnCreateNewVehicle.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateNewVehicle.DefaultBorderColor = System.Drawing.Color.White;
            this.btnCreateNewVehicle.DisplayFocusCues = false;
            this.btnCreateNewVehicle.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateNewVehicle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnCreateNewVehicle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateNewVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCreateNewVehicle.ForeColor = System.Drawing.Color.Black;
            this.btnCreateNewVehicle.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_Thin_16x;
            this.btnCreateNewVehicle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCreateNewVehicle.Location = new System.Drawing.Point(235, 493);
            this.btnCreateNewVehicle.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreateNewVehicle.Name = "btnCreateNewVehicle";
            this.btnCreateNewVehicle.OriginalImage = null;
            this.btnCreateNewVehicle.Size = new System.Drawing.Size(28, 23);
            this.btnCreateNewVehicle.TabIndex = 24;
            this.toolTip1.SetToolTip(this.btnCreateNewVehicle, "Add a new vehicle");
            this.btnCreateNewVehicle.UseMouseOverBackColorAsSet = false;
            this.btnCreateNewVehicle.UseVisualStyleBackColor = false;
            this.btnCreateNewVehicle.Click += new System.EventHandler(this.btnCreateNewVehicle_Click);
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
            this.btnHelp.TabIndex = 28;
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblRoute
            // 
            this.lblRoute.AutoSize = true;
            this.lblRoute.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoute.ForeColor = System.Drawing.Color.Black;
            this.lblRoute.Location = new System.Drawing.Point(26, 17);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(46, 14);
            this.lblRoute.TabIndex = 0;
            this.lblRoute.Text = "* Route";
            // 
            // lblRouteType
            // 
            this.lblRouteType.AutoSize = true;
            this.lblRouteType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRouteType.ForeColor = System.Drawing.Color.Black;
            this.lblRouteType.Location = new System.Drawing.Point(26, 67);
            this.lblRouteType.Name = "lblRouteType";
            this.lblRouteType.Size = new System.Drawing.Size(80, 14);
            this.lblRouteType.TabIndex = 2;
            this.lblRouteType.Text = "Type of route";
            // 
            // lblBorder2
            // 
            this.lblBorder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBorder2.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBorder2.Location = new System.Drawing.Point(9, 472);
            this.lblBorder2.Name = "lblBorder2";
            this.lblBorder2.Size = new System.Drawing.Size(1005, 23);
            this.lblBorder2.TabIndex = 21;
            this.lblBorder2.Text = resources.GetString("lblBorder2.Text");
            // 
            // lblWorkersDriversAvailable
            // 
            this.lblWorkersDriversAvailable.AutoSize = true;
            this.lblWorkersDriversAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkersDriversAvailable.Location = new System.Drawing.Point(25, 341);
            this.lblWorkersDriversAvailable.Name = "lblWorkersDriversAvailable";
            this.lblWorkersDriversAvailable.Size = new System.Drawing.Size(171, 16);
            this.lblWorkersDriversAvailable.TabIndex = 15;
            this.lblWorkersDriversAvailable.Text = "Workers/Drivers available";
            // 
            // lblVehiclesAvailable
            // 
            this.lblVehiclesAvailable.AutoSize = true;
            this.lblVehiclesAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehiclesAvailable.Location = new System.Drawing.Point(27, 498);
            this.lblVehiclesAvailable.Name = "lblVehiclesAvailable";
            this.lblVehiclesAvailable.Size = new System.Drawing.Size(124, 16);
            this.lblVehiclesAvailable.TabIndex = 22;
            this.lblVehiclesAvailable.Text = "Vehicles available";
            // 
            // lboDrivers
            // 
            this.lboDrivers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboDrivers.FormattingEnabled = true;
            this.lboDrivers.IntegralHeight = false;
            this.lboDrivers.ItemHeight = 16;
            this.lboDrivers.Location = new System.Drawing.Point(28, 362);
            this.lboDrivers.Name = "lboDrivers";
            this.lboDrivers.Size = new System.Drawing.Size(237, 100);
            this.lboDrivers.Sorted = true;
            this.lboDrivers.TabIndex = 16;
            this.lboDrivers.DoubleClick += new System.EventHandler(this.lboDrivers_DoubleClick);
            // 
            // lboVehicles
            // 
            this.lboVehicles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboVehicles.FormattingEnabled = true;
            this.lboVehicles.IntegralHeight = false;
            this.lboVehicles.ItemHeight = 16;
            this.lboVehicles.Location = new System.Drawing.Point(28, 518);
            this.lboVehicles.Name = "lboVehicles";
            this.lboVehicles.Size = new System.Drawing.Size(237, 100);
            this.lboVehicles.Sorted = true;
            this.lboVehicles.TabIndex = 23;
            this.lboVehicles.DoubleClick += new System.EventHandler(this.lboVehicles_DoubleClick);
            // 
            // lblVehiclesAssigned
            // 
            this.lblVehiclesAssigned.AutoSize = true;
            this.lblVehiclesAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehiclesAssigned.Location = new System.Drawing.Point(311, 498);
            this.lblVehiclesAssigned.Name = "lblVehiclesAssigned";
            this.lblVehiclesAssigned.Size = new System.Drawing.Size(121, 16);
            this.lblVehiclesAssigned.TabIndex = 26;
            this.lblVehiclesAssigned.Text = "Vehicles assigned";
            // 
            // lblWorkersDriversAssigned
            // 
            this.lblWorkersDriversAssigned.AutoSize = true;
            this.lblWorkersDriversAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkersDriversAssigned.Location = new System.Drawing.Point(311, 342);
            this.lblWorkersDriversAssigned.Name = "lblWorkersDriversAssigned";
            this.lblWorkersDriversAssigned.Size = new System.Drawing.Size(168, 16);
            this.lblWorkersDriversAssigned.TabIndex = 19;
            this.lblWorkersDriversAssigned.Text = "Workers/Drivers assigned";
            // 
            // lblRidersContactsAssigned
            // 
            this.lblRidersContactsAssigned.AutoSize = true;
            this.lblRidersContactsAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRidersContactsAssigned.Location = new System.Drawing.Point(311, 187);
            this.lblRidersContactsAssigned.Name = "lblRidersContactsAssigned";
            this.lblRidersContactsAssigned.Size = new System.Drawing.Size(166, 16);
            this.lblRidersContactsAssigned.TabIndex = 12;
            this.lblRidersContactsAssigned.Text = "Riders/Contacts assigned";
            // 
            // lboRiders
            // 
            this.lboRiders.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboRiders.FormattingEnabled = true;
            this.lboRiders.IntegralHeight = false;
            this.lboRiders.ItemHeight = 16;
            this.lboRiders.Location = new System.Drawing.Point(28, 205);
            this.lboRiders.Name = "lboRiders";
            this.lboRiders.Size = new System.Drawing.Size(237, 100);
            this.lboRiders.Sorted = true;
            this.lboRiders.TabIndex = 9;
            this.lboRiders.DoubleClick += new System.EventHandler(this.lboRiders_DoubleClick);
            // 
            // lblRidersContacts
            // 
            this.lblRidersContacts.AutoSize = true;
            this.lblRidersContacts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRidersContacts.Location = new System.Drawing.Point(25, 184);
            this.lblRidersContacts.Name = "lblRidersContacts";
            this.lblRidersContacts.Size = new System.Drawing.Size(169, 16);
            this.lblRidersContacts.TabIndex = 8;
            this.lblRidersContacts.Text = "Riders/Contacts available";
            // 
            // lblBorder1
            // 
            this.lblBorder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBorder1.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBorder1.Location = new System.Drawing.Point(9, 315);
            this.lblBorder1.Name = "lblBorder1";
            this.lblBorder1.Size = new System.Drawing.Size(1005, 23);
            this.lblBorder1.TabIndex = 14;
            this.lblBorder1.Text = resources.GetString("lblBorder1.Text");
            // 
            // pnlDriverActions
            // 
            this.pnlDriverActions.Controls.Add(this.btnInsertIntoDrivers);
            this.pnlDriverActions.Controls.Add(this.btnRemoveFromDrivers);
            this.pnlDriverActions.Location = new System.Drawing.Point(267, 362);
            this.pnlDriverActions.Name = "pnlDriverActions";
            this.pnlDriverActions.Size = new System.Drawing.Size(43, 100);
            this.pnlDriverActions.TabIndex = 18;
            // 
            // pnlContactActions
            // 
            this.pnlContactActions.Controls.Add(this.btnInsertIntoContacts);
            this.pnlContactActions.Controls.Add(this.btnRemoveFromContacts);
            this.pnlContactActions.Location = new System.Drawing.Point(267, 205);
            this.pnlContactActions.Name = "pnlContactActions";
            this.pnlContactActions.Size = new System.Drawing.Size(43, 100);
            this.pnlContactActions.TabIndex = 11;
            // 
            // pnlVehicleActions
            // 
            this.pnlVehicleActions.Controls.Add(this.btnInsertIntoVehicles);
            this.pnlVehicleActions.Controls.Add(this.btnRemoveFromVehicles);
            this.pnlVehicleActions.Location = new System.Drawing.Point(267, 518);
            this.pnlVehicleActions.Name = "pnlVehicleActions";
            this.pnlVehicleActions.Size = new System.Drawing.Size(43, 100);
            this.pnlVehicleActions.TabIndex = 25;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.Color.Black;
            this.lblNotes.Location = new System.Drawing.Point(311, 16);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(39, 14);
            this.lblNotes.TabIndex = 6;
            this.lblNotes.Text = "Notes";
            // 
            // lblLocationOfRoute
            // 
            this.lblLocationOfRoute.AutoSize = true;
            this.lblLocationOfRoute.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationOfRoute.ForeColor = System.Drawing.Color.Black;
            this.lblLocationOfRoute.Location = new System.Drawing.Point(26, 118);
            this.lblLocationOfRoute.Name = "lblLocationOfRoute";
            this.lblLocationOfRoute.Size = new System.Drawing.Size(101, 14);
            this.lblLocationOfRoute.TabIndex = 4;
            this.lblLocationOfRoute.Text = "Location of route";
            // 
            // cboLocationOfRoute
            // 
            this.cboLocationOfRoute.BackColor = System.Drawing.Color.White;
            this.cboLocationOfRoute.ComboBoxText = "";
            this.cboLocationOfRoute.ComboID = 0;
            this.cboLocationOfRoute.ComboState = 0;
            this.cboLocationOfRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocationOfRoute.HighestCodeNumber = 0;
            this.cboLocationOfRoute.IsDropDownList = false;
            this.cboLocationOfRoute.LoadingCommandForOtherTable = "";
            this.cboLocationOfRoute.Location = new System.Drawing.Point(9, 133);
            this.cboLocationOfRoute.lstUnChangeableFields = null;
            this.cboLocationOfRoute.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocationOfRoute.Name = "cboLocationOfRoute";
            this.cboLocationOfRoute.ReadOnly = false;
            this.cboLocationOfRoute.RetrieveIDs = false;
            this.cboLocationOfRoute.Size = new System.Drawing.Size(256, 27);
            this.cboLocationOfRoute.TabIndex = 5;
            this.cboLocationOfRoute.Text_MaxLength = 40;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(312, 33);
            this.txtNotes.MaxLength = 30000;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.NumberModeAllowNegatives = false;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(685, 127);
            this.txtNotes.TabIndex = 7;
            this.txtNotes.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // grdRidersAssigned
            // 
            this.grdRidersAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRidersAssigned.BackColor = System.Drawing.Color.White;
            this.grdRidersAssigned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdRidersAssigned.ColumnNameForDisplayText = "";
            this.grdRidersAssigned.DataGridID = 0;
            this.grdRidersAssigned.DataGridIsLoading = false;
            this.grdRidersAssigned.DataGridWasDoubleClicked = false;
            this.grdRidersAssigned.Filter1Description = "";
            this.grdRidersAssigned.GridDisplayName = "";
            this.grdRidersAssigned.HasMonthSearchColumn = false;
            this.grdRidersAssigned.InactiveRecordColumnName = "";
            this.grdRidersAssigned.InactiveRecordColumnValue = false;
            this.grdRidersAssigned.IsGridViewSourceRefreshRequired = false;
            this.grdRidersAssigned.LimitValue = 0;
            this.grdRidersAssigned.Location = new System.Drawing.Point(312, 205);
            this.grdRidersAssigned.MaximumLengthOfNumericSearchText = 20;
            this.grdRidersAssigned.Name = "grdRidersAssigned";
            this.grdRidersAssigned.PrintSubOption1 = "";
            this.grdRidersAssigned.PrintSubOption2 = "";
            this.grdRidersAssigned.PrintSubOption3 = "";
            this.grdRidersAssigned.SelectedHouseID = 0;
            this.grdRidersAssigned.SelectedListCategory = "";
            this.grdRidersAssigned.SelectedListName = "";
            this.grdRidersAssigned.SelectedListType = 0;
            this.grdRidersAssigned.SelectedPersonID = 0;
            this.grdRidersAssigned.SelectedPrintOption = "";
            this.grdRidersAssigned.SelectedPrintOptionDisplayText = "";
            this.grdRidersAssigned.SelectedPrintSubOption = 0;
            this.grdRidersAssigned.SelectedSubgroupID = 0;
            this.grdRidersAssigned.SelectedSubgroupTempTable = "";
            this.grdRidersAssigned.ShowAddButton = false;
            this.grdRidersAssigned.ShowAddToFavoritesButton = false;
            this.grdRidersAssigned.ShowCloseButton = false;
            this.grdRidersAssigned.ShowCommandButtonBar = false;
            this.grdRidersAssigned.ShowCopyButton = false;
            this.grdRidersAssigned.ShowCustom1Button = false;
            this.grdRidersAssigned.ShowCustom2Button = false;
            this.grdRidersAssigned.ShowCustom3Button = false;
            this.grdRidersAssigned.ShowCustom4Button = false;
            this.grdRidersAssigned.ShowDeleteButton = false;
            this.grdRidersAssigned.ShowEditButton = false;
            this.grdRidersAssigned.ShowLimitPanel = false;
            this.grdRidersAssigned.ShowPrintButton = false;
            this.grdRidersAssigned.ShowRowCount = false;
            this.grdRidersAssigned.ShowSearchBar = false;
            this.grdRidersAssigned.ShowSubgroupButton = false;
            this.grdRidersAssigned.Size = new System.Drawing.Size(685, 100);
            this.grdRidersAssigned.SuspendDataSourceRefresh = false;
            this.grdRidersAssigned.TabIndex = 13;
            this.grdRidersAssigned.GridRow_MouseDoubleClicked += new System.EventHandler(this.grdRidersAssigned_GridRow_MouseDoubleClicked);
            // 
            // grdVehiclesAssigned
            // 
            this.grdVehiclesAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVehiclesAssigned.BackColor = System.Drawing.Color.White;
            this.grdVehiclesAssigned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdVehiclesAssigned.ColumnNameForDisplayText = "";
            this.grdVehiclesAssigned.DataGridID = 0;
            this.grdVehiclesAssigned.DataGridIsLoading = false;
            this.grdVehiclesAssigned.DataGridWasDoubleClicked = false;
            this.grdVehiclesAssigned.Filter1Description = "";
            this.grdVehiclesAssigned.GridDisplayName = "";
            this.grdVehiclesAssigned.HasMonthSearchColumn = false;
            this.grdVehiclesAssigned.InactiveRecordColumnName = "";
            this.grdVehiclesAssigned.InactiveRecordColumnValue = false;
            this.grdVehiclesAssigned.IsGridViewSourceRefreshRequired = false;
            this.grdVehiclesAssigned.LimitValue = 0;
            this.grdVehiclesAssigned.Location = new System.Drawing.Point(312, 518);
            this.grdVehiclesAssigned.MaximumLengthOfNumericSearchText = 20;
            this.grdVehiclesAssigned.Name = "grdVehiclesAssigned";
            this.grdVehiclesAssigned.PrintSubOption1 = "";
            this.grdVehiclesAssigned.PrintSubOption2 = "";
            this.grdVehiclesAssigned.PrintSubOption3 = "";
            this.grdVehiclesAssigned.SelectedHouseID = 0;
            this.grdVehiclesAssigned.SelectedListCategory = "";
            this.grdVehiclesAssigned.SelectedListName = "";
            this.grdVehiclesAssigned.SelectedListType = 0;
            this.grdVehiclesAssigned.SelectedPersonID = 0;
            this.grdVehiclesAssigned.SelectedPrintOption = "";
            this.grdVehiclesAssigned.SelectedPrintOptionDisplayText = "";
            this.grdVehiclesAssigned.SelectedPrintSubOption = 0;
            this.grdVehiclesAssigned.SelectedSubgroupID = 0;
            this.grdVehiclesAssigned.SelectedSubgroupTempTable = "";
            this.grdVehiclesAssigned.ShowAddButton = false;
            this.grdVehiclesAssigned.ShowAddToFavoritesButton = false;
            this.grdVehiclesAssigned.ShowCloseButton = false;
            this.grdVehiclesAssigned.ShowCommandButtonBar = false;
            this.grdVehiclesAssigned.ShowCopyButton = false;
            this.grdVehiclesAssigned.ShowCustom1Button = false;
            this.grdVehiclesAssigned.ShowCustom2Button = false;
            this.grdVehiclesAssigned.ShowCustom3Button = false;
            this.grdVehiclesAssigned.ShowCustom4Button = false;
            this.grdVehiclesAssigned.ShowDeleteButton = false;
            this.grdVehiclesAssigned.ShowEditButton = false;
            this.grdVehiclesAssigned.ShowLimitPanel = false;
            this.grdVehiclesAssigned.ShowPrintButton = false;
            this.grdVehiclesAssigned.ShowRowCount = false;
            this.grdVehiclesAssigned.ShowSearchBar = false;
            this.grdVehiclesAssigned.ShowSubgroupButton = false;
            this.grdVehiclesAssigned.Size = new System.Drawing.Size(685, 100);
            this.grdVehiclesAssigned.SuspendDataSourceRefresh = false;
            this.grdVehiclesAssigned.TabIndex = 27;
            this.grdVehiclesAssigned.GridRow_MouseDoubleClicked += new System.EventHandler(this.grdVehiclesAssigned_GridRow_MouseDoubleClicked);
            // 
            // grdDriversAssigned
            // 
            this.grdDriversAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDriversAssigned.BackColor = System.Drawing.Color.White;
            this.grdDriversAssigned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdDriversAssigned.ColumnNameForDisplayText = "";
            this.grdDriversAssigned.DataGridID = 0;
            this.grdDriversAssigned.DataGridIsLoading = false;
            this.grdDriversAssigned.DataGridWasDoubleClicked = false;
            this.grdDriversAssigned.Filter1Description = "";
            this.grdDriversAssigned.GridDisplayName = "";
            this.grdDriversAssigned.HasMonthSearchColumn = false;
            this.grdDriversAssigned.InactiveRecordColumnName = "";
            this.grdDriversAssigned.InactiveRecordColumnValue = false;
            this.grdDriversAssigned.IsGridViewSourceRefreshRequired = false;
            this.grdDriversAssigned.LimitValue = 0;
            this.grdDriversAssigned.Location = new System.Drawing.Point(312, 362);
            this.grdDriversAssigned.MaximumLengthOfNumericSearchText = 20;
            this.grdDriversAssigned.Name = "grdDriversAssigned";
            this.grdDriversAssigned.PrintSubOption1 = "";
            this.grdDriversAssigned.PrintSubOption2 = "";
            this.grdDriversAssigned.PrintSubOption3 = "";
            this.grdDriversAssigned.SelectedHouseID = 0;
            this.grdDriversAssigned.SelectedListCategory = "";
            this.grdDriversAssigned.SelectedListName = "";
            this.grdDriversAssigned.SelectedListType = 0;
            this.grdDriversAssigned.SelectedPersonID = 0;
            this.grdDriversAssigned.SelectedPrintOption = "";
            this.grdDriversAssigned.SelectedPrintOptionDisplayText = "";
            this.grdDriversAssigned.SelectedPrintSubOption = 0;
            this.grdDriversAssigned.SelectedSubgroupID = 0;
            this.grdDriversAssigned.SelectedSubgroupTempTable = "";
            this.grdDriversAssigned.ShowAddButton = false;
            this.grdDriversAssigned.ShowAddToFavoritesButton = false;
            this.grdDriversAssigned.ShowCloseButton = false;
            this.grdDriversAssigned.ShowCommandButtonBar = false;
            this.grdDriversAssigned.ShowCopyButton = false;
            this.grdDriversAssigned.ShowCustom1Button = false;
            this.grdDriversAssigned.ShowCustom2Button = false;
            this.grdDriversAssigned.ShowCustom3Button = false;
            this.grdDriversAssigned.ShowCustom4Button = false;
            this.grdDriversAssigned.ShowDeleteButton = false;
            this.grdDriversAssigned.ShowEditButton = false;
            this.grdDriversAssigned.ShowLimitPanel = false;
            this.grdDriversAssigned.ShowPrintButton = false;
            this.grdDriversAssigned.ShowRowCount = false;
            this.grdDriversAssigned.ShowSearchBar = false;
            this.grdDriversAssigned.ShowSubgroupButton = false;
            this.grdDriversAssigned.Size = new System.Drawing.Size(685, 100);
            this.grdDriversAssigned.SuspendDataSourceRefresh = false;
            this.grdDriversAssigned.TabIndex = 20;
            this.grdDriversAssigned.GridRow_MouseDoubleClicked += new System.EventHandler(this.grdDriversAssigned_GridRow_MouseDoubleClicked);
            // 
            // cboTypeOfRoute
            // 
            this.cboTypeOfRoute.BackColor = System.Drawing.Color.White;
            this.cboTypeOfRoute.ComboBoxText = "";
            this.cboTypeOfRoute.ComboID = 0;
            this.cboTypeOfRoute.ComboState = 0;
            this.cboTypeOfRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeOfRoute.HighestCodeNumber = 0;
            this.cboTypeOfRoute.IsDropDownList = false;
            this.cboTypeOfRoute.LoadingCommandForOtherTable = "";
            this.cboTypeOfRoute.Location = new System.Drawing.Point(9, 82);
            this.cboTypeOfRoute.lstUnChangeableFields = null;
            this.cboTypeOfRoute.Margin = new System.Windows.Forms.Padding(4);
            this.cboTypeOfRoute.Name = "cboTypeOfRoute";
            this.cboTypeOfRoute.ReadOnly = false;
            this.cboTypeOfRoute.RetrieveIDs = false;
            this.cboTypeOfRoute.Size = new System.Drawing.Size(256, 27);
            this.cboTypeOfRoute.TabIndex = 3;
            this.cboTypeOfRoute.Text_MaxLength = 40;
            // 
            // txtRouteName
            // 
            this.txtRouteName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRouteName.Location = new System.Drawing.Point(29, 33);
            this.txtRouteName.MaxLength = 100;
            this.txtRouteName.Name = "txtRouteName";
            this.txtRouteName.NumberModeAllowNegatives = false;
            this.txtRouteName.Size = new System.Drawing.Size(236, 22);
            this.txtRouteName.TabIndex = 1;
            this.txtRouteName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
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
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmS_RouteAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1022, 671);
            this.Controls.Add(this.cboLocationOfRoute);
            this.Controls.Add(this.lblLocationOfRoute);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.pnlVehicleActions);
            this.Controls.Add(this.pnlContactActions);
            this.Controls.Add(this.pnlDriverActions);
            this.Controls.Add(this.lblRidersContactsAssigned);
            this.Controls.Add(this.btnCreateNewContact);
            this.Controls.Add(this.lboRiders);
            this.Controls.Add(this.lblRidersContacts);
            this.Controls.Add(this.lblBorder1);
            this.Controls.Add(this.grdRidersAssigned);
            this.Controls.Add(this.lblWorkersDriversAssigned);
            this.Controls.Add(this.lblVehiclesAssigned);
            this.Controls.Add(this.btnCreateNewDriver);
            this.Controls.Add(this.btnCreateNewVehicle);
            this.Controls.Add(this.lboVehicles);
            this.Controls.Add(this.lboDrivers);
            this.Controls.Add(this.lblVehiclesAvailable);
            this.Controls.Add(this.lblWorkersDriversAvailable);
            this.Controls.Add(this.lblBorder2);
            this.Controls.Add(this.grdVehiclesAssigned);
            this.Controls.Add(this.grdDriversAssigned);
            this.Controls.Add(this.cboTypeOfRoute);
            this.Controls.Add(this.lblRouteType);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.txtRouteName);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1038, 710);
            this.Name = "frmS_RouteAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add route";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmS_InventoryAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmS_EventAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmS_RouteAddEdit_Shown);
            this.SizeChanged += new System.EventHandler(this.frmS_EventAddEdit_SizeChanged);
            this.pnlDriverActions.ResumeLayout(false);
            this.pnlContactActions.ResumeLayout(false);
            this.pnlVehicleActions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CtlSSButton btnHelp;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSTextBox txtRouteName;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.Label lblRouteType;
        private CtlSSComboList cboTypeOfRoute;
        private CtlSSDataGrid grdDriversAssigned;
        private CtlSSDataGrid grdVehiclesAssigned;
        private System.Windows.Forms.Label lblBorder2;
        private System.Windows.Forms.Label lblWorkersDriversAvailable;
        private System.Windows.Forms.Label lblVehiclesAvailable;
        private System.Windows.Forms.ListBox lboDrivers;
        private CtlSSButton btnInsertIntoDrivers;
        private CtlSSButton btnRemoveFromDrivers;
        private System.Windows.Forms.ListBox lboVehicles;
        private CtlSSButton btnCreateNewVehicle;
        private CtlSSButton btnCreateNewDriver;
        private System.Windows.Forms.Label lblVehiclesAssigned;
        private System.Windows.Forms.Label lblWorkersDriversAssigned;
        private System.Windows.Forms.Label lblRidersContactsAssigned;
        private CtlSSButton btnCreateNewContact;
        private System.Windows.Forms.ListBox lboRiders;
        private System.Windows.Forms.Label lblRidersContacts;
        private System.Windows.Forms.Label lblBorder1;
        private CtlSSDataGrid grdRidersAssigned;
        private System.Windows.Forms.Panel pnlDriverActions;
        private System.Windows.Forms.Panel pnlContactActions;
        private CtlSSButton btnInsertIntoContacts;
        private CtlSSButton btnRemoveFromContacts;
        private System.Windows.Forms.Panel pnlVehicleActions;
        private CtlSSButton btnInsertIntoVehicles;
        private CtlSSButton btnRemoveFromVehicles;
        private System.Windows.Forms.Label lblNotes;
        private CtlSSTextBox txtNotes;
        private CtlSSComboList cboLocationOfRoute;
        private System.Windows.Forms.Label lblLocationOfRoute;
    }
}
