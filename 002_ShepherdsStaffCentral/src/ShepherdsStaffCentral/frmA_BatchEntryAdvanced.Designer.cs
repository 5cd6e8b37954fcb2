namespace ShepherdsStaffCentral
{
    partial class frmA_BatchEntryAdvanced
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmA_BatchEntryAdvanced));
            this.grdPossibleAttendees = new MultiSelectDataGridView();
            this.grdAttendeesInBatch = new MultiSelectDataGridView();
            this.pnlListboxCommands = new System.Windows.Forms.Panel();
            this.btnVisitorAdd = new CtlSSButton();
            this.btnRemoveAll = new CtlSSButton();
            this.btnAddAll = new CtlSSButton();
            this.btnRemoveOne = new CtlSSButton();
            this.btnAddOne = new CtlSSButton();
            this.lblEventTitle = new System.Windows.Forms.Label();
            this.lblDateTitle = new System.Windows.Forms.Label();
            this.lblPossibleAttendees = new System.Windows.Forms.Label();
            this.lblAttendeesInBatch = new System.Windows.Forms.Label();
            this.cboWho = new System.Windows.Forms.ComboBox();
            this.lblWho = new System.Windows.Forms.Label();
            this.pnlSortBy = new System.Windows.Forms.Panel();
            this.rdoSortByPerson = new System.Windows.Forms.RadioButton();
            this.rdoSortByHouse = new System.Windows.Forms.RadioButton();
            this.lblSortBy = new System.Windows.Forms.Label();
            this.pnlAttendanceTypes = new System.Windows.Forms.Panel();
            this.chkType5 = new System.Windows.Forms.CheckBox();
            this.chkType4 = new System.Windows.Forms.CheckBox();
            this.chkType3 = new System.Windows.Forms.CheckBox();
            this.chkType2 = new System.Windows.Forms.CheckBox();
            this.chkType1 = new System.Windows.Forms.CheckBox();
            this.txtAttendeesInBatchSearch = new CtlSSTextBox();
            this.txtPossibleAttendeesSearch = new CtlSSTextBox();
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.pnlMiddleControls = new System.Windows.Forms.Panel();
            this.lblSubgroupName = new System.Windows.Forms.Label();
            this.btnNote = new CtlSSButton();
            this.btnHelp = new CtlSSButton();
            this.btnEditDateAndEvent = new CtlSSButton();
            this.pnlPossibleAttendees = new System.Windows.Forms.Panel();
            this.pnlSelectedAttendees = new System.Windows.Forms.Panel();
            this.btnVisitor = new CtlSSButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdPossibleAttendees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAttendeesInBatch)).BeginInit();
            this.pnlListboxCommands.SuspendLayout();
            this.pnlSortBy.SuspendLayout();
            this.pnlAttendanceTypes.SuspendLayout();
            this.pnlMiddleControls.SuspendLayout();
            this.pnlPossibleAttendees.SuspendLayout();
            this.pnlSelectedAttendees.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdPossibleAttendees
            // 
            this.grdPossibleAttendees.AllowUserToAddRows = false;
            this.grdPossibleAttendees.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.grdPossibleAttendees.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPossibleAttendees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPossibleAttendees.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPossibleAttendees.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPossibleAttendees.ColumnHeadersHeight = 25;
            this.grdPossibleAttendees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPossibleAttendees.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdPossibleAttendees.Location = new System.Drawing.Point(6, 57);
            this.grdPossibleAttendees.Name = "grdPossibleAttendees";
            this.grdPossibleAttendees.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPossibleAttendees.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPossibleAttendees.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdPossibleAttendees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPossibleAttendees.ShowEditingIcon = false;
            this.grdPossibleAttendees.Size = new System.Drawing.Size(460, 518);
            this.grdPossibleAttendees.StandardTab = true;
            this.grdPossibleAttendees.TabIndex = 5;
            this.grdPossibleAttendees.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPossibleAttendees_CellDoubleClick);
            this.grdPossibleAttendees.SelectionChanged += new System.EventHandler(this.grdPossibleAttendees_SelectionChanged);
            this.grdPossibleAttendees.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPossibleAttendees_KeyDown);
            this.grdPossibleAttendees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPossibleAttendees_KeyPress);
            this.grdPossibleAttendees.Leave += new System.EventHandler(this.grdPossibleAttendees_Leave);
            this.grdPossibleAttendees.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdPossibleAttendees_PreviewKeyDown);
            // 
            // grdAttendeesInBatch
            // 
            this.grdAttendeesInBatch.AllowUserToAddRows = false;
            this.grdAttendeesInBatch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Honeydew;
            this.grdAttendeesInBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdAttendeesInBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAttendeesInBatch.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAttendeesInBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdAttendeesInBatch.ColumnHeadersHeight = 25;
            this.grdAttendeesInBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAttendeesInBatch.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdAttendeesInBatch.Location = new System.Drawing.Point(6, 57);
            this.grdAttendeesInBatch.Name = "grdAttendeesInBatch";
            this.grdAttendeesInBatch.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAttendeesInBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdAttendeesInBatch.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdAttendeesInBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAttendeesInBatch.ShowEditingIcon = false;
            this.grdAttendeesInBatch.Size = new System.Drawing.Size(460, 518);
            this.grdAttendeesInBatch.TabIndex = 2;
            this.grdAttendeesInBatch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAttendeesInBatch_CellContentClick);
            this.grdAttendeesInBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAttendeesInBatch_CellDoubleClick);
            this.grdAttendeesInBatch.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAttendeesInBatch_CellValueChanged);
            this.grdAttendeesInBatch.SelectionChanged += new System.EventHandler(this.grdAttendeesInBatch_SelectionChanged);
            this.grdAttendeesInBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdAttendeesInBatch_KeyDown);
            this.grdAttendeesInBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdAttendeesInBatch_KeyPress);
            this.grdAttendeesInBatch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdAttendeesInBatch_PreviewKeyDown);
            // 
            // pnlListboxCommands
            // 
            this.pnlListboxCommands.BackColor = System.Drawing.Color.Transparent;
            this.pnlListboxCommands.Controls.Add(this.btnVisitorAdd);
            this.pnlListboxCommands.Controls.Add(this.btnRemoveAll);
            this.pnlListboxCommands.Controls.Add(this.btnAddAll);
            this.pnlListboxCommands.Controls.Add(this.btnRemoveOne);
            this.pnlListboxCommands.Controls.Add(this.btnAddOne);
            this.pnlListboxCommands.Location = new System.Drawing.Point(43, 125);
            this.pnlListboxCommands.Name = "pnlListboxCommands";
            this.pnlListboxCommands.Size = new System.Drawing.Size(78, 327);
            this.pnlListboxCommands.TabIndex = 1;
            // 
            // btnVisitorAdd
            // 
            this.btnVisitorAdd.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnVisitorAdd.DisplayFocusCues = false;
            this.btnVisitorAdd.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnVisitorAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnVisitorAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitorAdd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitorAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnVisitorAdd.Image")));
            this.btnVisitorAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVisitorAdd.Location = new System.Drawing.Point(3, 126);
            this.btnVisitorAdd.Name = "btnVisitorAdd";
            this.btnVisitorAdd.Size = new System.Drawing.Size(72, 50);
            this.btnVisitorAdd.TabIndex = 2;
            this.btnVisitorAdd.Text = "Add visitor";
            this.btnVisitorAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVisitorAdd.UseVisualStyleBackColor = true;
            this.btnVisitorAdd.Click += new System.EventHandler(this.btnVisitorAdd_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveAll.DisplayFocusCues = false;
            this.btnRemoveAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SubtractAll_16x;
            this.btnRemoveAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemoveAll.Location = new System.Drawing.Point(3, 246);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(72, 50);
            this.btnRemoveAll.TabIndex = 4;
            this.btnRemoveAll.Text = "Remove all";
            this.btnRemoveAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnAddAll.DisplayFocusCues = false;
            this.btnAddAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAddAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAll.Image = global::ShepherdsStaffCentral.Properties.Resources.AddAll_16x;
            this.btnAddAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddAll.Location = new System.Drawing.Point(3, 193);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(72, 50);
            this.btnAddAll.TabIndex = 3;
            this.btnAddAll.Text = "Add all";
            this.btnAddAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemoveOne
            // 
            this.btnRemoveOne.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveOne.DisplayFocusCues = false;
            this.btnRemoveOne.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveOne.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveOne.Image = global::ShepherdsStaffCentral.Properties.Resources.Subtract_16x;
            this.btnRemoveOne.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemoveOne.Location = new System.Drawing.Point(3, 58);
            this.btnRemoveOne.Name = "btnRemoveOne";
            this.btnRemoveOne.Size = new System.Drawing.Size(72, 50);
            this.btnRemoveOne.TabIndex = 1;
            this.btnRemoveOne.Text = "&Remove";
            this.btnRemoveOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemoveOne.UseVisualStyleBackColor = true;
            this.btnRemoveOne.Click += new System.EventHandler(this.btnRemoveOne_Click);
            // 
            // btnAddOne
            // 
            this.btnAddOne.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnAddOne.DisplayFocusCues = false;
            this.btnAddOne.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAddOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddOne.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOne.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_16x;
            this.btnAddOne.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddOne.Location = new System.Drawing.Point(3, 5);
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.Size = new System.Drawing.Size(72, 50);
            this.btnAddOne.TabIndex = 0;
            this.btnAddOne.Text = "&Add";
            this.btnAddOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddOne.UseVisualStyleBackColor = true;
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // lblEventTitle
            // 
            this.lblEventTitle.AutoSize = true;
            this.lblEventTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventTitle.Location = new System.Drawing.Point(70, 25);
            this.lblEventTitle.Name = "lblEventTitle";
            this.lblEventTitle.Size = new System.Drawing.Size(226, 22);
            this.lblEventTitle.TabIndex = 1;
            this.lblEventTitle.Text = "Contemporary Worship";
            this.lblEventTitle.UseMnemonic = false;
            // 
            // lblDateTitle
            // 
            this.lblDateTitle.AutoSize = true;
            this.lblDateTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDateTitle.Location = new System.Drawing.Point(71, 50);
            this.lblDateTitle.Name = "lblDateTitle";
            this.lblDateTitle.Size = new System.Drawing.Size(148, 16);
            this.lblDateTitle.TabIndex = 2;
            this.lblDateTitle.Text = "on January 5th, 1997";
            // 
            // lblPossibleAttendees
            // 
            this.lblPossibleAttendees.AutoSize = true;
            this.lblPossibleAttendees.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPossibleAttendees.Location = new System.Drawing.Point(3, 3);
            this.lblPossibleAttendees.Name = "lblPossibleAttendees";
            this.lblPossibleAttendees.Size = new System.Drawing.Size(165, 16);
            this.lblPossibleAttendees.TabIndex = 0;
            this.lblPossibleAttendees.Text = "Possible Attendees (0)";
            // 
            // lblAttendeesInBatch
            // 
            this.lblAttendeesInBatch.AutoSize = true;
            this.lblAttendeesInBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendeesInBatch.Location = new System.Drawing.Point(3, 2);
            this.lblAttendeesInBatch.Name = "lblAttendeesInBatch";
            this.lblAttendeesInBatch.Size = new System.Drawing.Size(166, 16);
            this.lblAttendeesInBatch.TabIndex = 0;
            this.lblAttendeesInBatch.Text = "Selected Attendees (0)";
            // 
            // cboWho
            // 
            this.cboWho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWho.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWho.FormattingEnabled = true;
            this.cboWho.Location = new System.Drawing.Point(279, 27);
            this.cboWho.Name = "cboWho";
            this.cboWho.Size = new System.Drawing.Size(187, 24);
            this.cboWho.TabIndex = 4;
            this.cboWho.SelectedIndexChanged += new System.EventHandler(this.cboWho_SelectedIndexChanged);
            // 
            // lblWho
            // 
            this.lblWho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWho.AutoSize = true;
            this.lblWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWho.Location = new System.Drawing.Point(276, 12);
            this.lblWho.Name = "lblWho";
            this.lblWho.Size = new System.Drawing.Size(38, 14);
            this.lblWho.TabIndex = 2;
            this.lblWho.Text = "Who?";
            // 
            // pnlSortBy
            // 
            this.pnlSortBy.Controls.Add(this.rdoSortByPerson);
            this.pnlSortBy.Controls.Add(this.rdoSortByHouse);
            this.pnlSortBy.Controls.Add(this.lblSortBy);
            this.pnlSortBy.Location = new System.Drawing.Point(40, 455);
            this.pnlSortBy.Name = "pnlSortBy";
            this.pnlSortBy.Size = new System.Drawing.Size(93, 75);
            this.pnlSortBy.TabIndex = 2;
            // 
            // rdoSortByPerson
            // 
            this.rdoSortByPerson.AutoSize = true;
            this.rdoSortByPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSortByPerson.Location = new System.Drawing.Point(6, 53);
            this.rdoSortByPerson.Name = "rdoSortByPerson";
            this.rdoSortByPerson.Size = new System.Drawing.Size(64, 19);
            this.rdoSortByPerson.TabIndex = 41;
            this.rdoSortByPerson.Text = "Person";
            this.rdoSortByPerson.UseVisualStyleBackColor = true;
            // 
            // rdoSortByHouse
            // 
            this.rdoSortByHouse.AutoSize = true;
            this.rdoSortByHouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSortByHouse.Location = new System.Drawing.Point(6, 30);
            this.rdoSortByHouse.Name = "rdoSortByHouse";
            this.rdoSortByHouse.Size = new System.Drawing.Size(85, 19);
            this.rdoSortByHouse.TabIndex = 40;
            this.rdoSortByHouse.Text = "Household";
            this.rdoSortByHouse.UseVisualStyleBackColor = true;
            this.rdoSortByHouse.CheckedChanged += new System.EventHandler(this.rdoSortByHouse_CheckedChanged);
            // 
            // lblSortBy
            // 
            this.lblSortBy.AutoSize = true;
            this.lblSortBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSortBy.Location = new System.Drawing.Point(0, 11);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(64, 14);
            this.lblSortBy.TabIndex = 39;
            this.lblSortBy.Text = "Search by:";
            // 
            // pnlAttendanceTypes
            // 
            this.pnlAttendanceTypes.BackColor = System.Drawing.Color.White;
            this.pnlAttendanceTypes.Controls.Add(this.chkType5);
            this.pnlAttendanceTypes.Controls.Add(this.chkType4);
            this.pnlAttendanceTypes.Controls.Add(this.chkType3);
            this.pnlAttendanceTypes.Controls.Add(this.chkType2);
            this.pnlAttendanceTypes.Controls.Add(this.chkType1);
            this.pnlAttendanceTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAttendanceTypes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pnlAttendanceTypes.Location = new System.Drawing.Point(8, 5);
            this.pnlAttendanceTypes.Name = "pnlAttendanceTypes";
            this.pnlAttendanceTypes.Size = new System.Drawing.Size(157, 83);
            this.pnlAttendanceTypes.TabIndex = 0;
            // 
            // chkType5
            // 
            this.chkType5.AutoSize = true;
            this.chkType5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkType5.Location = new System.Drawing.Point(6, 111);
            this.chkType5.Name = "chkType5";
            this.chkType5.Size = new System.Drawing.Size(59, 19);
            this.chkType5.TabIndex = 4;
            this.chkType5.Text = "Type5";
            this.chkType5.UseVisualStyleBackColor = true;
            // 
            // chkType4
            // 
            this.chkType4.AutoSize = true;
            this.chkType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkType4.Location = new System.Drawing.Point(6, 85);
            this.chkType4.Name = "chkType4";
            this.chkType4.Size = new System.Drawing.Size(59, 19);
            this.chkType4.TabIndex = 3;
            this.chkType4.Text = "Type4";
            this.chkType4.UseVisualStyleBackColor = true;
            // 
            // chkType3
            // 
            this.chkType3.AutoSize = true;
            this.chkType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkType3.Location = new System.Drawing.Point(15, 58);
            this.chkType3.Name = "chkType3";
            this.chkType3.Size = new System.Drawing.Size(59, 19);
            this.chkType3.TabIndex = 2;
            this.chkType3.Text = "Type3";
            this.chkType3.UseVisualStyleBackColor = true;
            // 
            // chkType2
            // 
            this.chkType2.AutoSize = true;
            this.chkType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkType2.Location = new System.Drawing.Point(15, 32);
            this.chkType2.Name = "chkType2";
            this.chkType2.Size = new System.Drawing.Size(59, 19);
            this.chkType2.TabIndex = 1;
            this.chkType2.Text = "Type2";
            this.chkType2.UseVisualStyleBackColor = true;
            // 
            // chkType1
            // 
            this.chkType1.AutoSize = true;
            this.chkType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkType1.Location = new System.Drawing.Point(15, 6);
            this.chkType1.Name = "chkType1";
            this.chkType1.Size = new System.Drawing.Size(59, 19);
            this.chkType1.TabIndex = 0;
            this.chkType1.Text = "Type1";
            this.chkType1.UseVisualStyleBackColor = true;
            // 
            // txtAttendeesInBatchSearch
            // 
            this.txtAttendeesInBatchSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAttendeesInBatchSearch.Location = new System.Drawing.Point(6, 25);
            this.txtAttendeesInBatchSearch.MaxLength = 255;
            this.txtAttendeesInBatchSearch.Name = "txtAttendeesInBatchSearch";
            this.txtAttendeesInBatchSearch.Size = new System.Drawing.Size(254, 22);
            this.txtAttendeesInBatchSearch.TabIndex = 1;
            this.txtAttendeesInBatchSearch.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtPossibleAttendeesSearch
            // 
            this.txtPossibleAttendeesSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPossibleAttendeesSearch.Location = new System.Drawing.Point(6, 27);
            this.txtPossibleAttendeesSearch.MaxLength = 255;
            this.txtPossibleAttendeesSearch.Name = "txtPossibleAttendeesSearch";
            this.txtPossibleAttendeesSearch.Size = new System.Drawing.Size(216, 22);
            this.txtPossibleAttendeesSearch.TabIndex = 1;
            this.txtPossibleAttendeesSearch.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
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
            this.btnCancel.Location = new System.Drawing.Point(1180, 76);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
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
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(1180, 23);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 6;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlMiddleControls
            // 
            this.pnlMiddleControls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlMiddleControls.Controls.Add(this.pnlAttendanceTypes);
            this.pnlMiddleControls.Controls.Add(this.pnlSortBy);
            this.pnlMiddleControls.Controls.Add(this.pnlListboxCommands);
            this.pnlMiddleControls.Location = new System.Drawing.Point(502, 140);
            this.pnlMiddleControls.Name = "pnlMiddleControls";
            this.pnlMiddleControls.Size = new System.Drawing.Size(165, 541);
            this.pnlMiddleControls.TabIndex = 4;
            // 
            // lblSubgroupName
            // 
            this.lblSubgroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubgroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubgroupName.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblSubgroupName.Location = new System.Drawing.Point(325, 10);
            this.lblSubgroupName.Name = "lblSubgroupName";
            this.lblSubgroupName.Size = new System.Drawing.Size(140, 15);
            this.lblSubgroupName.TabIndex = 3;
            this.lblSubgroupName.Text = "text";
            this.lblSubgroupName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSubgroupName.Visible = false;
            // 
            // btnNote
            // 
            this.btnNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNote.BackColor = System.Drawing.Color.Transparent;
            this.btnNote.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.DisplayFocusCues = false;
            this.btnNote.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNote.ForeColor = System.Drawing.Color.Black;
            this.btnNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNote.Location = new System.Drawing.Point(1180, 129);
            this.btnNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnNote.Name = "btnNote";
            this.btnNote.Size = new System.Drawing.Size(112, 36);
            this.btnNote.TabIndex = 8;
            this.btnNote.Tag = "Note";
            this.btnNote.Text = "&Note";
            this.btnNote.UseVisualStyleBackColor = false;
            this.btnNote.Click += new System.EventHandler(this.btnNote_Click);
            // 
            // btnHelp
            // 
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
            this.btnHelp.Location = new System.Drawing.Point(1220, 236);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.Tag = "Help";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnEditDateAndEvent
            // 
            this.btnEditDateAndEvent.BackColor = System.Drawing.Color.Transparent;
            this.btnEditDateAndEvent.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnEditDateAndEvent.DisplayFocusCues = false;
            this.btnEditDateAndEvent.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnEditDateAndEvent.FlatAppearance.BorderSize = 0;
            this.btnEditDateAndEvent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEditDateAndEvent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditDateAndEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnEditDateAndEvent.ForeColor = System.Drawing.Color.Black;
            this.btnEditDateAndEvent.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnEditDateAndEvent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEditDateAndEvent.Location = new System.Drawing.Point(31, 27);
            this.btnEditDateAndEvent.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditDateAndEvent.Name = "btnEditDateAndEvent";
            this.btnEditDateAndEvent.Size = new System.Drawing.Size(33, 34);
            this.btnEditDateAndEvent.TabIndex = 0;
            this.btnEditDateAndEvent.Tag = "Edit";
            this.btnEditDateAndEvent.UseVisualStyleBackColor = false;
            this.btnEditDateAndEvent.Click += new System.EventHandler(this.btnEditDateAndEvent_Click);
            // 
            // pnlPossibleAttendees
            // 
            this.pnlPossibleAttendees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPossibleAttendees.Controls.Add(this.lblPossibleAttendees);
            this.pnlPossibleAttendees.Controls.Add(this.grdPossibleAttendees);
            this.pnlPossibleAttendees.Controls.Add(this.lblSubgroupName);
            this.pnlPossibleAttendees.Controls.Add(this.txtPossibleAttendeesSearch);
            this.pnlPossibleAttendees.Controls.Add(this.cboWho);
            this.pnlPossibleAttendees.Controls.Add(this.lblWho);
            this.pnlPossibleAttendees.Location = new System.Drawing.Point(14, 94);
            this.pnlPossibleAttendees.Name = "pnlPossibleAttendees";
            this.pnlPossibleAttendees.Size = new System.Drawing.Size(478, 587);
            this.pnlPossibleAttendees.TabIndex = 3;
            // 
            // pnlSelectedAttendees
            // 
            this.pnlSelectedAttendees.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSelectedAttendees.Controls.Add(this.grdAttendeesInBatch);
            this.pnlSelectedAttendees.Controls.Add(this.lblAttendeesInBatch);
            this.pnlSelectedAttendees.Controls.Add(this.txtAttendeesInBatchSearch);
            this.pnlSelectedAttendees.Location = new System.Drawing.Point(673, 94);
            this.pnlSelectedAttendees.Name = "pnlSelectedAttendees";
            this.pnlSelectedAttendees.Size = new System.Drawing.Size(478, 587);
            this.pnlSelectedAttendees.TabIndex = 5;
            // 
            // btnVisitor
            // 
            this.btnVisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisitor.BackColor = System.Drawing.Color.Transparent;
            this.btnVisitor.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnVisitor.DisplayFocusCues = false;
            this.btnVisitor.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnVisitor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnVisitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnVisitor.ForeColor = System.Drawing.Color.Black;
            this.btnVisitor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVisitor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnVisitor.Location = new System.Drawing.Point(1180, 184);
            this.btnVisitor.Margin = new System.Windows.Forms.Padding(4);
            this.btnVisitor.Name = "btnVisitor";
            this.btnVisitor.Size = new System.Drawing.Size(112, 36);
            this.btnVisitor.TabIndex = 9;
            this.btnVisitor.Tag = "Note";
            this.btnVisitor.Text = "&Visitors";
            this.toolTip1.SetToolTip(this.btnVisitor, "Visitor names, contact information, or other notes");
            this.btnVisitor.UseVisualStyleBackColor = false;
            this.btnVisitor.Click += new System.EventHandler(this.btnVisitor_Click);
            // 
            // frmA_BatchEntryAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1323, 693);
            this.Controls.Add(this.btnVisitor);
            this.Controls.Add(this.pnlSelectedAttendees);
            this.Controls.Add(this.pnlPossibleAttendees);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.pnlMiddleControls);
            this.Controls.Add(this.lblDateTitle);
            this.Controls.Add(this.lblEventTitle);
            this.Controls.Add(this.btnEditDateAndEvent);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1339, 732);
            this.Name = "frmA_BatchEntryAdvanced";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmA_BatchEntryAdvanced_FormClosing);
            this.Load += new System.EventHandler(this.frmA_BatchEntryAdvanced_Load);
            this.SizeChanged += new System.EventHandler(this.frmA_BatchEntryAdvanced_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmA_BatchEntryAdvanced_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdPossibleAttendees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAttendeesInBatch)).EndInit();
            this.pnlListboxCommands.ResumeLayout(false);
            this.pnlSortBy.ResumeLayout(false);
            this.pnlSortBy.PerformLayout();
            this.pnlAttendanceTypes.ResumeLayout(false);
            this.pnlAttendanceTypes.PerformLayout();
            this.pnlMiddleControls.ResumeLayout(false);
            this.pnlPossibleAttendees.ResumeLayout(false);
            this.pnlPossibleAttendees.PerformLayout();
            this.pnlSelectedAttendees.ResumeLayout(false);
            this.pnlSelectedAttendees.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MultiSelectDataGridView grdPossibleAttendees;
        private MultiSelectDataGridView grdAttendeesInBatch;
        private System.Windows.Forms.Panel pnlListboxCommands;
        private CtlSSButton btnRemoveAll;
        private CtlSSButton btnAddAll;
        private CtlSSButton btnRemoveOne;
        private CtlSSButton btnAddOne;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private CtlSSButton btnEditDateAndEvent;
        private System.Windows.Forms.Label lblEventTitle;
        private System.Windows.Forms.Label lblDateTitle;
        private System.Windows.Forms.Label lblPossibleAttendees;
        private System.Windows.Forms.Label lblAttendeesInBatch;
        private CtlSSTextBox txtPossibleAttendeesSearch;
        private System.Windows.Forms.ComboBox cboWho;
        private System.Windows.Forms.Label lblWho;
        private System.Windows.Forms.Panel pnlSortBy;
        private System.Windows.Forms.RadioButton rdoSortByPerson;
        private System.Windows.Forms.RadioButton rdoSortByHouse;
        private System.Windows.Forms.Label lblSortBy;
        private CtlSSTextBox txtAttendeesInBatchSearch;
        private System.Windows.Forms.Panel pnlAttendanceTypes;
        private System.Windows.Forms.CheckBox chkType5;
        private System.Windows.Forms.CheckBox chkType4;
        private System.Windows.Forms.CheckBox chkType3;
        private System.Windows.Forms.CheckBox chkType2;
        private System.Windows.Forms.CheckBox chkType1;
        private System.Windows.Forms.Panel pnlMiddleControls;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblSubgroupName;
        private CtlSSButton btnVisitorAdd;
        private CtlSSButton btnNote;
        private System.Windows.Forms.Panel pnlPossibleAttendees;
        private System.Windows.Forms.Panel pnlSelectedAttendees;
        private CtlSSButton btnVisitor;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
