namespace ShepherdsStaffCentral
{
    using System.ComponentModel;
    using System.Windows.Forms;
    /// <summary>
    ///     Summary description for frmM_VolunteerManagerAddEdit.
    /// </summary>
    public partial class frmM_VolunteerManagerAddEdit
    {
        private IContainer components;
        private Label lblType;
        /// <summary>
        /// No ImageIndex is set here, so it starts at -1, which ChangesMade and FormClosing read as
        /// no changes.
        /// </summary>
        private CtlSSButton btnSave;
        private CtlSSButton btnHelp;
        private Label lblJobDescription;
        private CtlSSTextBox txtJobDescription;
        private Label lblPositionName;
        /// <summary>
        /// Image order must match emImageIndicies: Save 0, Invalid 1, Pushpin 2.
        /// </summary>
        private ImageList imageList1;
        private ToolTip toolTip1;
        private CtlDarkGrayBorderPanel pnl;
        private CtlSSTextBox txtPositionName;
        private TabControl tbDescriptionRequirements;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private CtlSSComboList cboType;
        private Label lblComments;
        private CtlSSTextBox txtComments;
        private Label lblTimeRequirements;
        private CtlSSTextBox txtTimeRequirements;
        private Label lblFilledBy;
        private ComboBox cboFilledBy;
        private CheckBox chkPositionIsFilled;
        private CtlSSComboList cboCompensationPer;
        private Label lblCompensation;
        private CtlSSMoneyTextbox txtCompensation;
        private Label lblPer;
        private ComboBox cboSubgroup;
        private CheckBox chkInSubgroup;
        private CheckBox chkIsNotRemoved;
        private CheckBox chkMustBeMember;
        private Label lblOtherRequirements;
        private CtlSSDataGrid grdRequirements;

        #region Form Designer

