namespace ShepherdsStaffCentral
{
    partial class frmU_ProgramSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imgList32;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage pgAuditLog;
        private CtlSSDataGrid grdAuditLog;
        private System.Windows.Forms.TabPage pgUserSecurity;
        private CtlSSDataGrid grdSecurity;
        private System.Windows.Forms.TabPage pgSystem;
        private System.Windows.Forms.Label lblSystemNotes;
        private System.Windows.Forms.Label lblAlternateSpreadsheetProgram;
        private System.Windows.Forms.Label lblActiveDatabase;
        private CtlSSTextBox txtAlternateSpreadsheetProgram;
        private CtlSSTextBox txtActiveDatabase;
        private CtlSSTextBox txtProgramVersion;
        private CtlSSTextBox txtDatabaseID;
        private CtlSSTextBox txtDatabaseVersion;
        private System.Windows.Forms.Label lblProgramVersion;
        private System.Windows.Forms.Label lblDatabaseID;
        private System.Windows.Forms.Label lblDatabaseVersion;
        private System.Windows.Forms.TabPage pgChurch;
        private System.Windows.Forms.Label lblSupportID;
        private CtlSSTextBox txtSupportID;
        private CtlSSTextBox txtChurchTaxID;
        private CtlSSTextBox txtChurchDenominationID;
        private CtlSSTextBox txtChurchDenomination;
        private CtlSSTextBox txtChurchCountry;
        private CtlSSTextBox txtChurchWebsite;
        private CtlSSTextBox txtChurchEmailAddress;
        private CtlSSTextBox txtChurchPhone;
        private CtlSSTextBox txtChurchAddress2;
        private CtlSSTextBox txtChurchPostalCode;
        private CtlSSTextBox txtChurchState;
        private CtlSSTextBox txtChurchCity;
        private CtlSSTextBox txtChurchAddress1;
        private CtlSSTextBox txtChurchName;
        private System.Windows.Forms.Label lblChurchTaxID;
        private System.Windows.Forms.Label lblChurchCountry;
        private System.Windows.Forms.Label lblChurchDenominationID;
        private System.Windows.Forms.Label lblChurchDenomination;
        private System.Windows.Forms.Label lblSoftwareEdition;
        private System.Windows.Forms.Label lblChurchWebsite;
        private System.Windows.Forms.Label lblChurchEmailAddress;
        private System.Windows.Forms.Label lblChurchPhone;
        private System.Windows.Forms.Label lblChurchPostalCode;
        private System.Windows.Forms.Label lblChurchState;
        private System.Windows.Forms.Label lblChurchCity;
        private System.Windows.Forms.Label lblChurchAddress;
        private System.Windows.Forms.Label lblChurchName;
        private CtlSSTabControl tabSettings;
        private System.Windows.Forms.TabPage pgToolsAndUtilities;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private CtlSSButton btnSaveChurchSettings;
        private CtlSSButton btnCheckForUpdates;
        private CtlSSButton btnAltSpreadsheetProgramSet;
        private CtlSSButton btnAltSpreadsheetProgramClear;
        private CtlSSButton btnRunAction;
        private CtlSSTextBox txtLocationWorkDatabase;
        private System.Windows.Forms.Label lblLocationWorkDatabase;
        private CtlSSTextBox txtLocationProgramFiles;
        private System.Windows.Forms.Label lblLocationProgramFiles;
        private CtlSSTextBox txtMachineName;
        private System.Windows.Forms.Label lblMachineName;
        private System.Windows.Forms.ImageList imgList16;
        private CtlSSButton btnCancelChurchSettings;
        private CtlSSTextBox txtSoftwareEdition;
        private CtlSSButton btnChangeEdition;
        private CtlSSTextBox txtLocationINI;
        private System.Windows.Forms.Label lblLocationINI;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmU_ProgramSettings));
            this.imgList32 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnChangeEdition = new ShepherdsStaffCentral.CtlSSButton();
            this.imgList16 = new System.Windows.Forms.ImageList(this.components);
            this.btnAltSpreadsheetProgramSet = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAltSpreadsheetProgramClear = new ShepherdsStaffCentral.CtlSSButton();
            this.btnRunAction = new ShepherdsStaffCentral.CtlSSButton();
            this.tabSettings = new ShepherdsStaffCentral.CtlSSTabControl();
            this.pgChurch = new System.Windows.Forms.TabPage();
            this.txtSoftwareEdition = new ShepherdsStaffCentral.CtlSSTextBox();
            this.btnCancelChurchSettings = new ShepherdsStaffCentral.CtlSSButton();
            this.btnSaveChurchSettings = new ShepherdsStaffCentral.CtlSSButton();
            this.lblSupportID = new System.Windows.Forms.Label();
            this.txtSupportID = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchTaxID = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchDenominationID = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchDenomination = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchCountry = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchWebsite = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchEmailAddress = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchPhone = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchAddress2 = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchPostalCode = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchState = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchCity = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchAddress1 = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtChurchName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblChurchTaxID = new System.Windows.Forms.Label();
            this.lblChurchCountry = new System.Windows.Forms.Label();
            this.lblChurchDenominationID = new System.Windows.Forms.Label();
            this.lblChurchDenomination = new System.Windows.Forms.Label();
            this.lblSoftwareEdition = new System.Windows.Forms.Label();
            this.lblChurchWebsite = new System.Windows.Forms.Label();
            this.lblChurchEmailAddress = new System.Windows.Forms.Label();
            this.lblChurchPhone = new System.Windows.Forms.Label();
            this.lblChurchPostalCode = new System.Windows.Forms.Label();
            this.lblChurchState = new System.Windows.Forms.Label();
            this.lblChurchCity = new System.Windows.Forms.Label();
            this.lblChurchAddress = new System.Windows.Forms.Label();
            this.lblChurchName = new System.Windows.Forms.Label();
            this.pgSystem = new System.Windows.Forms.TabPage();
            this.txtLocationINI = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblLocationINI = new System.Windows.Forms.Label();
            this.txtMachineName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblMachineName = new System.Windows.Forms.Label();
            this.txtLocationWorkDatabase = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblLocationWorkDatabase = new System.Windows.Forms.Label();
            this.txtLocationProgramFiles = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblLocationProgramFiles = new System.Windows.Forms.Label();
            this.btnCheckForUpdates = new ShepherdsStaffCentral.CtlSSButton();
            this.lblSystemNotes = new System.Windows.Forms.Label();
            this.lblAlternateSpreadsheetProgram = new System.Windows.Forms.Label();
            this.lblActiveDatabase = new System.Windows.Forms.Label();
            this.txtAlternateSpreadsheetProgram = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtActiveDatabase = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtProgramVersion = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtDatabaseID = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtDatabaseVersion = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblProgramVersion = new System.Windows.Forms.Label();
            this.lblDatabaseID = new System.Windows.Forms.Label();
            this.lblDatabaseVersion = new System.Windows.Forms.Label();
            this.pgUserSecurity = new System.Windows.Forms.TabPage();
            this.grdSecurity = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgAuditLog = new System.Windows.Forms.TabPage();
            this.grdAuditLog = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.pgToolsAndUtilities = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.tabSettings.SuspendLayout();
            this.pgChurch.SuspendLayout();
            this.pgSystem.SuspendLayout();
            this.pgUserSecurity.SuspendLayout();
            this.pgAuditLog.SuspendLayout();
            this.pgToolsAndUtilities.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgList32
            // 
            this.imgList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList32.ImageStream")));
            this.imgList32.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList32.Images.SetKeyName(0, "Checkmark_32x.png");
            this.imgList32.Images.SetKeyName(1, "Settings_32x.png");
            this.imgList32.Images.SetKeyName(2, "WebConnect_32x.png");
            this.imgList32.Images.SetKeyName(3, "Security_32x.png");
            this.imgList32.Images.SetKeyName(4, "AuditLog_32x.png");
            this.imgList32.Images.SetKeyName(5, "Maintenance_32x.png");
            // 
            // btnChangeEdition
            // 
            this.btnChangeEdition.AlternateImage = null;
            this.btnChangeEdition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeEdition.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeEdition.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnChangeEdition.DisplayFocusCues = false;
            this.btnChangeEdition.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnChangeEdition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChangeEdition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeEdition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeEdition.ForeColor = System.Drawing.Color.Black;
            this.btnChangeEdition.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeEdition.ImageList = this.imgList16;
            this.btnChangeEdition.Location = new System.Drawing.Point(334, 306);
            this.btnChangeEdition.Margin = new System.Windows.Forms.Padding(4);
            this.btnChangeEdition.Name = "btnChangeEdition";
            this.btnChangeEdition.OriginalImage = null;
            this.btnChangeEdition.Size = new System.Drawing.Size(75, 26);
            this.btnChangeEdition.TabIndex = 35;
            this.btnChangeEdition.Text = "Change";
            this.toolTip1.SetToolTip(this.btnChangeEdition, "Change the software edition");
            this.btnChangeEdition.UseMouseOverBackColorAsSet = false;
            this.btnChangeEdition.UseVisualStyleBackColor = false;
            this.btnChangeEdition.Click += new System.EventHandler(this.btnChangeEdition_Click);
            // 
            // imgList16
            // 
            this.imgList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList16.ImageStream")));
            this.imgList16.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList16.Images.SetKeyName(0, "Save_16x.png");
            // 
            // btnAltSpreadsheetProgramSet
            // 
            this.btnAltSpreadsheetProgramSet.AlternateImage = null;
            this.btnAltSpreadsheetProgramSet.BackColor = System.Drawing.Color.Transparent;
            this.btnAltSpreadsheetProgramSet.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAltSpreadsheetProgramSet.DisplayFocusCues = false;
            this.btnAltSpreadsheetProgramSet.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAltSpreadsheetProgramSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAltSpreadsheetProgramSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAltSpreadsheetProgramSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAltSpreadsheetProgramSet.Image = global::ShepherdsStaffCentral.Properties.Resources.OpenFolder_16x;
            this.btnAltSpreadsheetProgramSet.Location = new System.Drawing.Point(504, 321);
            this.btnAltSpreadsheetProgramSet.Margin = new System.Windows.Forms.Padding(4);
            this.btnAltSpreadsheetProgramSet.Name = "btnAltSpreadsheetProgramSet";
            this.btnAltSpreadsheetProgramSet.OriginalImage = null;
            this.btnAltSpreadsheetProgramSet.Size = new System.Drawing.Size(26, 26);
            this.btnAltSpreadsheetProgramSet.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btnAltSpreadsheetProgramSet, "Select an alternate spreadsheet program");
            this.btnAltSpreadsheetProgramSet.UseMouseOverBackColorAsSet = false;
            this.btnAltSpreadsheetProgramSet.UseVisualStyleBackColor = false;
            this.btnAltSpreadsheetProgramSet.Click += new System.EventHandler(this.btnAltSpreadsheetProgramSet_Click);
            // 
            // btnAltSpreadsheetProgramClear
            // 
            this.btnAltSpreadsheetProgramClear.AlternateImage = null;
            this.btnAltSpreadsheetProgramClear.BackColor = System.Drawing.Color.Transparent;
            this.btnAltSpreadsheetProgramClear.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAltSpreadsheetProgramClear.DisplayFocusCues = false;
            this.btnAltSpreadsheetProgramClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAltSpreadsheetProgramClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAltSpreadsheetProgramClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAltSpreadsheetProgramClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAltSpreadsheetProgramClear.Image = ((System.Drawing.Image)(resources.GetObject("btnAltSpreadsheetProgramClear.Image")));
            this.btnAltSpreadsheetProgramClear.Location = new System.Drawing.Point(532, 321);
            this.btnAltSpreadsheetProgramClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnAltSpreadsheetProgramClear.Name = "btnAltSpreadsheetProgramClear";
            this.btnAltSpreadsheetProgramClear.OriginalImage = null;
            this.btnAltSpreadsheetProgramClear.Size = new System.Drawing.Size(26, 26);
            this.btnAltSpreadsheetProgramClear.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btnAltSpreadsheetProgramClear, "Clear the alternate spreadsheet program");
            this.btnAltSpreadsheetProgramClear.UseMouseOverBackColorAsSet = false;
            this.btnAltSpreadsheetProgramClear.UseVisualStyleBackColor = false;
            this.btnAltSpreadsheetProgramClear.Click += new System.EventHandler(this.btnAltSpreadsheetProgramClear_Click);
            // 
            // tabSettings
            // 
            this.tabSettings.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabSettings.Controls.Add(this.pgChurch);
            this.tabSettings.Controls.Add(this.pgSystem);
            this.tabSettings.Controls.Add(this.pgUserSecurity);
            this.tabSettings.Controls.Add(this.pgAuditLog);
            this.tabSettings.Controls.Add(this.pgToolsAndUtilities);
            this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettings.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSettings.HotTrack = true;
            this.tabSettings.ImageList = this.imgList32;
            this.tabSettings.ItemSize = new System.Drawing.Size(140, 39);
            this.tabSettings.Location = new System.Drawing.Point(0, 0);
            this.tabSettings.Multiline = true;
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Drawing.Point(8, 4);
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(955, 460);
            this.tabSettings.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabSettings.TabIndex = 0;
            // 
            // pgChurch
            // 
            this.pgChurch.BackColor = System.Drawing.Color.White;
            this.pgChurch.Controls.Add(this.btnChangeEdition);
            this.pgChurch.Controls.Add(this.txtSoftwareEdition);
            this.pgChurch.Controls.Add(this.btnCancelChurchSettings);
            this.pgChurch.Controls.Add(this.btnSaveChurchSettings);
            this.pgChurch.Controls.Add(this.lblSupportID);
            this.pgChurch.Controls.Add(this.txtSupportID);
            this.pgChurch.Controls.Add(this.txtChurchTaxID);
            this.pgChurch.Controls.Add(this.txtChurchDenominationID);
            this.pgChurch.Controls.Add(this.txtChurchDenomination);
            this.pgChurch.Controls.Add(this.txtChurchCountry);
            this.pgChurch.Controls.Add(this.txtChurchWebsite);
            this.pgChurch.Controls.Add(this.txtChurchEmailAddress);
            this.pgChurch.Controls.Add(this.txtChurchPhone);
            this.pgChurch.Controls.Add(this.txtChurchAddress2);
            this.pgChurch.Controls.Add(this.txtChurchPostalCode);
            this.pgChurch.Controls.Add(this.txtChurchState);
            this.pgChurch.Controls.Add(this.txtChurchCity);
            this.pgChurch.Controls.Add(this.txtChurchAddress1);
            this.pgChurch.Controls.Add(this.txtChurchName);
            this.pgChurch.Controls.Add(this.lblChurchTaxID);
            this.pgChurch.Controls.Add(this.lblChurchCountry);
            this.pgChurch.Controls.Add(this.lblChurchDenominationID);
            this.pgChurch.Controls.Add(this.lblChurchDenomination);
            this.pgChurch.Controls.Add(this.lblSoftwareEdition);
            this.pgChurch.Controls.Add(this.lblChurchWebsite);
            this.pgChurch.Controls.Add(this.lblChurchEmailAddress);
            this.pgChurch.Controls.Add(this.lblChurchPhone);
            this.pgChurch.Controls.Add(this.lblChurchPostalCode);
            this.pgChurch.Controls.Add(this.lblChurchState);
            this.pgChurch.Controls.Add(this.lblChurchCity);
            this.pgChurch.Controls.Add(this.lblChurchAddress);
            this.pgChurch.Controls.Add(this.lblChurchName);
            this.pgChurch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgChurch.ImageIndex = 0;
            this.pgChurch.Location = new System.Drawing.Point(4, 43);
            this.pgChurch.Name = "pgChurch";
            this.pgChurch.Size = new System.Drawing.Size(947, 413);
            this.pgChurch.TabIndex = 0;
            this.pgChurch.Text = "Church";
            // 
            // txtSoftwareEdition
            // 
            this.txtSoftwareEdition.BackColor = System.Drawing.Color.AliceBlue;
            this.txtSoftwareEdition.Location = new System.Drawing.Point(416, 308);
            this.txtSoftwareEdition.MaxLength = 20;
            this.txtSoftwareEdition.Name = "txtSoftwareEdition";
            this.txtSoftwareEdition.NumberModeAllowNegatives = false;
            this.txtSoftwareEdition.ReadOnly = true;
            this.txtSoftwareEdition.Size = new System.Drawing.Size(196, 22);
            this.txtSoftwareEdition.TabIndex = 34;
            this.txtSoftwareEdition.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnCancelChurchSettings
            // 
            this.btnCancelChurchSettings.AlternateImage = null;
            this.btnCancelChurchSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelChurchSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelChurchSettings.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancelChurchSettings.DisplayFocusCues = false;
            this.btnCancelChurchSettings.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancelChurchSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancelChurchSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelChurchSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelChurchSettings.ForeColor = System.Drawing.Color.Black;
            this.btnCancelChurchSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelChurchSettings.Location = new System.Drawing.Point(804, 72);
            this.btnCancelChurchSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancelChurchSettings.Name = "btnCancelChurchSettings";
            this.btnCancelChurchSettings.OriginalImage = null;
            this.btnCancelChurchSettings.Size = new System.Drawing.Size(114, 36);
            this.btnCancelChurchSettings.TabIndex = 33;
            this.btnCancelChurchSettings.Text = "Cancel";
            this.btnCancelChurchSettings.UseMouseOverBackColorAsSet = false;
            this.btnCancelChurchSettings.UseVisualStyleBackColor = false;
            this.btnCancelChurchSettings.Visible = false;
            this.btnCancelChurchSettings.Click += new System.EventHandler(this.btnCancelChurchSettings_Click);
            // 
            // btnSaveChurchSettings
            // 
            this.btnSaveChurchSettings.AlternateImage = null;
            this.btnSaveChurchSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveChurchSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveChurchSettings.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSaveChurchSettings.DisplayFocusCues = false;
            this.btnSaveChurchSettings.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSaveChurchSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveChurchSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveChurchSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveChurchSettings.ForeColor = System.Drawing.Color.Black;
            this.btnSaveChurchSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveChurchSettings.ImageList = this.imgList16;
            this.btnSaveChurchSettings.Location = new System.Drawing.Point(804, 24);
            this.btnSaveChurchSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveChurchSettings.Name = "btnSaveChurchSettings";
            this.btnSaveChurchSettings.OriginalImage = null;
            this.btnSaveChurchSettings.Size = new System.Drawing.Size(114, 36);
            this.btnSaveChurchSettings.TabIndex = 32;
            this.btnSaveChurchSettings.Text = "&Save";
            this.btnSaveChurchSettings.UseMouseOverBackColorAsSet = false;
            this.btnSaveChurchSettings.UseVisualStyleBackColor = false;
            this.btnSaveChurchSettings.Click += new System.EventHandler(this.btnSaveChurchSettings_Click);
            // 
            // lblSupportID
            // 
            this.lblSupportID.AutoSize = true;
            this.lblSupportID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportID.Location = new System.Drawing.Point(627, 292);
            this.lblSupportID.Name = "lblSupportID";
            this.lblSupportID.Size = new System.Drawing.Size(89, 14);
            this.lblSupportID.TabIndex = 31;
            this.lblSupportID.Text = "CTS Support ID";
            // 
            // txtSupportID
            // 
            this.txtSupportID.BackColor = System.Drawing.Color.AliceBlue;
            this.txtSupportID.Location = new System.Drawing.Point(630, 308);
            this.txtSupportID.MaxLength = 20;
            this.txtSupportID.Name = "txtSupportID";
            this.txtSupportID.NumberModeAllowNegatives = false;
            this.txtSupportID.ReadOnly = true;
            this.txtSupportID.Size = new System.Drawing.Size(143, 22);
            this.txtSupportID.TabIndex = 30;
            this.txtSupportID.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtChurchTaxID
            // 
            this.txtChurchTaxID.Location = new System.Drawing.Point(41, 356);
            this.txtChurchTaxID.MaxLength = 50;
            this.txtChurchTaxID.Name = "txtChurchTaxID";
            this.txtChurchTaxID.NumberModeAllowNegatives = false;
            this.txtChurchTaxID.Size = new System.Drawing.Size(214, 22);
            this.txtChurchTaxID.TabIndex = 28;
            this.txtChurchTaxID.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
            this.txtChurchTaxID.TextChanged += new System.EventHandler(this.txtChurchTaxID_TextChanged);
            // 
            // txtChurchDenominationID
            // 
            this.txtChurchDenominationID.Location = new System.Drawing.Point(630, 261);
            this.txtChurchDenominationID.MaxLength = 20;
            this.txtChurchDenominationID.Name = "txtChurchDenominationID";
            this.txtChurchDenominationID.NumberModeAllowNegatives = false;
            this.txtChurchDenominationID.Size = new System.Drawing.Size(143, 22);
            this.txtChurchDenominationID.TabIndex = 12;
            this.txtChurchDenominationID.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchDenominationID.TextChanged += new System.EventHandler(this.txtChurchDenominationID_TextChanged);
            // 
            // txtChurchDenomination
            // 
            this.txtChurchDenomination.Location = new System.Drawing.Point(415, 261);
            this.txtChurchDenomination.MaxLength = 40;
            this.txtChurchDenomination.Name = "txtChurchDenomination";
            this.txtChurchDenomination.NumberModeAllowNegatives = false;
            this.txtChurchDenomination.Size = new System.Drawing.Size(197, 22);
            this.txtChurchDenomination.TabIndex = 11;
            this.txtChurchDenomination.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchDenomination.TextChanged += new System.EventHandler(this.txtChurchDenomination_TextChanged);
            // 
            // txtChurchCountry
            // 
            this.txtChurchCountry.Location = new System.Drawing.Point(364, 166);
            this.txtChurchCountry.MaxLength = 35;
            this.txtChurchCountry.Name = "txtChurchCountry";
            this.txtChurchCountry.NumberModeAllowNegatives = false;
            this.txtChurchCountry.Size = new System.Drawing.Size(137, 22);
            this.txtChurchCountry.TabIndex = 10;
            this.txtChurchCountry.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchCountry.TextChanged += new System.EventHandler(this.txtChurchCountry_TextChanged);
            // 
            // txtChurchWebsite
            // 
            this.txtChurchWebsite.Location = new System.Drawing.Point(41, 308);
            this.txtChurchWebsite.Name = "txtChurchWebsite";
            this.txtChurchWebsite.NumberModeAllowNegatives = false;
            this.txtChurchWebsite.Size = new System.Drawing.Size(214, 22);
            this.txtChurchWebsite.TabIndex = 9;
            this.txtChurchWebsite.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchWebsite.TextChanged += new System.EventHandler(this.txtChurchWebsite_TextChanged);
            // 
            // txtChurchEmailAddress
            // 
            this.txtChurchEmailAddress.Location = new System.Drawing.Point(41, 261);
            this.txtChurchEmailAddress.Name = "txtChurchEmailAddress";
            this.txtChurchEmailAddress.NumberModeAllowNegatives = false;
            this.txtChurchEmailAddress.Size = new System.Drawing.Size(214, 22);
            this.txtChurchEmailAddress.TabIndex = 8;
            this.txtChurchEmailAddress.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchEmailAddress.TextChanged += new System.EventHandler(this.txtChurchEmailAddress_TextChanged);
            // 
            // txtChurchPhone
            // 
            this.txtChurchPhone.Location = new System.Drawing.Point(41, 214);
            this.txtChurchPhone.MaxLength = 20;
            this.txtChurchPhone.Name = "txtChurchPhone";
            this.txtChurchPhone.NumberModeAllowNegatives = false;
            this.txtChurchPhone.Size = new System.Drawing.Size(160, 22);
            this.txtChurchPhone.TabIndex = 6;
            this.txtChurchPhone.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchPhone.TextChanged += new System.EventHandler(this.txtChurchPhone_TextChanged);
            // 
            // txtChurchAddress2
            // 
            this.txtChurchAddress2.Location = new System.Drawing.Point(41, 119);
            this.txtChurchAddress2.MaxLength = 35;
            this.txtChurchAddress2.Name = "txtChurchAddress2";
            this.txtChurchAddress2.NumberModeAllowNegatives = false;
            this.txtChurchAddress2.Size = new System.Drawing.Size(214, 22);
            this.txtChurchAddress2.TabIndex = 5;
            this.txtChurchAddress2.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchAddress2.TextChanged += new System.EventHandler(this.txtChurchAddress2_TextChanged);
            // 
            // txtChurchPostalCode
            // 
            this.txtChurchPostalCode.Location = new System.Drawing.Point(261, 166);
            this.txtChurchPostalCode.MaxLength = 15;
            this.txtChurchPostalCode.Name = "txtChurchPostalCode";
            this.txtChurchPostalCode.NumberModeAllowNegatives = false;
            this.txtChurchPostalCode.Size = new System.Drawing.Size(97, 22);
            this.txtChurchPostalCode.TabIndex = 4;
            this.txtChurchPostalCode.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchPostalCode.TextChanged += new System.EventHandler(this.txtChurchPostalCode_TextChanged);
            // 
            // txtChurchState
            // 
            this.txtChurchState.Location = new System.Drawing.Point(207, 166);
            this.txtChurchState.MaxLength = 10;
            this.txtChurchState.Name = "txtChurchState";
            this.txtChurchState.NumberModeAllowNegatives = false;
            this.txtChurchState.Size = new System.Drawing.Size(48, 22);
            this.txtChurchState.TabIndex = 3;
            this.txtChurchState.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchState.TextChanged += new System.EventHandler(this.txtChurchState_TextChanged);
            // 
            // txtChurchCity
            // 
            this.txtChurchCity.Location = new System.Drawing.Point(41, 166);
            this.txtChurchCity.MaxLength = 20;
            this.txtChurchCity.Name = "txtChurchCity";
            this.txtChurchCity.NumberModeAllowNegatives = false;
            this.txtChurchCity.Size = new System.Drawing.Size(160, 22);
            this.txtChurchCity.TabIndex = 2;
            this.txtChurchCity.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchCity.TextChanged += new System.EventHandler(this.txtChurchCity_TextChanged);
            // 
            // txtChurchAddress1
            // 
            this.txtChurchAddress1.Location = new System.Drawing.Point(41, 95);
            this.txtChurchAddress1.MaxLength = 35;
            this.txtChurchAddress1.Name = "txtChurchAddress1";
            this.txtChurchAddress1.NumberModeAllowNegatives = false;
            this.txtChurchAddress1.Size = new System.Drawing.Size(214, 22);
            this.txtChurchAddress1.TabIndex = 1;
            this.txtChurchAddress1.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtChurchAddress1.TextChanged += new System.EventHandler(this.txtChurchAddress1_TextChanged);
            // 
            // txtChurchName
            // 
            this.txtChurchName.Location = new System.Drawing.Point(41, 47);
            this.txtChurchName.MaxLength = 50;
            this.txtChurchName.Name = "txtChurchName";
            this.txtChurchName.NumberModeAllowNegatives = false;
            this.txtChurchName.Size = new System.Drawing.Size(317, 22);
            this.txtChurchName.TabIndex = 0;
            this.txtChurchName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
            this.txtChurchName.TextChanged += new System.EventHandler(this.txtChurchName_TextChanged);
            // 
            // lblChurchTaxID
            // 
            this.lblChurchTaxID.AutoSize = true;
            this.lblChurchTaxID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchTaxID.Location = new System.Drawing.Point(38, 339);
            this.lblChurchTaxID.Name = "lblChurchTaxID";
            this.lblChurchTaxID.Size = new System.Drawing.Size(107, 14);
            this.lblChurchTaxID.TabIndex = 29;
            this.lblChurchTaxID.Text = "EIN / Federal Tax ID";
            // 
            // lblChurchCountry
            // 
            this.lblChurchCountry.AutoSize = true;
            this.lblChurchCountry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchCountry.Location = new System.Drawing.Point(362, 150);
            this.lblChurchCountry.Name = "lblChurchCountry";
            this.lblChurchCountry.Size = new System.Drawing.Size(51, 14);
            this.lblChurchCountry.TabIndex = 27;
            this.lblChurchCountry.Text = "Country";
            // 
            // lblChurchDenominationID
            // 
            this.lblChurchDenominationID.AutoSize = true;
            this.lblChurchDenominationID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchDenominationID.Location = new System.Drawing.Point(627, 245);
            this.lblChurchDenominationID.Name = "lblChurchDenominationID";
            this.lblChurchDenominationID.Size = new System.Drawing.Size(133, 14);
            this.lblChurchDenominationID.TabIndex = 26;
            this.lblChurchDenominationID.Text = "ID within denomination";
            // 
            // lblChurchDenomination
            // 
            this.lblChurchDenomination.AutoSize = true;
            this.lblChurchDenomination.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchDenomination.Location = new System.Drawing.Point(412, 245);
            this.lblChurchDenomination.Name = "lblChurchDenomination";
            this.lblChurchDenomination.Size = new System.Drawing.Size(90, 14);
            this.lblChurchDenomination.TabIndex = 25;
            this.lblChurchDenomination.Text = "* Denomination";
            // 
            // lblSoftwareEdition
            // 
            this.lblSoftwareEdition.AutoSize = true;
            this.lblSoftwareEdition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareEdition.Location = new System.Drawing.Point(412, 292);
            this.lblSoftwareEdition.Name = "lblSoftwareEdition";
            this.lblSoftwareEdition.Size = new System.Drawing.Size(98, 14);
            this.lblSoftwareEdition.TabIndex = 24;
            this.lblSoftwareEdition.Text = "Software edition";
            // 
            // lblChurchWebsite
            // 
            this.lblChurchWebsite.AutoSize = true;
            this.lblChurchWebsite.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchWebsite.Location = new System.Drawing.Point(38, 292);
            this.lblChurchWebsite.Name = "lblChurchWebsite";
            this.lblChurchWebsite.Size = new System.Drawing.Size(52, 14);
            this.lblChurchWebsite.TabIndex = 22;
            this.lblChurchWebsite.Text = "Website";
            // 
            // lblChurchEmailAddress
            // 
            this.lblChurchEmailAddress.AutoSize = true;
            this.lblChurchEmailAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchEmailAddress.Location = new System.Drawing.Point(38, 245);
            this.lblChurchEmailAddress.Name = "lblChurchEmailAddress";
            this.lblChurchEmailAddress.Size = new System.Drawing.Size(40, 14);
            this.lblChurchEmailAddress.TabIndex = 21;
            this.lblChurchEmailAddress.Text = "E-mail";
            // 
            // lblChurchPhone
            // 
            this.lblChurchPhone.AutoSize = true;
            this.lblChurchPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchPhone.Location = new System.Drawing.Point(38, 197);
            this.lblChurchPhone.Name = "lblChurchPhone";
            this.lblChurchPhone.Size = new System.Drawing.Size(42, 14);
            this.lblChurchPhone.TabIndex = 19;
            this.lblChurchPhone.Text = "Phone";
            // 
            // lblChurchPostalCode
            // 
            this.lblChurchPostalCode.AutoSize = true;
            this.lblChurchPostalCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchPostalCode.Location = new System.Drawing.Point(259, 150);
            this.lblChurchPostalCode.Name = "lblChurchPostalCode";
            this.lblChurchPostalCode.Size = new System.Drawing.Size(78, 14);
            this.lblChurchPostalCode.TabIndex = 17;
            this.lblChurchPostalCode.Text = "* Postal code";
            // 
            // lblChurchState
            // 
            this.lblChurchState.AutoSize = true;
            this.lblChurchState.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchState.Location = new System.Drawing.Point(205, 150);
            this.lblChurchState.Name = "lblChurchState";
            this.lblChurchState.Size = new System.Drawing.Size(42, 14);
            this.lblChurchState.TabIndex = 16;
            this.lblChurchState.Text = "* State";
            // 
            // lblChurchCity
            // 
            this.lblChurchCity.AutoSize = true;
            this.lblChurchCity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchCity.Location = new System.Drawing.Point(38, 150);
            this.lblChurchCity.Name = "lblChurchCity";
            this.lblChurchCity.Size = new System.Drawing.Size(35, 14);
            this.lblChurchCity.TabIndex = 15;
            this.lblChurchCity.Text = "* City";
            // 
            // lblChurchAddress
            // 
            this.lblChurchAddress.AutoSize = true;
            this.lblChurchAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchAddress.Location = new System.Drawing.Point(38, 78);
            this.lblChurchAddress.Name = "lblChurchAddress";
            this.lblChurchAddress.Size = new System.Drawing.Size(62, 14);
            this.lblChurchAddress.TabIndex = 14;
            this.lblChurchAddress.Text = "* Address";
            // 
            // lblChurchName
            // 
            this.lblChurchName.AutoSize = true;
            this.lblChurchName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChurchName.Location = new System.Drawing.Point(38, 30);
            this.lblChurchName.Name = "lblChurchName";
            this.lblChurchName.Size = new System.Drawing.Size(88, 14);
            this.lblChurchName.TabIndex = 13;
            this.lblChurchName.Text = "* Church name";
            // 
            // pgSystem
            // 
            this.pgSystem.BackColor = System.Drawing.Color.White;
            this.pgSystem.Controls.Add(this.txtLocationINI);
            this.pgSystem.Controls.Add(this.lblLocationINI);
            this.pgSystem.Controls.Add(this.txtMachineName);
            this.pgSystem.Controls.Add(this.lblMachineName);
            this.pgSystem.Controls.Add(this.txtLocationWorkDatabase);
            this.pgSystem.Controls.Add(this.lblLocationWorkDatabase);
            this.pgSystem.Controls.Add(this.txtLocationProgramFiles);
            this.pgSystem.Controls.Add(this.lblLocationProgramFiles);
            this.pgSystem.Controls.Add(this.btnAltSpreadsheetProgramSet);
            this.pgSystem.Controls.Add(this.btnAltSpreadsheetProgramClear);
            this.pgSystem.Controls.Add(this.btnCheckForUpdates);
            this.pgSystem.Controls.Add(this.lblSystemNotes);
            this.pgSystem.Controls.Add(this.lblAlternateSpreadsheetProgram);
            this.pgSystem.Controls.Add(this.lblActiveDatabase);
            this.pgSystem.Controls.Add(this.txtAlternateSpreadsheetProgram);
            this.pgSystem.Controls.Add(this.txtActiveDatabase);
            this.pgSystem.Controls.Add(this.txtProgramVersion);
            this.pgSystem.Controls.Add(this.txtDatabaseID);
            this.pgSystem.Controls.Add(this.txtDatabaseVersion);
            this.pgSystem.Controls.Add(this.lblProgramVersion);
            this.pgSystem.Controls.Add(this.lblDatabaseID);
            this.pgSystem.Controls.Add(this.lblDatabaseVersion);
            this.pgSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgSystem.ImageIndex = 1;
            this.pgSystem.Location = new System.Drawing.Point(4, 43);
            this.pgSystem.Name = "pgSystem";
            this.pgSystem.Size = new System.Drawing.Size(947, 413);
            this.pgSystem.TabIndex = 1;
            this.pgSystem.Text = "System";
            // 
            // txtLocationINI
            // 
            this.txtLocationINI.BackColor = System.Drawing.Color.AliceBlue;
            this.txtLocationINI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocationINI.Location = new System.Drawing.Point(39, 234);
            this.txtLocationINI.Name = "txtLocationINI";
            this.txtLocationINI.NumberModeAllowNegatives = false;
            this.txtLocationINI.ReadOnly = true;
            this.txtLocationINI.Size = new System.Drawing.Size(518, 22);
            this.txtLocationINI.TabIndex = 13;
            this.txtLocationINI.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblLocationINI
            // 
            this.lblLocationINI.AutoSize = true;
            this.lblLocationINI.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationINI.Location = new System.Drawing.Point(37, 218);
            this.lblLocationINI.Name = "lblLocationINI";
            this.lblLocationINI.Size = new System.Drawing.Size(104, 14);
            this.lblLocationINI.TabIndex = 12;
            this.lblLocationINI.Text = "Location of INI file";
            // 
            // txtMachineName
            // 
            this.txtMachineName.BackColor = System.Drawing.Color.Honeydew;
            this.txtMachineName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineName.Location = new System.Drawing.Point(39, 144);
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.NumberModeAllowNegatives = false;
            this.txtMachineName.ReadOnly = true;
            this.txtMachineName.Size = new System.Drawing.Size(207, 22);
            this.txtMachineName.TabIndex = 9;
            this.txtMachineName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblMachineName
            // 
            this.lblMachineName.AutoSize = true;
            this.lblMachineName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachineName.Location = new System.Drawing.Point(36, 128);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(88, 14);
            this.lblMachineName.TabIndex = 8;
            this.lblMachineName.Text = "This computer";
            // 
            // txtLocationWorkDatabase
            // 
            this.txtLocationWorkDatabase.BackColor = System.Drawing.Color.AliceBlue;
            this.txtLocationWorkDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocationWorkDatabase.Location = new System.Drawing.Point(39, 279);
            this.txtLocationWorkDatabase.Name = "txtLocationWorkDatabase";
            this.txtLocationWorkDatabase.NumberModeAllowNegatives = false;
            this.txtLocationWorkDatabase.ReadOnly = true;
            this.txtLocationWorkDatabase.Size = new System.Drawing.Size(518, 22);
            this.txtLocationWorkDatabase.TabIndex = 15;
            this.txtLocationWorkDatabase.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblLocationWorkDatabase
            // 
            this.lblLocationWorkDatabase.AutoSize = true;
            this.lblLocationWorkDatabase.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationWorkDatabase.Location = new System.Drawing.Point(37, 263);
            this.lblLocationWorkDatabase.Name = "lblLocationWorkDatabase";
            this.lblLocationWorkDatabase.Size = new System.Drawing.Size(235, 14);
            this.lblLocationWorkDatabase.TabIndex = 14;
            this.lblLocationWorkDatabase.Text = "Location of work database and temp files";
            // 
            // txtLocationProgramFiles
            // 
            this.txtLocationProgramFiles.BackColor = System.Drawing.Color.AliceBlue;
            this.txtLocationProgramFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocationProgramFiles.Location = new System.Drawing.Point(39, 189);
            this.txtLocationProgramFiles.Name = "txtLocationProgramFiles";
            this.txtLocationProgramFiles.NumberModeAllowNegatives = false;
            this.txtLocationProgramFiles.ReadOnly = true;
            this.txtLocationProgramFiles.Size = new System.Drawing.Size(518, 22);
            this.txtLocationProgramFiles.TabIndex = 11;
            this.txtLocationProgramFiles.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtLocationProgramFiles.TextChanged += new System.EventHandler(this.txtLocationProgramFiles_TextChanged);
            // 
            // lblLocationProgramFiles
            // 
            this.lblLocationProgramFiles.AutoSize = true;
            this.lblLocationProgramFiles.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationProgramFiles.Location = new System.Drawing.Point(37, 173);
            this.lblLocationProgramFiles.Name = "lblLocationProgramFiles";
            this.lblLocationProgramFiles.Size = new System.Drawing.Size(146, 14);
            this.lblLocationProgramFiles.TabIndex = 10;
            this.lblLocationProgramFiles.Text = "Location of program files";
            this.lblLocationProgramFiles.Click += new System.EventHandler(this.lblLocationProgramFiles_Click);
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates.AlternateImage = null;
            this.btnCheckForUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckForUpdates.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCheckForUpdates.DisplayFocusCues = false;
            this.btnCheckForUpdates.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCheckForUpdates.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCheckForUpdates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckForUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckForUpdates.ForeColor = System.Drawing.Color.Black;
            this.btnCheckForUpdates.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckForUpdates.Location = new System.Drawing.Point(188, 41);
            this.btnCheckForUpdates.Margin = new System.Windows.Forms.Padding(4);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.OriginalImage = null;
            this.btnCheckForUpdates.Size = new System.Drawing.Size(138, 34);
            this.btnCheckForUpdates.TabIndex = 1;
            this.btnCheckForUpdates.Text = "Check for updates";
            this.btnCheckForUpdates.UseMouseOverBackColorAsSet = false;
            this.btnCheckForUpdates.UseVisualStyleBackColor = false;
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // lblSystemNotes
            // 
            this.lblSystemNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSystemNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemNotes.Location = new System.Drawing.Point(0, 381);
            this.lblSystemNotes.Name = "lblSystemNotes";
            this.lblSystemNotes.Size = new System.Drawing.Size(947, 32);
            this.lblSystemNotes.TabIndex = 20;
            this.lblSystemNotes.Text = "WebTools, Church360° Unite, and MemberCaller settings are located in their respect" +
    "ive windows.";
            this.lblSystemNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAlternateSpreadsheetProgram
            // 
            this.lblAlternateSpreadsheetProgram.AutoSize = true;
            this.lblAlternateSpreadsheetProgram.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlternateSpreadsheetProgram.Location = new System.Drawing.Point(37, 308);
            this.lblAlternateSpreadsheetProgram.Name = "lblAlternateSpreadsheetProgram";
            this.lblAlternateSpreadsheetProgram.Size = new System.Drawing.Size(183, 14);
            this.lblAlternateSpreadsheetProgram.TabIndex = 16;
            this.lblAlternateSpreadsheetProgram.Text = "Alternate spreadsheet program";
            // 
            // lblActiveDatabase
            // 
            this.lblActiveDatabase.AutoSize = true;
            this.lblActiveDatabase.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiveDatabase.Location = new System.Drawing.Point(385, 29);
            this.lblActiveDatabase.Name = "lblActiveDatabase";
            this.lblActiveDatabase.Size = new System.Drawing.Size(94, 14);
            this.lblActiveDatabase.TabIndex = 2;
            this.lblActiveDatabase.Text = "Active database";
            // 
            // txtAlternateSpreadsheetProgram
            // 
            this.txtAlternateSpreadsheetProgram.BackColor = System.Drawing.Color.AliceBlue;
            this.txtAlternateSpreadsheetProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlternateSpreadsheetProgram.Location = new System.Drawing.Point(39, 324);
            this.txtAlternateSpreadsheetProgram.Name = "txtAlternateSpreadsheetProgram";
            this.txtAlternateSpreadsheetProgram.NumberModeAllowNegatives = false;
            this.txtAlternateSpreadsheetProgram.ReadOnly = true;
            this.txtAlternateSpreadsheetProgram.Size = new System.Drawing.Size(463, 22);
            this.txtAlternateSpreadsheetProgram.TabIndex = 17;
            this.txtAlternateSpreadsheetProgram.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtActiveDatabase
            // 
            this.txtActiveDatabase.BackColor = System.Drawing.Color.Honeydew;
            this.txtActiveDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActiveDatabase.Location = new System.Drawing.Point(388, 45);
            this.txtActiveDatabase.Name = "txtActiveDatabase";
            this.txtActiveDatabase.NumberModeAllowNegatives = false;
            this.txtActiveDatabase.ReadOnly = true;
            this.txtActiveDatabase.Size = new System.Drawing.Size(518, 22);
            this.txtActiveDatabase.TabIndex = 3;
            this.txtActiveDatabase.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtProgramVersion
            // 
            this.txtProgramVersion.BackColor = System.Drawing.Color.Honeydew;
            this.txtProgramVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProgramVersion.Location = new System.Drawing.Point(39, 46);
            this.txtProgramVersion.Name = "txtProgramVersion";
            this.txtProgramVersion.NumberModeAllowNegatives = false;
            this.txtProgramVersion.ReadOnly = true;
            this.txtProgramVersion.Size = new System.Drawing.Size(134, 26);
            this.txtProgramVersion.TabIndex = 0;
            this.txtProgramVersion.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtDatabaseID
            // 
            this.txtDatabaseID.BackColor = System.Drawing.Color.AliceBlue;
            this.txtDatabaseID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseID.Location = new System.Drawing.Point(388, 96);
            this.txtDatabaseID.Name = "txtDatabaseID";
            this.txtDatabaseID.NumberModeAllowNegatives = false;
            this.txtDatabaseID.ReadOnly = true;
            this.txtDatabaseID.Size = new System.Drawing.Size(304, 22);
            this.txtDatabaseID.TabIndex = 5;
            this.txtDatabaseID.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtDatabaseVersion
            // 
            this.txtDatabaseVersion.BackColor = System.Drawing.Color.AliceBlue;
            this.txtDatabaseVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseVersion.Location = new System.Drawing.Point(703, 96);
            this.txtDatabaseVersion.Name = "txtDatabaseVersion";
            this.txtDatabaseVersion.NumberModeAllowNegatives = false;
            this.txtDatabaseVersion.ReadOnly = true;
            this.txtDatabaseVersion.Size = new System.Drawing.Size(81, 22);
            this.txtDatabaseVersion.TabIndex = 7;
            this.txtDatabaseVersion.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtDatabaseVersion.Visible = false;
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.AutoSize = true;
            this.lblProgramVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgramVersion.Location = new System.Drawing.Point(36, 30);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Size = new System.Drawing.Size(100, 14);
            this.lblProgramVersion.TabIndex = 0;
            this.lblProgramVersion.Text = "Program version";
            // 
            // lblDatabaseID
            // 
            this.lblDatabaseID.AutoSize = true;
            this.lblDatabaseID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatabaseID.Location = new System.Drawing.Point(385, 79);
            this.lblDatabaseID.Name = "lblDatabaseID";
            this.lblDatabaseID.Size = new System.Drawing.Size(70, 14);
            this.lblDatabaseID.TabIndex = 4;
            this.lblDatabaseID.Text = "Database ID";
            // 
            // lblDatabaseVersion
            // 
            this.lblDatabaseVersion.AutoSize = true;
            this.lblDatabaseVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatabaseVersion.Location = new System.Drawing.Point(700, 79);
            this.lblDatabaseVersion.Name = "lblDatabaseVersion";
            this.lblDatabaseVersion.Size = new System.Drawing.Size(50, 14);
            this.lblDatabaseVersion.TabIndex = 6;
            this.lblDatabaseVersion.Text = "Version";
            this.lblDatabaseVersion.Visible = false;
            // 
            // pgUserSecurity
            // 
            this.pgUserSecurity.BackColor = System.Drawing.Color.White;
            this.pgUserSecurity.Controls.Add(this.grdSecurity);
            this.pgUserSecurity.ImageIndex = 3;
            this.pgUserSecurity.Location = new System.Drawing.Point(4, 43);
            this.pgUserSecurity.Name = "pgUserSecurity";
            this.pgUserSecurity.Size = new System.Drawing.Size(947, 413);
            this.pgUserSecurity.TabIndex = 4;
            this.pgUserSecurity.Text = "Security";
            // 
            // grdSecurity
            // 
            this.grdSecurity.BackColor = System.Drawing.Color.White;
            this.grdSecurity.ColumnNameForDisplayText = "";
            this.grdSecurity.DataGridID = 0;
            this.grdSecurity.DataGridIsLoading = false;
            this.grdSecurity.DataGridWasDoubleClicked = false;
            this.grdSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSecurity.Filter1Description = "";
            this.grdSecurity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSecurity.ForeColor = System.Drawing.Color.Black;
            this.grdSecurity.GridDisplayName = "CtlSSDataGrid";
            this.grdSecurity.InactiveRecordColumnName = "";
            this.grdSecurity.InactiveRecordColumnValue = false;
            this.grdSecurity.IsGridViewSourceRefreshRequired = false;
            this.grdSecurity.LimitValue = 0;
            this.grdSecurity.Location = new System.Drawing.Point(0, 0);
            this.grdSecurity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSecurity.MaximumLengthOfNumericSearchText = 20;
            this.grdSecurity.Name = "grdSecurity";
            this.grdSecurity.PrintSubOption1 = "";
            this.grdSecurity.PrintSubOption2 = "";
            this.grdSecurity.PrintSubOption3 = "";
            this.grdSecurity.SelectedHouseID = 0;
            this.grdSecurity.SelectedListCategory = "";
            this.grdSecurity.SelectedListName = "";
            this.grdSecurity.SelectedListType = 0;
            this.grdSecurity.SelectedPersonID = 0;
            this.grdSecurity.SelectedPrintOption = "";
            this.grdSecurity.SelectedPrintOptionDisplayText = "";
            this.grdSecurity.SelectedPrintSubOption = 0;
            this.grdSecurity.SelectedSubgroupID = 0;
            this.grdSecurity.SelectedSubgroupTempTable = "";
            this.grdSecurity.ShowAddButton = false;
            this.grdSecurity.ShowAddToFavoritesButton = false;
            this.grdSecurity.ShowCloseButton = false;
            this.grdSecurity.ShowCommandButtonBar = false;
            this.grdSecurity.ShowCopyButton = false;
            this.grdSecurity.ShowCustom1Button = false;
            this.grdSecurity.ShowCustom2Button = false;
            this.grdSecurity.ShowCustom3Button = false;
            this.grdSecurity.ShowCustom4Button = false;
            this.grdSecurity.ShowDeleteButton = false;
            this.grdSecurity.ShowEditButton = false;
            this.grdSecurity.ShowLimitPanel = false;
            this.grdSecurity.ShowPrintButton = false;
            this.grdSecurity.ShowRowCount = false;
            this.grdSecurity.ShowSearchBar = false;
            this.grdSecurity.ShowSubgroupButton = false;
            this.grdSecurity.Size = new System.Drawing.Size(947, 413);
            this.grdSecurity.SuspendDataSourceRefresh = false;
            this.grdSecurity.TabIndex = 1;
            // 
            // pgAuditLog
            // 
            this.pgAuditLog.BackColor = System.Drawing.Color.White;
            this.pgAuditLog.Controls.Add(this.grdAuditLog);
            this.pgAuditLog.ImageIndex = 4;
            this.pgAuditLog.Location = new System.Drawing.Point(4, 43);
            this.pgAuditLog.Name = "pgAuditLog";
            this.pgAuditLog.Size = new System.Drawing.Size(947, 413);
            this.pgAuditLog.TabIndex = 5;
            this.pgAuditLog.Text = "Audit Log";
            // 
            // grdAuditLog
            // 
            this.grdAuditLog.BackColor = System.Drawing.Color.White;
            this.grdAuditLog.ColumnNameForDisplayText = "";
            this.grdAuditLog.DataGridID = 0;
            this.grdAuditLog.DataGridIsLoading = false;
            this.grdAuditLog.DataGridWasDoubleClicked = false;
            this.grdAuditLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAuditLog.Filter1Description = "";
            this.grdAuditLog.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAuditLog.ForeColor = System.Drawing.Color.Black;
            this.grdAuditLog.GridDisplayName = "CtlSSDataGrid";
            this.grdAuditLog.InactiveRecordColumnName = "";
            this.grdAuditLog.InactiveRecordColumnValue = false;
            this.grdAuditLog.IsGridViewSourceRefreshRequired = false;
            this.grdAuditLog.LimitValue = 0;
            this.grdAuditLog.Location = new System.Drawing.Point(0, 0);
            this.grdAuditLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdAuditLog.MaximumLengthOfNumericSearchText = 20;
            this.grdAuditLog.Name = "grdAuditLog";
            this.grdAuditLog.PrintSubOption1 = "";
            this.grdAuditLog.PrintSubOption2 = "";
            this.grdAuditLog.PrintSubOption3 = "";
            this.grdAuditLog.SelectedHouseID = 0;
            this.grdAuditLog.SelectedListCategory = "";
            this.grdAuditLog.SelectedListName = "";
            this.grdAuditLog.SelectedListType = 0;
            this.grdAuditLog.SelectedPersonID = 0;
            this.grdAuditLog.SelectedPrintOption = "";
            this.grdAuditLog.SelectedPrintOptionDisplayText = "";
            this.grdAuditLog.SelectedPrintSubOption = 0;
            this.grdAuditLog.SelectedSubgroupID = 0;
            this.grdAuditLog.SelectedSubgroupTempTable = "";
            this.grdAuditLog.ShowAddButton = false;
            this.grdAuditLog.ShowAddToFavoritesButton = false;
            this.grdAuditLog.ShowCloseButton = false;
            this.grdAuditLog.ShowCommandButtonBar = false;
            this.grdAuditLog.ShowCopyButton = false;
            this.grdAuditLog.ShowCustom1Button = false;
            this.grdAuditLog.ShowCustom2Button = false;
            this.grdAuditLog.ShowCustom3Button = false;
            this.grdAuditLog.ShowCustom4Button = false;
            this.grdAuditLog.ShowDeleteButton = false;
            this.grdAuditLog.ShowEditButton = false;
            this.grdAuditLog.ShowLimitPanel = false;
            this.grdAuditLog.ShowPrintButton = false;
            this.grdAuditLog.ShowRowCount = false;
            this.grdAuditLog.ShowSearchBar = false;
            this.grdAuditLog.ShowSubgroupButton = false;
            this.grdAuditLog.Size = new System.Drawing.Size(947, 413);
            this.grdAuditLog.SuspendDataSourceRefresh = false;
            this.grdAuditLog.TabIndex = 2;
            // 
            // pgToolsAndUtilities
            // 
            this.pgToolsAndUtilities.Controls.Add(this.groupBox1);
            this.pgToolsAndUtilities.Controls.Add(this.btnRunAction);
            this.pgToolsAndUtilities.ImageIndex = 5;
            this.pgToolsAndUtilities.Location = new System.Drawing.Point(4, 43);
            this.pgToolsAndUtilities.Name = "pgToolsAndUtilities";
            this.pgToolsAndUtilities.Size = new System.Drawing.Size(947, 413);
            this.pgToolsAndUtilities.TabIndex = 6;
            this.pgToolsAndUtilities.Text = "Utilities";
            // 
            // btnRunAction
            // 
            this.btnRunAction.BackColor = System.Drawing.Color.Transparent;
            this.btnRunAction.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRunAction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRunAction.Location = new System.Drawing.Point(31, 290);
            this.btnRunAction.Name = "btnRunAction";
            this.btnRunAction.Size = new System.Drawing.Size(114, 36);
            this.btnRunAction.TabIndex = 52;
            this.btnRunAction.Text = "Run";
            this.btnRunAction.Click += new System.EventHandler(this.btnRunAction_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton7);
            this.groupBox1.Controls.Add(this.radioButton8);
            this.groupBox1.Controls.Add(this.radioButton9);
            this.groupBox1.Controls.Add(this.radioButton10);
            this.groupBox1.Controls.Add(this.radioButton11);
            this.groupBox1.Controls.Add(this.radioButton12);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(31, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 252);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "I want to";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7.Location = new System.Drawing.Point(25, 157);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(315, 20);
            this.radioButton7.TabIndex = 5;
            this.radioButton7.Text = "Re-apply the database updates for version <n.n>";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton8.Location = new System.Drawing.Point(25, 105);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(172, 20);
            this.radioButton8.TabIndex = 4;
            this.radioButton8.Text = "View the central error log";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton9.Location = new System.Drawing.Point(25, 131);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(241, 20);
            this.radioButton9.TabIndex = 3;
            this.radioButton9.Text = "Compact and optimize the database";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton10.Location = new System.Drawing.Point(25, 79);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(227, 20);
            this.radioButton10.TabIndex = 2;
            this.radioButton10.Text = "Change the spreadsheet program";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton11.Location = new System.Drawing.Point(25, 54);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(253, 20);
            this.radioButton11.TabIndex = 1;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "Register this database with WebTools";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Checked = true;
            this.radioButton12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton12.Location = new System.Drawing.Point(25, 27);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(188, 20);
            this.radioButton12.TabIndex = 0;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "Check for program updates";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // frmU_ProgramSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(955, 460);
            this.Controls.Add(this.tabSettings);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmU_ProgramSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shepherd\'s Staff Program Settings";
            this.Load += new System.EventHandler(this.frmU_ProgramSettings_Load);
            this.tabSettings.ResumeLayout(false);
            this.pgChurch.ResumeLayout(false);
            this.pgChurch.PerformLayout();
            this.pgSystem.ResumeLayout(false);
            this.pgSystem.PerformLayout();
            this.pgUserSecurity.ResumeLayout(false);
            this.pgAuditLog.ResumeLayout(false);
            this.pgToolsAndUtilities.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
