namespace ShepherdsStaffCentral
{
    public partial class frmC_ContributorDetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds every control; panels start with suspended layout until all children are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmC_ContributorDetails));
            this.image16x16 = new System.Windows.Forms.ImageList(this.components);
            this.lblFormHeader = new System.Windows.Forms.Label();
            this.pnlPersonInfoContainer = new System.Windows.Forms.Panel();
            this.pnlPersonHeadPanel = new System.Windows.Forms.Panel();
            this.txtStatementPreference = new CtlSSTextBox();
            this.lblStatementPreference = new System.Windows.Forms.Label();
            this.picHeadContributor2EmailIsPrivate = new System.Windows.Forms.PictureBox();
            this.txtHeadContributor2PersonalEmail = new CtlSSTextBox();
            this.lblHeadContributor2PersonalEmail = new System.Windows.Forms.Label();
            this.picHeadContributor1EmailIsPrivate = new System.Windows.Forms.PictureBox();
            this.txtHeadContributor1PersonalEmail = new CtlSSTextBox();
            this.lblHeadContributor1PersonalEmail = new System.Windows.Forms.Label();
            this.txtHeadUpcomingEnvelopeNumber = new CtlSSTextBox();
            this.lblHeadUpcomingEnvelopeNumber = new System.Windows.Forms.Label();
            this.txtHeadEnvelopeNumber = new CtlSSTextBox();
            this.lblHeadCurrentEnvelopeNumber = new System.Windows.Forms.Label();
            this.txtHeadMailingAddress = new CtlSSTextBox();
            this.lblHeadMailingAddress = new System.Windows.Forms.Label();
            this.pnlAllData = new System.Windows.Forms.Panel();
            this.pnlScrollingData = new System.Windows.Forms.Panel();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.picWarningHeaderTotals = new System.Windows.Forms.PictureBox();
            this.btnTotalsHeaderGoUp = new CtlSSButton();
            this.btnTotalsHeaderGoDown = new CtlSSButton();
            this.btnTotalsHeaderExpandCollapse = new CtlSSButton();
            this.lblTotalslPanelHeader = new System.Windows.Forms.Label();
            this.grdTotals = new CtlSSDataGrid();
            this.pnlYearlySummary = new System.Windows.Forms.Panel();
            this.picWarningHeaderYearlySummary = new System.Windows.Forms.PictureBox();
            this.btnYearlySummaryHeaderGoUp = new CtlSSButton();
            this.btnYearlySummaryHeaderGoDown = new CtlSSButton();
            this.btnYearlySummaryHeaderExpandCollapse = new CtlSSButton();
            this.lblYearlySummaryPanelHeader = new System.Windows.Forms.Label();
            this.grdYearlySummary = new CtlSSDataGrid();
            this.pnlPledges = new System.Windows.Forms.Panel();
            this.btnPledgesHeaderGoUp = new CtlSSButton();
            this.btnPledgesHeaderGoDown = new CtlSSButton();
            this.btnPledgesHeaderExpandCollapse = new CtlSSButton();
            this.picWarningHeaderPledges = new System.Windows.Forms.PictureBox();
            this.lblPledgesPanelHeader = new System.Windows.Forms.Label();
            this.grdPledges = new CtlSSDataGrid();
            this.pnlRecurrentOfferings = new System.Windows.Forms.Panel();
            this.picWarningHeaderRecurrentOfferings = new System.Windows.Forms.PictureBox();
            this.btnRecurrentOfferingsHeaderGoUp = new CtlSSButton();
            this.btnRecurrentOfferingsHeaderGoDown = new CtlSSButton();
            this.btnRecurrentOfferingsExpandCollapse = new CtlSSButton();
            this.lblRecurrentOfferingsPanelHeader = new System.Windows.Forms.Label();
            this.grdRecurrentOfferings = new CtlSSDataGrid();
            this.pnlOfferings = new System.Windows.Forms.Panel();
            this.picWarningHeaderOfferingsHousehold = new System.Windows.Forms.PictureBox();
            this.btnOfferingsHeaderGoUp = new CtlSSButton();
            this.btnOfferingsHeaderGoDown = new CtlSSButton();
            this.btnOfferingsHeaderExpandCollapse = new CtlSSButton();
            this.lblOfferingsPanelHeader = new System.Windows.Forms.Label();
            this.grdOfferings = new CtlSSDataGrid();
            this.pnlContributorInfo = new System.Windows.Forms.Panel();
            this.pnlContributorInfoEOI = new System.Windows.Forms.Panel();
            this.grdElectronicOfferingImportNumbers = new CtlSSDataGrid();
            this.lblEOI_Number = new System.Windows.Forms.Label();
            this.chkContributorInfoElectronicContributor = new System.Windows.Forms.CheckBox();
            this.chkContributorInfoSendStatements = new System.Windows.Forms.CheckBox();
            this.pnlContributorInfoStatements = new System.Windows.Forms.Panel();
            this.txtContributorInfoJointContributorEmail = new CtlSSTextBox();
            this.txtContributorInfoContributorEmail = new CtlSSTextBox();
            this.btnContributorInfoEditJointContributorEmail = new CtlSSButton();
            this.btnContributorInfoEditContributorPersonalEmail = new CtlSSButton();
            this.lblContributorInfoJointContributorEmail = new System.Windows.Forms.Label();
            this.lblContributorInfoContributorPersonalEmail = new System.Windows.Forms.Label();
            this.rdoContributorInfoStatementsByEmail = new System.Windows.Forms.RadioButton();
            this.rdoContributorInfoStatementsByPaper = new System.Windows.Forms.RadioButton();
            this.lblCustomNameForStatements = new System.Windows.Forms.Label();
            this.txtContributorInfoCustomerStatementName = new CtlSSTextBox();
            this.chkContributorInfoSkipEnvWhenRenumbering = new System.Windows.Forms.CheckBox();
            this.cboContributor2 = new CtlSSComboSearchableNOADD();
            this.cboContributor1 = new CtlSSComboSearchableNOADD();
            this.btnContributorInfoNextUpcomingAvailableNumber = new CtlSSButton();
            this.btnContributorInfoNextUpcomingHighestNumber = new CtlSSButton();
            this.btnContributorInfoNextCurrentAvailableNumber = new CtlSSButton();
            this.btnContributorInfoNextCurrentHighestNumber = new CtlSSButton();
            this.lblContributor2 = new System.Windows.Forms.Label();
            this.lblEnvUpcoming = new System.Windows.Forms.Label();
            this.lblEnvCurrent = new System.Windows.Forms.Label();
            this.txtContributorInfoUpcomingEnvelopeNumber = new CtlSSTextBox();
            this.txtContributorInfoCurrentEnvelopeNumber = new CtlSSTextBox();
            this.lblContributor1 = new System.Windows.Forms.Label();
            this.picWarningHeaderContributorInfo = new System.Windows.Forms.PictureBox();
            this.btnContributorInfoHeaderGoUp = new CtlSSButton();
            this.btnContributorInfoHeaderGoDown = new CtlSSButton();
            this.btnContributorInfoHeaderExpandCollapse = new CtlSSButton();
            this.lblContributorInfoPanelHeader = new System.Windows.Forms.Label();
            this.pnlGiftsInKind = new System.Windows.Forms.Panel();
            this.picWarningHeaderGiftsInKind = new System.Windows.Forms.PictureBox();
            this.btnGiftsInKindHeaderGoUp = new CtlSSButton();
            this.btnGiftsInKindHeaderGoDown = new CtlSSButton();
            this.btnGiftsInKindExpandCollapse = new CtlSSButton();
            this.lblGiftsInKindPanelHeader = new System.Windows.Forms.Label();
            this.grdGiftsInKind = new CtlSSDataGrid();
            this.image32x32 = new System.Windows.Forms.ImageList(this.components);
            this.image48x48 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picContributor2Image = new System.Windows.Forms.PictureBox();
            this.picContributor1Image = new System.Windows.Forms.PictureBox();
            this.btnFormText = new CtlSSButton();
            this.btnFormEmail = new CtlSSButton();
            this.btnFormHelp = new CtlSSButton();
            this.btnFormAddNewContributor = new CtlSSButton();
            this.btnFormHistoryGoForward = new CtlSSButton();
            this.btnFormHistoryGoBack = new CtlSSButton();
            this.btnTreeviewExpandAll = new CtlSSButton();
            this.btnTreeviewCollapseAll = new CtlSSButton();
            this.btnFormNextContributor = new CtlSSButton();
            this.btnFormPreviousContributor = new CtlSSButton();
            this.btnHouseholdHeadExpandAllTabs = new CtlSSButton();
            this.btnHouseholdHeadCollapseAllTabs = new CtlSSButton();
            this.pnlFormTreeViewSidebar = new System.Windows.Forms.Panel();
            this.trFormContributors = new BufferedTreeViewNoScroll();
            this.pnlFormTreeViewToolsContainer = new System.Windows.Forms.Panel();
            this.lblFormShowHeaderTreeSort = new System.Windows.Forms.Label();
            this.cboFormTreeViewFilters = new System.Windows.Forms.ComboBox();
            this.pnlFormPictureAndButtons = new System.Windows.Forms.Panel();
            this.btnViewInMembership = new CtlSSButton();
            this.pnlContributorPicturesPanels = new CtlDarkGrayBorderPanel();
            this.btnFormNote = new CtlSSButton();
            this.pnlFormHeaderLabel = new System.Windows.Forms.Panel();
            this.ctlDarkGrayBorderPanel1 = new CtlDarkGrayBorderPanel();
            this.pnlActionButtons = new CtlDarkGrayBorderPanel();
            this.btnFormSave = new CtlSSButton();
            this.pnlPersonInfoContainer.SuspendLayout();
            this.pnlPersonHeadPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadContributor2EmailIsPrivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadContributor1EmailIsPrivate)).BeginInit();
            this.pnlAllData.SuspendLayout();
            this.pnlScrollingData.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderTotals)).BeginInit();
            this.pnlYearlySummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderYearlySummary)).BeginInit();
            this.pnlPledges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderPledges)).BeginInit();
            this.pnlRecurrentOfferings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderRecurrentOfferings)).BeginInit();
            this.pnlOfferings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderOfferingsHousehold)).BeginInit();
            this.pnlContributorInfo.SuspendLayout();
            this.pnlContributorInfoEOI.SuspendLayout();
            this.pnlContributorInfoStatements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderContributorInfo)).BeginInit();
            this.pnlGiftsInKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderGiftsInKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContributor2Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContributor1Image)).BeginInit();
            this.pnlFormTreeViewSidebar.SuspendLayout();
            this.pnlFormTreeViewToolsContainer.SuspendLayout();
            this.pnlFormPictureAndButtons.SuspendLayout();
            this.pnlContributorPicturesPanels.SuspendLayout();
            this.pnlFormHeaderLabel.SuspendLayout();
            this.ctlDarkGrayBorderPanel1.SuspendLayout();
            this.pnlActionButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // image16x16
            // 
            this.image16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("image16x16.ImageStream")));
            this.image16x16.TransparentColor = System.Drawing.Color.Fuchsia;
            this.image16x16.Images.SetKeyName(0, "User_16x.png");
            this.image16x16.Images.SetKeyName(1, "home.png");
            this.image16x16.Images.SetKeyName(2, "CollapseChevronUp_lg_16x.png");
            this.image16x16.Images.SetKeyName(3, "CollapseChevronDown_lg_16x.png");
            this.image16x16.Images.SetKeyName(4, "MoveUp_16x.png");
            this.image16x16.Images.SetKeyName(5, "MoveDown_16x.png");
            this.image16x16.Images.SetKeyName(6, "Note_16x.png");
            this.image16x16.Images.SetKeyName(7, "NoNote_16x.png");
            this.image16x16.Images.SetKeyName(8, "Lock_16x.png");
            this.image16x16.Images.SetKeyName(9, "Unlock_16x.png");
            this.image16x16.Images.SetKeyName(10, "Save_16x.png");
            this.image16x16.Images.SetKeyName(11, "Checkmark_16x.png");
            this.image16x16.Images.SetKeyName(12, "StatusWarning_16x.png");
            this.image16x16.Images.SetKeyName(13, "StatusInvalid_16x.png");
            this.image16x16.Images.SetKeyName(14, "Synchronize_16x.png");
            this.image16x16.Images.SetKeyName(15, "FlagFollowUp_Green.png");
            this.image16x16.Images.SetKeyName(16, "Envelope_16x.png");
            // 
            // lblFormHeader
            // 
            this.lblFormHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblFormHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFormHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormHeader.Location = new System.Drawing.Point(2, 0);
            this.lblFormHeader.Name = "lblFormHeader";
            this.lblFormHeader.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblFormHeader.Size = new System.Drawing.Size(896, 30);
            this.lblFormHeader.TabIndex = 9999999;
            this.lblFormHeader.Text = "< Contributor Name >";
            this.lblFormHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPersonInfoContainer
            // 
            this.pnlPersonInfoContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPersonInfoContainer.BackColor = System.Drawing.Color.DarkGray;
            this.pnlPersonInfoContainer.Controls.Add(this.pnlPersonHeadPanel);
            this.pnlPersonInfoContainer.Location = new System.Drawing.Point(0, -1);
            this.pnlPersonInfoContainer.Name = "pnlPersonInfoContainer";
            this.pnlPersonInfoContainer.Size = new System.Drawing.Size(1005, 185);
            this.pnlPersonInfoContainer.TabIndex = 0;
            // 
            // pnlPersonHeadPanel
            // 
            this.pnlPersonHeadPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPersonHeadPanel.BackColor = System.Drawing.Color.White;
            this.pnlPersonHeadPanel.Controls.Add(this.txtStatementPreference);
            this.pnlPersonHeadPanel.Controls.Add(this.lblStatementPreference);
            this.pnlPersonHeadPanel.Controls.Add(this.picHeadContributor2EmailIsPrivate);
            this.pnlPersonHeadPanel.Controls.Add(this.txtHeadContributor2PersonalEmail);
            this.pnlPersonHeadPanel.Controls.Add(this.lblHeadContributor2PersonalEmail);
            this.pnlPersonHeadPanel.Controls.Add(this.picHeadContributor1EmailIsPrivate);
            this.pnlPersonHeadPanel.Controls.Add(this.txtHeadContributor1PersonalEmail);
            this.pnlPersonHeadPanel.Controls.Add(this.lblHeadContributor1PersonalEmail);
            this.pnlPersonHeadPanel.Controls.Add(this.txtHeadUpcomingEnvelopeNumber);
            this.pnlPersonHeadPanel.Controls.Add(this.lblHeadUpcomingEnvelopeNumber);
            this.pnlPersonHeadPanel.Controls.Add(this.txtHeadEnvelopeNumber);
            this.pnlPersonHeadPanel.Controls.Add(this.lblHeadCurrentEnvelopeNumber);
            this.pnlPersonHeadPanel.Controls.Add(this.txtHeadMailingAddress);
            this.pnlPersonHeadPanel.Controls.Add(this.lblHeadMailingAddress);
            this.pnlPersonHeadPanel.Location = new System.Drawing.Point(-1, 1);
            this.pnlPersonHeadPanel.Name = "pnlPersonHeadPanel";
            this.pnlPersonHeadPanel.Size = new System.Drawing.Size(1010, 183);
            this.pnlPersonHeadPanel.TabIndex = 0;
            // 
            // txtStatementPreference
            // 
            this.txtStatementPreference.BackColor = System.Drawing.Color.White;
            this.txtStatementPreference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatementPreference.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatementPreference.Location = new System.Drawing.Point(611, 107);
            this.txtStatementPreference.MaxLength = 100;
            this.txtStatementPreference.Multiline = true;
            this.txtStatementPreference.Name = "txtStatementPreference";
            this.txtStatementPreference.NumberModeAllowNegatives = false;
            this.txtStatementPreference.ReadOnly = true;
            this.txtStatementPreference.Size = new System.Drawing.Size(255, 31);
            this.txtStatementPreference.TabIndex = 204;
            this.txtStatementPreference.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblStatementPreference
            // 
            this.lblStatementPreference.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStatementPreference.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatementPreference.Location = new System.Drawing.Point(451, 108);
            this.lblStatementPreference.Name = "lblStatementPreference";
            this.lblStatementPreference.Size = new System.Drawing.Size(152, 19);
            this.lblStatementPreference.TabIndex = 205;
            this.lblStatementPreference.Text = "Statement preference:";
            this.lblStatementPreference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picHeadContributor2EmailIsPrivate
            // 
            this.picHeadContributor2EmailIsPrivate.Image = ((System.Drawing.Image)(resources.GetObject("picHeadContributor2EmailIsPrivate.Image")));
            this.picHeadContributor2EmailIsPrivate.Location = new System.Drawing.Point(458, 65);
            this.picHeadContributor2EmailIsPrivate.Name = "picHeadContributor2EmailIsPrivate";
            this.picHeadContributor2EmailIsPrivate.Size = new System.Drawing.Size(16, 17);
            this.picHeadContributor2EmailIsPrivate.TabIndex = 203;
            this.picHeadContributor2EmailIsPrivate.TabStop = false;
            this.toolTip1.SetToolTip(this.picHeadContributor2EmailIsPrivate, "This email is private.");
            this.picHeadContributor2EmailIsPrivate.Visible = false;
            // 
            // txtHeadContributor2PersonalEmail
            // 
            this.txtHeadContributor2PersonalEmail.BackColor = System.Drawing.Color.White;
            this.txtHeadContributor2PersonalEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeadContributor2PersonalEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadContributor2PersonalEmail.Location = new System.Drawing.Point(611, 62);
            this.txtHeadContributor2PersonalEmail.MaxLength = 100;
            this.txtHeadContributor2PersonalEmail.Multiline = true;
            this.txtHeadContributor2PersonalEmail.Name = "txtHeadContributor2PersonalEmail";
            this.txtHeadContributor2PersonalEmail.NumberModeAllowNegatives = false;
            this.txtHeadContributor2PersonalEmail.ReadOnly = true;
            this.txtHeadContributor2PersonalEmail.Size = new System.Drawing.Size(255, 31);
            this.txtHeadContributor2PersonalEmail.TabIndex = 201;
            this.txtHeadContributor2PersonalEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHeadContributor2PersonalEmail
            // 
            this.lblHeadContributor2PersonalEmail.AutoSize = true;
            this.lblHeadContributor2PersonalEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHeadContributor2PersonalEmail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadContributor2PersonalEmail.Location = new System.Drawing.Point(485, 65);
            this.lblHeadContributor2PersonalEmail.Name = "lblHeadContributor2PersonalEmail";
            this.lblHeadContributor2PersonalEmail.Size = new System.Drawing.Size(117, 16);
            this.lblHeadContributor2PersonalEmail.TabIndex = 202;
            this.lblHeadContributor2PersonalEmail.Text = "<Blank\'s> e-mail:";
            this.lblHeadContributor2PersonalEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picHeadContributor1EmailIsPrivate
            // 
            this.picHeadContributor1EmailIsPrivate.Image = ((System.Drawing.Image)(resources.GetObject("picHeadContributor1EmailIsPrivate.Image")));
            this.picHeadContributor1EmailIsPrivate.Location = new System.Drawing.Point(458, 20);
            this.picHeadContributor1EmailIsPrivate.Name = "picHeadContributor1EmailIsPrivate";
            this.picHeadContributor1EmailIsPrivate.Size = new System.Drawing.Size(16, 17);
            this.picHeadContributor1EmailIsPrivate.TabIndex = PANEL_HEADER_HIGHLIGHT_COLOR;
            this.picHeadContributor1EmailIsPrivate.TabStop = false;
            this.toolTip1.SetToolTip(this.picHeadContributor1EmailIsPrivate, "This email is private.");
            this.picHeadContributor1EmailIsPrivate.Visible = false;
            // 
            // txtHeadContributor1PersonalEmail
            // 
            this.txtHeadContributor1PersonalEmail.BackColor = System.Drawing.Color.White;
            this.txtHeadContributor1PersonalEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeadContributor1PersonalEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadContributor1PersonalEmail.Location = new System.Drawing.Point(611, 17);
            this.txtHeadContributor1PersonalEmail.MaxLength = 100;
            this.txtHeadContributor1PersonalEmail.Multiline = true;
            this.txtHeadContributor1PersonalEmail.Name = "txtHeadContributor1PersonalEmail";
            this.txtHeadContributor1PersonalEmail.NumberModeAllowNegatives = false;
            this.txtHeadContributor1PersonalEmail.ReadOnly = true;
            this.txtHeadContributor1PersonalEmail.Size = new System.Drawing.Size(255, 31);
            this.txtHeadContributor1PersonalEmail.TabIndex = 3;
            this.txtHeadContributor1PersonalEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHeadContributor1PersonalEmail
            // 
            this.lblHeadContributor1PersonalEmail.AutoSize = true;
            this.lblHeadContributor1PersonalEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHeadContributor1PersonalEmail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadContributor1PersonalEmail.Location = new System.Drawing.Point(485, 20);
            this.lblHeadContributor1PersonalEmail.Name = "lblHeadContributor1PersonalEmail";
            this.lblHeadContributor1PersonalEmail.Size = new System.Drawing.Size(117, 16);
            this.lblHeadContributor1PersonalEmail.TabIndex = 197;
            this.lblHeadContributor1PersonalEmail.Text = "<Blank\'s> e-mail:";
            this.lblHeadContributor1PersonalEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeadUpcomingEnvelopeNumber
            // 
            this.txtHeadUpcomingEnvelopeNumber.BackColor = System.Drawing.Color.White;
            this.txtHeadUpcomingEnvelopeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeadUpcomingEnvelopeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadUpcomingEnvelopeNumber.Location = new System.Drawing.Point(183, 63);
            this.txtHeadUpcomingEnvelopeNumber.MaxLength = 20;
            this.txtHeadUpcomingEnvelopeNumber.Name = "txtHeadUpcomingEnvelopeNumber";
            this.txtHeadUpcomingEnvelopeNumber.NumberModeAllowNegatives = false;
            this.txtHeadUpcomingEnvelopeNumber.ReadOnly = true;
            this.txtHeadUpcomingEnvelopeNumber.Size = new System.Drawing.Size(116, 26);
            this.txtHeadUpcomingEnvelopeNumber.TabIndex = 2;
            this.txtHeadUpcomingEnvelopeNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHeadUpcomingEnvelopeNumber
            // 
            this.lblHeadUpcomingEnvelopeNumber.AutoSize = true;
            this.lblHeadUpcomingEnvelopeNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHeadUpcomingEnvelopeNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadUpcomingEnvelopeNumber.Location = new System.Drawing.Point(18, 65);
            this.lblHeadUpcomingEnvelopeNumber.Name = "lblHeadUpcomingEnvelopeNumber";
            this.lblHeadUpcomingEnvelopeNumber.Size = new System.Drawing.Size(159, 16);
            this.lblHeadUpcomingEnvelopeNumber.TabIndex = 189;
            this.lblHeadUpcomingEnvelopeNumber.Text = "Upcoming env. number:";
            // 
            // txtHeadEnvelopeNumber
            // 
            this.txtHeadEnvelopeNumber.BackColor = System.Drawing.Color.White;
            this.txtHeadEnvelopeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeadEnvelopeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadEnvelopeNumber.Location = new System.Drawing.Point(183, 18);
            this.txtHeadEnvelopeNumber.MaxLength = 20;
            this.txtHeadEnvelopeNumber.Name = "txtHeadEnvelopeNumber";
            this.txtHeadEnvelopeNumber.NumberModeAllowNegatives = false;
            this.txtHeadEnvelopeNumber.ReadOnly = true;
            this.txtHeadEnvelopeNumber.Size = new System.Drawing.Size(116, 26);
            this.txtHeadEnvelopeNumber.TabIndex = 1;
            this.txtHeadEnvelopeNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHeadCurrentEnvelopeNumber
            // 
            this.lblHeadCurrentEnvelopeNumber.AutoSize = true;
            this.lblHeadCurrentEnvelopeNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHeadCurrentEnvelopeNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadCurrentEnvelopeNumber.Location = new System.Drawing.Point(53, 20);
            this.lblHeadCurrentEnvelopeNumber.Name = "lblHeadCurrentEnvelopeNumber";
            this.lblHeadCurrentEnvelopeNumber.Size = new System.Drawing.Size(124, 16);
            this.lblHeadCurrentEnvelopeNumber.TabIndex = 187;
            this.lblHeadCurrentEnvelopeNumber.Text = "Envelope number:";
            // 
            // txtHeadMailingAddress
            // 
            this.txtHeadMailingAddress.BackColor = System.Drawing.Color.White;
            this.txtHeadMailingAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeadMailingAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadMailingAddress.Location = new System.Drawing.Point(183, 106);
            this.txtHeadMailingAddress.MaxLength = 100;
            this.txtHeadMailingAddress.Multiline = true;
            this.txtHeadMailingAddress.Name = "txtHeadMailingAddress";
            this.txtHeadMailingAddress.NumberModeAllowNegatives = false;
            this.txtHeadMailingAddress.ReadOnly = true;
            this.txtHeadMailingAddress.Size = new System.Drawing.Size(247, 61);
            this.txtHeadMailingAddress.TabIndex = 0;
            this.txtHeadMailingAddress.TabStop = false;
            this.txtHeadMailingAddress.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHeadMailingAddress
            // 
            this.lblHeadMailingAddress.AutoSize = true;
            this.lblHeadMailingAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHeadMailingAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadMailingAddress.Location = new System.Drawing.Point(65, 108);
            this.lblHeadMailingAddress.Name = "lblHeadMailingAddress";
            this.lblHeadMailingAddress.Size = new System.Drawing.Size(112, 16);
            this.lblHeadMailingAddress.TabIndex = 185;
            this.lblHeadMailingAddress.Text = "Mailing address:";
            // 
            // pnlAllData
            // 
            this.pnlAllData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAllData.Controls.Add(this.pnlPersonInfoContainer);
            this.pnlAllData.Controls.Add(this.pnlScrollingData);
            this.pnlAllData.Location = new System.Drawing.Point(277, 30);
            this.pnlAllData.Name = "pnlAllData";
            this.pnlAllData.Size = new System.Drawing.Size(1006, 599);
            this.pnlAllData.TabIndex = 6;
            // 
            // pnlScrollingData
            // 
            this.pnlScrollingData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlScrollingData.AutoScroll = true;
            this.pnlScrollingData.Controls.Add(this.pnlTotals);
            this.pnlScrollingData.Controls.Add(this.pnlYearlySummary);
            this.pnlScrollingData.Controls.Add(this.pnlPledges);
            this.pnlScrollingData.Controls.Add(this.pnlRecurrentOfferings);
            this.pnlScrollingData.Controls.Add(this.pnlOfferings);
            this.pnlScrollingData.Controls.Add(this.pnlContributorInfo);
            this.pnlScrollingData.Controls.Add(this.pnlGiftsInKind);
            this.pnlScrollingData.Location = new System.Drawing.Point(0, 185);
            this.pnlScrollingData.Name = "pnlScrollingData";
            this.pnlScrollingData.Size = new System.Drawing.Size(1007, 412);
            this.pnlScrollingData.TabIndex = 1;
            // 
            // pnlTotals
            // 
            this.pnlTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTotals.Controls.Add(this.picWarningHeaderTotals);
            this.pnlTotals.Controls.Add(this.btnTotalsHeaderGoUp);
            this.pnlTotals.Controls.Add(this.btnTotalsHeaderGoDown);
            this.pnlTotals.Controls.Add(this.btnTotalsHeaderExpandCollapse);
            this.pnlTotals.Controls.Add(this.lblTotalslPanelHeader);
            this.pnlTotals.Controls.Add(this.grdTotals);
            this.pnlTotals.Location = new System.Drawing.Point(0, 1238);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(990, 246);
            this.pnlTotals.TabIndex = 4;
            // 
            // picWarningHeaderTotals
            // 
            this.picWarningHeaderTotals.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderTotals.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderTotals.Location = new System.Drawing.Point(216, 6);
            this.picWarningHeaderTotals.Name = "picWarningHeaderTotals";
            this.picWarningHeaderTotals.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderTotals.TabIndex = 201;
            this.picWarningHeaderTotals.TabStop = false;
            this.picWarningHeaderTotals.Visible = false;
            // 
            // btnTotalsHeaderGoUp
            // 
            this.btnTotalsHeaderGoUp.AlternateImage = null;
            this.btnTotalsHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTotalsHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTotalsHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotalsHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnTotalsHeaderGoUp.DisplayFocusCues = false;
            this.btnTotalsHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnTotalsHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnTotalsHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnTotalsHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalsHeaderGoUp.ImageIndex = 4;
            this.btnTotalsHeaderGoUp.ImageList = this.image16x16;
            this.btnTotalsHeaderGoUp.Location = new System.Drawing.Point(895, 2);
            this.btnTotalsHeaderGoUp.Name = "btnTotalsHeaderGoUp";
            this.btnTotalsHeaderGoUp.OriginalImage = null;
            this.btnTotalsHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnTotalsHeaderGoUp.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnTotalsHeaderGoUp, "Collapse");
            this.btnTotalsHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnTotalsHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnTotalsHeaderGoDown
            // 
            this.btnTotalsHeaderGoDown.AlternateImage = null;
            this.btnTotalsHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTotalsHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTotalsHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotalsHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnTotalsHeaderGoDown.DisplayFocusCues = false;
            this.btnTotalsHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnTotalsHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnTotalsHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnTotalsHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalsHeaderGoDown.ImageIndex = 5;
            this.btnTotalsHeaderGoDown.ImageList = this.image16x16;
            this.btnTotalsHeaderGoDown.Location = new System.Drawing.Point(927, 2);
            this.btnTotalsHeaderGoDown.Name = "btnTotalsHeaderGoDown";
            this.btnTotalsHeaderGoDown.OriginalImage = null;
            this.btnTotalsHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnTotalsHeaderGoDown.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnTotalsHeaderGoDown, "Collapse");
            this.btnTotalsHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnTotalsHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnTotalsHeaderExpandCollapse
            // 
            this.btnTotalsHeaderExpandCollapse.AlternateImage = null;
            this.btnTotalsHeaderExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTotalsHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTotalsHeaderExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotalsHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnTotalsHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnTotalsHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnTotalsHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnTotalsHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnTotalsHeaderExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalsHeaderExpandCollapse.ImageIndex = 2;
            this.btnTotalsHeaderExpandCollapse.ImageList = this.image16x16;
            this.btnTotalsHeaderExpandCollapse.Location = new System.Drawing.Point(957, 2);
            this.btnTotalsHeaderExpandCollapse.Name = "btnTotalsHeaderExpandCollapse";
            this.btnTotalsHeaderExpandCollapse.OriginalImage = null;
            this.btnTotalsHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnTotalsHeaderExpandCollapse.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btnTotalsHeaderExpandCollapse, "Collapse");
            this.btnTotalsHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnTotalsHeaderExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblTotalslPanelHeader
            // 
            this.lblTotalslPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalslPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalslPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotalslPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalslPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblTotalslPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblTotalslPanelHeader.Name = "lblTotalslPanelHeader";
            this.lblTotalslPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblTotalslPanelHeader.Size = new System.Drawing.Size(991, 29);
            this.lblTotalslPanelHeader.TabIndex = 0;
            this.lblTotalslPanelHeader.Text = "Totals";
            this.lblTotalslPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdTotals
            // 
            this.grdTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTotals.BackColor = System.Drawing.Color.White;
            this.grdTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdTotals.ColumnNameForDisplayText = "";
            this.grdTotals.DataGridID = 0;
            this.grdTotals.DataGridIsLoading = false;
            this.grdTotals.DataGridWasDoubleClicked = false;
            this.grdTotals.Filter1Description = "";
            this.grdTotals.GridDisplayName = "";
            this.grdTotals.HasMonthSearchColumn = false;
            this.grdTotals.InactiveRecordColumnName = "";
            this.grdTotals.InactiveRecordColumnValue = false;
            this.grdTotals.IsGridViewSourceRefreshRequired = false;
            this.grdTotals.LimitValue = 0;
            this.grdTotals.Location = new System.Drawing.Point(0, 28);
            this.grdTotals.MaximumLengthOfNumericSearchText = 20;
            this.grdTotals.Name = "grdTotals";
            this.grdTotals.PrintSubOption1 = "";
            this.grdTotals.PrintSubOption2 = "";
            this.grdTotals.PrintSubOption3 = "";
            this.grdTotals.SelectedHouseID = 0;
            this.grdTotals.SelectedListCategory = "";
            this.grdTotals.SelectedListName = "";
            this.grdTotals.SelectedListType = 0;
            this.grdTotals.SelectedPersonID = 0;
            this.grdTotals.SelectedPrintOption = "";
            this.grdTotals.SelectedPrintOptionDisplayText = "";
            this.grdTotals.SelectedPrintSubOption = 0;
            this.grdTotals.SelectedSubgroupID = 0;
            this.grdTotals.SelectedSubgroupTempTable = "";
            this.grdTotals.ShowAddButton = false;
            this.grdTotals.ShowAddToFavoritesButton = false;
            this.grdTotals.ShowCloseButton = false;
            this.grdTotals.ShowCommandButtonBar = true;
            this.grdTotals.ShowCopyButton = false;
            this.grdTotals.ShowCustom1Button = false;
            this.grdTotals.ShowCustom2Button = false;
            this.grdTotals.ShowCustom3Button = false;
            this.grdTotals.ShowCustom4Button = false;
            this.grdTotals.ShowDeleteButton = false;
            this.grdTotals.ShowEditButton = false;
            this.grdTotals.ShowLimitPanel = false;
            this.grdTotals.ShowPrintButton = false;
            this.grdTotals.ShowRowCount = false;
            this.grdTotals.ShowSearchBar = false;
            this.grdTotals.ShowSubgroupButton = false;
            this.grdTotals.Size = new System.Drawing.Size(991, 219);
            this.grdTotals.SuspendDataSourceRefresh = false;
            this.grdTotals.TabIndex = 205;
            // 
            // pnlYearlySummary
            // 
            this.pnlYearlySummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlYearlySummary.Controls.Add(this.picWarningHeaderYearlySummary);
            this.pnlYearlySummary.Controls.Add(this.btnYearlySummaryHeaderGoUp);
            this.pnlYearlySummary.Controls.Add(this.btnYearlySummaryHeaderGoDown);
            this.pnlYearlySummary.Controls.Add(this.btnYearlySummaryHeaderExpandCollapse);
            this.pnlYearlySummary.Controls.Add(this.lblYearlySummaryPanelHeader);
            this.pnlYearlySummary.Controls.Add(this.grdYearlySummary);
            this.pnlYearlySummary.Location = new System.Drawing.Point(0, 900);
            this.pnlYearlySummary.Name = "pnlYearlySummary";
            this.pnlYearlySummary.Size = new System.Drawing.Size(990, 246);
            this.pnlYearlySummary.TabIndex = 6;
            // 
            // picWarningHeaderYearlySummary
            // 
            this.picWarningHeaderYearlySummary.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderYearlySummary.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderYearlySummary.Location = new System.Drawing.Point(216, 6);
            this.picWarningHeaderYearlySummary.Name = "picWarningHeaderYearlySummary";
            this.picWarningHeaderYearlySummary.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderYearlySummary.TabIndex = 203;
            this.picWarningHeaderYearlySummary.TabStop = false;
            this.picWarningHeaderYearlySummary.Visible = false;
            // 
            // btnYearlySummaryHeaderGoUp
            // 
            this.btnYearlySummaryHeaderGoUp.AlternateImage = null;
            this.btnYearlySummaryHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYearlySummaryHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnYearlySummaryHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYearlySummaryHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnYearlySummaryHeaderGoUp.DisplayFocusCues = false;
            this.btnYearlySummaryHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnYearlySummaryHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnYearlySummaryHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnYearlySummaryHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYearlySummaryHeaderGoUp.ImageIndex = 4;
            this.btnYearlySummaryHeaderGoUp.ImageList = this.image16x16;
            this.btnYearlySummaryHeaderGoUp.Location = new System.Drawing.Point(895, 2);
            this.btnYearlySummaryHeaderGoUp.Name = "btnYearlySummaryHeaderGoUp";
            this.btnYearlySummaryHeaderGoUp.OriginalImage = null;
            this.btnYearlySummaryHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnYearlySummaryHeaderGoUp.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btnYearlySummaryHeaderGoUp, "Collapse");
            this.btnYearlySummaryHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnYearlySummaryHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnYearlySummaryHeaderGoDown
            // 
            this.btnYearlySummaryHeaderGoDown.AlternateImage = null;
            this.btnYearlySummaryHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYearlySummaryHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnYearlySummaryHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYearlySummaryHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnYearlySummaryHeaderGoDown.DisplayFocusCues = false;
            this.btnYearlySummaryHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnYearlySummaryHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnYearlySummaryHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnYearlySummaryHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYearlySummaryHeaderGoDown.ImageIndex = 5;
            this.btnYearlySummaryHeaderGoDown.ImageList = this.image16x16;
            this.btnYearlySummaryHeaderGoDown.Location = new System.Drawing.Point(927, 2);
            this.btnYearlySummaryHeaderGoDown.Name = "btnYearlySummaryHeaderGoDown";
            this.btnYearlySummaryHeaderGoDown.OriginalImage = null;
            this.btnYearlySummaryHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnYearlySummaryHeaderGoDown.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btnYearlySummaryHeaderGoDown, "Collapse");
            this.btnYearlySummaryHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnYearlySummaryHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnYearlySummaryHeaderExpandCollapse
            // 
            this.btnYearlySummaryHeaderExpandCollapse.AlternateImage = null;
            this.btnYearlySummaryHeaderExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYearlySummaryHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnYearlySummaryHeaderExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYearlySummaryHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnYearlySummaryHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnYearlySummaryHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnYearlySummaryHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnYearlySummaryHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnYearlySummaryHeaderExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYearlySummaryHeaderExpandCollapse.ImageIndex = 2;
            this.btnYearlySummaryHeaderExpandCollapse.ImageList = this.image16x16;
            this.btnYearlySummaryHeaderExpandCollapse.Location = new System.Drawing.Point(957, 2);
            this.btnYearlySummaryHeaderExpandCollapse.Name = "btnYearlySummaryHeaderExpandCollapse";
            this.btnYearlySummaryHeaderExpandCollapse.OriginalImage = null;
            this.btnYearlySummaryHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnYearlySummaryHeaderExpandCollapse.TabIndex = 20;
            this.toolTip1.SetToolTip(this.btnYearlySummaryHeaderExpandCollapse, "Collapse");
            this.btnYearlySummaryHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnYearlySummaryHeaderExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblYearlySummaryPanelHeader
            // 
            this.lblYearlySummaryPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYearlySummaryPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblYearlySummaryPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblYearlySummaryPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYearlySummaryPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblYearlySummaryPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblYearlySummaryPanelHeader.Name = "lblYearlySummaryPanelHeader";
            this.lblYearlySummaryPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblYearlySummaryPanelHeader.Size = new System.Drawing.Size(991, 29);
            this.lblYearlySummaryPanelHeader.TabIndex = 0;
            this.lblYearlySummaryPanelHeader.Text = "Yearly Summary";
            this.lblYearlySummaryPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdYearlySummary
            // 
            this.grdYearlySummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdYearlySummary.BackColor = System.Drawing.Color.White;
            this.grdYearlySummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdYearlySummary.ColumnNameForDisplayText = "";
            this.grdYearlySummary.DataGridID = 0;
            this.grdYearlySummary.DataGridIsLoading = false;
            this.grdYearlySummary.DataGridWasDoubleClicked = false;
            this.grdYearlySummary.Filter1Description = "";
            this.grdYearlySummary.GridDisplayName = "";
            this.grdYearlySummary.HasMonthSearchColumn = false;
            this.grdYearlySummary.InactiveRecordColumnName = "";
            this.grdYearlySummary.InactiveRecordColumnValue = false;
            this.grdYearlySummary.IsGridViewSourceRefreshRequired = false;
            this.grdYearlySummary.LimitValue = 0;
            this.grdYearlySummary.Location = new System.Drawing.Point(0, 28);
            this.grdYearlySummary.MaximumLengthOfNumericSearchText = 20;
            this.grdYearlySummary.Name = "grdYearlySummary";
            this.grdYearlySummary.PrintSubOption1 = "";
            this.grdYearlySummary.PrintSubOption2 = "";
            this.grdYearlySummary.PrintSubOption3 = "";
            this.grdYearlySummary.SelectedHouseID = 0;
            this.grdYearlySummary.SelectedListCategory = "";
            this.grdYearlySummary.SelectedListName = "";
            this.grdYearlySummary.SelectedListType = 0;
            this.grdYearlySummary.SelectedPersonID = 0;
            this.grdYearlySummary.SelectedPrintOption = "";
            this.grdYearlySummary.SelectedPrintOptionDisplayText = "";
            this.grdYearlySummary.SelectedPrintSubOption = 0;
            this.grdYearlySummary.SelectedSubgroupID = 0;
            this.grdYearlySummary.SelectedSubgroupTempTable = "";
            this.grdYearlySummary.ShowAddButton = false;
            this.grdYearlySummary.ShowAddToFavoritesButton = false;
            this.grdYearlySummary.ShowCloseButton = false;
            this.grdYearlySummary.ShowCommandButtonBar = true;
            this.grdYearlySummary.ShowCopyButton = false;
            this.grdYearlySummary.ShowCustom1Button = false;
            this.grdYearlySummary.ShowCustom2Button = false;
            this.grdYearlySummary.ShowCustom3Button = false;
            this.grdYearlySummary.ShowCustom4Button = false;
            this.grdYearlySummary.ShowDeleteButton = false;
            this.grdYearlySummary.ShowEditButton = false;
            this.grdYearlySummary.ShowLimitPanel = false;
            this.grdYearlySummary.ShowPrintButton = false;
            this.grdYearlySummary.ShowRowCount = false;
            this.grdYearlySummary.ShowSearchBar = false;
            this.grdYearlySummary.ShowSubgroupButton = false;
            this.grdYearlySummary.Size = new System.Drawing.Size(991, 219);
            this.grdYearlySummary.SuspendDataSourceRefresh = false;
            this.grdYearlySummary.TabIndex = 206;
            // 
            // pnlPledges
            // 
            this.pnlPledges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPledges.Controls.Add(this.btnPledgesHeaderGoUp);
            this.pnlPledges.Controls.Add(this.btnPledgesHeaderGoDown);
            this.pnlPledges.Controls.Add(this.btnPledgesHeaderExpandCollapse);
            this.pnlPledges.Controls.Add(this.picWarningHeaderPledges);
            this.pnlPledges.Controls.Add(this.lblPledgesPanelHeader);
            this.pnlPledges.Controls.Add(this.grdPledges);
            this.pnlPledges.Location = new System.Drawing.Point(0, 368);
            this.pnlPledges.Name = "pnlPledges";
            this.pnlPledges.Size = new System.Drawing.Size(990, 246);
            this.pnlPledges.TabIndex = 3;
            // 
            // btnPledgesHeaderGoUp
            // 
            this.btnPledgesHeaderGoUp.AlternateImage = null;
            this.btnPledgesHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPledgesHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPledgesHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPledgesHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPledgesHeaderGoUp.DisplayFocusCues = false;
            this.btnPledgesHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPledgesHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnPledgesHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPledgesHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPledgesHeaderGoUp.ImageIndex = 4;
            this.btnPledgesHeaderGoUp.ImageList = this.image16x16;
            this.btnPledgesHeaderGoUp.Location = new System.Drawing.Point(895, 2);
            this.btnPledgesHeaderGoUp.Name = "btnPledgesHeaderGoUp";
            this.btnPledgesHeaderGoUp.OriginalImage = null;
            this.btnPledgesHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnPledgesHeaderGoUp.TabIndex = 15;
            this.toolTip1.SetToolTip(this.btnPledgesHeaderGoUp, "Collapse");
            this.btnPledgesHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnPledgesHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnPledgesHeaderGoDown
            // 
            this.btnPledgesHeaderGoDown.AlternateImage = null;
            this.btnPledgesHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPledgesHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPledgesHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPledgesHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPledgesHeaderGoDown.DisplayFocusCues = false;
            this.btnPledgesHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPledgesHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnPledgesHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPledgesHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPledgesHeaderGoDown.ImageIndex = 5;
            this.btnPledgesHeaderGoDown.ImageList = this.image16x16;
            this.btnPledgesHeaderGoDown.Location = new System.Drawing.Point(927, 2);
            this.btnPledgesHeaderGoDown.Name = "btnPledgesHeaderGoDown";
            this.btnPledgesHeaderGoDown.OriginalImage = null;
            this.btnPledgesHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnPledgesHeaderGoDown.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnPledgesHeaderGoDown, "Collapse");
            this.btnPledgesHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnPledgesHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnPledgesHeaderExpandCollapse
            // 
            this.btnPledgesHeaderExpandCollapse.AlternateImage = null;
            this.btnPledgesHeaderExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPledgesHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPledgesHeaderExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPledgesHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPledgesHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnPledgesHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPledgesHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnPledgesHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPledgesHeaderExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPledgesHeaderExpandCollapse.ImageIndex = 2;
            this.btnPledgesHeaderExpandCollapse.ImageList = this.image16x16;
            this.btnPledgesHeaderExpandCollapse.Location = new System.Drawing.Point(957, 2);
            this.btnPledgesHeaderExpandCollapse.Name = "btnPledgesHeaderExpandCollapse";
            this.btnPledgesHeaderExpandCollapse.OriginalImage = null;
            this.btnPledgesHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnPledgesHeaderExpandCollapse.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnPledgesHeaderExpandCollapse, "Collapse");
            this.btnPledgesHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnPledgesHeaderExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // picWarningHeaderPledges
            // 
            this.picWarningHeaderPledges.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderPledges.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderPledges.Location = new System.Drawing.Point(216, 6);
            this.picWarningHeaderPledges.Name = "picWarningHeaderPledges";
            this.picWarningHeaderPledges.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderPledges.TabIndex = 202;
            this.picWarningHeaderPledges.TabStop = false;
            this.picWarningHeaderPledges.Visible = false;
            // 
            // lblPledgesPanelHeader
            // 
            this.lblPledgesPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPledgesPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPledgesPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPledgesPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPledgesPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblPledgesPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPledgesPanelHeader.Name = "lblPledgesPanelHeader";
            this.lblPledgesPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblPledgesPanelHeader.Size = new System.Drawing.Size(991, 29);
            this.lblPledgesPanelHeader.TabIndex = 0;
            this.lblPledgesPanelHeader.Text = "Pledges";
            this.lblPledgesPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdPledges
            // 
            this.grdPledges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPledges.BackColor = System.Drawing.Color.White;
            this.grdPledges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdPledges.ColumnNameForDisplayText = "";
            this.grdPledges.DataGridID = 0;
            this.grdPledges.DataGridIsLoading = false;
            this.grdPledges.DataGridWasDoubleClicked = false;
            this.grdPledges.Filter1Description = "";
            this.grdPledges.GridDisplayName = "";
            this.grdPledges.HasMonthSearchColumn = false;
            this.grdPledges.InactiveRecordColumnName = "";
            this.grdPledges.InactiveRecordColumnValue = false;
            this.grdPledges.IsGridViewSourceRefreshRequired = false;
            this.grdPledges.LimitValue = 0;
            this.grdPledges.Location = new System.Drawing.Point(0, 28);
            this.grdPledges.MaximumLengthOfNumericSearchText = 20;
            this.grdPledges.Name = "grdPledges";
            this.grdPledges.PrintSubOption1 = "";
            this.grdPledges.PrintSubOption2 = "";
            this.grdPledges.PrintSubOption3 = "";
            this.grdPledges.SelectedHouseID = 0;
            this.grdPledges.SelectedListCategory = "";
            this.grdPledges.SelectedListName = "";
            this.grdPledges.SelectedListType = 0;
            this.grdPledges.SelectedPersonID = 0;
            this.grdPledges.SelectedPrintOption = "";
            this.grdPledges.SelectedPrintOptionDisplayText = "";
            this.grdPledges.SelectedPrintSubOption = 0;
            this.grdPledges.SelectedSubgroupID = 0;
            this.grdPledges.SelectedSubgroupTempTable = "";
            this.grdPledges.ShowAddButton = false;
            this.grdPledges.ShowAddToFavoritesButton = false;
            this.grdPledges.ShowCloseButton = false;
            this.grdPledges.ShowCommandButtonBar = true;
            this.grdPledges.ShowCopyButton = false;
            this.grdPledges.ShowCustom1Button = false;
            this.grdPledges.ShowCustom2Button = false;
            this.grdPledges.ShowCustom3Button = false;
            this.grdPledges.ShowCustom4Button = false;
            this.grdPledges.ShowDeleteButton = false;
            this.grdPledges.ShowEditButton = false;
            this.grdPledges.ShowLimitPanel = false;
            this.grdPledges.ShowPrintButton = false;
            this.grdPledges.ShowRowCount = false;
            this.grdPledges.ShowSearchBar = false;
            this.grdPledges.ShowSubgroupButton = false;
            this.grdPledges.Size = new System.Drawing.Size(991, 219);
            this.grdPledges.SuspendDataSourceRefresh = false;
            this.grdPledges.TabIndex = 203;
            // 
            // pnlRecurrentOfferings
            // 
            this.pnlRecurrentOfferings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRecurrentOfferings.Controls.Add(this.picWarningHeaderRecurrentOfferings);
            this.pnlRecurrentOfferings.Controls.Add(this.btnRecurrentOfferingsHeaderGoUp);
            this.pnlRecurrentOfferings.Controls.Add(this.btnRecurrentOfferingsHeaderGoDown);
            this.pnlRecurrentOfferings.Controls.Add(this.btnRecurrentOfferingsExpandCollapse);
            this.pnlRecurrentOfferings.Controls.Add(this.lblRecurrentOfferingsPanelHeader);
            this.pnlRecurrentOfferings.Controls.Add(this.grdRecurrentOfferings);
            this.pnlRecurrentOfferings.Location = new System.Drawing.Point(0, 1921);
            this.pnlRecurrentOfferings.Name = "pnlRecurrentOfferings";
            this.pnlRecurrentOfferings.Size = new System.Drawing.Size(990, 246);
            this.pnlRecurrentOfferings.TabIndex = 2;
            // 
            // picWarningHeaderRecurrentOfferings
            // 
            this.picWarningHeaderRecurrentOfferings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderRecurrentOfferings.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderRecurrentOfferings.Location = new System.Drawing.Point(216, 6);
            this.picWarningHeaderRecurrentOfferings.Name = "picWarningHeaderRecurrentOfferings";
            this.picWarningHeaderRecurrentOfferings.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderRecurrentOfferings.TabIndex = 199;
            this.picWarningHeaderRecurrentOfferings.TabStop = false;
            this.picWarningHeaderRecurrentOfferings.Visible = false;
            // 
            // btnRecurrentOfferingsHeaderGoUp
            // 
            this.btnRecurrentOfferingsHeaderGoUp.AlternateImage = null;
            this.btnRecurrentOfferingsHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecurrentOfferingsHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRecurrentOfferingsHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecurrentOfferingsHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnRecurrentOfferingsHeaderGoUp.DisplayFocusCues = false;
            this.btnRecurrentOfferingsHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnRecurrentOfferingsHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnRecurrentOfferingsHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnRecurrentOfferingsHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecurrentOfferingsHeaderGoUp.ImageIndex = 4;
            this.btnRecurrentOfferingsHeaderGoUp.ImageList = this.image16x16;
            this.btnRecurrentOfferingsHeaderGoUp.Location = new System.Drawing.Point(895, 2);
            this.btnRecurrentOfferingsHeaderGoUp.Name = "btnRecurrentOfferingsHeaderGoUp";
            this.btnRecurrentOfferingsHeaderGoUp.OriginalImage = null;
            this.btnRecurrentOfferingsHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnRecurrentOfferingsHeaderGoUp.TabIndex = 27;
            this.toolTip1.SetToolTip(this.btnRecurrentOfferingsHeaderGoUp, "Collapse");
            this.btnRecurrentOfferingsHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnRecurrentOfferingsHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnRecurrentOfferingsHeaderGoDown
            // 
            this.btnRecurrentOfferingsHeaderGoDown.AlternateImage = null;
            this.btnRecurrentOfferingsHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecurrentOfferingsHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRecurrentOfferingsHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecurrentOfferingsHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnRecurrentOfferingsHeaderGoDown.DisplayFocusCues = false;
            this.btnRecurrentOfferingsHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnRecurrentOfferingsHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnRecurrentOfferingsHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnRecurrentOfferingsHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecurrentOfferingsHeaderGoDown.ImageIndex = 5;
            this.btnRecurrentOfferingsHeaderGoDown.ImageList = this.image16x16;
            this.btnRecurrentOfferingsHeaderGoDown.Location = new System.Drawing.Point(927, 2);
            this.btnRecurrentOfferingsHeaderGoDown.Name = "btnRecurrentOfferingsHeaderGoDown";
            this.btnRecurrentOfferingsHeaderGoDown.OriginalImage = null;
            this.btnRecurrentOfferingsHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnRecurrentOfferingsHeaderGoDown.TabIndex = 28;
            this.toolTip1.SetToolTip(this.btnRecurrentOfferingsHeaderGoDown, "Collapse");
            this.btnRecurrentOfferingsHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnRecurrentOfferingsHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnRecurrentOfferingsExpandCollapse
            // 
            this.btnRecurrentOfferingsExpandCollapse.AlternateImage = null;
            this.btnRecurrentOfferingsExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecurrentOfferingsExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRecurrentOfferingsExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecurrentOfferingsExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnRecurrentOfferingsExpandCollapse.DisplayFocusCues = false;
            this.btnRecurrentOfferingsExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnRecurrentOfferingsExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnRecurrentOfferingsExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnRecurrentOfferingsExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecurrentOfferingsExpandCollapse.ImageIndex = 2;
            this.btnRecurrentOfferingsExpandCollapse.ImageList = this.image16x16;
            this.btnRecurrentOfferingsExpandCollapse.Location = new System.Drawing.Point(957, 2);
            this.btnRecurrentOfferingsExpandCollapse.Name = "btnRecurrentOfferingsExpandCollapse";
            this.btnRecurrentOfferingsExpandCollapse.OriginalImage = null;
            this.btnRecurrentOfferingsExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnRecurrentOfferingsExpandCollapse.TabIndex = 29;
            this.toolTip1.SetToolTip(this.btnRecurrentOfferingsExpandCollapse, "Collapse");
            this.btnRecurrentOfferingsExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnRecurrentOfferingsExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblRecurrentOfferingsPanelHeader
            // 
            this.lblRecurrentOfferingsPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecurrentOfferingsPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRecurrentOfferingsPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRecurrentOfferingsPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurrentOfferingsPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblRecurrentOfferingsPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblRecurrentOfferingsPanelHeader.Name = "lblRecurrentOfferingsPanelHeader";
            this.lblRecurrentOfferingsPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblRecurrentOfferingsPanelHeader.Size = new System.Drawing.Size(991, 29);
            this.lblRecurrentOfferingsPanelHeader.TabIndex = 0;
            this.lblRecurrentOfferingsPanelHeader.Text = "Recurrent Offerings";
            this.lblRecurrentOfferingsPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdRecurrentOfferings
            // 
            this.grdRecurrentOfferings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRecurrentOfferings.BackColor = System.Drawing.Color.White;
            this.grdRecurrentOfferings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdRecurrentOfferings.ColumnNameForDisplayText = "";
            this.grdRecurrentOfferings.DataGridID = 0;
            this.grdRecurrentOfferings.DataGridIsLoading = false;
            this.grdRecurrentOfferings.DataGridWasDoubleClicked = false;
            this.grdRecurrentOfferings.Filter1Description = "";
            this.grdRecurrentOfferings.GridDisplayName = "";
            this.grdRecurrentOfferings.HasMonthSearchColumn = false;
            this.grdRecurrentOfferings.InactiveRecordColumnName = "";
            this.grdRecurrentOfferings.InactiveRecordColumnValue = false;
            this.grdRecurrentOfferings.IsGridViewSourceRefreshRequired = false;
            this.grdRecurrentOfferings.LimitValue = 0;
            this.grdRecurrentOfferings.Location = new System.Drawing.Point(0, 28);
            this.grdRecurrentOfferings.MaximumLengthOfNumericSearchText = 20;
            this.grdRecurrentOfferings.Name = "grdRecurrentOfferings";
            this.grdRecurrentOfferings.PrintSubOption1 = "";
            this.grdRecurrentOfferings.PrintSubOption2 = "";
            this.grdRecurrentOfferings.PrintSubOption3 = "";
            this.grdRecurrentOfferings.SelectedHouseID = 0;
            this.grdRecurrentOfferings.SelectedListCategory = "";
            this.grdRecurrentOfferings.SelectedListName = "";
            this.grdRecurrentOfferings.SelectedListType = 0;
            this.grdRecurrentOfferings.SelectedPersonID = 0;
            this.grdRecurrentOfferings.SelectedPrintOption = "";
            this.grdRecurrentOfferings.SelectedPrintOptionDisplayText = "";
            this.grdRecurrentOfferings.SelectedPrintSubOption = 0;
            this.grdRecurrentOfferings.SelectedSubgroupID = 0;
            this.grdRecurrentOfferings.SelectedSubgroupTempTable = "";
            this.grdRecurrentOfferings.ShowAddButton = false;
            this.grdRecurrentOfferings.ShowAddToFavoritesButton = false;
            this.grdRecurrentOfferings.ShowCloseButton = false;
            this.grdRecurrentOfferings.ShowCommandButtonBar = true;
            this.grdRecurrentOfferings.ShowCopyButton = false;
            this.grdRecurrentOfferings.ShowCustom1Button = false;
            this.grdRecurrentOfferings.ShowCustom2Button = false;
            this.grdRecurrentOfferings.ShowCustom3Button = false;
            this.grdRecurrentOfferings.ShowCustom4Button = false;
            this.grdRecurrentOfferings.ShowDeleteButton = false;
            this.grdRecurrentOfferings.ShowEditButton = false;
            this.grdRecurrentOfferings.ShowLimitPanel = false;
            this.grdRecurrentOfferings.ShowPrintButton = false;
            this.grdRecurrentOfferings.ShowRowCount = false;
            this.grdRecurrentOfferings.ShowSearchBar = false;
            this.grdRecurrentOfferings.ShowSubgroupButton = false;
            this.grdRecurrentOfferings.Size = new System.Drawing.Size(991, 219);
            this.grdRecurrentOfferings.SuspendDataSourceRefresh = false;
            this.grdRecurrentOfferings.TabIndex = 207;
            // 
            // pnlOfferings
            // 
            this.pnlOfferings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOfferings.Controls.Add(this.picWarningHeaderOfferingsHousehold);
            this.pnlOfferings.Controls.Add(this.btnOfferingsHeaderGoUp);
            this.pnlOfferings.Controls.Add(this.btnOfferingsHeaderGoDown);
            this.pnlOfferings.Controls.Add(this.btnOfferingsHeaderExpandCollapse);
            this.pnlOfferings.Controls.Add(this.lblOfferingsPanelHeader);
            this.pnlOfferings.Controls.Add(this.grdOfferings);
            this.pnlOfferings.Location = new System.Drawing.Point(0, 632);
            this.pnlOfferings.Name = "pnlOfferings";
            this.pnlOfferings.Size = new System.Drawing.Size(990, 246);
            this.pnlOfferings.TabIndex = 5;
            // 
            // picWarningHeaderOfferingsHousehold
            // 
            this.picWarningHeaderOfferingsHousehold.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderOfferingsHousehold.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderOfferingsHousehold.Location = new System.Drawing.Point(216, 6);
            this.picWarningHeaderOfferingsHousehold.Name = "picWarningHeaderOfferingsHousehold";
            this.picWarningHeaderOfferingsHousehold.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderOfferingsHousehold.TabIndex = 203;
            this.picWarningHeaderOfferingsHousehold.TabStop = false;
            this.picWarningHeaderOfferingsHousehold.Visible = false;
            // 
            // btnOfferingsHeaderGoUp
            // 
            this.btnOfferingsHeaderGoUp.AlternateImage = null;
            this.btnOfferingsHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOfferingsHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOfferingsHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOfferingsHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnOfferingsHeaderGoUp.DisplayFocusCues = false;
            this.btnOfferingsHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnOfferingsHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnOfferingsHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnOfferingsHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOfferingsHeaderGoUp.ImageIndex = 4;
            this.btnOfferingsHeaderGoUp.ImageList = this.image16x16;
            this.btnOfferingsHeaderGoUp.Location = new System.Drawing.Point(895, 2);
            this.btnOfferingsHeaderGoUp.Name = "btnOfferingsHeaderGoUp";
            this.btnOfferingsHeaderGoUp.OriginalImage = null;
            this.btnOfferingsHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnOfferingsHeaderGoUp.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnOfferingsHeaderGoUp, "Collapse");
            this.btnOfferingsHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnOfferingsHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnOfferingsHeaderGoDown
            // 
            this.btnOfferingsHeaderGoDown.AlternateImage = null;
            this.btnOfferingsHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOfferingsHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOfferingsHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOfferingsHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnOfferingsHeaderGoDown.DisplayFocusCues = false;
            this.btnOfferingsHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnOfferingsHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnOfferingsHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnOfferingsHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOfferingsHeaderGoDown.ImageIndex = 5;
            this.btnOfferingsHeaderGoDown.ImageList = this.image16x16;
            this.btnOfferingsHeaderGoDown.Location = new System.Drawing.Point(927, 2);
            this.btnOfferingsHeaderGoDown.Name = "btnOfferingsHeaderGoDown";
            this.btnOfferingsHeaderGoDown.OriginalImage = null;
            this.btnOfferingsHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnOfferingsHeaderGoDown.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnOfferingsHeaderGoDown, "Collapse");
            this.btnOfferingsHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnOfferingsHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnOfferingsHeaderExpandCollapse
            // 
            this.btnOfferingsHeaderExpandCollapse.AlternateImage = null;
            this.btnOfferingsHeaderExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOfferingsHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOfferingsHeaderExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOfferingsHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnOfferingsHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnOfferingsHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnOfferingsHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnOfferingsHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnOfferingsHeaderExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOfferingsHeaderExpandCollapse.ImageIndex = 2;
            this.btnOfferingsHeaderExpandCollapse.ImageList = this.image16x16;
            this.btnOfferingsHeaderExpandCollapse.Location = new System.Drawing.Point(957, 2);
            this.btnOfferingsHeaderExpandCollapse.Name = "btnOfferingsHeaderExpandCollapse";
            this.btnOfferingsHeaderExpandCollapse.OriginalImage = null;
            this.btnOfferingsHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnOfferingsHeaderExpandCollapse.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnOfferingsHeaderExpandCollapse, "Collapse");
            this.btnOfferingsHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnOfferingsHeaderExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblOfferingsPanelHeader
            // 
            this.lblOfferingsPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOfferingsPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOfferingsPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOfferingsPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfferingsPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblOfferingsPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblOfferingsPanelHeader.Name = "lblOfferingsPanelHeader";
            this.lblOfferingsPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblOfferingsPanelHeader.Size = new System.Drawing.Size(991, 29);
            this.lblOfferingsPanelHeader.TabIndex = 0;
            this.lblOfferingsPanelHeader.Text = "Offerings";
            this.lblOfferingsPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdOfferings
            // 
            this.grdOfferings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdOfferings.BackColor = System.Drawing.Color.White;
            this.grdOfferings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdOfferings.ColumnNameForDisplayText = "";
            this.grdOfferings.DataGridID = 0;
            this.grdOfferings.DataGridIsLoading = false;
            this.grdOfferings.DataGridWasDoubleClicked = false;
            this.grdOfferings.Filter1Description = "";
            this.grdOfferings.GridDisplayName = "";
            this.grdOfferings.HasMonthSearchColumn = false;
            this.grdOfferings.InactiveRecordColumnName = "";
            this.grdOfferings.InactiveRecordColumnValue = false;
            this.grdOfferings.IsGridViewSourceRefreshRequired = false;
            this.grdOfferings.LimitValue = 0;
            this.grdOfferings.Location = new System.Drawing.Point(0, 28);
            this.grdOfferings.MaximumLengthOfNumericSearchText = 20;
            this.grdOfferings.Name = "grdOfferings";
            this.grdOfferings.PrintSubOption1 = "";
            this.grdOfferings.PrintSubOption2 = "";
            this.grdOfferings.PrintSubOption3 = "";
            this.grdOfferings.SelectedHouseID = 0;
            this.grdOfferings.SelectedListCategory = "";
            this.grdOfferings.SelectedListName = "";
            this.grdOfferings.SelectedListType = 0;
            this.grdOfferings.SelectedPersonID = 0;
            this.grdOfferings.SelectedPrintOption = "";
            this.grdOfferings.SelectedPrintOptionDisplayText = "";
            this.grdOfferings.SelectedPrintSubOption = 0;
            this.grdOfferings.SelectedSubgroupID = 0;
            this.grdOfferings.SelectedSubgroupTempTable = "";
            this.grdOfferings.ShowAddButton = false;
            this.grdOfferings.ShowAddToFavoritesButton = false;
            this.grdOfferings.ShowCloseButton = false;
            this.grdOfferings.ShowCommandButtonBar = true;
            this.grdOfferings.ShowCopyButton = false;
            this.grdOfferings.ShowCustom1Button = false;
            this.grdOfferings.ShowCustom2Button = false;
            this.grdOfferings.ShowCustom3Button = false;
            this.grdOfferings.ShowCustom4Button = false;
            this.grdOfferings.ShowDeleteButton = false;
            this.grdOfferings.ShowEditButton = false;
            this.grdOfferings.ShowLimitPanel = false;
            this.grdOfferings.ShowPrintButton = false;
            this.grdOfferings.ShowRowCount = false;
            this.grdOfferings.ShowSearchBar = false;
            this.grdOfferings.ShowSubgroupButton = false;
            this.grdOfferings.Size = new System.Drawing.Size(991, 219);
            this.grdOfferings.SuspendDataSourceRefresh = false;
            this.grdOfferings.TabIndex = 204;
            // 
            // pnlContributorInfo
            // 
            this.pnlContributorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContributorInfo.Controls.Add(this.pnlContributorInfoEOI);
            this.pnlContributorInfo.Controls.Add(this.chkContributorInfoElectronicContributor);
            this.pnlContributorInfo.Controls.Add(this.chkContributorInfoSendStatements);
            this.pnlContributorInfo.Controls.Add(this.pnlContributorInfoStatements);
            this.pnlContributorInfo.Controls.Add(this.lblCustomNameForStatements);
            this.pnlContributorInfo.Controls.Add(this.txtContributorInfoCustomerStatementName);
            this.pnlContributorInfo.Controls.Add(this.chkContributorInfoSkipEnvWhenRenumbering);
            this.pnlContributorInfo.Controls.Add(this.cboContributor2);
            this.pnlContributorInfo.Controls.Add(this.cboContributor1);
            this.pnlContributorInfo.Controls.Add(this.btnContributorInfoNextUpcomingAvailableNumber);
            this.pnlContributorInfo.Controls.Add(this.btnContributorInfoNextUpcomingHighestNumber);
            this.pnlContributorInfo.Controls.Add(this.btnContributorInfoNextCurrentAvailableNumber);
            this.pnlContributorInfo.Controls.Add(this.btnContributorInfoNextCurrentHighestNumber);
            this.pnlContributorInfo.Controls.Add(this.lblContributor2);
            this.pnlContributorInfo.Controls.Add(this.lblEnvUpcoming);
            this.pnlContributorInfo.Controls.Add(this.lblEnvCurrent);
            this.pnlContributorInfo.Controls.Add(this.txtContributorInfoUpcomingEnvelopeNumber);
            this.pnlContributorInfo.Controls.Add(this.txtContributorInfoCurrentEnvelopeNumber);
            this.pnlContributorInfo.Controls.Add(this.lblContributor1);
            this.pnlContributorInfo.Controls.Add(this.picWarningHeaderContributorInfo);
            this.pnlContributorInfo.Controls.Add(this.btnContributorInfoHeaderGoUp);
            this.pnlContributorInfo.Controls.Add(this.btnContributorInfoHeaderGoDown);
            this.pnlContributorInfo.Controls.Add(this.btnContributorInfoHeaderExpandCollapse);
            this.pnlContributorInfo.Controls.Add(this.lblContributorInfoPanelHeader);
            this.pnlContributorInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlContributorInfo.Name = "pnlContributorInfo";
            this.pnlContributorInfo.Size = new System.Drawing.Size(990, 366);
            this.pnlContributorInfo.TabIndex = 1;
            // 
            // pnlContributorInfoEOI
            // 
            this.pnlContributorInfoEOI.Controls.Add(this.grdElectronicOfferingImportNumbers);
            this.pnlContributorInfoEOI.Controls.Add(this.lblEOI_Number);
            this.pnlContributorInfoEOI.Location = new System.Drawing.Point(492, 189);
            this.pnlContributorInfoEOI.Name = "pnlContributorInfoEOI";
            this.pnlContributorInfoEOI.Size = new System.Drawing.Size(480, 173);
            this.pnlContributorInfoEOI.TabIndex = 245;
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
            this.grdElectronicOfferingImportNumbers.HasMonthSearchColumn = false;
            this.grdElectronicOfferingImportNumbers.InactiveRecordColumnName = "";
            this.grdElectronicOfferingImportNumbers.InactiveRecordColumnValue = false;
            this.grdElectronicOfferingImportNumbers.IsGridViewSourceRefreshRequired = false;
            this.grdElectronicOfferingImportNumbers.LimitValue = 0;
            this.grdElectronicOfferingImportNumbers.Location = new System.Drawing.Point(6, 21);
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
            this.grdElectronicOfferingImportNumbers.Size = new System.Drawing.Size(372, 138);
            this.grdElectronicOfferingImportNumbers.SuspendDataSourceRefresh = false;
            this.grdElectronicOfferingImportNumbers.TabIndex = 229;
            // 
            // lblEOI_Number
            // 
            this.lblEOI_Number.AutoSize = true;
            this.lblEOI_Number.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEOI_Number.ForeColor = System.Drawing.Color.Black;
            this.lblEOI_Number.Location = new System.Drawing.Point(3, 4);
            this.lblEOI_Number.Name = "lblEOI_Number";
            this.lblEOI_Number.Size = new System.Drawing.Size(160, 14);
            this.lblEOI_Number.TabIndex = 220;
            this.lblEOI_Number.Text = "Online giving numbers (EOI)";
            this.toolTip1.SetToolTip(this.lblEOI_Number, "This number is used to connect a contributor to an electronic offering import pro" +
        "gram.");
            // 
            // chkContributorInfoElectronicContributor
            // 
            this.chkContributorInfoElectronicContributor.AutoSize = true;
            this.chkContributorInfoElectronicContributor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkContributorInfoElectronicContributor.ForeColor = System.Drawing.Color.Black;
            this.chkContributorInfoElectronicContributor.Location = new System.Drawing.Point(498, 162);
            this.chkContributorInfoElectronicContributor.Name = "chkContributorInfoElectronicContributor";
            this.chkContributorInfoElectronicContributor.Size = new System.Drawing.Size(151, 20);
            this.chkContributorInfoElectronicContributor.TabIndex = 246;
            this.chkContributorInfoElectronicContributor.Text = "Electronic contributor";
            this.chkContributorInfoElectronicContributor.UseVisualStyleBackColor = true;
            this.chkContributorInfoElectronicContributor.CheckedChanged += new System.EventHandler(this.chkContributorInfoElectronicContributor_CheckedChanged);
            // 
            // chkContributorInfoSendStatements
            // 
            this.chkContributorInfoSendStatements.AutoSize = true;
            this.chkContributorInfoSendStatements.Checked = true;
            this.chkContributorInfoSendStatements.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkContributorInfoSendStatements.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkContributorInfoSendStatements.ForeColor = System.Drawing.Color.Black;
            this.chkContributorInfoSendStatements.Location = new System.Drawing.Point(20, 162);
            this.chkContributorInfoSendStatements.Name = "chkContributorInfoSendStatements";
            this.chkContributorInfoSendStatements.Size = new System.Drawing.Size(127, 20);
            this.chkContributorInfoSendStatements.TabIndex = 244;
            this.chkContributorInfoSendStatements.Text = "Send statements";
            this.chkContributorInfoSendStatements.UseVisualStyleBackColor = true;
            this.chkContributorInfoSendStatements.CheckedChanged += new System.EventHandler(this.chkContributorInfoSendStatements_CheckedChanged);
            // 
            // pnlContributorInfoStatements
            // 
            this.pnlContributorInfoStatements.Controls.Add(this.txtContributorInfoJointContributorEmail);
            this.pnlContributorInfoStatements.Controls.Add(this.txtContributorInfoContributorEmail);
            this.pnlContributorInfoStatements.Controls.Add(this.btnContributorInfoEditJointContributorEmail);
            this.pnlContributorInfoStatements.Controls.Add(this.btnContributorInfoEditContributorPersonalEmail);
            this.pnlContributorInfoStatements.Controls.Add(this.lblContributorInfoJointContributorEmail);
            this.pnlContributorInfoStatements.Controls.Add(this.lblContributorInfoContributorPersonalEmail);
            this.pnlContributorInfoStatements.Controls.Add(this.rdoContributorInfoStatementsByEmail);
            this.pnlContributorInfoStatements.Controls.Add(this.rdoContributorInfoStatementsByPaper);
            this.pnlContributorInfoStatements.Location = new System.Drawing.Point(14, 184);
            this.pnlContributorInfoStatements.Name = "pnlContributorInfoStatements";
            this.pnlContributorInfoStatements.Size = new System.Drawing.Size(451, 117);
            this.pnlContributorInfoStatements.TabIndex = 243;
            // 
            // txtContributorInfoJointContributorEmail
            // 
            this.txtContributorInfoJointContributorEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContributorInfoJointContributorEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContributorInfoJointContributorEmail.Location = new System.Drawing.Point(216, 73);
            this.txtContributorInfoJointContributorEmail.MaxLength = 40;
            this.txtContributorInfoJointContributorEmail.Name = "txtContributorInfoJointContributorEmail";
            this.txtContributorInfoJointContributorEmail.NumberModeAllowNegatives = false;
            this.txtContributorInfoJointContributorEmail.ReadOnly = true;
            this.txtContributorInfoJointContributorEmail.Size = new System.Drawing.Size(225, 22);
            this.txtContributorInfoJointContributorEmail.TabIndex = 236;
            this.txtContributorInfoJointContributorEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtContributorInfoJointContributorEmail.Visible = false;
            // 
            // txtContributorInfoContributorEmail
            // 
            this.txtContributorInfoContributorEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContributorInfoContributorEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContributorInfoContributorEmail.Location = new System.Drawing.Point(217, 21);
            this.txtContributorInfoContributorEmail.MaxLength = 40;
            this.txtContributorInfoContributorEmail.Name = "txtContributorInfoContributorEmail";
            this.txtContributorInfoContributorEmail.NumberModeAllowNegatives = false;
            this.txtContributorInfoContributorEmail.ReadOnly = true;
            this.txtContributorInfoContributorEmail.Size = new System.Drawing.Size(224, 22);
            this.txtContributorInfoContributorEmail.TabIndex = 234;
            this.txtContributorInfoContributorEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnContributorInfoEditJointContributorEmail
            // 
            this.btnContributorInfoEditJointContributorEmail.AlternateImage = null;
            this.btnContributorInfoEditJointContributorEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnContributorInfoEditJointContributorEmail.DefaultBorderColor = System.Drawing.Color.White;
            this.btnContributorInfoEditJointContributorEmail.DisplayFocusCues = false;
            this.btnContributorInfoEditJointContributorEmail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnContributorInfoEditJointContributorEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnContributorInfoEditJointContributorEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoEditJointContributorEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContributorInfoEditJointContributorEmail.ForeColor = System.Drawing.Color.Black;
            this.btnContributorInfoEditJointContributorEmail.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnContributorInfoEditJointContributorEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContributorInfoEditJointContributorEmail.Location = new System.Drawing.Point(186, 71);
            this.btnContributorInfoEditJointContributorEmail.Margin = new System.Windows.Forms.Padding(4);
            this.btnContributorInfoEditJointContributorEmail.Name = "btnContributorInfoEditJointContributorEmail";
            this.btnContributorInfoEditJointContributorEmail.OriginalImage = null;
            this.btnContributorInfoEditJointContributorEmail.Size = new System.Drawing.Size(26, 25);
            this.btnContributorInfoEditJointContributorEmail.TabIndex = 235;
            this.toolTip1.SetToolTip(this.btnContributorInfoEditJointContributorEmail, "Contributor notes");
            this.btnContributorInfoEditJointContributorEmail.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoEditJointContributorEmail.UseVisualStyleBackColor = false;
            this.btnContributorInfoEditJointContributorEmail.Visible = false;
            // 
            // btnContributorInfoEditContributorPersonalEmail
            // 
            this.btnContributorInfoEditContributorPersonalEmail.AlternateImage = null;
            this.btnContributorInfoEditContributorPersonalEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnContributorInfoEditContributorPersonalEmail.DefaultBorderColor = System.Drawing.Color.White;
            this.btnContributorInfoEditContributorPersonalEmail.DisplayFocusCues = false;
            this.btnContributorInfoEditContributorPersonalEmail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnContributorInfoEditContributorPersonalEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnContributorInfoEditContributorPersonalEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoEditContributorPersonalEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContributorInfoEditContributorPersonalEmail.ForeColor = System.Drawing.Color.Black;
            this.btnContributorInfoEditContributorPersonalEmail.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnContributorInfoEditContributorPersonalEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContributorInfoEditContributorPersonalEmail.Location = new System.Drawing.Point(186, 18);
            this.btnContributorInfoEditContributorPersonalEmail.Margin = new System.Windows.Forms.Padding(4);
            this.btnContributorInfoEditContributorPersonalEmail.Name = "btnContributorInfoEditContributorPersonalEmail";
            this.btnContributorInfoEditContributorPersonalEmail.OriginalImage = null;
            this.btnContributorInfoEditContributorPersonalEmail.Size = new System.Drawing.Size(26, 25);
            this.btnContributorInfoEditContributorPersonalEmail.TabIndex = 234;
            this.toolTip1.SetToolTip(this.btnContributorInfoEditContributorPersonalEmail, "Contributor notes");
            this.btnContributorInfoEditContributorPersonalEmail.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoEditContributorPersonalEmail.UseVisualStyleBackColor = false;
            // 
            // lblContributorInfoJointContributorEmail
            // 
            this.lblContributorInfoJointContributorEmail.AutoSize = true;
            this.lblContributorInfoJointContributorEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributorInfoJointContributorEmail.ForeColor = System.Drawing.Color.Black;
            this.lblContributorInfoJointContributorEmail.Location = new System.Drawing.Point(214, 57);
            this.lblContributorInfoJointContributorEmail.Name = "lblContributorInfoJointContributorEmail";
            this.lblContributorInfoJointContributorEmail.Size = new System.Drawing.Size(198, 14);
            this.lblContributorInfoJointContributorEmail.TabIndex = 213;
            this.lblContributorInfoJointContributorEmail.Text = "Joint contributor\'s personal e-mail";
            this.lblContributorInfoJointContributorEmail.Visible = false;
            // 
            // lblContributorInfoContributorPersonalEmail
            // 
            this.lblContributorInfoContributorPersonalEmail.AutoSize = true;
            this.lblContributorInfoContributorPersonalEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributorInfoContributorPersonalEmail.ForeColor = System.Drawing.Color.Black;
            this.lblContributorInfoContributorPersonalEmail.Location = new System.Drawing.Point(214, 5);
            this.lblContributorInfoContributorPersonalEmail.Name = "lblContributorInfoContributorPersonalEmail";
            this.lblContributorInfoContributorPersonalEmail.Size = new System.Drawing.Size(170, 14);
            this.lblContributorInfoContributorPersonalEmail.TabIndex = 212;
            this.lblContributorInfoContributorPersonalEmail.Text = "Contributor\'s personal e-mail";
            // 
            // rdoContributorInfoStatementsByEmail
            // 
            this.rdoContributorInfoStatementsByEmail.AutoSize = true;
            this.rdoContributorInfoStatementsByEmail.Checked = true;
            this.rdoContributorInfoStatementsByEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoContributorInfoStatementsByEmail.Location = new System.Drawing.Point(23, 22);
            this.rdoContributorInfoStatementsByEmail.Name = "rdoContributorInfoStatementsByEmail";
            this.rdoContributorInfoStatementsByEmail.Size = new System.Drawing.Size(116, 20);
            this.rdoContributorInfoStatementsByEmail.TabIndex = 1;
            this.rdoContributorInfoStatementsByEmail.TabStop = true;
            this.rdoContributorInfoStatementsByEmail.Text = "Send by e-mail";
            this.rdoContributorInfoStatementsByEmail.UseVisualStyleBackColor = true;
            this.rdoContributorInfoStatementsByEmail.CheckedChanged += new System.EventHandler(this.rdoContributorInfoStatementsByEmail_CheckedChanged);
            // 
            // rdoContributorInfoStatementsByPaper
            // 
            this.rdoContributorInfoStatementsByPaper.AutoSize = true;
            this.rdoContributorInfoStatementsByPaper.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoContributorInfoStatementsByPaper.Location = new System.Drawing.Point(23, 59);
            this.rdoContributorInfoStatementsByPaper.Name = "rdoContributorInfoStatementsByPaper";
            this.rdoContributorInfoStatementsByPaper.Size = new System.Drawing.Size(143, 20);
            this.rdoContributorInfoStatementsByPaper.TabIndex = 0;
            this.rdoContributorInfoStatementsByPaper.Text = "Send by paper mail";
            this.rdoContributorInfoStatementsByPaper.UseVisualStyleBackColor = true;
            // 
            // lblCustomNameForStatements
            // 
            this.lblCustomNameForStatements.AutoSize = true;
            this.lblCustomNameForStatements.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomNameForStatements.ForeColor = System.Drawing.Color.Black;
            this.lblCustomNameForStatements.Location = new System.Drawing.Point(495, 45);
            this.lblCustomNameForStatements.Name = "lblCustomNameForStatements";
            this.lblCustomNameForStatements.Size = new System.Drawing.Size(226, 14);
            this.lblCustomNameForStatements.TabIndex = 242;
            this.lblCustomNameForStatements.Text = "Custom name for statements (optional)";
            // 
            // txtContributorInfoCustomerStatementName
            // 
            this.txtContributorInfoCustomerStatementName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContributorInfoCustomerStatementName.Location = new System.Drawing.Point(497, 62);
            this.txtContributorInfoCustomerStatementName.MaxLength = PANEL_HEADER_HIGHLIGHT_COLOR;
            this.txtContributorInfoCustomerStatementName.Name = "txtContributorInfoCustomerStatementName";
            this.txtContributorInfoCustomerStatementName.NumberModeAllowNegatives = false;
            this.txtContributorInfoCustomerStatementName.Size = new System.Drawing.Size(224, 22);
            this.txtContributorInfoCustomerStatementName.TabIndex = 241;
            this.txtContributorInfoCustomerStatementName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // chkContributorInfoSkipEnvWhenRenumbering
            // 
            this.chkContributorInfoSkipEnvWhenRenumbering.AutoSize = true;
            this.chkContributorInfoSkipEnvWhenRenumbering.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkContributorInfoSkipEnvWhenRenumbering.ForeColor = System.Drawing.Color.Maroon;
            this.chkContributorInfoSkipEnvWhenRenumbering.Location = new System.Drawing.Point(498, 120);
            this.chkContributorInfoSkipEnvWhenRenumbering.Name = "chkContributorInfoSkipEnvWhenRenumbering";
            this.chkContributorInfoSkipEnvWhenRenumbering.Size = new System.Drawing.Size(249, 20);
            this.chkContributorInfoSkipEnvWhenRenumbering.TabIndex = 240;
            this.chkContributorInfoSkipEnvWhenRenumbering.Text = "Skip this envelope when renumbering";
            this.chkContributorInfoSkipEnvWhenRenumbering.UseVisualStyleBackColor = true;
            // 
            // cboContributor2
            // 
            this.cboContributor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContributor2.FormattingEnabled = true;
            this.cboContributor2.Location = new System.Drawing.Point(231, 117);
            this.cboContributor2.Name = "cboContributor2";
            this.cboContributor2.Size = new System.Drawing.Size(224, 24);
            this.cboContributor2.TabIndex = 239;
            this.cboContributor2.SelectedIndexChanged += new System.EventHandler(this.cboContributor2_SelectedIndexChanged);
            // 
            // cboContributor1
            // 
            this.cboContributor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContributor1.FormattingEnabled = true;
            this.cboContributor1.Location = new System.Drawing.Point(231, 61);
            this.cboContributor1.Name = "cboContributor1";
            this.cboContributor1.Size = new System.Drawing.Size(224, 24);
            this.cboContributor1.TabIndex = 238;
            // 
            // btnContributorInfoNextUpcomingAvailableNumber
            // 
            this.btnContributorInfoNextUpcomingAvailableNumber.AlternateImage = null;
            this.btnContributorInfoNextUpcomingAvailableNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnContributorInfoNextUpcomingAvailableNumber.DefaultBorderColor = System.Drawing.Color.White;
            this.btnContributorInfoNextUpcomingAvailableNumber.DisplayFocusCues = false;
            this.btnContributorInfoNextUpcomingAvailableNumber.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnContributorInfoNextUpcomingAvailableNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnContributorInfoNextUpcomingAvailableNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoNextUpcomingAvailableNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContributorInfoNextUpcomingAvailableNumber.ForeColor = System.Drawing.Color.Black;
            this.btnContributorInfoNextUpcomingAvailableNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.NextAvailableNumber_16x;
            this.btnContributorInfoNextUpcomingAvailableNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContributorInfoNextUpcomingAvailableNumber.Location = new System.Drawing.Point(181, 119);
            this.btnContributorInfoNextUpcomingAvailableNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnContributorInfoNextUpcomingAvailableNumber.Name = "btnContributorInfoNextUpcomingAvailableNumber";
            this.btnContributorInfoNextUpcomingAvailableNumber.OriginalImage = null;
            this.btnContributorInfoNextUpcomingAvailableNumber.Size = new System.Drawing.Size(23, 21);
            this.btnContributorInfoNextUpcomingAvailableNumber.TabIndex = 237;
            this.toolTip1.SetToolTip(this.btnContributorInfoNextUpcomingAvailableNumber, "Next available number");
            this.btnContributorInfoNextUpcomingAvailableNumber.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoNextUpcomingAvailableNumber.UseVisualStyleBackColor = false;
            // 
            // btnContributorInfoNextUpcomingHighestNumber
            // 
            this.btnContributorInfoNextUpcomingHighestNumber.AlternateImage = null;
            this.btnContributorInfoNextUpcomingHighestNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnContributorInfoNextUpcomingHighestNumber.DefaultBorderColor = System.Drawing.Color.White;
            this.btnContributorInfoNextUpcomingHighestNumber.DisplayFocusCues = false;
            this.btnContributorInfoNextUpcomingHighestNumber.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnContributorInfoNextUpcomingHighestNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnContributorInfoNextUpcomingHighestNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoNextUpcomingHighestNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContributorInfoNextUpcomingHighestNumber.ForeColor = System.Drawing.Color.Black;
            this.btnContributorInfoNextUpcomingHighestNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.NextHighestNumber_16x;
            this.btnContributorInfoNextUpcomingHighestNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContributorInfoNextUpcomingHighestNumber.Location = new System.Drawing.Point(155, 119);
            this.btnContributorInfoNextUpcomingHighestNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnContributorInfoNextUpcomingHighestNumber.Name = "btnContributorInfoNextUpcomingHighestNumber";
            this.btnContributorInfoNextUpcomingHighestNumber.OriginalImage = null;
            this.btnContributorInfoNextUpcomingHighestNumber.Size = new System.Drawing.Size(23, 21);
            this.btnContributorInfoNextUpcomingHighestNumber.TabIndex = 236;
            this.toolTip1.SetToolTip(this.btnContributorInfoNextUpcomingHighestNumber, "Next highest number");
            this.btnContributorInfoNextUpcomingHighestNumber.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoNextUpcomingHighestNumber.UseVisualStyleBackColor = false;
            // 
            // btnContributorInfoNextCurrentAvailableNumber
            // 
            this.btnContributorInfoNextCurrentAvailableNumber.AlternateImage = null;
            this.btnContributorInfoNextCurrentAvailableNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnContributorInfoNextCurrentAvailableNumber.DefaultBorderColor = System.Drawing.Color.White;
            this.btnContributorInfoNextCurrentAvailableNumber.DisplayFocusCues = false;
            this.btnContributorInfoNextCurrentAvailableNumber.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnContributorInfoNextCurrentAvailableNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnContributorInfoNextCurrentAvailableNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoNextCurrentAvailableNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContributorInfoNextCurrentAvailableNumber.ForeColor = System.Drawing.Color.Black;
            this.btnContributorInfoNextCurrentAvailableNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.NextAvailableNumber_16x;
            this.btnContributorInfoNextCurrentAvailableNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContributorInfoNextCurrentAvailableNumber.Location = new System.Drawing.Point(181, 61);
            this.btnContributorInfoNextCurrentAvailableNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnContributorInfoNextCurrentAvailableNumber.Name = "btnContributorInfoNextCurrentAvailableNumber";
            this.btnContributorInfoNextCurrentAvailableNumber.OriginalImage = null;
            this.btnContributorInfoNextCurrentAvailableNumber.Size = new System.Drawing.Size(23, 21);
            this.btnContributorInfoNextCurrentAvailableNumber.TabIndex = 235;
            this.toolTip1.SetToolTip(this.btnContributorInfoNextCurrentAvailableNumber, "Next available number");
            this.btnContributorInfoNextCurrentAvailableNumber.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoNextCurrentAvailableNumber.UseVisualStyleBackColor = false;
            // 
            // btnContributorInfoNextCurrentHighestNumber
            // 
            this.btnContributorInfoNextCurrentHighestNumber.AlternateImage = null;
            this.btnContributorInfoNextCurrentHighestNumber.BackColor = System.Drawing.Color.Transparent;
            this.btnContributorInfoNextCurrentHighestNumber.DefaultBorderColor = System.Drawing.Color.White;
            this.btnContributorInfoNextCurrentHighestNumber.DisplayFocusCues = false;
            this.btnContributorInfoNextCurrentHighestNumber.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnContributorInfoNextCurrentHighestNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnContributorInfoNextCurrentHighestNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoNextCurrentHighestNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContributorInfoNextCurrentHighestNumber.ForeColor = System.Drawing.Color.Black;
            this.btnContributorInfoNextCurrentHighestNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.NextHighestNumber_16x;
            this.btnContributorInfoNextCurrentHighestNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContributorInfoNextCurrentHighestNumber.Location = new System.Drawing.Point(155, 61);
            this.btnContributorInfoNextCurrentHighestNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnContributorInfoNextCurrentHighestNumber.Name = "btnContributorInfoNextCurrentHighestNumber";
            this.btnContributorInfoNextCurrentHighestNumber.OriginalImage = null;
            this.btnContributorInfoNextCurrentHighestNumber.Size = new System.Drawing.Size(23, 21);
            this.btnContributorInfoNextCurrentHighestNumber.TabIndex = 234;
            this.toolTip1.SetToolTip(this.btnContributorInfoNextCurrentHighestNumber, "Next highest number");
            this.btnContributorInfoNextCurrentHighestNumber.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoNextCurrentHighestNumber.UseVisualStyleBackColor = false;
            // 
            // lblContributor2
            // 
            this.lblContributor2.AutoSize = true;
            this.lblContributor2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributor2.ForeColor = System.Drawing.Color.Black;
            this.lblContributor2.Location = new System.Drawing.Point(228, 101);
            this.lblContributor2.Name = "lblContributor2";
            this.lblContributor2.Size = new System.Drawing.Size(154, 14);
            this.lblContributor2.TabIndex = 228;
            this.lblContributor2.Text = "Joint contributor (optional)";
            // 
            // lblEnvUpcoming
            // 
            this.lblEnvUpcoming.AutoSize = true;
            this.lblEnvUpcoming.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvUpcoming.ForeColor = System.Drawing.Color.Black;
            this.lblEnvUpcoming.Location = new System.Drawing.Point(10, 102);
            this.lblEnvUpcoming.Name = "lblEnvUpcoming";
            this.lblEnvUpcoming.Size = new System.Drawing.Size(154, 14);
            this.lblEnvUpcoming.TabIndex = 233;
            this.lblEnvUpcoming.Text = "* Upcoming envelope num.";
            // 
            // lblEnvCurrent
            // 
            this.lblEnvCurrent.AutoSize = true;
            this.lblEnvCurrent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnvCurrent.ForeColor = System.Drawing.Color.Black;
            this.lblEnvCurrent.Location = new System.Drawing.Point(11, 45);
            this.lblEnvCurrent.Name = "lblEnvCurrent";
            this.lblEnvCurrent.Size = new System.Drawing.Size(142, 14);
            this.lblEnvCurrent.TabIndex = 232;
            this.lblEnvCurrent.Text = "* Current envelope num.";
            // 
            // txtContributorInfoUpcomingEnvelopeNumber
            // 
            this.txtContributorInfoUpcomingEnvelopeNumber.BackColor = System.Drawing.Color.White;
            this.txtContributorInfoUpcomingEnvelopeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContributorInfoUpcomingEnvelopeNumber.ForeColor = System.Drawing.Color.Black;
            this.txtContributorInfoUpcomingEnvelopeNumber.Location = new System.Drawing.Point(20, 118);
            this.txtContributorInfoUpcomingEnvelopeNumber.MaxLength = 7;
            this.txtContributorInfoUpcomingEnvelopeNumber.Name = "txtContributorInfoUpcomingEnvelopeNumber";
            this.txtContributorInfoUpcomingEnvelopeNumber.NumberModeAllowNegatives = false;
            this.txtContributorInfoUpcomingEnvelopeNumber.Size = new System.Drawing.Size(131, 23);
            this.txtContributorInfoUpcomingEnvelopeNumber.TabIndex = 231;
            this.txtContributorInfoUpcomingEnvelopeNumber.Text = "1";
            this.txtContributorInfoUpcomingEnvelopeNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtContributorInfoUpcomingEnvelopeNumber.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // txtContributorInfoCurrentEnvelopeNumber
            // 
            this.txtContributorInfoCurrentEnvelopeNumber.BackColor = System.Drawing.Color.White;
            this.txtContributorInfoCurrentEnvelopeNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContributorInfoCurrentEnvelopeNumber.ForeColor = System.Drawing.Color.Black;
            this.txtContributorInfoCurrentEnvelopeNumber.Location = new System.Drawing.Point(20, 61);
            this.txtContributorInfoCurrentEnvelopeNumber.MaxLength = 7;
            this.txtContributorInfoCurrentEnvelopeNumber.Name = "txtContributorInfoCurrentEnvelopeNumber";
            this.txtContributorInfoCurrentEnvelopeNumber.NumberModeAllowNegatives = false;
            this.txtContributorInfoCurrentEnvelopeNumber.Size = new System.Drawing.Size(131, 23);
            this.txtContributorInfoCurrentEnvelopeNumber.TabIndex = 230;
            this.txtContributorInfoCurrentEnvelopeNumber.Text = "1";
            this.txtContributorInfoCurrentEnvelopeNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtContributorInfoCurrentEnvelopeNumber.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblContributor1
            // 
            this.lblContributor1.AutoSize = true;
            this.lblContributor1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributor1.ForeColor = System.Drawing.Color.Black;
            this.lblContributor1.Location = new System.Drawing.Point(228, 44);
            this.lblContributor1.Name = "lblContributor1";
            this.lblContributor1.Size = new System.Drawing.Size(78, 14);
            this.lblContributor1.TabIndex = 229;
            this.lblContributor1.Text = "* Contributor";
            // 
            // picWarningHeaderContributorInfo
            // 
            this.picWarningHeaderContributorInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderContributorInfo.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderContributorInfo.Location = new System.Drawing.Point(216, 6);
            this.picWarningHeaderContributorInfo.Name = "picWarningHeaderContributorInfo";
            this.picWarningHeaderContributorInfo.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderContributorInfo.TabIndex = 198;
            this.picWarningHeaderContributorInfo.TabStop = false;
            this.picWarningHeaderContributorInfo.Visible = false;
            // 
            // btnContributorInfoHeaderGoUp
            // 
            this.btnContributorInfoHeaderGoUp.AlternateImage = null;
            this.btnContributorInfoHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContributorInfoHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContributorInfoHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContributorInfoHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnContributorInfoHeaderGoUp.DisplayFocusCues = false;
            this.btnContributorInfoHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnContributorInfoHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnContributorInfoHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnContributorInfoHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoHeaderGoUp.ImageIndex = 4;
            this.btnContributorInfoHeaderGoUp.ImageList = this.image16x16;
            this.btnContributorInfoHeaderGoUp.Location = new System.Drawing.Point(895, 2);
            this.btnContributorInfoHeaderGoUp.Name = "btnContributorInfoHeaderGoUp";
            this.btnContributorInfoHeaderGoUp.OriginalImage = null;
            this.btnContributorInfoHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnContributorInfoHeaderGoUp.TabIndex = 21;
            this.toolTip1.SetToolTip(this.btnContributorInfoHeaderGoUp, "Collapse");
            this.btnContributorInfoHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnContributorInfoHeaderGoDown
            // 
            this.btnContributorInfoHeaderGoDown.AlternateImage = null;
            this.btnContributorInfoHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContributorInfoHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContributorInfoHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContributorInfoHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnContributorInfoHeaderGoDown.DisplayFocusCues = false;
            this.btnContributorInfoHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnContributorInfoHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnContributorInfoHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnContributorInfoHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoHeaderGoDown.ImageIndex = 5;
            this.btnContributorInfoHeaderGoDown.ImageList = this.image16x16;
            this.btnContributorInfoHeaderGoDown.Location = new System.Drawing.Point(927, 2);
            this.btnContributorInfoHeaderGoDown.Name = "btnContributorInfoHeaderGoDown";
            this.btnContributorInfoHeaderGoDown.OriginalImage = null;
            this.btnContributorInfoHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnContributorInfoHeaderGoDown.TabIndex = 22;
            this.toolTip1.SetToolTip(this.btnContributorInfoHeaderGoDown, "Collapse");
            this.btnContributorInfoHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnContributorInfoHeaderExpandCollapse
            // 
            this.btnContributorInfoHeaderExpandCollapse.AlternateImage = null;
            this.btnContributorInfoHeaderExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContributorInfoHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContributorInfoHeaderExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContributorInfoHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnContributorInfoHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnContributorInfoHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnContributorInfoHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnContributorInfoHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnContributorInfoHeaderExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContributorInfoHeaderExpandCollapse.ImageIndex = 2;
            this.btnContributorInfoHeaderExpandCollapse.ImageList = this.image16x16;
            this.btnContributorInfoHeaderExpandCollapse.Location = new System.Drawing.Point(957, 2);
            this.btnContributorInfoHeaderExpandCollapse.Name = "btnContributorInfoHeaderExpandCollapse";
            this.btnContributorInfoHeaderExpandCollapse.OriginalImage = null;
            this.btnContributorInfoHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnContributorInfoHeaderExpandCollapse.TabIndex = 23;
            this.toolTip1.SetToolTip(this.btnContributorInfoHeaderExpandCollapse, "Collapse");
            this.btnContributorInfoHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnContributorInfoHeaderExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblContributorInfoPanelHeader
            // 
            this.lblContributorInfoPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContributorInfoPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblContributorInfoPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblContributorInfoPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContributorInfoPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblContributorInfoPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblContributorInfoPanelHeader.Name = "lblContributorInfoPanelHeader";
            this.lblContributorInfoPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblContributorInfoPanelHeader.Size = new System.Drawing.Size(991, 29);
            this.lblContributorInfoPanelHeader.TabIndex = 0;
            this.lblContributorInfoPanelHeader.Text = "Contributor Information";
            this.lblContributorInfoPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlGiftsInKind
            // 
            this.pnlGiftsInKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGiftsInKind.Controls.Add(this.picWarningHeaderGiftsInKind);
            this.pnlGiftsInKind.Controls.Add(this.btnGiftsInKindHeaderGoUp);
            this.pnlGiftsInKind.Controls.Add(this.btnGiftsInKindHeaderGoDown);
            this.pnlGiftsInKind.Controls.Add(this.btnGiftsInKindExpandCollapse);
            this.pnlGiftsInKind.Controls.Add(this.lblGiftsInKindPanelHeader);
            this.pnlGiftsInKind.Controls.Add(this.grdGiftsInKind);
            this.pnlGiftsInKind.Location = new System.Drawing.Point(0, 1500);
            this.pnlGiftsInKind.Name = "pnlGiftsInKind";
            this.pnlGiftsInKind.Size = new System.Drawing.Size(990, 246);
            this.pnlGiftsInKind.TabIndex = 0;
            this.pnlGiftsInKind.TabStop = true;
            // 
            // picWarningHeaderGiftsInKind
            // 
            this.picWarningHeaderGiftsInKind.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderGiftsInKind.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderGiftsInKind.Location = new System.Drawing.Point(216, 6);
            this.picWarningHeaderGiftsInKind.Name = "picWarningHeaderGiftsInKind";
            this.picWarningHeaderGiftsInKind.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderGiftsInKind.TabIndex = 146;
            this.picWarningHeaderGiftsInKind.TabStop = false;
            this.picWarningHeaderGiftsInKind.Visible = false;
            // 
            // btnGiftsInKindHeaderGoUp
            // 
            this.btnGiftsInKindHeaderGoUp.AlternateImage = null;
            this.btnGiftsInKindHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGiftsInKindHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGiftsInKindHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGiftsInKindHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnGiftsInKindHeaderGoUp.DisplayFocusCues = false;
            this.btnGiftsInKindHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnGiftsInKindHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnGiftsInKindHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnGiftsInKindHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiftsInKindHeaderGoUp.ImageIndex = 4;
            this.btnGiftsInKindHeaderGoUp.ImageList = this.image16x16;
            this.btnGiftsInKindHeaderGoUp.Location = new System.Drawing.Point(895, 2);
            this.btnGiftsInKindHeaderGoUp.Name = "btnGiftsInKindHeaderGoUp";
            this.btnGiftsInKindHeaderGoUp.OriginalImage = null;
            this.btnGiftsInKindHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnGiftsInKindHeaderGoUp.TabIndex = 26;
            this.toolTip1.SetToolTip(this.btnGiftsInKindHeaderGoUp, "Collapse");
            this.btnGiftsInKindHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnGiftsInKindHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnGiftsInKindHeaderGoDown
            // 
            this.btnGiftsInKindHeaderGoDown.AlternateImage = null;
            this.btnGiftsInKindHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGiftsInKindHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGiftsInKindHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGiftsInKindHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnGiftsInKindHeaderGoDown.DisplayFocusCues = false;
            this.btnGiftsInKindHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnGiftsInKindHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnGiftsInKindHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnGiftsInKindHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiftsInKindHeaderGoDown.ImageIndex = 5;
            this.btnGiftsInKindHeaderGoDown.ImageList = this.image16x16;
            this.btnGiftsInKindHeaderGoDown.Location = new System.Drawing.Point(927, 2);
            this.btnGiftsInKindHeaderGoDown.Name = "btnGiftsInKindHeaderGoDown";
            this.btnGiftsInKindHeaderGoDown.OriginalImage = null;
            this.btnGiftsInKindHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnGiftsInKindHeaderGoDown.TabIndex = 27;
            this.toolTip1.SetToolTip(this.btnGiftsInKindHeaderGoDown, "Collapse");
            this.btnGiftsInKindHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnGiftsInKindHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnGiftsInKindExpandCollapse
            // 
            this.btnGiftsInKindExpandCollapse.AlternateImage = null;
            this.btnGiftsInKindExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGiftsInKindExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGiftsInKindExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGiftsInKindExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnGiftsInKindExpandCollapse.DisplayFocusCues = false;
            this.btnGiftsInKindExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnGiftsInKindExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnGiftsInKindExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnGiftsInKindExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiftsInKindExpandCollapse.ImageIndex = 2;
            this.btnGiftsInKindExpandCollapse.ImageList = this.image16x16;
            this.btnGiftsInKindExpandCollapse.Location = new System.Drawing.Point(957, 2);
            this.btnGiftsInKindExpandCollapse.Name = "btnGiftsInKindExpandCollapse";
            this.btnGiftsInKindExpandCollapse.OriginalImage = null;
            this.btnGiftsInKindExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnGiftsInKindExpandCollapse.TabIndex = 28;
            this.toolTip1.SetToolTip(this.btnGiftsInKindExpandCollapse, "Collapse");
            this.btnGiftsInKindExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnGiftsInKindExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblGiftsInKindPanelHeader
            // 
            this.lblGiftsInKindPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGiftsInKindPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGiftsInKindPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGiftsInKindPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGiftsInKindPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblGiftsInKindPanelHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGiftsInKindPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblGiftsInKindPanelHeader.Name = "lblGiftsInKindPanelHeader";
            this.lblGiftsInKindPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblGiftsInKindPanelHeader.Size = new System.Drawing.Size(991, 29);
            this.lblGiftsInKindPanelHeader.TabIndex = 0;
            this.lblGiftsInKindPanelHeader.Text = "Gifts-in-kind";
            this.lblGiftsInKindPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdGiftsInKind
            // 
            this.grdGiftsInKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdGiftsInKind.BackColor = System.Drawing.Color.White;
            this.grdGiftsInKind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdGiftsInKind.ColumnNameForDisplayText = "";
            this.grdGiftsInKind.DataGridID = 0;
            this.grdGiftsInKind.DataGridIsLoading = false;
            this.grdGiftsInKind.DataGridWasDoubleClicked = false;
            this.grdGiftsInKind.Filter1Description = "";
            this.grdGiftsInKind.GridDisplayName = "";
            this.grdGiftsInKind.HasMonthSearchColumn = false;
            this.grdGiftsInKind.InactiveRecordColumnName = "";
            this.grdGiftsInKind.InactiveRecordColumnValue = false;
            this.grdGiftsInKind.IsGridViewSourceRefreshRequired = false;
            this.grdGiftsInKind.LimitValue = 0;
            this.grdGiftsInKind.Location = new System.Drawing.Point(0, 28);
            this.grdGiftsInKind.MaximumLengthOfNumericSearchText = 20;
            this.grdGiftsInKind.Name = "grdGiftsInKind";
            this.grdGiftsInKind.PrintSubOption1 = "";
            this.grdGiftsInKind.PrintSubOption2 = "";
            this.grdGiftsInKind.PrintSubOption3 = "";
            this.grdGiftsInKind.SelectedHouseID = 0;
            this.grdGiftsInKind.SelectedListCategory = "";
            this.grdGiftsInKind.SelectedListName = "";
            this.grdGiftsInKind.SelectedListType = 0;
            this.grdGiftsInKind.SelectedPersonID = 0;
            this.grdGiftsInKind.SelectedPrintOption = "";
            this.grdGiftsInKind.SelectedPrintOptionDisplayText = "";
            this.grdGiftsInKind.SelectedPrintSubOption = 0;
            this.grdGiftsInKind.SelectedSubgroupID = 0;
            this.grdGiftsInKind.SelectedSubgroupTempTable = "";
            this.grdGiftsInKind.ShowAddButton = false;
            this.grdGiftsInKind.ShowAddToFavoritesButton = false;
            this.grdGiftsInKind.ShowCloseButton = false;
            this.grdGiftsInKind.ShowCommandButtonBar = true;
            this.grdGiftsInKind.ShowCopyButton = false;
            this.grdGiftsInKind.ShowCustom1Button = false;
            this.grdGiftsInKind.ShowCustom2Button = false;
            this.grdGiftsInKind.ShowCustom3Button = false;
            this.grdGiftsInKind.ShowCustom4Button = false;
            this.grdGiftsInKind.ShowDeleteButton = false;
            this.grdGiftsInKind.ShowEditButton = false;
            this.grdGiftsInKind.ShowLimitPanel = false;
            this.grdGiftsInKind.ShowPrintButton = false;
            this.grdGiftsInKind.ShowRowCount = false;
            this.grdGiftsInKind.ShowSearchBar = false;
            this.grdGiftsInKind.ShowSubgroupButton = false;
            this.grdGiftsInKind.Size = new System.Drawing.Size(991, 219);
            this.grdGiftsInKind.SuspendDataSourceRefresh = false;
            this.grdGiftsInKind.TabIndex = 207;
            // 
            // image32x32
            // 
            this.image32x32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("image32x32.ImageStream")));
            this.image32x32.TransparentColor = System.Drawing.Color.Transparent;
            this.image32x32.Images.SetKeyName(0, "SS_IconMain3_Contributions32px.bmp");
            this.image32x32.Images.SetKeyName(1, "ChurchRegister.png");
            this.image32x32.Images.SetKeyName(2, "MapTileLayer_16x_32.bmp");
            this.image32x32.Images.SetKeyName(3, "Left2.png");
            this.image32x32.Images.SetKeyName(4, "LeftSkip2.png");
            this.image32x32.Images.SetKeyName(5, "Right2.png");
            this.image32x32.Images.SetKeyName(6, "RightSkip2.png");
            // 
            // image48x48
            // 
            this.image48x48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("image48x48.ImageStream")));
            this.image48x48.TransparentColor = System.Drawing.Color.Fuchsia;
            this.image48x48.Images.SetKeyName(0, "SS_IconMembership_Subgroups-2.bmp");
            // 
            // picContributor2Image
            // 
            this.picContributor2Image.BackColor = System.Drawing.Color.White;
            this.picContributor2Image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picContributor2Image.Image = global::ShepherdsStaffCentral.Properties.Resources.EmptyProfile;
            this.picContributor2Image.Location = new System.Drawing.Point(1, 107);
            this.picContributor2Image.MaximumSize = new System.Drawing.Size(250, 250);
            this.picContributor2Image.Name = "picContributor2Image";
            this.picContributor2Image.Size = new System.Drawing.Size(106, 106);
            this.picContributor2Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picContributor2Image.TabIndex = 1;
            this.picContributor2Image.TabStop = false;
            this.toolTip1.SetToolTip(this.picContributor2Image, "Go to <Blank\'s Record>");
            this.picContributor2Image.Click += new System.EventHandler(this.picContributor2Image_Click);
            // 
            // picContributor1Image
            // 
            this.picContributor1Image.BackColor = System.Drawing.Color.White;
            this.picContributor1Image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picContributor1Image.Image = global::ShepherdsStaffCentral.Properties.Resources.EmptyProfile;
            this.picContributor1Image.Location = new System.Drawing.Point(1, 1);
            this.picContributor1Image.MaximumSize = new System.Drawing.Size(250, 250);
            this.picContributor1Image.Name = "picContributor1Image";
            this.picContributor1Image.Size = new System.Drawing.Size(106, 106);
            this.picContributor1Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picContributor1Image.TabIndex = 0;
            this.picContributor1Image.TabStop = false;
            this.toolTip1.SetToolTip(this.picContributor1Image, "Go to <Blank\'s Record>");
            this.picContributor1Image.Click += new System.EventHandler(this.picContributor1Image_Click);
            // 
            // btnFormText
            // 
            this.btnFormText.AlternateImage = null;
            this.btnFormText.BackColor = System.Drawing.Color.Transparent;
            this.btnFormText.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormText.DisplayFocusCues = false;
            this.btnFormText.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormText.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormText.ForeColor = System.Drawing.Color.Black;
            this.btnFormText.Image = global::ShepherdsStaffCentral.Properties.Resources.PhoneVerticalPage_16x;
            this.btnFormText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormText.Location = new System.Drawing.Point(2, 184);
            this.btnFormText.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormText.Name = "btnFormText";
            this.btnFormText.OriginalImage = null;
            this.btnFormText.Size = new System.Drawing.Size(31, 27);
            this.btnFormText.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnFormText, "Send text message");
            this.btnFormText.UseMouseOverBackColorAsSet = false;
            this.btnFormText.UseVisualStyleBackColor = false;
            this.btnFormText.Click += new System.EventHandler(this.btnFormText_Click);
            // 
            // btnFormEmail
            // 
            this.btnFormEmail.AlternateImage = null;
            this.btnFormEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnFormEmail.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormEmail.DisplayFocusCues = false;
            this.btnFormEmail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormEmail.ForeColor = System.Drawing.Color.Black;
            this.btnFormEmail.Image = global::ShepherdsStaffCentral.Properties.Resources.SendEmail_16x;
            this.btnFormEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormEmail.Location = new System.Drawing.Point(2, 152);
            this.btnFormEmail.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormEmail.Name = "btnFormEmail";
            this.btnFormEmail.OriginalImage = null;
            this.btnFormEmail.Size = new System.Drawing.Size(31, 27);
            this.btnFormEmail.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnFormEmail, "Send email");
            this.btnFormEmail.UseMouseOverBackColorAsSet = false;
            this.btnFormEmail.UseVisualStyleBackColor = false;
            this.btnFormEmail.Click += new System.EventHandler(this.btnFormEmail_Click);
            // 
            // btnFormHelp
            // 
            this.btnFormHelp.AlternateImage = null;
            this.btnFormHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnFormHelp.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormHelp.DisplayFocusCues = false;
            this.btnFormHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFormHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormHelp.ForeColor = System.Drawing.Color.Black;
            this.btnFormHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnFormHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormHelp.Location = new System.Drawing.Point(2, 31);
            this.btnFormHelp.Name = "btnFormHelp";
            this.btnFormHelp.OriginalImage = null;
            this.btnFormHelp.Size = new System.Drawing.Size(31, 27);
            this.btnFormHelp.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnFormHelp, "Help");
            this.btnFormHelp.UseMouseOverBackColorAsSet = false;
            this.btnFormHelp.UseVisualStyleBackColor = false;
            this.btnFormHelp.Click += new System.EventHandler(this.btnFormHelp_Click);
            // 
            // btnFormAddNewContributor
            // 
            this.btnFormAddNewContributor.AlternateImage = null;
            this.btnFormAddNewContributor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormAddNewContributor.BackColor = System.Drawing.Color.White;
            this.btnFormAddNewContributor.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormAddNewContributor.DisplayFocusCues = false;
            this.btnFormAddNewContributor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormAddNewContributor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormAddNewContributor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormAddNewContributor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormAddNewContributor.ForeColor = System.Drawing.Color.Black;
            this.btnFormAddNewContributor.Image = global::ShepherdsStaffCentral.Properties.Resources.AddPerson_16x;
            this.btnFormAddNewContributor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFormAddNewContributor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormAddNewContributor.Location = new System.Drawing.Point(246, 1);
            this.btnFormAddNewContributor.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormAddNewContributor.Name = "btnFormAddNewContributor";
            this.btnFormAddNewContributor.OriginalImage = null;
            this.btnFormAddNewContributor.Size = new System.Drawing.Size(30, 30);
            this.btnFormAddNewContributor.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnFormAddNewContributor, "Add a new person");
            this.btnFormAddNewContributor.UseMouseOverBackColorAsSet = false;
            this.btnFormAddNewContributor.UseVisualStyleBackColor = false;
            this.btnFormAddNewContributor.Click += new System.EventHandler(this.btnFormAddNewPerson_Click);
            // 
            // btnFormHistoryGoForward
            // 
            this.btnFormHistoryGoForward.AlternateImage = null;
            this.btnFormHistoryGoForward.BackColor = System.Drawing.Color.White;
            this.btnFormHistoryGoForward.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormHistoryGoForward.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormHistoryGoForward.DisplayFocusCues = false;
            this.btnFormHistoryGoForward.Enabled = false;
            this.btnFormHistoryGoForward.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormHistoryGoForward.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormHistoryGoForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormHistoryGoForward.Image = global::ShepherdsStaffCentral.Properties.Resources.Forward_16x;
            this.btnFormHistoryGoForward.Location = new System.Drawing.Point(33, 1);
            this.btnFormHistoryGoForward.Name = "btnFormHistoryGoForward";
            this.btnFormHistoryGoForward.OriginalImage = null;
            this.btnFormHistoryGoForward.Size = new System.Drawing.Size(27, 30);
            this.btnFormHistoryGoForward.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnFormHistoryGoForward, "Go forward");
            this.btnFormHistoryGoForward.UseMouseOverBackColorAsSet = false;
            this.btnFormHistoryGoForward.UseVisualStyleBackColor = false;
            this.btnFormHistoryGoForward.Click += new System.EventHandler(this.btnFormHistoryGoForward_Click);
            // 
            // btnFormHistoryGoBack
            // 
            this.btnFormHistoryGoBack.AlternateImage = null;
            this.btnFormHistoryGoBack.BackColor = System.Drawing.Color.White;
            this.btnFormHistoryGoBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormHistoryGoBack.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormHistoryGoBack.DisplayFocusCues = false;
            this.btnFormHistoryGoBack.Enabled = false;
            this.btnFormHistoryGoBack.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormHistoryGoBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormHistoryGoBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormHistoryGoBack.Image = global::ShepherdsStaffCentral.Properties.Resources.Backward_16x;
            this.btnFormHistoryGoBack.Location = new System.Drawing.Point(3, 1);
            this.btnFormHistoryGoBack.Name = "btnFormHistoryGoBack";
            this.btnFormHistoryGoBack.OriginalImage = null;
            this.btnFormHistoryGoBack.Size = new System.Drawing.Size(26, 30);
            this.btnFormHistoryGoBack.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnFormHistoryGoBack, "Go back");
            this.btnFormHistoryGoBack.UseMouseOverBackColorAsSet = false;
            this.btnFormHistoryGoBack.UseVisualStyleBackColor = false;
            this.btnFormHistoryGoBack.Click += new System.EventHandler(this.btnFormHistoryGoBack_Click);
            // 
            // btnTreeviewExpandAll
            // 
            this.btnTreeviewExpandAll.AlternateImage = null;
            this.btnTreeviewExpandAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTreeviewExpandAll.BackColor = System.Drawing.Color.Transparent;
            this.btnTreeviewExpandAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTreeviewExpandAll.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTreeviewExpandAll.DisplayFocusCues = false;
            this.btnTreeviewExpandAll.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTreeviewExpandAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnTreeviewExpandAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeviewExpandAll.Image = global::ShepherdsStaffCentral.Properties.Resources.TreeExpandAll;
            this.btnTreeviewExpandAll.Location = new System.Drawing.Point(242, 2);
            this.btnTreeviewExpandAll.Name = "btnTreeviewExpandAll";
            this.btnTreeviewExpandAll.OriginalImage = null;
            this.btnTreeviewExpandAll.Size = new System.Drawing.Size(16, 16);
            this.btnTreeviewExpandAll.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnTreeviewExpandAll, "Expand all");
            this.btnTreeviewExpandAll.UseMouseOverBackColorAsSet = false;
            this.btnTreeviewExpandAll.UseVisualStyleBackColor = false;
            this.btnTreeviewExpandAll.Click += new System.EventHandler(this.btnTreeviewExpandAll_Click);
            // 
            // btnTreeviewCollapseAll
            // 
            this.btnTreeviewCollapseAll.AlternateImage = null;
            this.btnTreeviewCollapseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTreeviewCollapseAll.BackColor = System.Drawing.Color.Transparent;
            this.btnTreeviewCollapseAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnTreeviewCollapseAll.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTreeviewCollapseAll.DisplayFocusCues = false;
            this.btnTreeviewCollapseAll.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnTreeviewCollapseAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnTreeviewCollapseAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTreeviewCollapseAll.Image = global::ShepherdsStaffCentral.Properties.Resources.TreeCollapseAll;
            this.btnTreeviewCollapseAll.Location = new System.Drawing.Point(260, 2);
            this.btnTreeviewCollapseAll.Name = "btnTreeviewCollapseAll";
            this.btnTreeviewCollapseAll.OriginalImage = null;
            this.btnTreeviewCollapseAll.Size = new System.Drawing.Size(16, 16);
            this.btnTreeviewCollapseAll.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnTreeviewCollapseAll, "Collapse all");
            this.btnTreeviewCollapseAll.UseMouseOverBackColorAsSet = false;
            this.btnTreeviewCollapseAll.UseVisualStyleBackColor = false;
            this.btnTreeviewCollapseAll.Click += new System.EventHandler(this.btnTreeviewCollapseAll_Click);
            // 
            // btnFormNextContributor
            // 
            this.btnFormNextContributor.AlternateImage = null;
            this.btnFormNextContributor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFormNextContributor.BackColor = System.Drawing.Color.White;
            this.btnFormNextContributor.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormNextContributor.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormNextContributor.DisplayFocusCues = false;
            this.btnFormNextContributor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormNextContributor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormNextContributor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormNextContributor.Image = global::ShepherdsStaffCentral.Properties.Resources.NextPerson;
            this.btnFormNextContributor.Location = new System.Drawing.Point(47, 1);
            this.btnFormNextContributor.Name = "btnFormNextContributor";
            this.btnFormNextContributor.OriginalImage = null;
            this.btnFormNextContributor.Size = new System.Drawing.Size(42, 42);
            this.btnFormNextContributor.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnFormNextContributor, "Next person");
            this.btnFormNextContributor.UseMouseOverBackColorAsSet = false;
            this.btnFormNextContributor.UseVisualStyleBackColor = false;
            this.btnFormNextContributor.Click += new System.EventHandler(this.btnFormNextContributor_Click);
            // 
            // btnFormPreviousContributor
            // 
            this.btnFormPreviousContributor.AlternateImage = null;
            this.btnFormPreviousContributor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFormPreviousContributor.BackColor = System.Drawing.Color.White;
            this.btnFormPreviousContributor.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFormPreviousContributor.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormPreviousContributor.DisplayFocusCues = false;
            this.btnFormPreviousContributor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormPreviousContributor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormPreviousContributor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormPreviousContributor.Image = global::ShepherdsStaffCentral.Properties.Resources.PreviousPerson;
            this.btnFormPreviousContributor.Location = new System.Drawing.Point(2, 1);
            this.btnFormPreviousContributor.Name = "btnFormPreviousContributor";
            this.btnFormPreviousContributor.OriginalImage = null;
            this.btnFormPreviousContributor.Size = new System.Drawing.Size(42, 42);
            this.btnFormPreviousContributor.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnFormPreviousContributor, "Previous person");
            this.btnFormPreviousContributor.UseMouseOverBackColorAsSet = false;
            this.btnFormPreviousContributor.UseVisualStyleBackColor = false;
            this.btnFormPreviousContributor.Click += new System.EventHandler(this.btnFormPreviousContributor_Click);
            // 
            // btnHouseholdHeadExpandAllTabs
            // 
            this.btnHouseholdHeadExpandAllTabs.AlternateImage = null;
            this.btnHouseholdHeadExpandAllTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdHeadExpandAllTabs.BackColor = System.Drawing.Color.White;
            this.btnHouseholdHeadExpandAllTabs.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHouseholdHeadExpandAllTabs.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdHeadExpandAllTabs.DisplayFocusCues = false;
            this.btnHouseholdHeadExpandAllTabs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdHeadExpandAllTabs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnHouseholdHeadExpandAllTabs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdHeadExpandAllTabs.Image = global::ShepherdsStaffCentral.Properties.Resources.ExpandAll_16x;
            this.btnHouseholdHeadExpandAllTabs.Location = new System.Drawing.Point(937, 7);
            this.btnHouseholdHeadExpandAllTabs.Name = "btnHouseholdHeadExpandAllTabs";
            this.btnHouseholdHeadExpandAllTabs.OriginalImage = null;
            this.btnHouseholdHeadExpandAllTabs.Size = new System.Drawing.Size(30, 30);
            this.btnHouseholdHeadExpandAllTabs.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnHouseholdHeadExpandAllTabs, "Expand all");
            this.btnHouseholdHeadExpandAllTabs.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdHeadExpandAllTabs.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdHeadCollapseAllTabs
            // 
            this.btnHouseholdHeadCollapseAllTabs.AlternateImage = null;
            this.btnHouseholdHeadCollapseAllTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdHeadCollapseAllTabs.BackColor = System.Drawing.Color.White;
            this.btnHouseholdHeadCollapseAllTabs.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHouseholdHeadCollapseAllTabs.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdHeadCollapseAllTabs.DisplayFocusCues = false;
            this.btnHouseholdHeadCollapseAllTabs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdHeadCollapseAllTabs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnHouseholdHeadCollapseAllTabs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdHeadCollapseAllTabs.Image = global::ShepherdsStaffCentral.Properties.Resources.CollapseAll_16x;
            this.btnHouseholdHeadCollapseAllTabs.Location = new System.Drawing.Point(971, 7);
            this.btnHouseholdHeadCollapseAllTabs.Name = "btnHouseholdHeadCollapseAllTabs";
            this.btnHouseholdHeadCollapseAllTabs.OriginalImage = null;
            this.btnHouseholdHeadCollapseAllTabs.Size = new System.Drawing.Size(30, 30);
            this.btnHouseholdHeadCollapseAllTabs.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnHouseholdHeadCollapseAllTabs, "Collapse all");
            this.btnHouseholdHeadCollapseAllTabs.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdHeadCollapseAllTabs.UseVisualStyleBackColor = false;
            // 
            // pnlFormTreeViewSidebar
            // 
            this.pnlFormTreeViewSidebar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormTreeViewSidebar.BackColor = System.Drawing.Color.DarkGray;
            this.pnlFormTreeViewSidebar.Controls.Add(this.trFormContributors);
            this.pnlFormTreeViewSidebar.Controls.Add(this.pnlFormTreeViewToolsContainer);
            this.pnlFormTreeViewSidebar.Location = new System.Drawing.Point(-1, 30);
            this.pnlFormTreeViewSidebar.Name = "pnlFormTreeViewSidebar";
            this.pnlFormTreeViewSidebar.Size = new System.Drawing.Size(279, 642);
            this.pnlFormTreeViewSidebar.TabIndex = 1;
            // 
            // trFormContributors
            // 
            this.trFormContributors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trFormContributors.BackColor = System.Drawing.Color.White;
            this.trFormContributors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trFormContributors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trFormContributors.ForeColor = System.Drawing.Color.Black;
            this.trFormContributors.HideSelection = false;
            this.trFormContributors.ImageIndex = 16;
            this.trFormContributors.ImageList = this.image16x16;
            this.trFormContributors.ItemHeight = 25;
            this.trFormContributors.Location = new System.Drawing.Point(2, 1);
            this.trFormContributors.Name = "trFormContributors";
            this.trFormContributors.SelectedImageIndex = 16;
            this.trFormContributors.ShowPlusMinus = false;
            this.trFormContributors.ShowRootLines = false;
            this.trFormContributors.Size = new System.Drawing.Size(276, 567);
            this.trFormContributors.TabIndex = 0;
            this.trFormContributors.Visible = false;
            this.trFormContributors.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trHouseholds_NodeMouseClick);
            // 
            // pnlFormTreeViewToolsContainer
            // 
            this.pnlFormTreeViewToolsContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormTreeViewToolsContainer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFormTreeViewToolsContainer.Controls.Add(this.btnTreeviewExpandAll);
            this.pnlFormTreeViewToolsContainer.Controls.Add(this.btnTreeviewCollapseAll);
            this.pnlFormTreeViewToolsContainer.Controls.Add(this.lblFormShowHeaderTreeSort);
            this.pnlFormTreeViewToolsContainer.Controls.Add(this.cboFormTreeViewFilters);
            this.pnlFormTreeViewToolsContainer.Location = new System.Drawing.Point(0, 569);
            this.pnlFormTreeViewToolsContainer.Name = "pnlFormTreeViewToolsContainer";
            this.pnlFormTreeViewToolsContainer.Size = new System.Drawing.Size(278, 72);
            this.pnlFormTreeViewToolsContainer.TabIndex = 2;
            // 
            // lblFormShowHeaderTreeSort
            // 
            this.lblFormShowHeaderTreeSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblFormShowHeaderTreeSort.AutoSize = true;
            this.lblFormShowHeaderTreeSort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormShowHeaderTreeSort.ForeColor = System.Drawing.Color.Black;
            this.lblFormShowHeaderTreeSort.Location = new System.Drawing.Point(25, 18);
            this.lblFormShowHeaderTreeSort.Name = "lblFormShowHeaderTreeSort";
            this.lblFormShowHeaderTreeSort.Size = new System.Drawing.Size(38, 14);
            this.lblFormShowHeaderTreeSort.TabIndex = 0;
            this.lblFormShowHeaderTreeSort.Text = "Show";
            // 
            // cboFormTreeViewFilters
            // 
            this.cboFormTreeViewFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.cboFormTreeViewFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormTreeViewFilters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFormTreeViewFilters.FormattingEnabled = true;
            this.cboFormTreeViewFilters.Location = new System.Drawing.Point(28, 34);
            this.cboFormTreeViewFilters.Name = "cboFormTreeViewFilters";
            this.cboFormTreeViewFilters.Size = new System.Drawing.Size(221, 24);
            this.cboFormTreeViewFilters.TabIndex = 1;
            this.cboFormTreeViewFilters.SelectedIndexChanged += new System.EventHandler(this.cboFormTreeViewFilters_SelectedIndexChanged);
            // 
            // pnlFormPictureAndButtons
            // 
            this.pnlFormPictureAndButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormPictureAndButtons.Controls.Add(this.btnViewInMembership);
            this.pnlFormPictureAndButtons.Controls.Add(this.pnlContributorPicturesPanels);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormNote);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormText);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormEmail);
            this.pnlFormPictureAndButtons.Controls.Add(this.btnFormHelp);
            this.pnlFormPictureAndButtons.Location = new System.Drawing.Point(1142, 0);
            this.pnlFormPictureAndButtons.Name = "pnlFormPictureAndButtons";
            this.pnlFormPictureAndButtons.Size = new System.Drawing.Size(145, 213);
            this.pnlFormPictureAndButtons.TabIndex = 5;
            // 
            // btnViewInMembership
            // 
            this.btnViewInMembership.AlternateImage = null;
            this.btnViewInMembership.BackColor = System.Drawing.Color.Transparent;
            this.btnViewInMembership.DefaultBorderColor = System.Drawing.Color.White;
            this.btnViewInMembership.DisplayFocusCues = false;
            this.btnViewInMembership.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnViewInMembership.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnViewInMembership.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewInMembership.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnViewInMembership.ForeColor = System.Drawing.Color.Black;
            this.btnViewInMembership.Image = global::ShepherdsStaffCentral.Properties.Resources.Membership_16x;
            this.btnViewInMembership.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnViewInMembership.Location = new System.Drawing.Point(2, 101);
            this.btnViewInMembership.Margin = new System.Windows.Forms.Padding(4);
            this.btnViewInMembership.Name = "btnViewInMembership";
            this.btnViewInMembership.OriginalImage = null;
            this.btnViewInMembership.Size = new System.Drawing.Size(31, 27);
            this.btnViewInMembership.TabIndex = 6;
            this.btnViewInMembership.UseMouseOverBackColorAsSet = false;
            this.btnViewInMembership.UseVisualStyleBackColor = false;
            this.btnViewInMembership.Click += new System.EventHandler(this.btnViewInMembership_Click);
            // 
            // pnlContributorPicturesPanels
            // 
            this.pnlContributorPicturesPanels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContributorPicturesPanels.BackColor = System.Drawing.Color.White;
            this.pnlContributorPicturesPanels.Controls.Add(this.picContributor2Image);
            this.pnlContributorPicturesPanels.Controls.Add(this.picContributor1Image);
            this.pnlContributorPicturesPanels.Location = new System.Drawing.Point(34, 0);
            this.pnlContributorPicturesPanels.Name = "pnlContributorPicturesPanels";
            this.pnlContributorPicturesPanels.Size = new System.Drawing.Size(108, 215);
            this.pnlContributorPicturesPanels.TabIndex = 5;
            // 
            // btnFormNote
            // 
            this.btnFormNote.AlternateImage = null;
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
            this.btnFormNote.Location = new System.Drawing.Point(2, 66);
            this.btnFormNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormNote.Name = "btnFormNote";
            this.btnFormNote.OriginalImage = null;
            this.btnFormNote.Size = new System.Drawing.Size(31, 27);
            this.btnFormNote.TabIndex = 2;
            this.btnFormNote.UseMouseOverBackColorAsSet = false;
            this.btnFormNote.UseVisualStyleBackColor = false;
            this.btnFormNote.Click += new System.EventHandler(this.btnFormNote_Click);
            // 
            // pnlFormHeaderLabel
            // 
            this.pnlFormHeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormHeaderLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFormHeaderLabel.Controls.Add(this.lblFormHeader);
            this.pnlFormHeaderLabel.Location = new System.Drawing.Point(278, 0);
            this.pnlFormHeaderLabel.Name = "pnlFormHeaderLabel";
            this.pnlFormHeaderLabel.Size = new System.Drawing.Size(898, 31);
            this.pnlFormHeaderLabel.TabIndex = 9999999;
            // 
            // ctlDarkGrayBorderPanel1
            // 
            this.ctlDarkGrayBorderPanel1.Controls.Add(this.btnFormAddNewContributor);
            this.ctlDarkGrayBorderPanel1.Controls.Add(this.btnFormHistoryGoForward);
            this.ctlDarkGrayBorderPanel1.Controls.Add(this.btnFormHistoryGoBack);
            this.ctlDarkGrayBorderPanel1.Location = new System.Drawing.Point(-1, -1);
            this.ctlDarkGrayBorderPanel1.Name = "ctlDarkGrayBorderPanel1";
            this.ctlDarkGrayBorderPanel1.Size = new System.Drawing.Size(279, 32);
            this.ctlDarkGrayBorderPanel1.TabIndex = 0;
            // 
            // pnlActionButtons
            // 
            this.pnlActionButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlActionButtons.Controls.Add(this.btnFormNextContributor);
            this.pnlActionButtons.Controls.Add(this.btnFormPreviousContributor);
            this.pnlActionButtons.Controls.Add(this.btnHouseholdHeadExpandAllTabs);
            this.pnlActionButtons.Controls.Add(this.btnHouseholdHeadCollapseAllTabs);
            this.pnlActionButtons.Controls.Add(this.btnFormSave);
            this.pnlActionButtons.Location = new System.Drawing.Point(277, 628);
            this.pnlActionButtons.Name = "pnlActionButtons";
            this.pnlActionButtons.Size = new System.Drawing.Size(1009, 44);
            this.pnlActionButtons.TabIndex = 9;
            // 
            // btnFormSave
            // 
            this.btnFormSave.AlternateImage = global::ShepherdsStaffCentral.Properties.Resources.Checkmark_16x;
            this.btnFormSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormSave.BackColor = System.Drawing.Color.Transparent;
            this.btnFormSave.DefaultBorderColor = System.Drawing.Color.White;
            this.btnFormSave.DisplayFocusCues = false;
            this.btnFormSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFormSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFormSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnFormSave.ForeColor = System.Drawing.Color.Black;
            this.btnFormSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormSave.ImageList = this.image16x16;
            this.btnFormSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFormSave.Location = new System.Drawing.Point(817, 1);
            this.btnFormSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnFormSave.Name = "btnFormSave";
            this.btnFormSave.OriginalImage = null;
            this.btnFormSave.Size = new System.Drawing.Size(113, 42);
            this.btnFormSave.TabIndex = 0;
            this.btnFormSave.Text = "&Save";
            this.btnFormSave.UseMouseOverBackColorAsSet = false;
            this.btnFormSave.UseVisualStyleBackColor = false;
            this.btnFormSave.Click += new System.EventHandler(this.btnFormSave_Click);
            this.btnFormSave.MouseLeave += new System.EventHandler(this.btnFormSave_MouseLeave);
            // 
            // frmC_ContributorDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 671);
            this.Controls.Add(this.pnlFormHeaderLabel);
            this.Controls.Add(this.pnlFormPictureAndButtons);
            this.Controls.Add(this.ctlDarkGrayBorderPanel1);
            this.Controls.Add(this.pnlFormTreeViewSidebar);
            this.Controls.Add(this.pnlActionButtons);
            this.Controls.Add(this.pnlAllData);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1300, 710);
            this.Name = "frmC_ContributorDetails";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contributor Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmM_PersonHouseholdAddEdit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmM_PersonHouseholdEdit_FormClosed);
            this.Load += new System.EventHandler(this.frmM_PersonAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmM_PersonAddEdit_Shown);
            this.pnlPersonInfoContainer.ResumeLayout(false);
            this.pnlPersonHeadPanel.ResumeLayout(false);
            this.pnlPersonHeadPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadContributor2EmailIsPrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadContributor1EmailIsPrivate)).EndInit();
            this.pnlAllData.ResumeLayout(false);
            this.pnlScrollingData.ResumeLayout(false);
            this.pnlTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderTotals)).EndInit();
            this.pnlYearlySummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderYearlySummary)).EndInit();
            this.pnlPledges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderPledges)).EndInit();
            this.pnlRecurrentOfferings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderRecurrentOfferings)).EndInit();
            this.pnlOfferings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderOfferingsHousehold)).EndInit();
            this.pnlContributorInfo.ResumeLayout(false);
            this.pnlContributorInfo.PerformLayout();
            this.pnlContributorInfoEOI.ResumeLayout(false);
            this.pnlContributorInfoEOI.PerformLayout();
            this.pnlContributorInfoStatements.ResumeLayout(false);
            this.pnlContributorInfoStatements.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderContributorInfo)).EndInit();
            this.pnlGiftsInKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWarningHeaderGiftsInKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContributor2Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContributor1Image)).EndInit();
            this.pnlFormTreeViewSidebar.ResumeLayout(false);
            this.pnlFormTreeViewToolsContainer.ResumeLayout(false);
            this.pnlFormTreeViewToolsContainer.PerformLayout();
            this.pnlFormPictureAndButtons.ResumeLayout(false);
            this.pnlContributorPicturesPanels.ResumeLayout(false);
            this.pnlFormHeaderLabel.ResumeLayout(false);
            this.ctlDarkGrayBorderPanel1.ResumeLayout(false);
            this.pnlActionButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
