namespace ShepherdsStaffCentral
{
    partial class frmM_MassUpdate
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

        private void InitializeComponent()
        {
            this.pnlFields = new System.Windows.Forms.Panel();
            this.lboFields = new System.Windows.Forms.ListBox();
            this.lblFields = new System.Windows.Forms.Label();
            this.pnlChangeFromTo = new System.Windows.Forms.Panel();
            this.pnlChangeFromToBool = new System.Windows.Forms.Panel();
            this.lblToThisBool = new System.Windows.Forms.Label();
            this.lblChangeThisBool = new System.Windows.Forms.Label();
            this.pnlToBool = new System.Windows.Forms.Panel();
            this.rdoToNo = new System.Windows.Forms.RadioButton();
            this.rdoToYes = new System.Windows.Forms.RadioButton();
            this.pnlFromBool = new System.Windows.Forms.Panel();
            this.rdoFromNo = new System.Windows.Forms.RadioButton();
            this.rdoFromYes = new System.Windows.Forms.RadioButton();
            this.pnlChangeFromToText = new System.Windows.Forms.Panel();
            this.cboToThis = new System.Windows.Forms.ComboBox();
            this.lblChangeThisText = new System.Windows.Forms.Label();
            this.lblToThisText = new System.Windows.Forms.Label();
            this.cboChangeThis = new System.Windows.Forms.ComboBox();
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.pnlReportWho = new System.Windows.Forms.Panel();
            this.cboReportWho = new System.Windows.Forms.ComboBox();
            this.lblReportWho = new System.Windows.Forms.Label();
            this.lblReportWhoDisplayText = new System.Windows.Forms.Label();
            this.grdChanges = new CtlSSDataGrid();
            this.pnlStep2 = new System.Windows.Forms.Panel();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.pnlStep1 = new System.Windows.Forms.Panel();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.btnBack = new CtlSSButton();
            this.pnlFields.SuspendLayout();
            this.pnlChangeFromTo.SuspendLayout();
            this.pnlChangeFromToBool.SuspendLayout();
            this.pnlToBool.SuspendLayout();
            this.pnlFromBool.SuspendLayout();
            this.pnlChangeFromToText.SuspendLayout();
            this.pnlReportWho.SuspendLayout();
            this.pnlStep2.SuspendLayout();
            this.pnlStep1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFields
            // 
            this.pnlFields.Controls.Add(this.lboFields);
            this.pnlFields.Controls.Add(this.lblFields);
            this.pnlFields.Location = new System.Drawing.Point(24, 97);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(288, 427);
            this.pnlFields.TabIndex = 1;
            // 
            // lboFields
            // 
            this.lboFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboFields.FormattingEnabled = true;
            this.lboFields.ItemHeight = 16;
            this.lboFields.Location = new System.Drawing.Point(2, 17);
            this.lboFields.Name = "lboFields";
            this.lboFields.Size = new System.Drawing.Size(284, 388);
            this.lboFields.Sorted = true;
            this.lboFields.TabIndex = 0;
            this.lboFields.SelectedIndexChanged += new System.EventHandler(this.lboFields_SelectedIndexChanged);
            // 
            // lblFields
            // 
            this.lblFields.AutoSize = true;
            this.lblFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFields.ForeColor = System.Drawing.Color.Blue;
            this.lblFields.Location = new System.Drawing.Point(3, 0);
            this.lblFields.Name = "lblFields";
            this.lblFields.Size = new System.Drawing.Size(34, 14);
            this.lblFields.TabIndex = 0;
            this.lblFields.Text = "What";
            // 
            // pnlChangeFromTo
            // 
            this.pnlChangeFromTo.Controls.Add(this.pnlChangeFromToBool);
            this.pnlChangeFromTo.Controls.Add(this.pnlChangeFromToText);
            this.pnlChangeFromTo.Location = new System.Drawing.Point(335, 97);
            this.pnlChangeFromTo.Name = "pnlChangeFromTo";
            this.pnlChangeFromTo.Size = new System.Drawing.Size(528, 142);
            this.pnlChangeFromTo.TabIndex = 2;
            // 
            // pnlChangeFromToBool
            // 
            this.pnlChangeFromToBool.Controls.Add(this.lblToThisBool);
            this.pnlChangeFromToBool.Controls.Add(this.lblChangeThisBool);
            this.pnlChangeFromToBool.Controls.Add(this.pnlToBool);
            this.pnlChangeFromToBool.Controls.Add(this.pnlFromBool);
            this.pnlChangeFromToBool.Location = new System.Drawing.Point(303, 3);
            this.pnlChangeFromToBool.Name = "pnlChangeFromToBool";
            this.pnlChangeFromToBool.Size = new System.Drawing.Size(210, 131);
            this.pnlChangeFromToBool.TabIndex = 3;
            this.pnlChangeFromToBool.Visible = false;
            // 
            // lblToThisBool
            // 
            this.lblToThisBool.AutoSize = true;
            this.lblToThisBool.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToThisBool.ForeColor = System.Drawing.Color.Blue;
            this.lblToThisBool.Location = new System.Drawing.Point(18, 72);
            this.lblToThisBool.Name = "lblToThisBool";
            this.lblToThisBool.Size = new System.Drawing.Size(44, 14);
            this.lblToThisBool.TabIndex = 3;
            this.lblToThisBool.Text = "To this";
            // 
            // lblChangeThisBool
            // 
            this.lblChangeThisBool.AutoSize = true;
            this.lblChangeThisBool.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChangeThisBool.ForeColor = System.Drawing.Color.Blue;
            this.lblChangeThisBool.Location = new System.Drawing.Point(18, 11);
            this.lblChangeThisBool.Name = "lblChangeThisBool";
            this.lblChangeThisBool.Size = new System.Drawing.Size(60, 14);
            this.lblChangeThisBool.TabIndex = 2;
            this.lblChangeThisBool.Text = "From this";
            // 
            // pnlToBool
            // 
            this.pnlToBool.Controls.Add(this.rdoToNo);
            this.pnlToBool.Controls.Add(this.rdoToYes);
            this.pnlToBool.Location = new System.Drawing.Point(27, 86);
            this.pnlToBool.Name = "pnlToBool";
            this.pnlToBool.Size = new System.Drawing.Size(172, 27);
            this.pnlToBool.TabIndex = 1;
            // 
            // rdoToNo
            // 
            this.rdoToNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdoToNo.Enabled = false;
            this.rdoToNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoToNo.Location = new System.Drawing.Point(75, 0);
            this.rdoToNo.Name = "rdoToNo";
            this.rdoToNo.Size = new System.Drawing.Size(75, 27);
            this.rdoToNo.TabIndex = 1;
            this.rdoToNo.Text = "No";
            this.rdoToNo.UseVisualStyleBackColor = true;
            // 
            // rdoToYes
            // 
            this.rdoToYes.Checked = true;
            this.rdoToYes.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdoToYes.Enabled = false;
            this.rdoToYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoToYes.Location = new System.Drawing.Point(0, 0);
            this.rdoToYes.Name = "rdoToYes";
            this.rdoToYes.Size = new System.Drawing.Size(75, 27);
            this.rdoToYes.TabIndex = 0;
            this.rdoToYes.TabStop = true;
            this.rdoToYes.Text = "Yes";
            this.rdoToYes.UseVisualStyleBackColor = true;
            // 
            // pnlFromBool
            // 
            this.pnlFromBool.Controls.Add(this.rdoFromNo);
            this.pnlFromBool.Controls.Add(this.rdoFromYes);
            this.pnlFromBool.Location = new System.Drawing.Point(27, 25);
            this.pnlFromBool.Name = "pnlFromBool";
            this.pnlFromBool.Size = new System.Drawing.Size(172, 27);
            this.pnlFromBool.TabIndex = 0;
            // 
            // rdoFromNo
            // 
            this.rdoFromNo.Checked = true;
            this.rdoFromNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdoFromNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFromNo.Location = new System.Drawing.Point(75, 0);
            this.rdoFromNo.Name = "rdoFromNo";
            this.rdoFromNo.Size = new System.Drawing.Size(75, 27);
            this.rdoFromNo.TabIndex = 1;
            this.rdoFromNo.TabStop = true;
            this.rdoFromNo.Text = "No";
            this.rdoFromNo.UseVisualStyleBackColor = true;
            this.rdoFromNo.CheckedChanged += new System.EventHandler(this.rdoFromNo_CheckedChanged);
            // 
            // rdoFromYes
            // 
            this.rdoFromYes.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdoFromYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFromYes.Location = new System.Drawing.Point(0, 0);
            this.rdoFromYes.Name = "rdoFromYes";
            this.rdoFromYes.Size = new System.Drawing.Size(75, 27);
            this.rdoFromYes.TabIndex = 0;
            this.rdoFromYes.Text = "Yes";
            this.rdoFromYes.UseVisualStyleBackColor = true;
            this.rdoFromYes.CheckedChanged += new System.EventHandler(this.rdoFromYes_CheckedChanged);
            // 
            // pnlChangeFromToText
            // 
            this.pnlChangeFromToText.Controls.Add(this.cboToThis);
            this.pnlChangeFromToText.Controls.Add(this.lblChangeThisText);
            this.pnlChangeFromToText.Controls.Add(this.lblToThisText);
            this.pnlChangeFromToText.Controls.Add(this.cboChangeThis);
            this.pnlChangeFromToText.Location = new System.Drawing.Point(0, 0);
            this.pnlChangeFromToText.Name = "pnlChangeFromToText";
            this.pnlChangeFromToText.Size = new System.Drawing.Size(297, 131);
            this.pnlChangeFromToText.TabIndex = 0;
            // 
            // cboToThis
            // 
            this.cboToThis.BackColor = System.Drawing.Color.White;
            this.cboToThis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboToThis.ForeColor = System.Drawing.Color.Black;
            this.cboToThis.FormattingEnabled = true;
            this.cboToThis.Location = new System.Drawing.Point(18, 89);
            this.cboToThis.Name = "cboToThis";
            this.cboToThis.Size = new System.Drawing.Size(259, 24);
            this.cboToThis.Sorted = true;
            this.cboToThis.TabIndex = 3;
            // 
            // lblChangeThisText
            // 
            this.lblChangeThisText.AutoSize = true;
            this.lblChangeThisText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChangeThisText.ForeColor = System.Drawing.Color.Blue;
            this.lblChangeThisText.Location = new System.Drawing.Point(18, 11);
            this.lblChangeThisText.Name = "lblChangeThisText";
            this.lblChangeThisText.Size = new System.Drawing.Size(60, 14);
            this.lblChangeThisText.TabIndex = 0;
            this.lblChangeThisText.Text = "From this";
            // 
            // lblToThisText
            // 
            this.lblToThisText.AutoSize = true;
            this.lblToThisText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToThisText.ForeColor = System.Drawing.Color.Blue;
            this.lblToThisText.Location = new System.Drawing.Point(18, 72);
            this.lblToThisText.Name = "lblToThisText";
            this.lblToThisText.Size = new System.Drawing.Size(44, 14);
            this.lblToThisText.TabIndex = 2;
            this.lblToThisText.Text = "To this";
            // 
            // cboChangeThis
            // 
            this.cboChangeThis.BackColor = System.Drawing.Color.White;
            this.cboChangeThis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChangeThis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChangeThis.ForeColor = System.Drawing.Color.Black;
            this.cboChangeThis.FormattingEnabled = true;
            this.cboChangeThis.Location = new System.Drawing.Point(18, 28);
            this.cboChangeThis.Name = "cboChangeThis";
            this.cboChangeThis.Size = new System.Drawing.Size(259, 24);
            this.cboChangeThis.Sorted = true;
            this.cboChangeThis.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(949, 113);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(949, 23);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Next";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(989, 174);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // pnlReportWho
            // 
            this.pnlReportWho.Controls.Add(this.cboReportWho);
            this.pnlReportWho.Controls.Add(this.lblReportWho);
            this.pnlReportWho.Controls.Add(this.lblReportWhoDisplayText);
            this.pnlReportWho.Location = new System.Drawing.Point(24, 34);
            this.pnlReportWho.Name = "pnlReportWho";
            this.pnlReportWho.Size = new System.Drawing.Size(319, 57);
            this.pnlReportWho.TabIndex = 0;
            // 
            // cboReportWho
            // 
            this.cboReportWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportWho.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReportWho.FormattingEnabled = true;
            this.cboReportWho.Location = new System.Drawing.Point(2, 26);
            this.cboReportWho.MaxDropDownItems = 10;
            this.cboReportWho.Name = "cboReportWho";
            this.cboReportWho.Size = new System.Drawing.Size(227, 24);
            this.cboReportWho.TabIndex = 1;
            this.cboReportWho.SelectedIndexChanged += new System.EventHandler(this.cboReportWho_SelectedIndexChanged);
            // 
            // lblReportWho
            // 
            this.lblReportWho.AutoSize = true;
            this.lblReportWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportWho.ForeColor = System.Drawing.Color.Blue;
            this.lblReportWho.Location = new System.Drawing.Point(3, 9);
            this.lblReportWho.Name = "lblReportWho";
            this.lblReportWho.Size = new System.Drawing.Size(31, 14);
            this.lblReportWho.TabIndex = 0;
            this.lblReportWho.Text = "Who";
            this.lblReportWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReportWhoDisplayText
            // 
            this.lblReportWhoDisplayText.AutoEllipsis = true;
            this.lblReportWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblReportWhoDisplayText.Location = new System.Drawing.Point(42, 5);
            this.lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
            this.lblReportWhoDisplayText.Size = new System.Drawing.Size(274, 22);
            this.lblReportWhoDisplayText.TabIndex = 2;
            this.lblReportWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportWhoDisplayText.Click += new System.EventHandler(this.lblReportWhoDisplayText_Click);
            // 
            // grdChanges
            // 
            this.grdChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdChanges.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grdChanges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdChanges.ColumnNameForDisplayText = "";
            this.grdChanges.DataGridID = 0;
            this.grdChanges.DataGridIsLoading = false;
            this.grdChanges.DataGridWasDoubleClicked = false;
            this.grdChanges.Filter1Description = "";
            this.grdChanges.GridDisplayName = "";
            this.grdChanges.InactiveRecordColumnName = "";
            this.grdChanges.InactiveRecordColumnValue = false;
            this.grdChanges.IsGridViewSourceRefreshRequired = false;
            this.grdChanges.LimitValue = 0;
            this.grdChanges.Location = new System.Drawing.Point(3, 30);
            this.grdChanges.MaximumLengthOfNumericSearchText = 20;
            this.grdChanges.Name = "grdChanges";
            this.grdChanges.PrintSubOption1 = "";
            this.grdChanges.PrintSubOption2 = "";
            this.grdChanges.PrintSubOption3 = "";
            this.grdChanges.SelectedHouseID = 0;
            this.grdChanges.SelectedListCategory = "";
            this.grdChanges.SelectedListName = "";
            this.grdChanges.SelectedListType = 0;
            this.grdChanges.SelectedPersonID = 0;
            this.grdChanges.SelectedPrintOption = "";
            this.grdChanges.SelectedPrintOptionDisplayText = "";
            this.grdChanges.SelectedPrintSubOption = 0;
            this.grdChanges.SelectedSubgroupID = 0;
            this.grdChanges.SelectedSubgroupTempTable = "";
            this.grdChanges.ShowAddButton = false;
            this.grdChanges.ShowAddToFavoritesButton = false;
            this.grdChanges.ShowCloseButton = false;
            this.grdChanges.ShowCommandButtonBar = true;
            this.grdChanges.ShowCopyButton = false;
            this.grdChanges.ShowCustom1Button = false;
            this.grdChanges.ShowCustom2Button = false;
            this.grdChanges.ShowCustom3Button = false;
            this.grdChanges.ShowCustom4Button = false;
            this.grdChanges.ShowDeleteButton = false;
            this.grdChanges.ShowEditButton = false;
            this.grdChanges.ShowLimitPanel = false;
            this.grdChanges.ShowPrintButton = false;
            this.grdChanges.ShowRowCount = true;
            this.grdChanges.ShowSearchBar = false;
            this.grdChanges.ShowSubgroupButton = false;
            this.grdChanges.Size = new System.Drawing.Size(921, 506);
            this.grdChanges.SuspendDataSourceRefresh = false;
            this.grdChanges.TabIndex = 1;
            // 
            // pnlStep2
            // 
            this.pnlStep2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStep2.BackColor = System.Drawing.Color.White;
            this.pnlStep2.Controls.Add(this.lblStep2);
            this.pnlStep2.Controls.Add(this.grdChanges);
            this.pnlStep2.Location = new System.Drawing.Point(1, 242);
            this.pnlStep2.Name = "pnlStep2";
            this.pnlStep2.Size = new System.Drawing.Size(927, 539);
            this.pnlStep2.TabIndex = 1;
            this.pnlStep2.Visible = false;
            // 
            // lblStep2
            // 
            this.lblStep2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStep2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStep2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep2.ForeColor = System.Drawing.Color.Maroon;
            this.lblStep2.Location = new System.Drawing.Point(0, 0);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new System.Drawing.Size(927, 28);
            this.lblStep2.TabIndex = 0;
            this.lblStep2.Text = "The following changes will be made to the database when you click Continue.";
            this.lblStep2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlStep1
            // 
            this.pnlStep1.BackColor = System.Drawing.Color.White;
            this.pnlStep1.Controls.Add(this.lblStep1);
            this.pnlStep1.Controls.Add(this.pnlReportWho);
            this.pnlStep1.Controls.Add(this.pnlFields);
            this.pnlStep1.Controls.Add(this.pnlChangeFromTo);
            this.pnlStep1.Location = new System.Drawing.Point(1, 0);
            this.pnlStep1.Name = "pnlStep1";
            this.pnlStep1.Size = new System.Drawing.Size(927, 547);
            this.pnlStep1.TabIndex = 0;
            // 
            // lblStep1
            // 
            this.lblStep1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStep1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStep1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = System.Drawing.Color.Maroon;
            this.lblStep1.Location = new System.Drawing.Point(0, 0);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(927, 28);
            this.lblStep1.TabIndex = 0;
            this.lblStep1.Text = "Select Who and What to change and click Next.";
            this.lblStep1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBack
            // 
            this.btnBack.AlternateImage = null;
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.White;
            this.btnBack.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnBack.DisplayFocusCues = false;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnBack.ForeColor = System.Drawing.Color.Black;
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBack.Location = new System.Drawing.Point(949, 68);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnBack.Name = "btnBack";
            this.btnBack.OriginalImage = null;
            this.btnBack.Size = new System.Drawing.Size(112, 36);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "&Back";
            this.btnBack.UseMouseOverBackColorAsSet = false;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmM_MassUpdate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1084, 541);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlStep2);
            this.Controls.Add(this.pnlStep1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_MassUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mass update";
            this.Load += new System.EventHandler(this.frmU_MassUpdate_Load);
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            this.pnlChangeFromTo.ResumeLayout(false);
            this.pnlChangeFromToBool.ResumeLayout(false);
            this.pnlChangeFromToBool.PerformLayout();
            this.pnlToBool.ResumeLayout(false);
            this.pnlFromBool.ResumeLayout(false);
            this.pnlChangeFromToText.ResumeLayout(false);
            this.pnlChangeFromToText.PerformLayout();
            this.pnlReportWho.ResumeLayout(false);
            this.pnlReportWho.PerformLayout();
            this.pnlStep2.ResumeLayout(false);
            this.pnlStep1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlFields;
        private System.Windows.Forms.Panel pnlChangeFromTo;
        private System.Windows.Forms.Label lblChangeThisText;
        private System.Windows.Forms.ComboBox cboChangeThis;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private System.Windows.Forms.Label lblFields;
        private System.Windows.Forms.ListBox lboFields;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.ComboBox cboToThis;
        private System.Windows.Forms.Panel pnlReportWho;
        private System.Windows.Forms.ComboBox cboReportWho;
        private System.Windows.Forms.Label lblReportWho;
        private System.Windows.Forms.Label lblReportWhoDisplayText;
        private CtlSSDataGrid grdChanges;
        private System.Windows.Forms.Panel pnlStep2;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.Panel pnlStep1;
        private System.Windows.Forms.Label lblStep1;
        private CtlSSButton btnBack;
        private System.Windows.Forms.Panel pnlChangeFromToBool;
        private System.Windows.Forms.Panel pnlToBool;
        private System.Windows.Forms.RadioButton rdoToNo;
        private System.Windows.Forms.RadioButton rdoToYes;
        private System.Windows.Forms.Panel pnlFromBool;
        private System.Windows.Forms.RadioButton rdoFromNo;
        private System.Windows.Forms.RadioButton rdoFromYes;
        private System.Windows.Forms.Panel pnlChangeFromToText;
        private System.Windows.Forms.Label lblToThisText;
        private System.Windows.Forms.Label lblToThisBool;
        private System.Windows.Forms.Label lblChangeThisBool;
    }
}
