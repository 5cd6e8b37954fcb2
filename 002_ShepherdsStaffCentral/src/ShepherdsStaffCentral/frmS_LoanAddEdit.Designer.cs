namespace ShepherdsStaffCentral
{
    partial class frmS_LoanAddEdit
    {
        private CtlSSButton btnHelp;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSDateBox dteDateLoanedOut;
        private System.Windows.Forms.Label lblDateLoanedOut;
        private System.Windows.Forms.Label lblLoanLocation;
        private CtlSSTextBox txtLoanLocation;
        private System.Windows.Forms.Label lblBorrowersName;
        private System.Windows.Forms.Label lblItemBorrowed;
        private System.Windows.Forms.Label lblLoanNotes;
        private CtlSSTextBox txtLoanNotes;
        private CtlSSDateBox dteDateToBeReturned;
        private System.Windows.Forms.Label lblDateToBeReturned;
        private CtlSSDateBox dteDateReturned;
        private System.Windows.Forms.Label lblDateReturned;
        private System.Windows.Forms.Label lblLoanQuantity;
        private CtlSSTextBox txtLoanQuantity;
        private System.Windows.Forms.Panel pnlDates;
        private CtlSSComboSearchableNOADD cboBorrowersName;
        private CtlSSComboSearchableNOADD cboItemBorrowed;
        private CtlSSButton btnAddContact;
        private CtlSSButton btnAddInventory;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_LoanAddEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAddContact = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAddInventory = new ShepherdsStaffCentral.CtlSSButton();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.btnSave = new ShepherdsStaffCentral.CtlSSButton();
            this.dteDateLoanedOut = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblDateLoanedOut = new System.Windows.Forms.Label();
            this.lblLoanLocation = new System.Windows.Forms.Label();
            this.txtLoanLocation = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblBorrowersName = new System.Windows.Forms.Label();
            this.lblItemBorrowed = new System.Windows.Forms.Label();
            this.lblLoanNotes = new System.Windows.Forms.Label();
            this.txtLoanNotes = new ShepherdsStaffCentral.CtlSSTextBox();
            this.dteDateToBeReturned = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblDateToBeReturned = new System.Windows.Forms.Label();
            this.dteDateReturned = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblDateReturned = new System.Windows.Forms.Label();
            this.lblLoanQuantity = new System.Windows.Forms.Label();
            this.txtLoanQuantity = new ShepherdsStaffCentral.CtlSSTextBox();
            this.pnlDates = new System.Windows.Forms.Panel();
            this.cboBorrowersName = new ShepherdsStaffCentral.CtlSSComboSearchableNOADD();
            this.cboItemBorrowed = new ShepherdsStaffCentral.CtlSSComboSearchableNOADD();
            this.pnlDates.SuspendLayout();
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
            this.btnHelp.Location = new System.Drawing.Point(464, 128);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnHelp, "Help");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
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
            this.btnAddContact.Location = new System.Drawing.Point(307, 33);
            this.btnAddContact.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.OriginalImage = null;
            this.btnAddContact.Size = new System.Drawing.Size(28, 27);
            this.btnAddContact.TabIndex = 2;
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
            this.btnAddInventory.Location = new System.Drawing.Point(307, 90);
            this.btnAddInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddInventory.Name = "btnAddInventory";
            this.btnAddInventory.OriginalImage = null;
            this.btnAddInventory.Size = new System.Drawing.Size(28, 27);
            this.btnAddInventory.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnAddInventory, "Add new inventory");
            this.btnAddInventory.UseMouseOverBackColorAsSet = false;
            this.btnAddInventory.UseVisualStyleBackColor = false;
            this.btnAddInventory.Click += new System.EventHandler(this.btnAddInventory_Click);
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
            this.btnCancel.Location = new System.Drawing.Point(428, 74);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 15;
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
            this.btnSave.Location = new System.Drawing.Point(428, 21);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dteDateLoanedOut
            // 
            this.dteDateLoanedOut.AllowSpecialDateFormatting = false;
            this.dteDateLoanedOut.BackColor = System.Drawing.Color.Transparent;
            this.dteDateLoanedOut.DateBoxText = "";
            this.dteDateLoanedOut.DateToggleState = ShepherdsStaffCentral.CtlSSDateBox.DateControlStates.eText;
            this.dteDateLoanedOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateLoanedOut.Location = new System.Drawing.Point(3, 20);
            this.dteDateLoanedOut.Margin = new System.Windows.Forms.Padding(4);
            this.dteDateLoanedOut.Name = "dteDateLoanedOut";
            this.dteDateLoanedOut.Size = new System.Drawing.Size(117, 22);
            this.dteDateLoanedOut.SuppressYear100 = false;
            this.dteDateLoanedOut.TabIndex = 1;
            // 
            // lblDateLoanedOut
            // 
            this.lblDateLoanedOut.AutoSize = true;
            this.lblDateLoanedOut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateLoanedOut.ForeColor = System.Drawing.Color.Black;
            this.lblDateLoanedOut.Location = new System.Drawing.Point(0, 4);
            this.lblDateLoanedOut.Name = "lblDateLoanedOut";
            this.lblDateLoanedOut.Size = new System.Drawing.Size(99, 14);
            this.lblDateLoanedOut.TabIndex = 0;
            this.lblDateLoanedOut.Text = "* &Date loaned out";
            // 
            // lblLoanLocation
            // 
            this.lblLoanLocation.AutoSize = true;
            this.lblLoanLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoanLocation.ForeColor = System.Drawing.Color.Black;
            this.lblLoanLocation.Location = new System.Drawing.Point(21, 246);
            this.lblLoanLocation.Name = "lblLoanLocation";
            this.lblLoanLocation.Size = new System.Drawing.Size(185, 14);
            this.lblLoanLocation.TabIndex = 10;
            this.lblLoanLocation.Text = "&Location of use / Reason for use";
            // 
            // txtLoanLocation
            // 
            this.txtLoanLocation.BackColor = System.Drawing.Color.White;
            this.txtLoanLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoanLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanLocation.ForeColor = System.Drawing.Color.Black;
            this.txtLoanLocation.Location = new System.Drawing.Point(24, 262);
            this.txtLoanLocation.Multiline = true;
            this.txtLoanLocation.Name = "txtLoanLocation";
            this.txtLoanLocation.NumberModeAllowNegatives = false;
            this.txtLoanLocation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLoanLocation.Size = new System.Drawing.Size(400, 48);
            this.txtLoanLocation.TabIndex = 11;
            this.txtLoanLocation.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblBorrowersName
            // 
            this.lblBorrowersName.AutoSize = true;
            this.lblBorrowersName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBorrowersName.ForeColor = System.Drawing.Color.Black;
            this.lblBorrowersName.Location = new System.Drawing.Point(20, 18);
            this.lblBorrowersName.Name = "lblBorrowersName";
            this.lblBorrowersName.Size = new System.Drawing.Size(111, 14);
            this.lblBorrowersName.TabIndex = 0;
            this.lblBorrowersName.Text = "* &Borrower\'s name";
            // 
            // lblItemBorrowed
            // 
            this.lblItemBorrowed.AutoSize = true;
            this.lblItemBorrowed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemBorrowed.ForeColor = System.Drawing.Color.Black;
            this.lblItemBorrowed.Location = new System.Drawing.Point(21, 74);
            this.lblItemBorrowed.Name = "lblItemBorrowed";
            this.lblItemBorrowed.Size = new System.Drawing.Size(97, 14);
            this.lblItemBorrowed.TabIndex = 3;
            this.lblItemBorrowed.Text = "* &Item borrowed";
            // 
            // lblLoanNotes
            // 
            this.lblLoanNotes.AutoSize = true;
            this.lblLoanNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoanNotes.ForeColor = System.Drawing.Color.Black;
            this.lblLoanNotes.Location = new System.Drawing.Point(21, 325);
            this.lblLoanNotes.Name = "lblLoanNotes";
            this.lblLoanNotes.Size = new System.Drawing.Size(39, 14);
            this.lblLoanNotes.TabIndex = 12;
            this.lblLoanNotes.Text = "Notes";
            // 
            // txtLoanNotes
            // 
            this.txtLoanNotes.BackColor = System.Drawing.Color.White;
            this.txtLoanNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoanNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanNotes.ForeColor = System.Drawing.Color.Black;
            this.txtLoanNotes.Location = new System.Drawing.Point(24, 341);
            this.txtLoanNotes.Multiline = true;
            this.txtLoanNotes.Name = "txtLoanNotes";
            this.txtLoanNotes.NumberModeAllowNegatives = false;
            this.txtLoanNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLoanNotes.Size = new System.Drawing.Size(400, 48);
            this.txtLoanNotes.TabIndex = 13;
            this.txtLoanNotes.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // dteDateToBeReturned
            // 
            this.dteDateToBeReturned.AllowSpecialDateFormatting = false;
            this.dteDateToBeReturned.BackColor = System.Drawing.Color.Transparent;
            this.dteDateToBeReturned.DateBoxText = "";
            this.dteDateToBeReturned.DateToggleState = ShepherdsStaffCentral.CtlSSDateBox.DateControlStates.eText;
            this.dteDateToBeReturned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateToBeReturned.Location = new System.Drawing.Point(143, 20);
            this.dteDateToBeReturned.Margin = new System.Windows.Forms.Padding(4);
            this.dteDateToBeReturned.Name = "dteDateToBeReturned";
            this.dteDateToBeReturned.Size = new System.Drawing.Size(117, 22);
            this.dteDateToBeReturned.SuppressYear100 = false;
            this.dteDateToBeReturned.TabIndex = 3;
            // 
            // lblDateToBeReturned
            // 
            this.lblDateToBeReturned.AutoSize = true;
            this.lblDateToBeReturned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateToBeReturned.ForeColor = System.Drawing.Color.Black;
            this.lblDateToBeReturned.Location = new System.Drawing.Point(139, 4);
            this.lblDateToBeReturned.Name = "lblDateToBeReturned";
            this.lblDateToBeReturned.Size = new System.Drawing.Size(121, 14);
            this.lblDateToBeReturned.TabIndex = 2;
            this.lblDateToBeReturned.Text = "* Date to be &returned";
            // 
            // dteDateReturned
            // 
            this.dteDateReturned.AllowSpecialDateFormatting = false;
            this.dteDateReturned.BackColor = System.Drawing.Color.Transparent;
            this.dteDateReturned.DateBoxText = "";
            this.dteDateReturned.DateToggleState = ShepherdsStaffCentral.CtlSSDateBox.DateControlStates.eText;
            this.dteDateReturned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDateReturned.Location = new System.Drawing.Point(285, 20);
            this.dteDateReturned.Margin = new System.Windows.Forms.Padding(4);
            this.dteDateReturned.Name = "dteDateReturned";
            this.dteDateReturned.Size = new System.Drawing.Size(117, 22);
            this.dteDateReturned.SuppressYear100 = false;
            this.dteDateReturned.TabIndex = 4;
            // 
            // lblDateReturned
            // 
            this.lblDateReturned.AutoSize = true;
            this.lblDateReturned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateReturned.ForeColor = System.Drawing.Color.Black;
            this.lblDateReturned.Location = new System.Drawing.Point(281, 4);
            this.lblDateReturned.Name = "lblDateReturned";
            this.lblDateReturned.Size = new System.Drawing.Size(83, 14);
            this.lblDateReturned.TabIndex = 4;
            this.lblDateReturned.Text = "Date returned";
            // 
            // lblLoanQuantity
            // 
            this.lblLoanQuantity.AutoSize = true;
            this.lblLoanQuantity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoanQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblLoanQuantity.Location = new System.Drawing.Point(22, 129);
            this.lblLoanQuantity.Name = "lblLoanQuantity";
            this.lblLoanQuantity.Size = new System.Drawing.Size(92, 14);
            this.lblLoanQuantity.TabIndex = 6;
            this.lblLoanQuantity.Text = "Quantity loaned";
            // 
            // txtLoanQuantity
            // 
            this.txtLoanQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanQuantity.Location = new System.Drawing.Point(25, 145);
            this.txtLoanQuantity.MaxLength = 7;
            this.txtLoanQuantity.Name = "txtLoanQuantity";
            this.txtLoanQuantity.NumberModeAllowNegatives = false;
            this.txtLoanQuantity.Size = new System.Drawing.Size(83, 22);
            this.txtLoanQuantity.TabIndex = 7;
            this.txtLoanQuantity.Text = "1";
            this.txtLoanQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoanQuantity.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // pnlDates
            // 
            this.pnlDates.Controls.Add(this.dteDateReturned);
            this.pnlDates.Controls.Add(this.dteDateLoanedOut);
            this.pnlDates.Controls.Add(this.lblDateLoanedOut);
            this.pnlDates.Controls.Add(this.lblDateToBeReturned);
            this.pnlDates.Controls.Add(this.lblDateReturned);
            this.pnlDates.Controls.Add(this.dteDateToBeReturned);
            this.pnlDates.Location = new System.Drawing.Point(22, 180);
            this.pnlDates.Name = "pnlDates";
            this.pnlDates.Size = new System.Drawing.Size(445, 52);
            this.pnlDates.TabIndex = 9;
            // 
            // cboBorrowersName
            // 
            this.cboBorrowersName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBorrowersName.FormattingEnabled = true;
            this.cboBorrowersName.Location = new System.Drawing.Point(25, 35);
            this.cboBorrowersName.Name = "cboBorrowersName";
            this.cboBorrowersName.Size = new System.Drawing.Size(276, 24);
            this.cboBorrowersName.TabIndex = 1;
            // 
            // cboItemBorrowed
            // 
            this.cboItemBorrowed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemBorrowed.FormattingEnabled = true;
            this.cboItemBorrowed.Location = new System.Drawing.Point(25, 91);
            this.cboItemBorrowed.Name = "cboItemBorrowed";
            this.cboItemBorrowed.Size = new System.Drawing.Size(276, 24);
            this.cboItemBorrowed.TabIndex = 4;
            // 
            // frmS_LoanAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(565, 418);
            this.Controls.Add(this.btnAddContact);
            this.Controls.Add(this.btnAddInventory);
            this.Controls.Add(this.cboItemBorrowed);
            this.Controls.Add(this.cboBorrowersName);
            this.Controls.Add(this.pnlDates);
            this.Controls.Add(this.lblLoanQuantity);
            this.Controls.Add(this.txtLoanQuantity);
            this.Controls.Add(this.lblLoanNotes);
            this.Controls.Add(this.txtLoanNotes);
            this.Controls.Add(this.lblItemBorrowed);
            this.Controls.Add(this.lblBorrowersName);
            this.Controls.Add(this.lblLoanLocation);
            this.Controls.Add(this.txtLoanLocation);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(581, 457);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(581, 457);
            this.Name = "frmS_LoanAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add loan";
            this.Load += new System.EventHandler(this.frmS_LoanAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmS_LoanAddEdit_Shown);
            this.pnlDates.ResumeLayout(false);
            this.pnlDates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