        /// <summary>
        /// Event wiring for the Load, FormClosing, Leave and CheckedChanged handlers happens here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_VolunteerManagerAddEdit));
            lblJobDescription = new Label();
            imageList1 = new ImageList(components);
            lblPositionName = new Label();
            lblType = new Label();
            toolTip1 = new ToolTip(components);
            tbDescriptionRequirements = new TabControl();
            tabPage1 = new TabPage();
            lblFilledBy = new Label();
            cboFilledBy = new ComboBox();
            chkPositionIsFilled = new CheckBox();
            cboCompensationPer = new CtlSSComboList();
            lblCompensation = new Label();
            txtCompensation = new CtlSSMoneyTextbox();
            lblComments = new Label();
            txtComments = new CtlSSTextBox();
            lblTimeRequirements = new Label();
            txtTimeRequirements = new CtlSSTextBox();
            cboType = new CtlSSComboList();
            txtPositionName = new CtlSSTextBox();
            txtJobDescription = new CtlSSTextBox();
            lblPer = new Label();
            tabPage2 = new TabPage();
            cboSubgroup = new ComboBox();
            chkInSubgroup = new CheckBox();
            chkIsNotRemoved = new CheckBox();
            chkMustBeMember = new CheckBox();
            lblOtherRequirements = new Label();
            grdRequirements = new CtlSSDataGrid();
            pnl = new CtlDarkGrayBorderPanel();
            btnHelp = new CtlSSButton();
            btnSave = new CtlSSButton();
            tbDescriptionRequirements.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            pnl.SuspendLayout();
            SuspendLayout();
            // 
            // lblJobDescription
            // 
            lblJobDescription.AutoSize = true;
            lblJobDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblJobDescription.Location = new System.Drawing.Point(22, 69);
            lblJobDescription.Name = "lblJobDescription";
            lblJobDescription.Size = new System.Drawing.Size(93, 14);
            lblJobDescription.TabIndex = 29;
            lblJobDescription.Text = "Job description";
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // lblPositionName
            // 
            lblPositionName.AutoSize = true;
            lblPositionName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPositionName.Location = new System.Drawing.Point(23, 14);
            lblPositionName.Name = "lblPositionName";
            lblPositionName.Size = new System.Drawing.Size(93, 14);
            lblPositionName.TabIndex = 15;
            lblPositionName.Text = "* Position name";
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblType.Location = new System.Drawing.Point(312, 12);
            lblType.Name = "lblType";
            lblType.Size = new System.Drawing.Size(33, 14);
            lblType.TabIndex = 9;
            lblType.Text = "Type";
            // 
            // tbDescriptionRequirements
            // 
            tbDescriptionRequirements.Controls.Add(tabPage1);
            tbDescriptionRequirements.Controls.Add(tabPage2);
            tbDescriptionRequirements.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbDescriptionRequirements.ItemSize = new System.Drawing.Size(280, 29);
            tbDescriptionRequirements.Location = new System.Drawing.Point(-1, 1);
            tbDescriptionRequirements.Name = "tbDescriptionRequirements";
            tbDescriptionRequirements.SelectedIndex = 0;
            tbDescriptionRequirements.Size = new System.Drawing.Size(567, 569);
            tbDescriptionRequirements.SizeMode = TabSizeMode.Fixed;
            tbDescriptionRequirements.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(lblFilledBy);
            tabPage1.Controls.Add(cboFilledBy);
            tabPage1.Controls.Add(chkPositionIsFilled);
            tabPage1.Controls.Add(cboCompensationPer);
            tabPage1.Controls.Add(lblCompensation);
            tabPage1.Controls.Add(txtCompensation);
            tabPage1.Controls.Add(lblComments);
            tabPage1.Controls.Add(txtComments);
            tabPage1.Controls.Add(lblTimeRequirements);
            tabPage1.Controls.Add(txtTimeRequirements);
            tabPage1.Controls.Add(cboType);
            tabPage1.Controls.Add(txtPositionName);
            tabPage1.Controls.Add(lblType);
            tabPage1.Controls.Add(lblJobDescription);
            tabPage1.Controls.Add(lblPositionName);
            tabPage1.Controls.Add(txtJobDescription);
            tabPage1.Controls.Add(lblPer);
            tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tabPage1.Location = new System.Drawing.Point(4, 33);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new System.Drawing.Size(559, 532);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Position Description";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblFilledBy
            // 
            lblFilledBy.AutoSize = true;
            lblFilledBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFilledBy.Location = new System.Drawing.Point(180, 469);
            lblFilledBy.Name = "lblFilledBy";
            lblFilledBy.Size = new System.Drawing.Size(52, 14);
            lblFilledBy.TabIndex = 46;
            lblFilledBy.Text = "Filled by";
            // 
            // cboFilledBy
            // 
            cboFilledBy.FormattingEnabled = true;
            cboFilledBy.Location = new System.Drawing.Point(183, 485);
            cboFilledBy.Name = "cboFilledBy";
            cboFilledBy.Size = new System.Drawing.Size(340, 24);
            cboFilledBy.TabIndex = 8;
            this.cboFilledBy.Leave += (this.cboFilledBy_Leave);
            // 
            // chkPositionIsFilled
            // 
            chkPositionIsFilled.AutoSize = true;
            chkPositionIsFilled.Location = new System.Drawing.Point(26, 487);
            chkPositionIsFilled.Name = "chkPositionIsFilled";
            chkPositionIsFilled.Size = new System.Drawing.Size(119, 20);
            chkPositionIsFilled.TabIndex = 7;
            chkPositionIsFilled.Text = "Position is filled";
            chkPositionIsFilled.UseVisualStyleBackColor = true;
            this.chkPositionIsFilled.CheckedChanged += (this.chkPositionIsFilled_CheckedChanged);
            // 
            // cboCompensationPer
            // 
            cboCompensationPer.BackColor = System.Drawing.Color.White;
            cboCompensationPer.ComboBoxText = "";
            cboCompensationPer.ComboID = 0;
            cboCompensationPer.ComboState = 0;
            cboCompensationPer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboCompensationPer.IsDropDownList = false;
            cboCompensationPer.LoadingCommandForOtherTable = "";
            cboCompensationPer.Location = new System.Drawing.Point(164, 419);
            cboCompensationPer.lstUnChangeableFields = null;
            cboCompensationPer.Margin = new Padding(4);
            cboCompensationPer.Name = "cboCompensationPer";
            cboCompensationPer.ReadOnly = false;
            cboCompensationPer.RetrieveIDs = false;
            cboCompensationPer.Size = new System.Drawing.Size(229, 27);
            cboCompensationPer.TabIndex = 6;
            cboCompensationPer.Text_MaxLength = 40;
            // 
            // lblCompensation
            // 
            lblCompensation.AutoSize = true;
            lblCompensation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCompensation.Location = new System.Drawing.Point(23, 405);
            lblCompensation.Name = "lblCompensation";
            lblCompensation.Size = new System.Drawing.Size(88, 14);
            lblCompensation.TabIndex = 41;
            lblCompensation.Text = "Compensation";
            // 
            // txtCompensation
            // 
            txtCompensation.AllowNegativeAmounts = false;
            txtCompensation.ColorNegativeAmounts = false;
            txtCompensation.Location = new System.Drawing.Point(26, 421);
            txtCompensation.Margin = new Padding(4);
            txtCompensation.MaxLength = 16;
            txtCompensation.Name = "txtCompensation";
            txtCompensation.Size = new System.Drawing.Size(107, 22);
            txtCompensation.TabIndex = 5;
            txtCompensation.Text = "$0.00";
            txtCompensation.Text_MaxLength = 0;
            txtCompensation.TextAlign = HorizontalAlignment.Center;
            // 
            // lblComments
            // 
            lblComments.AutoSize = true;
            lblComments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblComments.Location = new System.Drawing.Point(22, 293);
            lblComments.Name = "lblComments";
            lblComments.Size = new System.Drawing.Size(69, 14);
            lblComments.TabIndex = 39;
            lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            txtComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtComments.Location = new System.Drawing.Point(25, 309);
            txtComments.Multiline = true;
            txtComments.Name = "txtComments";
            txtComments.ScrollBars = ScrollBars.Vertical;
            txtComments.Size = new System.Drawing.Size(498, 79);
            txtComments.TabIndex = 4;
            txtComments.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblTimeRequirements
            // 
            lblTimeRequirements.AutoSize = true;
            lblTimeRequirements.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTimeRequirements.Location = new System.Drawing.Point(22, 181);
            lblTimeRequirements.Name = "lblTimeRequirements";
            lblTimeRequirements.Size = new System.Drawing.Size(115, 14);
            lblTimeRequirements.TabIndex = 37;
            lblTimeRequirements.Text = "Time requirements";
            // 
            // txtTimeRequirements
            // 
            txtTimeRequirements.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTimeRequirements.Location = new System.Drawing.Point(25, 197);
            txtTimeRequirements.Multiline = true;
            txtTimeRequirements.Name = "txtTimeRequirements";
            txtTimeRequirements.ScrollBars = ScrollBars.Vertical;
            txtTimeRequirements.Size = new System.Drawing.Size(498, 79);
            txtTimeRequirements.TabIndex = 3;
            txtTimeRequirements.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // cboType
            // 
            cboType.BackColor = System.Drawing.Color.White;
            cboType.ComboBoxText = "";
            cboType.ComboID = 0;
            cboType.ComboState = 0;
            cboType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboType.IsDropDownList = false;
            cboType.LoadingCommandForOtherTable = "";
            cboType.Location = new System.Drawing.Point(294, 27);
            cboType.lstUnChangeableFields = null;
            cboType.Margin = new Padding(4);
            cboType.Name = "cboType";
            cboType.ReadOnly = false;
            cboType.RetrieveIDs = false;
            cboType.Size = new System.Drawing.Size(229, 27);
            cboType.TabIndex = 1;
            cboType.Text_MaxLength = 40;
            // 
            // txtPositionName
            // 
            txtPositionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPositionName.Location = new System.Drawing.Point(25, 30);
            txtPositionName.MaxLength = 50;
            txtPositionName.Name = "txtPositionName";
            txtPositionName.Size = new System.Drawing.Size(266, 22);
            txtPositionName.TabIndex = 0;
            txtPositionName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // txtJobDescription
            // 
            txtJobDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtJobDescription.Location = new System.Drawing.Point(25, 85);
            txtJobDescription.Multiline = true;
            txtJobDescription.Name = "txtJobDescription";
            txtJobDescription.ScrollBars = ScrollBars.Vertical;
            txtJobDescription.Size = new System.Drawing.Size(498, 79);
            txtJobDescription.TabIndex = 2;
            txtJobDescription.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPer
            // 
            lblPer.AutoSize = true;
            lblPer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPer.Location = new System.Drawing.Point(138, 425);
            lblPer.Name = "lblPer";
            lblPer.Size = new System.Drawing.Size(26, 14);
            lblPer.TabIndex = 42;
            lblPer.Text = "per";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(cboSubgroup);
            tabPage2.Controls.Add(chkInSubgroup);
            tabPage2.Controls.Add(chkIsNotRemoved);
            tabPage2.Controls.Add(chkMustBeMember);
            tabPage2.Controls.Add(lblOtherRequirements);
            tabPage2.Controls.Add(grdRequirements);
            tabPage2.Location = new System.Drawing.Point(4, 33);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new System.Drawing.Size(559, 532);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Requirements";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // cboSubgroup
            // 
            cboSubgroup.FormattingEnabled = true;
            cboSubgroup.Location = new System.Drawing.Point(230, 488);
            cboSubgroup.Name = "cboSubgroup";
            cboSubgroup.Size = new System.Drawing.Size(258, 24);
            cboSubgroup.TabIndex = 4;
            this.cboSubgroup.Leave += (this.cboSubgroup_Leave);
            // 
            // chkInSubgroup
            // 
            chkInSubgroup.AutoSize = true;
            chkInSubgroup.Location = new System.Drawing.Point(24, 490);
            chkInSubgroup.Name = "chkInSubgroup";
            chkInSubgroup.Size = new System.Drawing.Size(201, 20);
            chkInSubgroup.TabIndex = 3;
            chkInSubgroup.Text = "Must appear in this subgroup:";
            chkInSubgroup.UseVisualStyleBackColor = true;
            this.chkInSubgroup.CheckedChanged += (this.chkInSubgroup_CheckedChanged);
            // 
            // chkIsNotRemoved
            // 
            chkIsNotRemoved.AutoSize = true;
            chkIsNotRemoved.Location = new System.Drawing.Point(24, 455);
            chkIsNotRemoved.Name = "chkIsNotRemoved";
            chkIsNotRemoved.Size = new System.Drawing.Size(219, 20);
            chkIsNotRemoved.TabIndex = 2;
            chkIsNotRemoved.Text = "Must not be marked as removed";
            chkIsNotRemoved.UseVisualStyleBackColor = true;
            // 
            // chkMustBeMember
            // 
            chkMustBeMember.AutoSize = true;
            chkMustBeMember.Location = new System.Drawing.Point(24, 419);
            chkMustBeMember.Name = "chkMustBeMember";
            chkMustBeMember.Size = new System.Drawing.Size(138, 20);
            chkMustBeMember.TabIndex = 1;
            chkMustBeMember.Text = "Must be a member";
            chkMustBeMember.UseVisualStyleBackColor = true;
            // 
            // lblOtherRequirements
            // 
            lblOtherRequirements.BackColor = System.Drawing.Color.LightGreen;
            lblOtherRequirements.BorderStyle = BorderStyle.FixedSingle;
            lblOtherRequirements.Location = new System.Drawing.Point(12, 370);
            lblOtherRequirements.Name = "lblOtherRequirements";
            lblOtherRequirements.Size = new System.Drawing.Size(534, 27);
            lblOtherRequirements.TabIndex = 1;
            lblOtherRequirements.Text = "Miscellaneous requirements";
            lblOtherRequirements.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdRequirements
            // 
            grdRequirements.BackColor = System.Drawing.Color.White;
            grdRequirements.BorderStyle = BorderStyle.FixedSingle;
            grdRequirements.ColumnNameForDisplayText = "";
            grdRequirements.DataGridID = 0;
            grdRequirements.DataGridIsLoading = false;
            grdRequirements.DataGridWasDoubleClicked = false;
            grdRequirements.Filter1Description = "";
            grdRequirements.GridDisplayName = "";
            grdRequirements.InactiveRecordColumnName = "";
            grdRequirements.InactiveRecordColumnValue = false;
            grdRequirements.IsGridViewSourceRefreshRequired = false;
            grdRequirements.LimitValue = 0;
            grdRequirements.Location = new System.Drawing.Point(12, 13);
            grdRequirements.MaximumLengthOfNumericSearchText = 20;
            grdRequirements.Name = "grdRequirements";
            grdRequirements.PrintSubOption1 = "";
            grdRequirements.PrintSubOption2 = "";
            grdRequirements.PrintSubOption3 = "";
            grdRequirements.SelectedHouseID = 0;
            grdRequirements.SelectedListCategory = "";
            grdRequirements.SelectedListName = "";
            grdRequirements.SelectedListType = 0;
            grdRequirements.SelectedPersonID = 0;
            grdRequirements.SelectedPrintOption = "";
            grdRequirements.SelectedPrintOptionDisplayText = "";
            grdRequirements.SelectedPrintSubOption = 0;
            grdRequirements.SelectedSubgroupID = 0;
            grdRequirements.SelectedSubgroupTempTable = "";
            grdRequirements.ShowAddButton = false;
            grdRequirements.ShowAddToFavoritesButton = false;
            grdRequirements.ShowCloseButton = false;
            grdRequirements.ShowCommandButtonBar = false;
            grdRequirements.ShowCopyButton = false;
            grdRequirements.ShowCustom1Button = false;
            grdRequirements.ShowCustom2Button = false;
            grdRequirements.ShowCustom3Button = false;
            grdRequirements.ShowCustom4Button = false;
            grdRequirements.ShowDeleteButton = false;
            grdRequirements.ShowEditButton = false;
            grdRequirements.ShowLimitPanel = false;
            grdRequirements.ShowPrintButton = false;
            grdRequirements.ShowRowCount = false;
            grdRequirements.ShowSearchBar = false;
            grdRequirements.ShowSubgroupButton = false;
            grdRequirements.Size = new System.Drawing.Size(534, 332);
            grdRequirements.SuspendDataSourceRefresh = false;
            grdRequirements.TabIndex = 0;
            // 
            // pnl
            // 
            pnl.Controls.Add(btnHelp);
            pnl.Controls.Add(btnSave);
            pnl.Location = new System.Drawing.Point(-1, 569);
            pnl.Name = "pnl";
            pnl.Size = new System.Drawing.Size(567, 77);
            pnl.TabIndex = 1;
            // 
            // btnHelp
            // 
            btnHelp.AlternateImage = null;
            btnHelp.Anchor = AnchorStyles.Bottom;
            btnHelp.BackColor = System.Drawing.Color.Transparent;
            btnHelp.DefaultBorderColor = System.Drawing.Color.White;
            btnHelp.DisplayFocusCues = false;
            btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            btnHelp.FlatStyle = FlatStyle.Flat;
            btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            btnHelp.ForeColor = System.Drawing.Color.Black;
            btnHelp.Image = Properties.Resources.Help_16x;
            btnHelp.ImeMode = ImeMode.NoControl;
            btnHelp.Location = new System.Drawing.Point(381, 22);
            btnHelp.Name = "btnHelp";
            btnHelp.OriginalImage = null;
            btnHelp.Size = new System.Drawing.Size(32, 32);
            btnHelp.TabIndex = 0;
            btnHelp.UseMouseOverBackColorAsSet = false;
            btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += (this.btnHelp_Click);
            // 
            // btnSave
            // 
            btnSave.AlternateImage = null;
            btnSave.Anchor = AnchorStyles.Bottom;
            btnSave.BackColor = System.Drawing.Color.Transparent;
            btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            btnSave.DisplayFocusCues = false;
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            btnSave.ForeColor = System.Drawing.Color.Black;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.ImageList = imageList1;
            btnSave.ImeMode = ImeMode.NoControl;
            btnSave.Location = new System.Drawing.Point(429, 19);
            btnSave.Margin = new Padding(4);
            btnSave.Name = "btnSave";
            btnSave.OriginalImage = null;
            btnSave.Size = new System.Drawing.Size(112, 36);
            btnSave.TabIndex = 1;
            btnSave.Text = "&Save";
            btnSave.UseMouseOverBackColorAsSet = false;
            btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += (this.btnSave_Click);
            // 
            // frmM_VolunteerManagerAddEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(564, 646);
            Controls.Add(tbDescriptionRequirements);
            Controls.Add(pnl);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmM_VolunteerManagerAddEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add volunteer position";
            this.FormClosing += (this.frmM_VolunteerManagerAddEdit_FormClosing);
            this.Load += (this.frmM_VolunteerManagerAddEdit_Load);
            this.Shown += (this.frmM_VolunteerManagerAddEdit_Shown);
            tbDescriptionRequirements.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            pnl.ResumeLayout(false);
            ResumeLayout(false);
        }
#endregion
    }
}
