using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
	partial class frmS_MaintenanceAddEdit
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>Clean up any resources being used.</summary>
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

		/// <summary>Required method for Designer support.</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_MaintenanceAddEdit));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnAddContact = new CtlSSButton();
			this.btnAddInventory = new CtlSSButton();
			this.btnHelp = new CtlSSButton();
			this.lblMaintenanceDate = new System.Windows.Forms.Label();
			this.lblKeyDescription = new System.Windows.Forms.Label();
			this.lblMaintenanceBy = new System.Windows.Forms.Label();
			this.lblInventory = new System.Windows.Forms.Label();
			this.lblMaintenanceNotes = new System.Windows.Forms.Label();
			this.lblMaintenanceType = new System.Windows.Forms.Label();
			this.lblMaintenanceInvoice = new System.Windows.Forms.Label();
			this.lblMaintenanceCost = new System.Windows.Forms.Label();
			this.lblMaintenanceMileage = new System.Windows.Forms.Label();
			this.cboMaintenanceType = new CtlSSComboList();
			this.cboMaintenanceBy = new CtlSSComboSearchableNOADD();
			this.cboInventory = new CtlSSComboSearchableNOADD();
			this.txtMaintenanceMileage = new CtlSSTextBox();
			this.txtMaintenanceCost = new CtlSSMoneyTextbox();
			this.txtMaintenanceInvoice = new CtlSSTextBox();
			this.dteMaintenanceDate = new CtlSSDateBox();
			this.txtMaintenanceNotes = new CtlSSTextBox();
			this.txtMaintenanceDescription = new CtlSSTextBox();
			this.btnCancel = new CtlSSButton();
			this.btnSave = new CtlSSButton();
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
			this.btnAddContact.Location = new System.Drawing.Point(253, 102);
			this.btnAddContact.Margin = new System.Windows.Forms.Padding(4);
			this.btnAddContact.Name = "btnAddContact";
			this.btnAddContact.OriginalImage = null;
			this.btnAddContact.Size = new System.Drawing.Size(28, 27);
			this.btnAddContact.TabIndex = 5;
			this.toolTip1.SetToolTip(this.btnAddContact, "Add a new contact");
			this.btnAddContact.UseMouseOverBackColorAsSet = false;
			this.btnAddContact.UseVisualStyleBackColor = false;
			this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
			// 
			// btnAddInventory
			// 
			this.btnAddInventory.AlternateImage = null;
			this.btnAddInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
			this.btnAddInventory.Location = new System.Drawing.Point(253, 40);
			this.btnAddInventory.Margin = new System.Windows.Forms.Padding(4);
			this.btnAddInventory.Name = "btnAddInventory";
			this.btnAddInventory.OriginalImage = null;
			this.btnAddInventory.Size = new System.Drawing.Size(28, 27);
			this.btnAddInventory.TabIndex = 2;
			this.toolTip1.SetToolTip(this.btnAddInventory, "Add new inventory");
			this.btnAddInventory.UseMouseOverBackColorAsSet = false;
			this.btnAddInventory.UseVisualStyleBackColor = false;
			this.btnAddInventory.Click += new System.EventHandler(this.btnAddInventory_Click);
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
			this.btnHelp.Location = new System.Drawing.Point(701, 128);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.OriginalImage = null;
			this.btnHelp.Size = new System.Drawing.Size(32, 32);
			this.btnHelp.TabIndex = 22;
			this.toolTip1.SetToolTip(this.btnHelp, "Help");
			this.btnHelp.UseMouseOverBackColorAsSet = false;
			this.btnHelp.UseVisualStyleBackColor = false;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// lblMaintenanceDate
			// 
			this.lblMaintenanceDate.AutoSize = true;
			this.lblMaintenanceDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaintenanceDate.ForeColor = System.Drawing.Color.Black;
			this.lblMaintenanceDate.Location = new System.Drawing.Point(313, 27);
			this.lblMaintenanceDate.Name = "lblMaintenanceDate";
			this.lblMaintenanceDate.Size = new System.Drawing.Size(111, 14);
			this.lblMaintenanceDate.TabIndex = 8;
			this.lblMaintenanceDate.Text = "* Maintenance &date";
			// 
			// lblKeyDescription
			// 
			this.lblKeyDescription.AutoSize = true;
			this.lblKeyDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyDescription.ForeColor = System.Drawing.Color.Black;
			this.lblKeyDescription.Location = new System.Drawing.Point(22, 206);
			this.lblKeyDescription.Name = "lblKeyDescription";
			this.lblKeyDescription.Size = new System.Drawing.Size(189, 14);
			this.lblKeyDescription.TabIndex = 16;
			this.lblKeyDescription.Text = "&Maintenance description / details";
			// 
			// lblMaintenanceBy
			// 
			this.lblMaintenanceBy.AutoSize = true;
			this.lblMaintenanceBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaintenanceBy.ForeColor = System.Drawing.Color.Black;
			this.lblMaintenanceBy.Location = new System.Drawing.Point(23, 88);
			this.lblMaintenanceBy.Name = "lblMaintenanceBy";
			this.lblMaintenanceBy.Size = new System.Drawing.Size(163, 14);
			this.lblMaintenanceBy.TabIndex = 3;
			this.lblMaintenanceBy.Text = "* Maintenance performed &by";
			// 
			// lblInventory
			// 
			this.lblInventory.AutoSize = true;
			this.lblInventory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory.ForeColor = System.Drawing.Color.Black;
			this.lblInventory.Location = new System.Drawing.Point(22, 27);
			this.lblInventory.Name = "lblInventory";
			this.lblInventory.Size = new System.Drawing.Size(135, 14);
			this.lblInventory.TabIndex = 0;
			this.lblInventory.Text = "* &Inventory / equipment";
			// 
			// lblMaintenanceNotes
			// 
			this.lblMaintenanceNotes.AutoSize = true;
			this.lblMaintenanceNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaintenanceNotes.ForeColor = System.Drawing.Color.Black;
			this.lblMaintenanceNotes.Location = new System.Drawing.Point(22, 335);
			this.lblMaintenanceNotes.Name = "lblMaintenanceNotes";
			this.lblMaintenanceNotes.Size = new System.Drawing.Size(39, 14);
			this.lblMaintenanceNotes.TabIndex = 18;
			this.lblMaintenanceNotes.Text = "Notes";
			// 
			// lblMaintenanceType
			// 
			this.lblMaintenanceType.AutoSize = true;
			this.lblMaintenanceType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaintenanceType.ForeColor = System.Drawing.Color.Black;
			this.lblMaintenanceType.Location = new System.Drawing.Point(312, 87);
			this.lblMaintenanceType.Name = "lblMaintenanceType";
			this.lblMaintenanceType.Size = new System.Drawing.Size(128, 14);
			this.lblMaintenanceType.TabIndex = 12;
			this.lblMaintenanceType.Text = "* &Type of maintenance";
			// 
			// lblMaintenanceInvoice
			// 
			this.lblMaintenanceInvoice.AutoSize = true;
			this.lblMaintenanceInvoice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaintenanceInvoice.Location = new System.Drawing.Point(23, 148);
			this.lblMaintenanceInvoice.Name = "lblMaintenanceInvoice";
			this.lblMaintenanceInvoice.Size = new System.Drawing.Size(150, 14);
			this.lblMaintenanceInvoice.TabIndex = 6;
			this.lblMaintenanceInvoice.Text = "Invoice or receipt number";
			// 
			// lblMaintenanceCost
			// 
			this.lblMaintenanceCost.AutoSize = true;
			this.lblMaintenanceCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaintenanceCost.Location = new System.Drawing.Point(313, 148);
			this.lblMaintenanceCost.Name = "lblMaintenanceCost";
			this.lblMaintenanceCost.Size = new System.Drawing.Size(33, 14);
			this.lblMaintenanceCost.TabIndex = 14;
			this.lblMaintenanceCost.Text = "Cost";
			// 
			// lblMaintenanceMileage
			// 
			this.lblMaintenanceMileage.AutoSize = true;
			this.lblMaintenanceMileage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaintenanceMileage.Location = new System.Drawing.Point(465, 27);
			this.lblMaintenanceMileage.Name = "lblMaintenanceMileage";
			this.lblMaintenanceMileage.Size = new System.Drawing.Size(50, 14);
			this.lblMaintenanceMileage.TabIndex = 10;
			this.lblMaintenanceMileage.Text = "Mileage";
			// 
			// cboMaintenanceType
			// 
			this.cboMaintenanceType.BackColor = System.Drawing.Color.White;
			this.cboMaintenanceType.ComboBoxText = "";
			this.cboMaintenanceType.ComboID = 0;
			this.cboMaintenanceType.ComboState = 0;
			this.cboMaintenanceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMaintenanceType.HighestCodeNumber = 0;
			this.cboMaintenanceType.IsDropDownList = false;
			this.cboMaintenanceType.LoadingCommandForOtherTable = "";
			this.cboMaintenanceType.Location = new System.Drawing.Point(296, 103);
			this.cboMaintenanceType.lstUnChangeableFields = null;
			this.cboMaintenanceType.Margin = new System.Windows.Forms.Padding(4);
			this.cboMaintenanceType.Name = "cboMaintenanceType";
			this.cboMaintenanceType.ReadOnly = false;
			this.cboMaintenanceType.RetrieveIDs = false;
			this.cboMaintenanceType.Size = new System.Drawing.Size(264, 27);
			this.cboMaintenanceType.TabIndex = 13;
			this.cboMaintenanceType.Text_MaxLength = 40;
			// 
			// cboMaintenanceBy
			// 
			this.cboMaintenanceBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMaintenanceBy.FormattingEnabled = true;
			this.cboMaintenanceBy.Location = new System.Drawing.Point(25, 104);
			this.cboMaintenanceBy.MaxLength = 100;
			this.cboMaintenanceBy.Name = "cboMaintenanceBy";
			this.cboMaintenanceBy.Size = new System.Drawing.Size(224, 24);
			this.cboMaintenanceBy.TabIndex = 4;
			// 
			// cboInventory
			// 
			this.cboInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboInventory.FormattingEnabled = true;
			this.cboInventory.Location = new System.Drawing.Point(25, 43);
			this.cboInventory.MaxLength = 100;
			this.cboInventory.Name = "cboInventory";
			this.cboInventory.Size = new System.Drawing.Size(224, 24);
			this.cboInventory.TabIndex = 1;
			// 
			// txtMaintenanceMileage
			// 
			this.txtMaintenanceMileage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMaintenanceMileage.Location = new System.Drawing.Point(468, 42);
			this.txtMaintenanceMileage.MaxLength = 9;
			this.txtMaintenanceMileage.Name = "txtMaintenanceMileage";
			this.txtMaintenanceMileage.NumberModeAllowNegatives = false;
			this.txtMaintenanceMileage.Size = new System.Drawing.Size(92, 22);
			this.txtMaintenanceMileage.TabIndex = 11;
			this.txtMaintenanceMileage.Text = "0";
			this.txtMaintenanceMileage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMaintenanceMileage.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
			// 
			// txtMaintenanceCost
			// 
			this.txtMaintenanceCost.AllowNegativeAmounts = false;
			this.txtMaintenanceCost.ColorNegativeAmounts = false;
			this.txtMaintenanceCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMaintenanceCost.Location = new System.Drawing.Point(316, 164);
			this.txtMaintenanceCost.Margin = new System.Windows.Forms.Padding(4);
			this.txtMaintenanceCost.MaxLength = 16;
			this.txtMaintenanceCost.Name = "txtMaintenanceCost";
			this.txtMaintenanceCost.Size = new System.Drawing.Size(104, 22);
			this.txtMaintenanceCost.TabIndex = 15;
			this.txtMaintenanceCost.Text = "$0.00";
			this.txtMaintenanceCost.Text_MaxLength = 0;
			this.txtMaintenanceCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtMaintenanceInvoice
			// 
			this.txtMaintenanceInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMaintenanceInvoice.Location = new System.Drawing.Point(26, 164);
			this.txtMaintenanceInvoice.MaxLength = 50;
			this.txtMaintenanceInvoice.Name = "txtMaintenanceInvoice";
			this.txtMaintenanceInvoice.NumberModeAllowNegatives = false;
			this.txtMaintenanceInvoice.Size = new System.Drawing.Size(223, 22);
			this.txtMaintenanceInvoice.TabIndex = 7;
			this.txtMaintenanceInvoice.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
			// 
			// dteMaintenanceDate
			// 
			this.dteMaintenanceDate.AllowSpecialDateFormatting = false;
			this.dteMaintenanceDate.BackColor = System.Drawing.Color.Transparent;
			this.dteMaintenanceDate.DateBoxText = "";
			this.dteMaintenanceDate.DateToggleState = 0;
			this.dteMaintenanceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dteMaintenanceDate.Location = new System.Drawing.Point(316, 43);
			this.dteMaintenanceDate.Margin = new System.Windows.Forms.Padding(4);
			this.dteMaintenanceDate.Name = "dteMaintenanceDate";
			this.dteMaintenanceDate.Size = new System.Drawing.Size(117, 22);
			this.dteMaintenanceDate.SuppressYear100 = false;
			this.dteMaintenanceDate.TabIndex = 9;
			// 
			// txtMaintenanceNotes
			// 
			this.txtMaintenanceNotes.BackColor = System.Drawing.Color.White;
			this.txtMaintenanceNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMaintenanceNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMaintenanceNotes.ForeColor = System.Drawing.Color.Black;
			this.txtMaintenanceNotes.Location = new System.Drawing.Point(25, 351);
			this.txtMaintenanceNotes.Multiline = true;
			this.txtMaintenanceNotes.Name = "txtMaintenanceNotes";
			this.txtMaintenanceNotes.NumberModeAllowNegatives = false;
			this.txtMaintenanceNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMaintenanceNotes.Size = new System.Drawing.Size(619, 93);
			this.txtMaintenanceNotes.TabIndex = 19;
			this.txtMaintenanceNotes.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
			// 
			// txtMaintenanceDescription
			// 
			this.txtMaintenanceDescription.BackColor = System.Drawing.Color.White;
			this.txtMaintenanceDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMaintenanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMaintenanceDescription.ForeColor = System.Drawing.Color.Black;
			this.txtMaintenanceDescription.Location = new System.Drawing.Point(25, 222);
			this.txtMaintenanceDescription.Multiline = true;
			this.txtMaintenanceDescription.Name = "txtMaintenanceDescription";
			this.txtMaintenanceDescription.NumberModeAllowNegatives = false;
			this.txtMaintenanceDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMaintenanceDescription.Size = new System.Drawing.Size(619, 93);
			this.txtMaintenanceDescription.TabIndex = 17;
			this.txtMaintenanceDescription.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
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
			this.btnCancel.Location = new System.Drawing.Point(665, 74);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.OriginalImage = null;
			this.btnCancel.Size = new System.Drawing.Size(112, 36);
			this.btnCancel.TabIndex = 21;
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
			this.btnSave.Location = new System.Drawing.Point(665, 21);
			this.btnSave.Margin = new System.Windows.Forms.Padding(4);
			this.btnSave.Name = "btnSave";
			this.btnSave.OriginalImage = null;
			this.btnSave.Size = new System.Drawing.Size(112, 36);
			this.btnSave.TabIndex = 20;
			this.btnSave.Text = "&Save";
			this.btnSave.UseMouseOverBackColorAsSet = false;
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// frmS_MaintenanceAddEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(802, 474);
			this.ControlBox = false;
			this.Controls.Add(this.cboMaintenanceType);
			this.Controls.Add(this.btnAddContact);
			this.Controls.Add(this.btnAddInventory);
			this.Controls.Add(this.cboMaintenanceBy);
			this.Controls.Add(this.cboInventory);
			this.Controls.Add(this.txtMaintenanceMileage);
			this.Controls.Add(this.lblMaintenanceMileage);
			this.Controls.Add(this.lblMaintenanceCost);
			this.Controls.Add(this.txtMaintenanceCost);
			this.Controls.Add(this.lblMaintenanceDate);
			this.Controls.Add(this.txtMaintenanceInvoice);
			this.Controls.Add(this.lblMaintenanceInvoice);
			this.Controls.Add(this.dteMaintenanceDate);
			this.Controls.Add(this.lblMaintenanceType);
			this.Controls.Add(this.lblMaintenanceNotes);
			this.Controls.Add(this.txtMaintenanceNotes);
			this.Controls.Add(this.lblInventory);
			this.Controls.Add(this.lblMaintenanceBy);
			this.Controls.Add(this.lblKeyDescription);
			this.Controls.Add(this.txtMaintenanceDescription);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(818, 513);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(818, 513);
			this.Name = "frmS_MaintenanceAddEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add maintenance record";
			this.Load += new System.EventHandler(this.frmS_MaintenanceAddEdit_Load);
			this.Shown += new System.EventHandler(this.frmS_MaintenanceAddEdit_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private CtlSSButton btnHelp;
		private CtlSSButton btnCancel;
		private CtlSSButton btnSave;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip toolTip1;
		private CtlSSDateBox dteMaintenanceDate;
		private System.Windows.Forms.Label lblMaintenanceDate;
		private System.Windows.Forms.Label lblKeyDescription;
		private CtlSSTextBox txtMaintenanceDescription;
		private System.Windows.Forms.Label lblMaintenanceBy;
		private System.Windows.Forms.Label lblInventory;
		private System.Windows.Forms.Label lblMaintenanceNotes;
		private CtlSSTextBox txtMaintenanceNotes;
		private System.Windows.Forms.Label lblMaintenanceType;
		private CtlSSTextBox txtMaintenanceInvoice;
		private System.Windows.Forms.Label lblMaintenanceInvoice;
		private System.Windows.Forms.Label lblMaintenanceCost;
		private CtlSSMoneyTextbox txtMaintenanceCost;
		private CtlSSTextBox txtMaintenanceMileage;
		private System.Windows.Forms.Label lblMaintenanceMileage;
		private CtlSSComboSearchableNOADD cboInventory;
		private CtlSSComboSearchableNOADD cboMaintenanceBy;
		private CtlSSButton btnAddInventory;
		private CtlSSButton btnAddContact;
		private CtlSSComboList cboMaintenanceType;
	}
}
