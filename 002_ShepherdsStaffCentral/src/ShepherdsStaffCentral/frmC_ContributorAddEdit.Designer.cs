namespace ShepherdsStaffCentral
{
    partial class frmC_ContributorAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSTextBox txtCurrentEnvelopeNumber;
        private System.Windows.Forms.Label lblContributor1;
        private CtlSSButton btnHelp;
        private CtlSSButton btnSave;
        private System.Windows.Forms.Label lblContributor2;
        private CtlSSTextBox txtUpcomingEnvelopeNumber;
        private System.Windows.Forms.Label lblEnvCurrent;
        private System.Windows.Forms.Label lblEnvUpcoming;
        private System.Windows.Forms.CheckBox chkSkipEnvWhenRenumbering;
        private System.Windows.Forms.Panel pnlStatements;
        private System.Windows.Forms.RadioButton rdoStatementsByEmail;
        private System.Windows.Forms.RadioButton rdoStatementsByPaper;
        private CtlSSTextBox txtCustomerStatementName;
        private System.Windows.Forms.Label lblEOI_Number;
        private CtlSSButton btnNextCurrentHighestNumber;
        private CtlSSButton btnNextCurrentAvailableNumber;
        private CtlSSButton btnNextUpcomingAvailableNumber;
        private CtlSSButton btnNextUpcomingHighestNumber;
        private System.Windows.Forms.Label lblJointContributorEmail;
        private System.Windows.Forms.Label lblContributorPersonalEmail;
        private System.Windows.Forms.CheckBox chkSendStatements;
        private CtlSSComboSearchableNOADD cboContributor1;
        private CtlSSComboSearchableNOADD cboContributor2;
        private CtlSSDataGrid grdElectronicOfferingImportNumbers;
        private System.Windows.Forms.Label lblCustomNameForStatements;
        private System.Windows.Forms.CheckBox chkAddAnother;
        private System.Windows.Forms.Panel pnlEOI;
        private System.Windows.Forms.CheckBox chkElectronicContributor;
        private CtlSSButton btnNote;
        private CtlSSButton btnEditJointContributorEmail;
        private CtlSSButton btnEditContributorPersonalEmail;
        private CtlSSTextBox txtContributorEmail;
        private CtlSSTextBox txtJointContributorEmail;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmC_ContributorAdd));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblEOI_Number = new System.Windows.Forms.Label();
            this.btnNote = new CtlSSButton();
            this.btnNextUpcomingAvailableNumber = new CtlSSButton();
            this.btnNextUpcomingHighestNumber = new CtlSSButton();
            this.btnNextCurrentAvailableNumber = new CtlSSButton();
            this.btnNextCurrentHighestNumber = new CtlSSButton();
            this.btnEditJointContributorEmail = new CtlSSButton();
            this.btnEditContributorPersonalEmail = new CtlSSButton();
            this.lblContributor1 = new System.Windows.Forms.Label();
            this.lblContributor2 = new System.Windows.Forms.Label();
            this.lblEnvCurrent = new System.Windows.Forms.Label();
            this.lblEnvUpcoming = new System.Windows.Forms.Label();
            this.chkSkipEnvWhenRenumbering = new System.Windows.Forms.CheckBox();
            this.pnlStatements = new System.Windows.Forms.Panel();
            this.txtJointContributorEmail = new CtlSSTextBox();
            this.txtContributorEmail = new CtlSSTextBox();
            this.lblJointContributorEmail = new System.Windows.Forms.Label();
            this.lblContributorPersonalEmail = new System.Windows.Forms.Label();
            this.rdoStatementsByEmail = new System.Windows.Forms.RadioButton();
            this.rdoStatementsByPaper = new System.Windows.Forms.RadioButton();
            this.chkSendStatements = new System.Windows.Forms.CheckBox();
            this.lblCustomNameForStatements = new System.Windows.Forms.Label();
            this.chkAddAnother = new System.Windows.Forms.CheckBox();
            this.pnlEOI = new System.Windows.Forms.Panel();
            this.grdElectronicOfferingImportNumbers = new CtlSSDataGrid();
            this.chkElectronicContributor = new System.Windows.Forms.CheckBox();
            this.txtCustomerStatementName = new CtlSSTextBox();
            this.cboContributor2 = new CtlSSComboSearchableNOADD();
            this.cboContributor1 = new CtlSSComboSearchableNOADD();
            this.txtUpcomingEnvelopeNumber = new CtlSSTextBox();
            this.txtCurrentEnvelopeNumber = new CtlSSTextBox();
            this.btnHelp = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.pnlStatements.SuspendLayout();
            this.pnlEOI.SuspendLayout();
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
            // lblEOI_Number
            // 
            this.lblEOI_Number.AutoSize = true;
            this.lblEOI_Number.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEOI_Number.ForeColor = System.Drawing.Color.Black;
            this.lblEOI_Number.Location = new System.Drawing.Point(3, 10);
            this.lblEOI_Number.Name = "lblEOI_Number";
            this.lblEOI_Number.Size = new System.Drawing.Size(160, 14);
            this.lblEOI_Number.TabIndex = 220;
            this.lblEOI_Number.Text = "Online giving numbers (EOI)";
            this.toolTip1.SetToolTip(this.lblEOI_Number, "This number is used to connect a contributor to an electronic offering import program.");
            // 
            // btnNote
            // 
            this.btnNote.AlternateImage = null;
            this.btnNote.BackColor = System.Drawing.Color.Transparent;
            this.btnNote.DefaultBorderColor = System.Drawing.Color.White;
            this.btnNote.DisplayFocusCues = false;
            this.btnNote.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNote.ForeColor = System.Drawing.Color.Black;
            this.btnNote.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNote.Location = new System.Drawing.Point(465, 37);
            this.btnNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnNote.Name = "btnNote";
            this.btnNote.OriginalImage = null;
            this.btnNote.Size = new System.Drawing.Size(35, 36);
            this.btnNote.TabIndex = 233;
            this.toolTip1.SetToolTip(this.btnNote, "Contributor notes");
            this.btnNote.UseMouseOverBackColorAsSet = false;
            this.btnNote.UseVisualStyleBackColor = false;
            this.btnNote.Click += new System.EventHandler(this.btnNote_Click);
            // 
            // btnNextUpcomingAvailableNumber
            // 
            this.btnNextUpcomingAvailableNumber.AlternateImage = null;
            this.btnNextUpcomingAvailableNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnNextUpcomingAvailableNumber.DefaultBorderColor = System.Drawing.Color.White;
            this.btnNextUpcomingAvailableNumber.DisplayFocusCues = false;
            this.btnNextUpcomingAvailableNumber.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNextUpcomingAvailableNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNextUpcomingAvailableNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextUpcomingAvailableNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNextUpcomingAvailableNumber.ForeColor = System.Drawing.Color.Black;
            this.btnNextUpcomingAvailableNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.NextAvailableNumber_16x;
            this.btnNextUpcomingAvailableNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNextUpcomingAvailableNumber.Location = new System.Drawing.Point(186, 101);
            this.btnNextUpcomingAvailableNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextUpcomingAvailableNumber.Name = "btnNextUpcomingAvailableNumber";
            this.btnNextUpcomingAvailableNumber.OriginalImage = null;
            this.btnNextUpcomingAvailableNumber.Size = new System.Drawing.Size(23, 21);
            this.btnNextUpcomingAvailableNumber.TabIndex = 224;
            this.toolTip1.SetToolTip(this.btnNextUpcomingAvailableNumber, "Next available number");
            this.btnNextUpcomingAvailableNumber.UseMouseOverBackColorAsSet = false;
            this.btnNextUpcomingAvailableNumber.UseVisualStyleBackColor = false;
            this.btnNextUpcomingAvailableNumber.Click += new System.EventHandler(this.btnNextUpcomingAvailableNumber_Click);
            // 
            // btnNextUpcomingHighestNumber
            // 
            this.btnNextUpcomingHighestNumber.AlternateImage = null;
            this.btnNextUpcomingHighestNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnNextUpcomingHighestNumber.DefaultBorderColor = System.Drawing.Color.White;
            this.btnNextUpcomingHighestNumber.DisplayFocusCues = false;
            this.btnNextUpcomingHighestNumber.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNextUpcomingHighestNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNextUpcomingHighestNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextUpcomingHighestNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNextUpcomingHighestNumber.ForeColor = System.Drawing.Color.Black;
            this.btnNextUpcomingHighestNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.NextHighestNumber_16x;
            this.btnNextUpcomingHighestNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNextUpcomingHighestNumber.Location = new System.Drawing.Point(160, 101);
            this.btnNextUpcomingHighestNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextUpcomingHighestNumber.Name = "btnNextUpcomingHighestNumber";
            this.btnNextUpcomingHighestNumber.OriginalImage = null;
            this.btnNextUpcomingHighestNumber.Size = new System.Drawing.Size(23, 21);
            this.btnNextUpcomingHighestNumber.TabIndex = 223;
            this.toolTip1.SetToolTip(this.btnNextUpcomingHighestNumber, "Next highest number");
            this.btnNextUpcomingHighestNumber.UseMouseOverBackColorAsSet = false;
            this.btnNextUpcomingHighestNumber.UseVisualStyleBackColor = false;
            this.btnNextUpcomingHighestNumber.Click += new System.EventHandler(this.btnNextUpcomingHighestNumber_Click);
            // 
            // btnNextCurrentAvailableNumber
            // 
            this.btnNextCurrentAvailableNumber.AlternateImage = null;
            this.btnNextCurrentAvailableNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnNextCurrentAvailableNumber.DefaultBorderColor = System.Drawing.Color.White;
            this.btnNextCurrentAvailableNumber.DisplayFocusCues = false;
            this.btnNextCurrentAvailableNumber.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNextCurrentAvailableNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNextCurrentAvailableNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextCurrentAvailableNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNextCurrentAvailableNumber.ForeColor = System.Drawing.Color.Black;
            this.btnNextCurrentAvailableNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.NextAvailableNumber_16x;
            this.btnNextCurrentAvailableNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNextCurrentAvailableNumber.Location = new System.Drawing.Point(186, 43);
            this.btnNextCurrentAvailableNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextCurrentAvailableNumber.Name = "btnNextCurrentAvailableNumber";
            this.btnNextCurrentAvailableNumber.OriginalImage = null;
            this.btnNextCurrentAvailableNumber.Size = new System.Drawing.Size(23, 21);
            this.btnNextCurrentAvailableNumber.TabIndex = 222;
            this.toolTip1.SetToolTip(this.btnNextCurrentAvailableNumber, "Next available number");
            this.btnNextCurrentAvailableNumber.UseMouseOverBackColorAsSet = false;
            this.btnNextCurrentAvailableNumber.UseVisualStyleBackColor = false;
            this.btnNextCurrentAvailableNumber.Click += new System.EventHandler(this.btnNextCurrentAvailableNumber_Click);
            // 
            // btnNextCurrentHighestNumber
            // 
            this.btnNextCurrentHighestNumber.AlternateImage = null;
            this.btnNextCurrentHighestNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnNextCurrentHighestNumber.DefaultBorderColor = System.Drawing.Color.White;
            this.btnNextCurrentHighestNumber.DisplayFocusCues = false;
            this.btnNextCurrentHighestNumber.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNextCurrentHighestNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNextCurrentHighestNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextCurrentHighestNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNextCurrentHighestNumber.ForeColor = System.Drawing.Color.Black;
            this.btnNextCurrentHighestNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.NextHighestNumber_16x;
            this.btnNextCurrentHighestNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNextCurrentHighestNumber.Location = new System.Drawing.Point(160, 43);
            this.btnNextCurrentHighestNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextCurrentHighestNumber.Name = "btnNextCurrentHighestNumber";
            this.btnNextCurrentHighestNumber.OriginalImage = null;
            this.btnNextCurrentHighestNumber.Size = new System.Drawing.Size(23, 21);
            this.btnNextCurrentHighestNumber.TabIndex = 221;
            this.toolTip1.SetToolTip(this.btnNextCurrentHighestNumber, "Next highest number");
            this.btnNextCurrentHighestNumber.UseMouseOverBackColorAsSet = false;
            this.btnNextCurrentHighestNumber.UseVisualStyleBackColor = false;
            this.btnNextCurrentHighestNumber.Click += new System.EventHandler(this.btnNextCurrentHighestNumber_Click);
            // 
            // btnEditJointContributorEmail
            // 
            this.btnEditJointContributorEmail.AlternateImage = null;
            this.btnEditJointContributorEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnEditJointContributorEmail.DefaultBorderColor = System.Drawing.Color.White;
            this.btnEditJointContributorEmail.DisplayFocusCues = false;
            this.btnEditJointContributorEmail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEditJointContributorEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnEditJointContributorEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditJointContributorEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnEditJointContributorEmail.ForeColor = System.Drawing.Color.Black;
            this.btnEditJointContributorEmail.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnEditJointContributorEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEditJointContributorEmail.Location = new System.Drawing.Point(186, 71);
            this.btnEditJointContributorEmail.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditJointContributorEmail.Name = "btnEditJointContributorEmail";
            this.btnEditJointContributorEmail.OriginalImage = null;
            this.btnEditJointContributorEmail.Size = new System.Drawing.Size(26, 25);
            this.btnEditJointContributorEmail.TabIndex = 235;
            this.toolTip1.SetToolTip(this.btnEditJointContributorEmail, "Contributor notes");
            this.btnEditJointContributorEmail.UseMouseOverBackColorAsSet = false;
            this.btnEditJointContributorEmail.UseVisualStyleBackColor = false;
            this.btnEditJointContributorEmail.Visible = false;
            this.btnEditJointContributorEmail.Click += new System.EventHandler(this.btnEditJointContributorEmail_Click);
            // 
            // btnEditContributorPersonalEmail
            // 
            this.btnEditContributorPersonalEmail.AlternateImage = null;
            this.btnEditContributorPersonalEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnEditContributorPersonalEmail.DefaultBorderColor = System.Drawing.Color.White;
            this.btnEditContributorPersonalEmail.DisplayFocusCues = false;
            this.btnEditContributorPersonalEmail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEditContributorPersonalEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnEditContributorPersonalEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditContributorPersonalEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnEditContributorPersonalEmail.ForeColor = System.Drawing.Color.Black;
            this.btnEditContributorPersonalEmail.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnEditContributorPersonalEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEditContributorPersonalEmail.Location = new System.Drawing.Point(186, 18);
            this.btnEditContributorPersonalEmail.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditContributorPersonalEmail.Name = "btnEditContributorPersonalEmail";
            this.btnEditContributorPersonalEmail.OriginalImage = null;
            this.btnEditContributorPersonalEmail.Size = new System.Drawing.Size(26, 25);
            this.btnEditContributorPersonalEmail.TabIndex = 234;
            this.toolTip1.SetToolTip(this.btnEditContributorPersonalEmail, "Contributor notes");
            this.btnEditContributorPersonalEmail.UseMouseOverBackColorAsSet = false;
            this.btnEditContributorPersonalEmail.UseVisualStyleBackColor = false;
            this.btnEditContributorPersonalEmail.Click += new System.EventHandler(this.btnEditContributorPersonalEmail_Click);
            // 
            // lblContributor1
            // 
            this.lblContributor1.AutoSize = true;
            this.lblContributor1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributor1.ForeColor = System.Drawing.Color.Black;
            this.lblContributor1.Location = new System.Drawing.Point(233, 26);
            this.lblContributor1.Name = "lblContributor1";
            this.lblContributor1.Size = new System.Drawing.Size(78, 14);
            this.lblContributor1.TabIndex = 205;
            this.lblContributor1.Text = "* Contributor";
            // 
            // lblContributor2
            // 
            this.lblContributor2.AutoSize = true;
            this.lblContributor2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributor2.ForeColor = System.Drawing.Color.Black;
            this.lblContributor2.Location = new System.Drawing.Point(233, 83);
            this.lblContributor2.Name = "lblContributor2";
            this.lblContributor2.Size = new System.Drawing.Size(154, 14);
            this.lblContributor2.TabIndex = 5;
            this.lblContributor2.Text = "Joint contributor (optional)";
            // 
            // lblEnvCurrent
            // 
            this.lblEnvCurrent.AutoSize = true;
            this.lblEnvCurrent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvCurrent.ForeColor = System.Drawing.Color.Black;
            this.lblEnvCurrent.Location = new System.Drawing.Point(16, 27);
            this.lblEnvCurrent.Name = "lblEnvCurrent";
            this.lblEnvCurrent.Size = new System.Drawing.Size(142, 14);
            this.lblEnvCurrent.TabIndex = 208;
            this.lblEnvCurrent.Text = "* Current envelope num.";
            // 
            // lblEnvUpcoming
            // 
            this.lblEnvUpcoming.AutoSize = true;
            this.lblEnvUpcoming.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvUpcoming.ForeColor = System.Drawing.Color.Black;
            this.lblEnvUpcoming.Location = new System.Drawing.Point(15, 84);
            this.lblEnvUpcoming.Name = "lblEnvUpcoming";
            this.lblEnvUpcoming.Size = new System.Drawing.Size(154, 14);
            this.lblEnvUpcoming.TabIndex = 209;
            this.lblEnvUpcoming.Text = "* Upcoming envelope num.";
            // 
            // chkSkipEnvWhenRenumbering
            // 
            this.chkSkipEnvWhenRenumbering.AutoSize = true;
            this.chkSkipEnvWhenRenumbering.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSkipEnvWhenRenumbering.ForeColor = System.Drawing.Color.Maroon;
            this.chkSkipEnvWhenRenumbering.Location = new System.Drawing.Point(515, 102);
            this.chkSkipEnvWhenRenumbering.Name = "chkSkipEnvWhenRenumbering";
            this.chkSkipEnvWhenRenumbering.Size = new System.Drawing.Size(249, 20);
            this.chkSkipEnvWhenRenumbering.TabIndex = 213;
            this.chkSkipEnvWhenRenumbering.Text = "Skip this envelope when renumbering";
            this.chkSkipEnvWhenRenumbering.UseVisualStyleBackColor = true;
            // 
            // pnlStatements
            // 
            this.pnlStatements.Controls.Add(this.txtJointContributorEmail);
            this.pnlStatements.Controls.Add(this.txtContributorEmail);
            this.pnlStatements.Controls.Add(this.btnEditJointContributorEmail);
            this.pnlStatements.Controls.Add(this.btnEditContributorPersonalEmail);
            this.pnlStatements.Controls.Add(this.lblJointContributorEmail);
            this.pnlStatements.Controls.Add(this.lblContributorPersonalEmail);
            this.pnlStatements.Controls.Add(this.rdoStatementsByEmail);
            this.pnlStatements.Controls.Add(this.rdoStatementsByPaper);
            this.pnlStatements.Location = new System.Drawing.Point(19, 171);
            this.pnlStatements.Name = "pnlStatements";
            this.pnlStatements.Size = new System.Drawing.Size(576, 117);
            this.pnlStatements.TabIndex = 214;
            // 
            // txtJointContributorEmail
            // 
            this.txtJointContributorEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJointContributorEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJointContributorEmail.Location = new System.Drawing.Point(216, 73);
            this.txtJointContributorEmail.MaxLength = 40;
            this.txtJointContributorEmail.Name = "txtJointContributorEmail";
            this.txtJointContributorEmail.NumberModeAllowNegatives = false;
            this.txtJointContributorEmail.ReadOnly = true;
            this.txtJointContributorEmail.Size = new System.Drawing.Size(252, 22);
            this.txtJointContributorEmail.TabIndex = 236;
            this.txtJointContributorEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtJointContributorEmail.Visible = false;
            // 
            // txtContributorEmail
            // 
            this.txtContributorEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContributorEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContributorEmail.Location = new System.Drawing.Point(217, 21);
            this.txtContributorEmail.MaxLength = 40;
            this.txtContributorEmail.Name = "txtContributorEmail";
            this.txtContributorEmail.NumberModeAllowNegatives = false;
            this.txtContributorEmail.ReadOnly = true;
            this.txtContributorEmail.Size = new System.Drawing.Size(252, 22);
            this.txtContributorEmail.TabIndex = 234;
            this.txtContributorEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblJointContributorEmail
            // 
            this.lblJointContributorEmail.AutoSize = true;
            this.lblJointContributorEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJointContributorEmail.ForeColor = System.Drawing.Color.Black;
            this.lblJointContributorEmail.Location = new System.Drawing.Point(214, 57);
            this.lblJointContributorEmail.Name = "lblJointContributorEmail";
            this.lblJointContributorEmail.Size = new System.Drawing.Size(198, 14);
            this.lblJointContributorEmail.TabIndex = 213;
            this.lblJointContributorEmail.Text = "Joint contributor's personal e-mail";
            this.lblJointContributorEmail.Visible = false;
            // 
            // lblContributorPersonalEmail
            // 
            this.lblContributorPersonalEmail.AutoSize = true;
            this.lblContributorPersonalEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributorPersonalEmail.ForeColor = System.Drawing.Color.Black;
            this.lblContributorPersonalEmail.Location = new System.Drawing.Point(214, 5);
            this.lblContributorPersonalEmail.Name = "lblContributorPersonalEmail";
            this.lblContributorPersonalEmail.Size = new System.Drawing.Size(170, 14);
            this.lblContributorPersonalEmail.TabIndex = 212;
            this.lblContributorPersonalEmail.Text = "Contributor's personal e-mail";
            // 
            // rdoStatementsByEmail
            // 
            this.rdoStatementsByEmail.AutoSize = true;
            this.rdoStatementsByEmail.Checked = true;
            this.rdoStatementsByEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoStatementsByEmail.Location = new System.Drawing.Point(23, 22);
            this.rdoStatementsByEmail.Name = "rdoStatementsByEmail";
            this.rdoStatementsByEmail.Size = new System.Drawing.Size(116, 20);
            this.rdoStatementsByEmail.TabIndex = 1;
            this.rdoStatementsByEmail.TabStop = true;
            this.rdoStatementsByEmail.Text = "Send by e-mail";
            this.rdoStatementsByEmail.UseVisualStyleBackColor = true;
            this.rdoStatementsByEmail.CheckedChanged += new System.EventHandler(this.rdoStatementsByEmail_CheckedChanged);
            // 
            // rdoStatementsByPaper
            // 
            this.rdoStatementsByPaper.AutoSize = true;
            this.rdoStatementsByPaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoStatementsByPaper.Location = new System.Drawing.Point(23, 59);
            this.rdoStatementsByPaper.Name = "rdoStatementsByPaper";
            this.rdoStatementsByPaper.Size = new System.Drawing.Size(143, 20);
            this.rdoStatementsByPaper.TabIndex = 0;
            this.rdoStatementsByPaper.Text = "Send by paper mail";
            this.rdoStatementsByPaper.UseVisualStyleBackColor = true;
            // 
            // chkSendStatements
            // 
            this.chkSendStatements.AutoSize = true;
            this.chkSendStatements.Checked = true;
            this.chkSendStatements.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendStatements.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSendStatements.ForeColor = System.Drawing.Color.Black;
            this.chkSendStatements.Location = new System.Drawing.Point(25, 149);
            this.chkSendStatements.Name = "chkSendStatements";
            this.chkSendStatements.Size = new System.Drawing.Size(127, 20);
            this.chkSendStatements.TabIndex = 225;
            this.chkSendStatements.Text = "Send statements";
            this.chkSendStatements.UseVisualStyleBackColor = true;
            this.chkSendStatements.CheckedChanged += new System.EventHandler(this.chkSendStatements_CheckedChanged);
            // 
            // lblCustomNameForStatements
            // 
            this.lblCustomNameForStatements.AutoSize = true;
            this.lblCustomNameForStatements.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomNameForStatements.ForeColor = System.Drawing.Color.Black;
            this.lblCustomNameForStatements.Location = new System.Drawing.Point(512, 27);
            this.lblCustomNameForStatements.Name = "lblCustomNameForStatements";
            this.lblCustomNameForStatements.Size = new System.Drawing.Size(226, 14);
            this.lblCustomNameForStatements.TabIndex = 230;
            this.lblCustomNameForStatements.Text = "Custom name for statements (optional)";
            // 
            // chkAddAnother
            // 
            this.chkAddAnother.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAddAnother.AutoSize = true;
            this.chkAddAnother.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAddAnother.ForeColor = System.Drawing.Color.Black;
            this.chkAddAnother.Location = new System.Drawing.Point(413, 558);
            this.chkAddAnother.Name = "chkAddAnother";
            this.chkAddAnother.Size = new System.Drawing.Size(173, 20);
            this.chkAddAnother.TabIndex = 231;
            this.chkAddAnother.Text = "Add multiple contributors";
            this.chkAddAnother.UseVisualStyleBackColor = true;
            // 
            // pnlEOI
            // 
            this.pnlEOI.Controls.Add(this.grdElectronicOfferingImportNumbers);
            this.pnlEOI.Controls.Add(this.lblEOI_Number);
            this.pnlEOI.Location = new System.Drawing.Point(18, 327);
            this.pnlEOI.Name = "pnlEOI";
            this.pnlEOI.Size = new System.Drawing.Size(577, 203);
            this.pnlEOI.TabIndex = 214;
            // 
            // grdElectronicOfferingImportNumbers
            // 
            this.grdElectronicOfferingImportNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdElectronicOfferingImportNumbers.BackColor = System.Drawing.Color.White;
            this.grdElectronicOfferingImportNumbers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdElectronicOfferingImportNumbers.ColumnNameForDisplayText = "";
            this.grdElectronicOfferingImportNumbers.DataGridID = 0;
            this.grdElectronicOfferingImportNumbers.DataGridIsLoading = false;
            this.grdElectronicOfferingImportNumbers.DataGridWasDoubleClicked = false;
            this.grdElectronicOfferingImportNumbers.Filter1Description = "";
            this.grdElectronicOfferingImportNumbers.GridDisplayName = "";
            this.grdElectronicOfferingImportNumbers.InactiveRecordColumnName = "";
            this.grdElectronicOfferingImportNumbers.InactiveRecordColumnValue = false;
            this.grdElectronicOfferingImportNumbers.IsGridViewSourceRefreshRequired = false;
            this.grdElectronicOfferingImportNumbers.LimitValue = 0;
            this.grdElectronicOfferingImportNumbers.Location = new System.Drawing.Point(6, 27);
            this.grdElectronicOfferingImportNumbers.MaximumLengthOfNumericSearchText = 20;
            this.grdElectronicOfferingImportNumbers.Name = "grdElectronicOfferingImportNumbers";
            this.grdElectronicOfferingImportNumbers.PrintSubOption1 = "";
            this.grdElectronicOfferingImportNumbers.PrintSubOption2 = "";
            this.grdElectronicOfferingImportNumbers.PrintSubOption3 = "";
            this.grdElectronicOfferingImportNumbers.SelectedHouseID = 0;
            this.grdElectronicOfferingImportNumbers.SelectedListCategory = "";
            this.grdElectronicOfferingImportNumbers.SelectedListName = "";
            this.grdElectronicOfferingImportNumbers.SelectedListType = 0;
            this.grdElectronicOfferingImportNumbers.SelectedPersonID = 0;
            this.grdElectronicOfferingImportNumbers.SelectedPrintOption = "";
            this.grdElectronicOfferingImportNumbers.SelectedPrintOptionDisplayText = "";
            this.grdElectronicOfferingImportNumbers.SelectedPrintSubOption = 0;
            this.grdElectronicOfferingImportNumbers.SelectedSubgroupID = 0;
            this.grdElectronicOfferingImportNumbers.SelectedSubgroupTempTable = "";
            this.grdElectronicOfferingImportNumbers.ShowAddButton = false;
            this.grdElectronicOfferingImportNumbers.ShowAddToFavoritesButton = false;
            this.grdElectronicOfferingImportNumbers.ShowCloseButton = false;
            this.grdElectronicOfferingImportNumbers.ShowCommandButtonBar = true;
            this.grdElectronicOfferingImportNumbers.ShowCopyButton = false;
            this.grdElectronicOfferingImportNumbers.ShowCustom1Button = false;
            this.grdElectronicOfferingImportNumbers.ShowCustom2Button = false;
            this.grdElectronicOfferingImportNumbers.ShowCustom3Button = false;
            this.grdElectronicOfferingImportNumbers.ShowCustom4Button = false;
            this.grdElectronicOfferingImportNumbers.ShowDeleteButton = false;
            this.grdElectronicOfferingImportNumbers.ShowEditButton = false;
            this.grdElectronicOfferingImportNumbers.ShowLimitPanel = false;
            this.grdElectronicOfferingImportNumbers.ShowPrintButton = false;
            this.grdElectronicOfferingImportNumbers.ShowRowCount = false;
            this.grdElectronicOfferingImportNumbers.ShowSearchBar = false;
            this.grdElectronicOfferingImportNumbers.ShowSubgroupButton = false;
            this.grdElectronicOfferingImportNumbers.Size = new System.Drawing.Size(464, 173);
            this.grdElectronicOfferingImportNumbers.SuspendDataSourceRefresh = false;
            this.grdElectronicOfferingImportNumbers.TabIndex = 229;
            this.grdElectronicOfferingImportNumbers.GridAdd_ButtonClicked += new System.EventHandler(this.grdElectronicOfferingImportNumbers_GridAdd_ButtonClicked);
            this.grdElectronicOfferingImportNumbers.GridEdit_ButtonClicked += new System.EventHandler(this.grdElectronicOfferingImportNumbers_GridEdit_ButtonClicked);
            this.grdElectronicOfferingImportNumbers.GridDelete_ButtonClicked += new System.EventHandler(this.grdElectronicOfferingImportNumbers_GridDelete_ButtonClicked);
            this.grdElectronicOfferingImportNumbers.GridRow_MouseDoubleClicked += new System.EventHandler(this.grdElectronicOfferingImportNumbers_GridEdit_ButtonClicked);
            // 
            // chkElectronicContributor
            // 
            this.chkElectronicContributor.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkElectronicContributor.AutoSize = true;
            this.chkElectronicContributor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkElectronicContributor.ForeColor = System.Drawing.Color.Black;
            this.chkElectronicContributor.Location = new System.Drawing.Point(25, 301);
            this.chkElectronicContributor.Name = "chkElectronicContributor";
            this.chkElectronicContributor.Size = new System.Drawing.Size(151, 20);
            this.chkElectronicContributor.TabIndex = 232;
            this.chkElectronicContributor.Text = "Electronic contributor";
            this.chkElectronicContributor.UseVisualStyleBackColor = true;
            this.chkElectronicContributor.CheckedChanged += new System.EventHandler(this.chkElectronicContributor_CheckedChanged);
            // 
            // txtCustomerStatementName
            // 
            this.txtCustomerStatementName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerStatementName.Location = new System.Drawing.Point(514, 44);
            this.txtCustomerStatementName.MaxLength = 200;
            this.txtCustomerStatementName.Name = "txtCustomerStatementName";
            this.txtCustomerStatementName.NumberModeAllowNegatives = false;
            this.txtCustomerStatementName.Size = new System.Drawing.Size(224, 22);
            this.txtCustomerStatementName.TabIndex = 218;
            this.txtCustomerStatementName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // cboContributor2
            // 
            this.cboContributor2.Enabled = false;
            this.cboContributor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContributor2.FormattingEnabled = true;
            this.cboContributor2.Location = new System.Drawing.Point(236, 99);
            this.cboContributor2.Name = "cboContributor2";
            this.cboContributor2.Size = new System.Drawing.Size(224, 24);
            this.cboContributor2.TabIndex = 227;
            this.cboContributor2.SelectedIndexChanged += new System.EventHandler(this.cboContributor2_SelectedIndexChanged);
            this.cboContributor2.TextChanged += new System.EventHandler(this.cboContributor2_TextChanged);
            // 
            // cboContributor1
            // 
            this.cboContributor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContributor1.FormattingEnabled = true;
            this.cboContributor1.Location = new System.Drawing.Point(236, 43);
            this.cboContributor1.Name = "cboContributor1";
            this.cboContributor1.Size = new System.Drawing.Size(224, 24);
            this.cboContributor1.TabIndex = 226;
            this.cboContributor1.SelectedIndexChanged += new System.EventHandler(this.cboContributor1_SelectedIndexChanged);
            this.cboContributor1.TextChanged += new System.EventHandler(this.cboContributor1_TextChanged);
            // 
            // txtUpcomingEnvelopeNumber
            // 
            this.txtUpcomingEnvelopeNumber.BackColor = System.Drawing.Color.White;
            this.txtUpcomingEnvelopeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUpcomingEnvelopeNumber.ForeColor = System.Drawing.Color.Black;
            this.txtUpcomingEnvelopeNumber.Location = new System.Drawing.Point(25, 100);
            this.txtUpcomingEnvelopeNumber.MaxLength = 7;
            this.txtUpcomingEnvelopeNumber.Name = "txtUpcomingEnvelopeNumber";
            this.txtUpcomingEnvelopeNumber.NumberModeAllowNegatives = false;
            this.txtUpcomingEnvelopeNumber.Size = new System.Drawing.Size(131, 23);
            this.txtUpcomingEnvelopeNumber.TabIndex = 207;
            this.txtUpcomingEnvelopeNumber.Text = "1";
            this.txtUpcomingEnvelopeNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUpcomingEnvelopeNumber.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtCurrentEnvelopeNumber
            // 
            this.txtCurrentEnvelopeNumber.BackColor = System.Drawing.Color.White;
            this.txtCurrentEnvelopeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentEnvelopeNumber.ForeColor = System.Drawing.Color.Black;
            this.txtCurrentEnvelopeNumber.Location = new System.Drawing.Point(25, 43);
            this.txtCurrentEnvelopeNumber.MaxLength = 7;
            this.txtCurrentEnvelopeNumber.Name = "txtCurrentEnvelopeNumber";
            this.txtCurrentEnvelopeNumber.NumberModeAllowNegatives = false;
            this.txtCurrentEnvelopeNumber.Size = new System.Drawing.Size(131, 23);
            this.txtCurrentEnvelopeNumber.TabIndex = 206;
            this.txtCurrentEnvelopeNumber.Text = "1";
            this.txtCurrentEnvelopeNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrentEnvelopeNumber.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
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
            this.btnHelp.Location = new System.Drawing.Point(592, 552);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 198;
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
            this.btnSave.Location = new System.Drawing.Point(636, 545);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(138, 45);
            this.btnSave.TabIndex = 195;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmC_ContributorAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(776, 591);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.pnlEOI);
            this.Controls.Add(this.chkAddAnother);
            this.Controls.Add(this.lblCustomNameForStatements);
            this.Controls.Add(this.txtCustomerStatementName);
            this.Controls.Add(this.cboContributor2);
            this.Controls.Add(this.cboContributor1);
            this.Controls.Add(this.chkSendStatements);
            this.Controls.Add(this.btnNextUpcomingAvailableNumber);
            this.Controls.Add(this.btnNextUpcomingHighestNumber);
            this.Controls.Add(this.btnNextCurrentAvailableNumber);
            this.Controls.Add(this.btnNextCurrentHighestNumber);
            this.Controls.Add(this.pnlStatements);
            this.Controls.Add(this.chkElectronicContributor);
            this.Controls.Add(this.chkSkipEnvWhenRenumbering);
            this.Controls.Add(this.lblContributor2);
            this.Controls.Add(this.lblEnvUpcoming);
            this.Controls.Add(this.lblEnvCurrent);
            this.Controls.Add(this.txtUpcomingEnvelopeNumber);
            this.Controls.Add(this.txtCurrentEnvelopeNumber);
            this.Controls.Add(this.lblContributor1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmC_ContributorAdd";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add contributor record";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmC_ContributorAddEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmC_ContributorAddEdit_Load);
            this.pnlStatements.ResumeLayout(false);
            this.pnlStatements.PerformLayout();
            this.pnlEOI.ResumeLayout(false);
            this.pnlEOI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
