namespace ShepherdsStaffCentral
{
    partial class frmSS_Membership
    {
        /// <summary>
        /// Controls must already exist; this only sets their properties and event handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.cboInactivityWho.FormattingEnabled = true;
            this.cboInactivityWho.Location = new System.Drawing.Point(15, 22);
            this.cboInactivityWho.MaxDropDownItems = 10;
            this.cboInactivityWho.Name = "cboInactivityWho";
            this.cboInactivityWho.Size = new System.Drawing.Size(214, 24);
            this.cboInactivityWho.TabIndex = 2;
            this.cboInactivityWho.SelectedIndexChanged += new System.EventHandler(this.cboInactivityWho_SelectedIndexChanged);
            // 
            // lblInactivityWhoDisplayText
            // 
            this.lblInactivityWhoDisplayText.AutoEllipsis = true;
            this.lblInactivityWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactivityWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblInactivityWhoDisplayText.Location = new System.Drawing.Point(54, 2);
            this.lblInactivityWhoDisplayText.Name = "lblInactivityWhoDisplayText";
            this.lblInactivityWhoDisplayText.Size = new System.Drawing.Size(193, 21);
            this.lblInactivityWhoDisplayText.TabIndex = 1;
            this.lblInactivityWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInactivityWhoDisplayText.Click += new System.EventHandler(this.lblInactivityWhoDisplayText_Click);
            // 
            // lblInactivityWho
            // 
            this.lblInactivityWho.AutoSize = true;
            this.lblInactivityWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactivityWho.ForeColor = System.Drawing.Color.Black;
            this.lblInactivityWho.Location = new System.Drawing.Point(13, 5);
            this.lblInactivityWho.Name = "lblInactivityWho";
            this.lblInactivityWho.Size = new System.Drawing.Size(31, 14);
            this.lblInactivityWho.TabIndex = 0;
            this.lblInactivityWho.Text = "Who";
            this.lblInactivityWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdInactivity
            // 
            this.grdInactivity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdInactivity.BackColor = System.Drawing.Color.White;
            this.grdInactivity.ColumnNameForDisplayText = "";
            this.grdInactivity.DataGridID = 0;
            this.grdInactivity.DataGridIsLoading = false;
            this.grdInactivity.DataGridWasDoubleClicked = false;
            this.grdInactivity.Filter1Description = "";
            this.grdInactivity.GridDisplayName = "";
            this.grdInactivity.InactiveRecordColumnName = "";
            this.grdInactivity.InactiveRecordColumnValue = false;
            this.grdInactivity.IsGridViewSourceRefreshRequired = false;
            this.grdInactivity.LimitValue = 0;
            this.grdInactivity.Location = new System.Drawing.Point(0, 201);
            this.grdInactivity.MaximumLengthOfNumericSearchText = 20;
            this.grdInactivity.Name = "grdInactivity";
            this.grdInactivity.PrintSubOption1 = "";
            this.grdInactivity.PrintSubOption2 = "";
            this.grdInactivity.PrintSubOption3 = "";
            this.grdInactivity.SelectedHouseID = 0;
            this.grdInactivity.SelectedListCategory = "";
            this.grdInactivity.SelectedListName = "";
            this.grdInactivity.SelectedListType = 0;
            this.grdInactivity.SelectedPersonID = 0;
            this.grdInactivity.SelectedPrintOption = "";
            this.grdInactivity.SelectedPrintOptionDisplayText = "";
            this.grdInactivity.SelectedPrintSubOption = 0;
            this.grdInactivity.SelectedSubgroupID = 0;
            this.grdInactivity.SelectedSubgroupTempTable = "";
            this.grdInactivity.ShowAddButton = false;
            this.grdInactivity.ShowAddToFavoritesButton = false;
            this.grdInactivity.ShowCloseButton = false;
            this.grdInactivity.ShowCommandButtonBar = false;
            this.grdInactivity.ShowCopyButton = false;
            this.grdInactivity.ShowCustom1Button = false;
            this.grdInactivity.ShowCustom2Button = false;
            this.grdInactivity.ShowCustom3Button = false;
            this.grdInactivity.ShowCustom4Button = false;
            this.grdInactivity.ShowDeleteButton = false;
            this.grdInactivity.ShowEditButton = false;
            this.grdInactivity.ShowLimitPanel = false;
            this.grdInactivity.ShowPrintButton = false;
            this.grdInactivity.ShowRowCount = false;
            this.grdInactivity.ShowSearchBar = false;
            this.grdInactivity.ShowSubgroupButton = false;
            this.grdInactivity.Size = new System.Drawing.Size(737, 412);
            this.grdInactivity.SuspendDataSourceRefresh = false;
            this.grdInactivity.TabIndex = 0;
            // 
            // pgFollowUp
            // 
            this.pgFollowUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgFollowUp.Controls.Add(this.pnlFollowUpTop);
            this.pgFollowUp.Controls.Add(this.grdFollowUp);
            this.pgFollowUp.Location = new System.Drawing.Point(174, 4);
            this.pgFollowUp.Name = "pgFollowUp";
            this.pgFollowUp.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgFollowUp.Size = new System.Drawing.Size(739, 615);
            this.pgFollowUp.TabIndex = 11;
            this.pgFollowUp.Text = "Follow-up";
            this.pgFollowUp.UseVisualStyleBackColor = true;
            // 
            // pnlFollowUpTop
            // 
            this.pnlFollowUpTop.BackColor = System.Drawing.Color.White;
            this.pnlFollowUpTop.Controls.Add(this.pnlFollowUpAtLeastTo);
            this.pnlFollowUpTop.Controls.Add(this.lblFollowUpExcludeCaption);
            this.pnlFollowUpTop.Controls.Add(this.btnFollowUp_Find);
            this.pnlFollowUpTop.Controls.Add(this.chkFollowUpExcludePlannedTouchpoint);
            this.pnlFollowUpTop.Controls.Add(this.chkFollowUpExcludeCompletedTouchpoint);
            this.pnlFollowUpTop.Controls.Add(this.cboFollowUpCompletedTouchpointDays);
            this.pnlFollowUpTop.Controls.Add(this.lblFollowUpWith);
            this.pnlFollowUpTop.Controls.Add(this.cboFollowUpWith);
            this.pnlFollowUpTop.Controls.Add(this.lblFollowUpInThePast);
            this.pnlFollowUpTop.Controls.Add(this.cboFollowUpInThePast);
            this.pnlFollowUpTop.Controls.Add(this.cboFollowUpWho);
            this.pnlFollowUpTop.Controls.Add(this.lblFollowUpWhoDisplayText);
            this.pnlFollowUpTop.Controls.Add(this.lblFollowUpWho);
            this.pnlFollowUpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFollowUpTop.Location = new System.Drawing.Point(0, 7);
            this.pnlFollowUpTop.Name = "pnlFollowUpTop";
            this.pnlFollowUpTop.Size = new System.Drawing.Size(737, 188);
            this.pnlFollowUpTop.TabIndex = 13;
            // 
            // pnlFollowUpAtLeastTo
            // 
            this.pnlFollowUpAtLeastTo.Controls.Add(this.cboFollowUpAttType);
            this.pnlFollowUpAtLeastTo.Controls.Add(this.lblFollowUpTimes);
            this.pnlFollowUpAtLeastTo.Controls.Add(this.updnFollowUpTimesAtt);
            this.pnlFollowUpAtLeastTo.Controls.Add(this.lblFollowUpTimesAtt);
            this.pnlFollowUpAtLeastTo.Location = new System.Drawing.Point(247, 50);
            this.pnlFollowUpAtLeastTo.Name = "pnlFollowUpAtLeastTo";
            this.pnlFollowUpAtLeastTo.Size = new System.Drawing.Size(334, 54);
            this.pnlFollowUpAtLeastTo.TabIndex = 7;
            this.pnlFollowUpAtLeastTo.Visible = false;
            // 
            // cboFollowUpAttType
            // 
            this.cboFollowUpAttType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFollowUpAttType.FormattingEnabled = true;
            this.cboFollowUpAttType.Location = new System.Drawing.Point(150, 20);
            this.cboFollowUpAttType.MaxDropDownItems = 10;
            this.cboFollowUpAttType.Name = "cboFollowUpAttType";
            this.cboFollowUpAttType.Size = new System.Drawing.Size(159, 24);
            this.cboFollowUpAttType.TabIndex = 3;
            this.cboFollowUpAttType.SelectedIndexChanged += new System.EventHandler(this.cboFollowUpAttType_SelectedIndexChanged);
            // 
            // lblFollowUpTimes
            // 
            this.lblFollowUpTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFollowUpTimes.ForeColor = System.Drawing.Color.Black;
            this.lblFollowUpTimes.Location = new System.Drawing.Point(65, 18);
            this.lblFollowUpTimes.Name = "lblFollowUpTimes";
            this.lblFollowUpTimes.Size = new System.Drawing.Size(79, 26);
            this.lblFollowUpTimes.TabIndex = 2;
            this.lblFollowUpTimes.Text = "times to";
            this.lblFollowUpTimes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // updnFollowUpTimesAtt
            // 
            this.updnFollowUpTimesAtt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updnFollowUpTimesAtt.Location = new System.Drawing.Point(1, 21);
            this.updnFollowUpTimesAtt.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updnFollowUpTimesAtt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updnFollowUpTimesAtt.Name = "updnFollowUpTimesAtt";
            this.updnFollowUpTimesAtt.Size = new System.Drawing.Size(60, 24);
            this.updnFollowUpTimesAtt.TabIndex = 1;
            this.updnFollowUpTimesAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnFollowUpTimesAtt.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.updnFollowUpTimesAtt.Leave += new System.EventHandler(this.updnFollowUpTimesAtt_Leave);
            // 
            // lblFollowUpTimesAtt
            // 
            this.lblFollowUpTimesAtt.AutoSize = true;
            this.lblFollowUpTimesAtt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFollowUpTimesAtt.ForeColor = System.Drawing.Color.Black;
            this.lblFollowUpTimesAtt.Location = new System.Drawing.Point(-1, 4);
            this.lblFollowUpTimesAtt.Name = "lblFollowUpTimesAtt";
            this.lblFollowUpTimesAtt.Size = new System.Drawing.Size(49, 14);
            this.lblFollowUpTimesAtt.TabIndex = 0;
            this.lblFollowUpTimesAtt.Text = "At least";
            this.lblFollowUpTimesAtt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFollowUpExcludeCaption
            // 
            this.lblFollowUpExcludeCaption.AutoSize = true;
            this.lblFollowUpExcludeCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFollowUpExcludeCaption.ForeColor = System.Drawing.Color.Black;
            this.lblFollowUpExcludeCaption.Location = new System.Drawing.Point(244, 112);
            this.lblFollowUpExcludeCaption.Name = "lblFollowUpExcludeCaption";
            this.lblFollowUpExcludeCaption.Size = new System.Drawing.Size(111, 14);
            this.lblFollowUpExcludeCaption.TabIndex = 9;
            this.lblFollowUpExcludeCaption.Text = "Exclude those with";
            this.lblFollowUpExcludeCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFollowUpExcludePlannedTouchpoint
            // 
            this.chkFollowUpExcludePlannedTouchpoint.AutoSize = true;
            this.chkFollowUpExcludePlannedTouchpoint.Checked = true;
            this.chkFollowUpExcludePlannedTouchpoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFollowUpExcludePlannedTouchpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFollowUpExcludePlannedTouchpoint.Location = new System.Drawing.Point(247, 131);
            this.chkFollowUpExcludePlannedTouchpoint.Name = "chkFollowUpExcludePlannedTouchpoint";
            this.chkFollowUpExcludePlannedTouchpoint.Size = new System.Drawing.Size(152, 20);
            this.chkFollowUpExcludePlannedTouchpoint.TabIndex = 10;
            this.chkFollowUpExcludePlannedTouchpoint.Text = "A planned touchpoint";
            this.chkFollowUpExcludePlannedTouchpoint.UseVisualStyleBackColor = true;
            this.chkFollowUpExcludePlannedTouchpoint.CheckedChanged += new System.EventHandler(this.chkFollowUpExcludePlannedTouchpoint_CheckedChanged);
            // 
            // chkFollowUpExcludeCompletedTouchpoint
            // 
            this.chkFollowUpExcludeCompletedTouchpoint.AutoSize = true;
            this.chkFollowUpExcludeCompletedTouchpoint.Checked = true;
            this.chkFollowUpExcludeCompletedTouchpoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFollowUpExcludeCompletedTouchpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFollowUpExcludeCompletedTouchpoint.Location = new System.Drawing.Point(247, 156);
            this.chkFollowUpExcludeCompletedTouchpoint.Name = "chkFollowUpExcludeCompletedTouchpoint";
            this.chkFollowUpExcludeCompletedTouchpoint.Size = new System.Drawing.Size(230, 20);
            this.chkFollowUpExcludeCompletedTouchpoint.TabIndex = 11;
            this.chkFollowUpExcludeCompletedTouchpoint.Text = "A completed touchpoint in the past";
            this.chkFollowUpExcludeCompletedTouchpoint.UseVisualStyleBackColor = true;
            this.chkFollowUpExcludeCompletedTouchpoint.CheckedChanged += new System.EventHandler(this.chkFollowUpExcludeCompletedTouchpoint_CheckedChanged);
            // 
            // cboFollowUpCompletedTouchpointDays
            // 
            this.cboFollowUpCompletedTouchpointDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFollowUpCompletedTouchpointDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFollowUpCompletedTouchpointDays.FormattingEnabled = true;
            this.cboFollowUpCompletedTouchpointDays.Location = new System.Drawing.Point(488, 153);
            this.cboFollowUpCompletedTouchpointDays.MaxDropDownItems = 10;
            this.cboFollowUpCompletedTouchpointDays.Name = "cboFollowUpCompletedTouchpointDays";
            this.cboFollowUpCompletedTouchpointDays.Size = new System.Drawing.Size(77, 24);
            this.cboFollowUpCompletedTouchpointDays.TabIndex = 12;
            this.cboFollowUpCompletedTouchpointDays.SelectedIndexChanged += new System.EventHandler(this.cboFollowUpCompletedTouchpointDays_SelectedIndexChanged);
            // 
            // lblFollowUpWith
            // 
            this.lblFollowUpWith.AutoSize = true;
            this.lblFollowUpWith.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFollowUpWith.ForeColor = System.Drawing.Color.Black;
            this.lblFollowUpWith.Location = new System.Drawing.Point(245, 5);
            this.lblFollowUpWith.Name = "lblFollowUpWith";
            this.lblFollowUpWith.Size = new System.Drawing.Size(31, 14);
            this.lblFollowUpWith.TabIndex = 3;
            this.lblFollowUpWith.Text = "With";
            this.lblFollowUpWith.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFollowUpWith
            // 
            this.cboFollowUpWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFollowUpWith.FormattingEnabled = true;
            this.cboFollowUpWith.Location = new System.Drawing.Point(248, 22);
            this.cboFollowUpWith.MaxDropDownItems = 10;
            this.cboFollowUpWith.Name = "cboFollowUpWith";
            this.cboFollowUpWith.Size = new System.Drawing.Size(193, 24);
            this.cboFollowUpWith.TabIndex = 4;
            this.cboFollowUpWith.SelectedIndexChanged += new System.EventHandler(this.cboFollowUpWith_SelectedIndexChanged);
            // 
            // lblFollowUpInThePast
            // 
            this.lblFollowUpInThePast.AutoSize = true;
            this.lblFollowUpInThePast.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFollowUpInThePast.ForeColor = System.Drawing.Color.Black;
            this.lblFollowUpInThePast.Location = new System.Drawing.Point(457, 5);
            this.lblFollowUpInThePast.Name = "lblFollowUpInThePast";
            this.lblFollowUpInThePast.Size = new System.Drawing.Size(65, 14);
            this.lblFollowUpInThePast.TabIndex = 5;
            this.lblFollowUpInThePast.Text = "In the past";
            this.lblFollowUpInThePast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFollowUpInThePast
            // 
            this.cboFollowUpInThePast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFollowUpInThePast.FormattingEnabled = true;
            this.cboFollowUpInThePast.Location = new System.Drawing.Point(460, 22);
            this.cboFollowUpInThePast.MaxDropDownItems = 10;
            this.cboFollowUpInThePast.Name = "cboFollowUpInThePast";
            this.cboFollowUpInThePast.Size = new System.Drawing.Size(95, 24);
            this.cboFollowUpInThePast.TabIndex = 6;
            this.cboFollowUpInThePast.SelectedIndexChanged += new System.EventHandler(this.cboFollowUpInThePast_SelectedIndexChanged);
            // 
            // cboFollowUpWho
            // 
            this.cboFollowUpWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFollowUpWho.FormattingEnabled = true;
            this.cboFollowUpWho.Location = new System.Drawing.Point(15, 22);
            this.cboFollowUpWho.MaxDropDownItems = 10;
            this.cboFollowUpWho.Name = "cboFollowUpWho";
            this.cboFollowUpWho.Size = new System.Drawing.Size(214, 24);
            this.cboFollowUpWho.TabIndex = 2;
            this.cboFollowUpWho.SelectedIndexChanged += new System.EventHandler(this.cboFollowUpWho_SelectedIndexChanged);
            // 
            // lblFollowUpWhoDisplayText
            // 
            this.lblFollowUpWhoDisplayText.AutoEllipsis = true;
            this.lblFollowUpWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFollowUpWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblFollowUpWhoDisplayText.Location = new System.Drawing.Point(54, 2);
            this.lblFollowUpWhoDisplayText.Name = "lblFollowUpWhoDisplayText";
            this.lblFollowUpWhoDisplayText.Size = new System.Drawing.Size(197, 21);
            this.lblFollowUpWhoDisplayText.TabIndex = 1;
            this.lblFollowUpWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFollowUpWhoDisplayText.Click += new System.EventHandler(this.lblFollowUpWhoDisplayText_Click);
            // 
            // lblFollowUpWho
            // 
            this.lblFollowUpWho.AutoSize = true;
            this.lblFollowUpWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFollowUpWho.ForeColor = System.Drawing.Color.Black;
            this.lblFollowUpWho.Location = new System.Drawing.Point(13, 5);
            this.lblFollowUpWho.Name = "lblFollowUpWho";
            this.lblFollowUpWho.Size = new System.Drawing.Size(31, 14);
            this.lblFollowUpWho.TabIndex = 0;
            this.lblFollowUpWho.Text = "Who";
            this.lblFollowUpWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdFollowUp
            // 
            this.grdFollowUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFollowUp.BackColor = System.Drawing.Color.White;
            this.grdFollowUp.ColumnNameForDisplayText = "";
            this.grdFollowUp.DataGridID = 0;
            this.grdFollowUp.DataGridIsLoading = false;
            this.grdFollowUp.DataGridWasDoubleClicked = false;
            this.grdFollowUp.Filter1Description = "";
            this.grdFollowUp.GridDisplayName = "";
            this.grdFollowUp.InactiveRecordColumnName = "";
            this.grdFollowUp.InactiveRecordColumnValue = false;
            this.grdFollowUp.IsGridViewSourceRefreshRequired = false;
            this.grdFollowUp.LimitValue = 0;
            this.grdFollowUp.Location = new System.Drawing.Point(0, 201);
            this.grdFollowUp.MaximumLengthOfNumericSearchText = 20;
            this.grdFollowUp.Name = "grdFollowUp";
            this.grdFollowUp.PrintSubOption1 = "";
            this.grdFollowUp.PrintSubOption2 = "";
            this.grdFollowUp.PrintSubOption3 = "";
            this.grdFollowUp.SelectedHouseID = 0;
            this.grdFollowUp.SelectedListCategory = "";
            this.grdFollowUp.SelectedListName = "";
            this.grdFollowUp.SelectedListType = 0;
            this.grdFollowUp.SelectedPersonID = 0;
            this.grdFollowUp.SelectedPrintOption = "";
            this.grdFollowUp.SelectedPrintOptionDisplayText = "";
            this.grdFollowUp.SelectedPrintSubOption = 0;
            this.grdFollowUp.SelectedSubgroupID = 0;
            this.grdFollowUp.SelectedSubgroupTempTable = "";
            this.grdFollowUp.ShowAddButton = false;
            this.grdFollowUp.ShowAddToFavoritesButton = false;
            this.grdFollowUp.ShowCloseButton = false;
            this.grdFollowUp.ShowCommandButtonBar = false;
            this.grdFollowUp.ShowCopyButton = false;
            this.grdFollowUp.ShowCustom1Button = false;
            this.grdFollowUp.ShowCustom2Button = false;
            this.grdFollowUp.ShowCustom3Button = false;
            this.grdFollowUp.ShowCustom4Button = false;
            this.grdFollowUp.ShowDeleteButton = false;
            this.grdFollowUp.ShowEditButton = false;
            this.grdFollowUp.ShowLimitPanel = false;
            this.grdFollowUp.ShowPrintButton = false;
            this.grdFollowUp.ShowRowCount = false;
            this.grdFollowUp.ShowSearchBar = false;
            this.grdFollowUp.ShowSubgroupButton = false;
            this.grdFollowUp.Size = new System.Drawing.Size(737, 412);
            this.grdFollowUp.SuspendDataSourceRefresh = false;
            this.grdFollowUp.TabIndex = 0;
            // 
            // pgDeaths
            // 
            this.pgDeaths.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgDeaths.Controls.Add(this.grdDeaths);
            this.pgDeaths.Location = new System.Drawing.Point(174, 4);
            this.pgDeaths.Name = "pgDeaths";
            this.pgDeaths.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgDeaths.Size = new System.Drawing.Size(739, 615);
            this.pgDeaths.TabIndex = 6;
            this.pgDeaths.Text = "Deaths";
            this.pgDeaths.UseVisualStyleBackColor = true;
            // 
            // grdDeaths
            // 
            this.grdDeaths.BackColor = System.Drawing.Color.White;
            this.grdDeaths.ColumnNameForDisplayText = "";
            this.grdDeaths.DataGridID = 0;
            this.grdDeaths.DataGridIsLoading = false;
            this.grdDeaths.DataGridWasDoubleClicked = false;
            this.grdDeaths.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDeaths.Filter1Description = "";
            this.grdDeaths.GridDisplayName = "";
            this.grdDeaths.InactiveRecordColumnName = "";
            this.grdDeaths.InactiveRecordColumnValue = false;
            this.grdDeaths.IsGridViewSourceRefreshRequired = false;
            this.grdDeaths.LimitValue = 0;
            this.grdDeaths.Location = new System.Drawing.Point(0, 7);
            this.grdDeaths.MaximumLengthOfNumericSearchText = 20;
            this.grdDeaths.Name = "grdDeaths";
            this.grdDeaths.PrintSubOption1 = "";
            this.grdDeaths.PrintSubOption2 = "";
            this.grdDeaths.PrintSubOption3 = "";
            this.grdDeaths.SelectedHouseID = 0;
            this.grdDeaths.SelectedListCategory = "";
            this.grdDeaths.SelectedListName = "";
            this.grdDeaths.SelectedListType = 0;
            this.grdDeaths.SelectedPersonID = 0;
            this.grdDeaths.SelectedPrintOption = "";
            this.grdDeaths.SelectedPrintOptionDisplayText = "";
            this.grdDeaths.SelectedPrintSubOption = 0;
            this.grdDeaths.SelectedSubgroupID = 0;
            this.grdDeaths.SelectedSubgroupTempTable = "";
            this.grdDeaths.ShowAddButton = false;
            this.grdDeaths.ShowAddToFavoritesButton = false;
            this.grdDeaths.ShowCloseButton = false;
            this.grdDeaths.ShowCommandButtonBar = false;
            this.grdDeaths.ShowCopyButton = false;
            this.grdDeaths.ShowCustom1Button = false;
            this.grdDeaths.ShowCustom2Button = false;
            this.grdDeaths.ShowCustom3Button = false;
            this.grdDeaths.ShowCustom4Button = false;
            this.grdDeaths.ShowDeleteButton = false;
            this.grdDeaths.ShowEditButton = false;
            this.grdDeaths.ShowLimitPanel = false;
            this.grdDeaths.ShowPrintButton = false;
            this.grdDeaths.ShowRowCount = false;
            this.grdDeaths.ShowSearchBar = false;
            this.grdDeaths.ShowSubgroupButton = false;
            this.grdDeaths.Size = new System.Drawing.Size(737, 606);
            this.grdDeaths.SuspendDataSourceRefresh = false;
            this.grdDeaths.TabIndex = 4;
            // 
            // pgActivity
            // 
            this.pgActivity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgActivity.Controls.Add(this.grdActivity);
            this.pgActivity.Controls.Add(this.pnlActivityTop);
            this.pgActivity.Location = new System.Drawing.Point(174, 4);
            this.pgActivity.Name = "pgActivity";
            this.pgActivity.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgActivity.Size = new System.Drawing.Size(739, 615);
            this.pgActivity.TabIndex = 14;
            this.pgActivity.Text = "Participation";
            this.pgActivity.UseVisualStyleBackColor = true;
            // 
            // grdActivity
            // 
            this.grdActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdActivity.BackColor = System.Drawing.Color.White;
            this.grdActivity.ColumnNameForDisplayText = "";
            this.grdActivity.DataGridID = 0;
            this.grdActivity.DataGridIsLoading = false;
            this.grdActivity.DataGridWasDoubleClicked = false;
            this.grdActivity.Filter1Description = "";
            this.grdActivity.GridDisplayName = "";
            this.grdActivity.InactiveRecordColumnName = "";
            this.grdActivity.InactiveRecordColumnValue = false;
            this.grdActivity.IsGridViewSourceRefreshRequired = false;
            this.grdActivity.LimitValue = 0;
            this.grdActivity.Location = new System.Drawing.Point(2, 200);
            this.grdActivity.MaximumLengthOfNumericSearchText = 20;
            this.grdActivity.Name = "grdActivity";
            this.grdActivity.PrintSubOption1 = "";
            this.grdActivity.PrintSubOption2 = "";
            this.grdActivity.PrintSubOption3 = "";
            this.grdActivity.SelectedHouseID = 0;
            this.grdActivity.SelectedListCategory = "";
            this.grdActivity.SelectedListName = "";
            this.grdActivity.SelectedListType = 0;
            this.grdActivity.SelectedPersonID = 0;
            this.grdActivity.SelectedPrintOption = "";
            this.grdActivity.SelectedPrintOptionDisplayText = "";
            this.grdActivity.SelectedPrintSubOption = 0;
            this.grdActivity.SelectedSubgroupID = 0;
            this.grdActivity.SelectedSubgroupTempTable = "";
            this.grdActivity.ShowAddButton = false;
            this.grdActivity.ShowAddToFavoritesButton = false;
            this.grdActivity.ShowCloseButton = false;
            this.grdActivity.ShowCommandButtonBar = false;
            this.grdActivity.ShowCopyButton = false;
            this.grdActivity.ShowCustom1Button = false;
            this.grdActivity.ShowCustom2Button = false;
            this.grdActivity.ShowCustom3Button = false;
            this.grdActivity.ShowCustom4Button = false;
            this.grdActivity.ShowDeleteButton = false;
            this.grdActivity.ShowEditButton = false;
            this.grdActivity.ShowLimitPanel = false;
            this.grdActivity.ShowPrintButton = false;
            this.grdActivity.ShowRowCount = false;
            this.grdActivity.ShowSearchBar = false;
            this.grdActivity.ShowSubgroupButton = false;
            this.grdActivity.Size = new System.Drawing.Size(735, 410);
            this.grdActivity.SuspendDataSourceRefresh = false;
            this.grdActivity.TabIndex = 1;
            // 
            // pnlActivityTop
            // 
            this.pnlActivityTop.BackColor = System.Drawing.Color.White;
            this.pnlActivityTop.Controls.Add(this.lblActivityAgeGroup);
            this.pnlActivityTop.Controls.Add(this.cboActivityAgeGroup);
            this.pnlActivityTop.Controls.Add(this.lblActivityDateTo);
            this.pnlActivityTop.Controls.Add(this.lblActivityDateFrom);
            this.pnlActivityTop.Controls.Add(this.dteActivityDateTo);
            this.pnlActivityTop.Controls.Add(this.dteActivityDateFrom);
            this.pnlActivityTop.Controls.Add(this.lblActivityWhat);
            this.pnlActivityTop.Controls.Add(this.chkActivityWhatCommunion);
            this.pnlActivityTop.Controls.Add(this.chkActivityWhatWorship);
            this.pnlActivityTop.Controls.Add(this.chkActivityWhatGiving);
            this.pnlActivityTop.Controls.Add(this.chkActivityWhatChurchSchool);
            this.pnlActivityTop.Controls.Add(this.lblActivityExclusionNote);
            this.pnlActivityTop.Controls.Add(this.btnActivity_Find);
            this.pnlActivityTop.Controls.Add(this.cboActivityWho);
            this.pnlActivityTop.Controls.Add(this.lblActivityWhoDisplayText);
            this.pnlActivityTop.Controls.Add(this.lblActivityWho);
            this.pnlActivityTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActivityTop.Location = new System.Drawing.Point(0, 7);
            this.pnlActivityTop.Name = "pnlActivityTop";
            this.pnlActivityTop.Size = new System.Drawing.Size(737, 188);
            this.pnlActivityTop.TabIndex = 0;
            // 
            // lblActivityAgeGroup
            // 
            this.lblActivityAgeGroup.AutoSize = true;
            this.lblActivityAgeGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityAgeGroup.ForeColor = System.Drawing.Color.Black;
            this.lblActivityAgeGroup.Location = new System.Drawing.Point(12, 66);
            this.lblActivityAgeGroup.Name = "lblActivityAgeGroup";
            this.lblActivityAgeGroup.Size = new System.Drawing.Size(108, 14);
            this.lblActivityAgeGroup.TabIndex = 14;
            this.lblActivityAgeGroup.Text = "For this age group";
            this.lblActivityAgeGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboActivityAgeGroup
            // 
            this.cboActivityAgeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivityAgeGroup.FormattingEnabled = true;
            this.cboActivityAgeGroup.Location = new System.Drawing.Point(15, 83);
            this.cboActivityAgeGroup.MaxDropDownItems = 10;
            this.cboActivityAgeGroup.Name = "cboActivityAgeGroup";
            this.cboActivityAgeGroup.Size = new System.Drawing.Size(214, 24);
            this.cboActivityAgeGroup.TabIndex = 15;
            this.cboActivityAgeGroup.SelectedIndexChanged += new System.EventHandler(this.cboActivityAgeGroup_SelectedIndexChanged);
            // 
            // lblActivityDateTo
            // 
            this.lblActivityDateTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityDateTo.ForeColor = System.Drawing.Color.Black;
            this.lblActivityDateTo.Location = new System.Drawing.Point(536, 25);
            this.lblActivityDateTo.Name = "lblActivityDateTo";
            this.lblActivityDateTo.Size = new System.Drawing.Size(34, 16);
            this.lblActivityDateTo.TabIndex = 10;
            this.lblActivityDateTo.Text = "and";
            this.lblActivityDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblActivityDateFrom
            // 
            this.lblActivityDateFrom.AutoSize = true;
            this.lblActivityDateFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityDateFrom.ForeColor = System.Drawing.Color.Black;
            this.lblActivityDateFrom.Location = new System.Drawing.Point(405, 5);
            this.lblActivityDateFrom.Name = "lblActivityDateFrom";
            this.lblActivityDateFrom.Size = new System.Drawing.Size(56, 14);
            this.lblActivityDateFrom.TabIndex = 8;
            this.lblActivityDateFrom.Text = "Between";
            this.lblActivityDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dteActivityDateTo
            // 
            this.dteActivityDateTo.AllowSpecialDateFormatting = false;
            this.dteActivityDateTo.BackColor = System.Drawing.Color.Transparent;
            this.dteActivityDateTo.DateBoxText = "";
            this.dteActivityDateTo.DateToggleState = CtlSSDateBox.DateControlStates.eText;
            this.dteActivityDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteActivityDateTo.Location = new System.Drawing.Point(573, 21);
            this.dteActivityDateTo.Margin = new System.Windows.Forms.Padding(4);
            this.dteActivityDateTo.Name = "dteActivityDateTo";
            this.dteActivityDateTo.Size = new System.Drawing.Size(124, 22);
            this.dteActivityDateTo.SuppressYear100 = false;
            this.dteActivityDateTo.TabIndex = 11;
            this.dteActivityDateTo.DateBox_EnterKeyPressed += new System.EventHandler(this.dteActivityDateTo_DateBox_EnterKeyPressed);
            // 
            // dteActivityDateFrom
            // 
            this.dteActivityDateFrom.AllowSpecialDateFormatting = false;
            this.dteActivityDateFrom.BackColor = System.Drawing.Color.Transparent;
            this.dteActivityDateFrom.DateBoxText = "";
            this.dteActivityDateFrom.DateToggleState = CtlSSDateBox.DateControlStates.eText;
            this.dteActivityDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteActivityDateFrom.Location = new System.Drawing.Point(408, 22);
            this.dteActivityDateFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dteActivityDateFrom.Name = "dteActivityDateFrom";
            this.dteActivityDateFrom.Size = new System.Drawing.Size(124, 22);
            this.dteActivityDateFrom.SuppressYear100 = false;
            this.dteActivityDateFrom.TabIndex = 9;
            this.dteActivityDateFrom.DateBox_EnterKeyPressed += new System.EventHandler(this.dteActivityDateFrom_DateBox_EnterKeyPressed);
            // 
            // lblActivityWhat
            // 
            this.lblActivityWhat.AutoSize = true;
            this.lblActivityWhat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityWhat.ForeColor = System.Drawing.Color.Black;
            this.lblActivityWhat.Location = new System.Drawing.Point(265, 5);
            this.lblActivityWhat.Name = "lblActivityWhat";
            this.lblActivityWhat.Size = new System.Drawing.Size(88, 14);
            this.lblActivityWhat.TabIndex = 3;
            this.lblActivityWhat.Text = "Participating in";
            this.lblActivityWhat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkActivityWhatCommunion
            // 
            this.chkActivityWhatCommunion.AutoSize = true;
            this.chkActivityWhatCommunion.Location = new System.Drawing.Point(267, 50);
            this.chkActivityWhatCommunion.Name = "chkActivityWhatCommunion";
            this.chkActivityWhatCommunion.Size = new System.Drawing.Size(98, 20);
            this.chkActivityWhatCommunion.TabIndex = 5;
            this.chkActivityWhatCommunion.Text = "Communion";
            this.chkActivityWhatCommunion.UseVisualStyleBackColor = true;
            this.chkActivityWhatCommunion.CheckedChanged += new System.EventHandler(this.chkActivityWhatCommunion_CheckedChanged);
            // 
            // chkActivityWhatWorship
            // 
            this.chkActivityWhatWorship.AutoSize = true;
            this.chkActivityWhatWorship.Location = new System.Drawing.Point(267, 25);
            this.chkActivityWhatWorship.Name = "chkActivityWhatWorship";
            this.chkActivityWhatWorship.Size = new System.Drawing.Size(77, 20);
            this.chkActivityWhatWorship.TabIndex = 4;
            this.chkActivityWhatWorship.Text = "Worship";
            this.chkActivityWhatWorship.UseVisualStyleBackColor = true;
            this.chkActivityWhatWorship.CheckedChanged += new System.EventHandler(this.chkActivityWhatWorship_CheckedChanged);
            // 
            // chkActivityWhatChurchSchool
            // 
            this.chkActivityWhatChurchSchool.AutoSize = true;
            this.chkActivityWhatChurchSchool.Location = new System.Drawing.Point(267, 76);
            this.chkActivityWhatChurchSchool.Name = "chkActivityWhatChurchSchool";
            this.chkActivityWhatChurchSchool.Size = new System.Drawing.Size(132, 20);
            this.chkActivityWhatChurchSchool.TabIndex = 6;
            this.chkActivityWhatChurchSchool.Text = "<Sunday School>";
            this.chkActivityWhatChurchSchool.UseVisualStyleBackColor = true;
            this.chkActivityWhatChurchSchool.CheckedChanged += new System.EventHandler(this.chkActivityWhatChurchSchool_CheckedChanged);
            // 
            // lblActivityExclusionNote
            // 
            this.lblActivityExclusionNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblActivityExclusionNote.AutoSize = true;
            this.lblActivityExclusionNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityExclusionNote.ForeColor = System.Drawing.Color.Gray;
            this.lblActivityExclusionNote.Location = new System.Drawing.Point(247, 165);
            this.lblActivityExclusionNote.Name = "lblActivityExclusionNote";
            this.lblActivityExclusionNote.Size = new System.Drawing.Size(263, 14);
            this.lblActivityExclusionNote.TabIndex = 12;
            this.lblActivityExclusionNote.Text = "* Removed and Inactive people are always excluded.";
            // 
            // cboActivityWho
            // 
            this.cboActivityWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActivityWho.FormattingEnabled = true;
            this.cboActivityWho.Location = new System.Drawing.Point(15, 22);
            this.cboActivityWho.MaxDropDownItems = 10;
            this.cboActivityWho.Name = "cboActivityWho";
            this.cboActivityWho.Size = new System.Drawing.Size(214, 24);
            this.cboActivityWho.TabIndex = 2;
            this.cboActivityWho.SelectedIndexChanged += new System.EventHandler(this.cboActivityWho_SelectedIndexChanged);
            // 
            // lblActivityWhoDisplayText
            // 
            this.lblActivityWhoDisplayText.AutoEllipsis = true;
            this.lblActivityWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblActivityWhoDisplayText.Location = new System.Drawing.Point(54, 2);
            this.lblActivityWhoDisplayText.Name = "lblActivityWhoDisplayText";
            this.lblActivityWhoDisplayText.Size = new System.Drawing.Size(193, 21);
            this.lblActivityWhoDisplayText.TabIndex = 1;
            this.lblActivityWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActivityWho
            // 
            this.lblActivityWho.AutoSize = true;
            this.lblActivityWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivityWho.ForeColor = System.Drawing.Color.Black;
            this.lblActivityWho.Location = new System.Drawing.Point(13, 5);
            this.lblActivityWho.Name = "lblActivityWho";
            this.lblActivityWho.Size = new System.Drawing.Size(31, 14);
            this.lblActivityWho.TabIndex = 0;
            this.lblActivityWho.Text = "Who";
            this.lblActivityWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgChurchRegisterTab
            // 
            this.pgChurchRegisterTab.Controls.Add(this.tabChurchRegister);
            this.pgChurchRegisterTab.ImageIndex = 2;
            this.pgChurchRegisterTab.Location = new System.Drawing.Point(4, 44);
            this.pgChurchRegisterTab.Name = "pgChurchRegisterTab";
            this.pgChurchRegisterTab.Size = new System.Drawing.Size(917, 623);
            this.pgChurchRegisterTab.TabIndex = 9;
            this.pgChurchRegisterTab.Text = "Church Register";
            this.pgChurchRegisterTab.UseVisualStyleBackColor = true;
            // 
            // tabChurchRegister
            // 
            this.tabChurchRegister.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabChurchRegister.Controls.Add(this.pgCR_Weddings);
            this.tabChurchRegister.Controls.Add(this.pgCR_Funerals);
            this.tabChurchRegister.Controls.Add(this.pgCR_Baptisms);
            this.tabChurchRegister.Controls.Add(this.pgCR_Church1);
            this.tabChurchRegister.Controls.Add(this.pgCR_Church2);
            this.tabChurchRegister.Controls.Add(this.pgCR_Church3);
            this.tabChurchRegister.Controls.Add(this.pgCR_MinistersClergy);
            this.tabChurchRegister.Controls.Add(this.pgCR_Officers);
            this.tabChurchRegister.Controls.Add(this.pgCR_HistoricalEvents);
            this.tabChurchRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabChurchRegister.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabChurchRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabChurchRegister.ItemSize = new System.Drawing.Size(35, 150);
            this.tabChurchRegister.Location = new System.Drawing.Point(0, 0);
            this.tabChurchRegister.Multiline = true;
            this.tabChurchRegister.Name = "tabChurchRegister";
            this.tabChurchRegister.Padding = new System.Drawing.Point(0, 0);
            this.tabChurchRegister.SelectedIndex = 0;
            this.tabChurchRegister.Size = new System.Drawing.Size(917, 623);
            this.tabChurchRegister.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabChurchRegister.TabIndex = 4;
            this.tabChurchRegister.SelectedIndexChanged += new System.EventHandler(this.tabChurchRegister_SelectedIndexChanged);
            // 
            // pgCR_Weddings
            // 
            this.pgCR_Weddings.BackColor = System.Drawing.Color.White;
            this.pgCR_Weddings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgCR_Weddings.Controls.Add(this.grdCR_Weddings);
            this.pgCR_Weddings.Location = new System.Drawing.Point(154, 4);
            this.pgCR_Weddings.Name = "pgCR_Weddings";
            this.pgCR_Weddings.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgCR_Weddings.Size = new System.Drawing.Size(759, 615);
            this.pgCR_Weddings.TabIndex = 5;
            this.pgCR_Weddings.Text = "Weddings";
            // 
            // grdCR_Weddings
            // 
            this.grdCR_Weddings.BackColor = System.Drawing.Color.White;
            this.grdCR_Weddings.ColumnNameForDisplayText = "";
            this.grdCR_Weddings.DataGridID = 0;
            this.grdCR_Weddings.DataGridIsLoading = false;
            this.grdCR_Weddings.DataGridWasDoubleClicked = false;
            this.grdCR_Weddings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCR_Weddings.Filter1Description = "";
            this.grdCR_Weddings.GridDisplayName = "";
            this.grdCR_Weddings.InactiveRecordColumnName = "";
            this.grdCR_Weddings.InactiveRecordColumnValue = false;
            this.grdCR_Weddings.IsGridViewSourceRefreshRequired = false;
            this.grdCR_Weddings.LimitValue = 0;
            this.grdCR_Weddings.Location = new System.Drawing.Point(0, 7);
            this.grdCR_Weddings.MaximumLengthOfNumericSearchText = 20;
            this.grdCR_Weddings.Name = "grdCR_Weddings";
            this.grdCR_Weddings.PrintSubOption1 = "";
            this.grdCR_Weddings.PrintSubOption2 = "";
            this.grdCR_Weddings.PrintSubOption3 = "";
            this.grdCR_Weddings.SelectedHouseID = 0;
            this.grdCR_Weddings.SelectedListCategory = "";
            this.grdCR_Weddings.SelectedListName = "";
            this.grdCR_Weddings.SelectedListType = 0;
            this.grdCR_Weddings.SelectedPersonID = 0;
            this.grdCR_Weddings.SelectedPrintOption = "";
            this.grdCR_Weddings.SelectedPrintOptionDisplayText = "";
            this.grdCR_Weddings.SelectedPrintSubOption = 0;
            this.grdCR_Weddings.SelectedSubgroupID = 0;
            this.grdCR_Weddings.SelectedSubgroupTempTable = "";
            this.grdCR_Weddings.ShowAddButton = false;
            this.grdCR_Weddings.ShowAddToFavoritesButton = false;
            this.grdCR_Weddings.ShowCloseButton = false;
            this.grdCR_Weddings.ShowCommandButtonBar = false;
            this.grdCR_Weddings.ShowCopyButton = false;
            this.grdCR_Weddings.ShowCustom1Button = false;
            this.grdCR_Weddings.ShowCustom2Button = false;
            this.grdCR_Weddings.ShowCustom3Button = false;
            this.grdCR_Weddings.ShowCustom4Button = false;
            this.grdCR_Weddings.ShowDeleteButton = false;
            this.grdCR_Weddings.ShowEditButton = false;
            this.grdCR_Weddings.ShowLimitPanel = false;
            this.grdCR_Weddings.ShowPrintButton = false;
            this.grdCR_Weddings.ShowRowCount = false;
            this.grdCR_Weddings.ShowSearchBar = false;
            this.grdCR_Weddings.ShowSubgroupButton = false;
            this.grdCR_Weddings.Size = new System.Drawing.Size(757, 606);
            this.grdCR_Weddings.SuspendDataSourceRefresh = false;
            this.grdCR_Weddings.TabIndex = 2;
            // 
            // pgCR_Funerals
            // 
            this.pgCR_Funerals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgCR_Funerals.Controls.Add(this.grdCR_Funerals);
            this.pgCR_Funerals.Location = new System.Drawing.Point(154, 4);
            this.pgCR_Funerals.Name = "pgCR_Funerals";
            this.pgCR_Funerals.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgCR_Funerals.Size = new System.Drawing.Size(759, 615);
            this.pgCR_Funerals.TabIndex = 3;
            this.pgCR_Funerals.Text = "Funerals";
            this.pgCR_Funerals.UseVisualStyleBackColor = true;
            // 
            // grdCR_Funerals
            // 
            this.grdCR_Funerals.BackColor = System.Drawing.Color.White;
            this.grdCR_Funerals.ColumnNameForDisplayText = "";
            this.grdCR_Funerals.DataGridID = 0;
            this.grdCR_Funerals.DataGridIsLoading = false;
            this.grdCR_Funerals.DataGridWasDoubleClicked = false;
            this.grdCR_Funerals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCR_Funerals.Filter1Description = "";
            this.grdCR_Funerals.GridDisplayName = "";
            this.grdCR_Funerals.InactiveRecordColumnName = "";
            this.grdCR_Funerals.InactiveRecordColumnValue = false;
            this.grdCR_Funerals.IsGridViewSourceRefreshRequired = false;
            this.grdCR_Funerals.LimitValue = 0;
            this.grdCR_Funerals.Location = new System.Drawing.Point(0, 7);
            this.grdCR_Funerals.MaximumLengthOfNumericSearchText = 20;
            this.grdCR_Funerals.Name = "grdCR_Funerals";
            this.grdCR_Funerals.PrintSubOption1 = "";
            this.grdCR_Funerals.PrintSubOption2 = "";
            this.grdCR_Funerals.PrintSubOption3 = "";
            this.grdCR_Funerals.SelectedHouseID = 0;
            this.grdCR_Funerals.SelectedListCategory = "";
            this.grdCR_Funerals.SelectedListName = "";
            this.grdCR_Funerals.SelectedListType = 0;
            this.grdCR_Funerals.SelectedPersonID = 0;
            this.grdCR_Funerals.SelectedPrintOption = "";
            this.grdCR_Funerals.SelectedPrintOptionDisplayText = "";
            this.grdCR_Funerals.SelectedPrintSubOption = 0;
            this.grdCR_Funerals.SelectedSubgroupID = 0;
            this.grdCR_Funerals.SelectedSubgroupTempTable = "";
            this.grdCR_Funerals.ShowAddButton = false;
            this.grdCR_Funerals.ShowAddToFavoritesButton = false;
            this.grdCR_Funerals.ShowCloseButton = false;
            this.grdCR_Funerals.ShowCommandButtonBar = false;
            this.grdCR_Funerals.ShowCopyButton = false;
            this.grdCR_Funerals.ShowCustom1Button = false;
            this.grdCR_Funerals.ShowCustom2Button = false;
            this.grdCR_Funerals.ShowCustom3Button = false;
            this.grdCR_Funerals.ShowCustom4Button = false;
            this.grdCR_Funerals.ShowDeleteButton = false;
            this.grdCR_Funerals.ShowEditButton = false;
            this.grdCR_Funerals.ShowLimitPanel = false;
            this.grdCR_Funerals.ShowPrintButton = false;
            this.grdCR_Funerals.ShowRowCount = false;
            this.grdCR_Funerals.ShowSearchBar = false;
            this.grdCR_Funerals.ShowSubgroupButton = false;
            this.grdCR_Funerals.Size = new System.Drawing.Size(757, 606);
            this.grdCR_Funerals.SuspendDataSourceRefresh = false;
            this.grdCR_Funerals.TabIndex = 3;
            // 
            // pgCR_Baptisms
            // 
            this.pgCR_Baptisms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgCR_Baptisms.Controls.Add(this.grdCR_Baptisms);
            this.pgCR_Baptisms.Location = new System.Drawing.Point(154, 4);
            this.pgCR_Baptisms.Name = "pgCR_Baptisms";
            this.pgCR_Baptisms.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgCR_Baptisms.Size = new System.Drawing.Size(759, 615);
            this.pgCR_Baptisms.TabIndex = 6;
            this.pgCR_Baptisms.Text = "Baptisms";
            this.pgCR_Baptisms.UseVisualStyleBackColor = true;
            // 
            // grdCR_Baptisms
            // 
            this.grdCR_Baptisms.BackColor = System.Drawing.Color.White;
            this.grdCR_Baptisms.ColumnNameForDisplayText = "";
            this.grdCR_Baptisms.DataGridID = 0;
            this.grdCR_Baptisms.DataGridIsLoading = false;
            this.grdCR_Baptisms.DataGridWasDoubleClicked = false;
            this.grdCR_Baptisms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCR_Baptisms.Filter1Description = "";
            this.grdCR_Baptisms.GridDisplayName = "";
            this.grdCR_Baptisms.InactiveRecordColumnName = "";
            this.grdCR_Baptisms.InactiveRecordColumnValue = false;
            this.grdCR_Baptisms.IsGridViewSourceRefreshRequired = false;
            this.grdCR_Baptisms.LimitValue = 0;
            this.grdCR_Baptisms.Location = new System.Drawing.Point(0, 7);
            this.grdCR_Baptisms.MaximumLengthOfNumericSearchText = 20;
            this.grdCR_Baptisms.Name = "grdCR_Baptisms";
            this.grdCR_Baptisms.PrintSubOption1 = "";
            this.grdCR_Baptisms.PrintSubOption2 = "";
            this.grdCR_Baptisms.PrintSubOption3 = "";
            this.grdCR_Baptisms.SelectedHouseID = 0;
            this.grdCR_Baptisms.SelectedListCategory = "";
            this.grdCR_Baptisms.SelectedListName = "";
            this.grdCR_Baptisms.SelectedListType = 0;
            this.grdCR_Baptisms.SelectedPersonID = 0;
            this.grdCR_Baptisms.SelectedPrintOption = "";
            this.grdCR_Baptisms.SelectedPrintOptionDisplayText = "";
            this.grdCR_Baptisms.SelectedPrintSubOption = 0;
            this.grdCR_Baptisms.SelectedSubgroupID = 0;
            this.grdCR_Baptisms.SelectedSubgroupTempTable = "";
            this.grdCR_Baptisms.ShowAddButton = false;
            this.grdCR_Baptisms.ShowAddToFavoritesButton = false;
            this.grdCR_Baptisms.ShowCloseButton = false;
            this.grdCR_Baptisms.ShowCommandButtonBar = false;
            this.grdCR_Baptisms.ShowCopyButton = false;
            this.grdCR_Baptisms.ShowCustom1Button = false;
            this.grdCR_Baptisms.ShowCustom2Button = false;
            this.grdCR_Baptisms.ShowCustom3Button = false;
            this.grdCR_Baptisms.ShowCustom4Button = false;
            this.grdCR_Baptisms.ShowDeleteButton = false;
            this.grdCR_Baptisms.ShowEditButton = false;
            this.grdCR_Baptisms.ShowLimitPanel = false;
            this.grdCR_Baptisms.ShowPrintButton = false;
            this.grdCR_Baptisms.ShowRowCount = false;
            this.grdCR_Baptisms.ShowSearchBar = false;
            this.grdCR_Baptisms.ShowSubgroupButton = false;
            this.grdCR_Baptisms.Size = new System.Drawing.Size(757, 606);
            this.grdCR_Baptisms.SuspendDataSourceRefresh = false;
            this.grdCR_Baptisms.TabIndex = 3;
            // 
            // pgCR_Church1
            // 
            this.pgCR_Church1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgCR_Church1.Controls.Add(this.grdCR_ChurchDefined1);
            this.pgCR_Church1.Location = new System.Drawing.Point(154, 4);
            this.pgCR_Church1.Name = "pgCR_Church1";
            this.pgCR_Church1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgCR_Church1.Size = new System.Drawing.Size(759, 615);
            this.pgCR_Church1.TabIndex = 7;
            this.pgCR_Church1.Text = "Church 1";
            this.pgCR_Church1.UseVisualStyleBackColor = true;
            // 
            // grdCR_ChurchDefined1
            // 
            this.grdCR_ChurchDefined1.BackColor = System.Drawing.Color.White;
            this.grdCR_ChurchDefined1.ColumnNameForDisplayText = "";
            this.grdCR_ChurchDefined1.DataGridID = 0;
            this.grdCR_ChurchDefined1.DataGridIsLoading = false;
            this.grdCR_ChurchDefined1.DataGridWasDoubleClicked = false;
            this.grdCR_ChurchDefined1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCR_ChurchDefined1.Filter1Description = "";
            this.grdCR_ChurchDefined1.GridDisplayName = "";
            this.grdCR_ChurchDefined1.InactiveRecordColumnName = "";
            this.grdCR_ChurchDefined1.InactiveRecordColumnValue = false;
            this.grdCR_ChurchDefined1.IsGridViewSourceRefreshRequired = false;
            this.grdCR_ChurchDefined1.LimitValue = 0;
            this.grdCR_ChurchDefined1.Location = new System.Drawing.Point(0, 7);
            this.grdCR_ChurchDefined1.MaximumLengthOfNumericSearchText = 20;
            this.grdCR_ChurchDefined1.Name = "grdCR_ChurchDefined1";
            this.grdCR_ChurchDefined1.PrintSubOption1 = "";
            this.grdCR_ChurchDefined1.PrintSubOption2 = "";
            this.grdCR_ChurchDefined1.PrintSubOption3 = "";
            this.grdCR_ChurchDefined1.SelectedHouseID = 0;
            this.grdCR_ChurchDefined1.SelectedListCategory = "";
            this.grdCR_ChurchDefined1.SelectedListName = "";
            this.grdCR_ChurchDefined1.SelectedListType = 0;
            this.grdCR_ChurchDefined1.SelectedPersonID = 0;
            this.grdCR_ChurchDefined1.SelectedPrintOption = "";
            this.grdCR_ChurchDefined1.SelectedPrintOptionDisplayText = "";
            this.grdCR_ChurchDefined1.SelectedPrintSubOption = 0;
            this.grdCR_ChurchDefined1.SelectedSubgroupID = 0;
            this.grdCR_ChurchDefined1.SelectedSubgroupTempTable = "";
            this.grdCR_ChurchDefined1.ShowAddButton = false;
            this.grdCR_ChurchDefined1.ShowAddToFavoritesButton = false;
            this.grdCR_ChurchDefined1.ShowCloseButton = false;
            this.grdCR_ChurchDefined1.ShowCommandButtonBar = false;
            this.grdCR_ChurchDefined1.ShowCopyButton = false;
            this.grdCR_ChurchDefined1.ShowCustom1Button = false;
            this.grdCR_ChurchDefined1.ShowCustom2Button = false;
            this.grdCR_ChurchDefined1.ShowCustom3Button = false;
            this.grdCR_ChurchDefined1.ShowCustom4Button = false;
            this.grdCR_ChurchDefined1.ShowDeleteButton = false;
            this.grdCR_ChurchDefined1.ShowEditButton = false;
            this.grdCR_ChurchDefined1.ShowLimitPanel = false;
            this.grdCR_ChurchDefined1.ShowPrintButton = false;
            this.grdCR_ChurchDefined1.ShowRowCount = false;
            this.grdCR_ChurchDefined1.ShowSearchBar = false;
            this.grdCR_ChurchDefined1.ShowSubgroupButton = false;
            this.grdCR_ChurchDefined1.Size = new System.Drawing.Size(757, 606);
            this.grdCR_ChurchDefined1.SuspendDataSourceRefresh = false;
            this.grdCR_ChurchDefined1.TabIndex = 3;
            // 
            // pgCR_Church2
            // 
            this.pgCR_Church2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgCR_Church2.Controls.Add(this.grdCR_ChurchDefined2);
            this.pgCR_Church2.Location = new System.Drawing.Point(154, 4);
            this.pgCR_Church2.Name = "pgCR_Church2";
            this.pgCR_Church2.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgCR_Church2.Size = new System.Drawing.Size(759, 615);
            this.pgCR_Church2.TabIndex = 8;
            this.pgCR_Church2.Text = "Church 2";
            this.pgCR_Church2.UseVisualStyleBackColor = true;
            // 
            // grdCR_ChurchDefined2
            // 
            this.grdCR_ChurchDefined2.BackColor = System.Drawing.Color.White;
            this.grdCR_ChurchDefined2.ColumnNameForDisplayText = "";
            this.grdCR_ChurchDefined2.DataGridID = 0;
            this.grdCR_ChurchDefined2.DataGridIsLoading = false;
            this.grdCR_ChurchDefined2.DataGridWasDoubleClicked = false;
            this.grdCR_ChurchDefined2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCR_ChurchDefined2.Filter1Description = "";
            this.grdCR_ChurchDefined2.GridDisplayName = "";
            this.grdCR_ChurchDefined2.InactiveRecordColumnName = "";
            this.grdCR_ChurchDefined2.InactiveRecordColumnValue = false;
            this.grdCR_ChurchDefined2.IsGridViewSourceRefreshRequired = false;
            this.grdCR_ChurchDefined2.LimitValue = 0;
            this.grdCR_ChurchDefined2.Location = new System.Drawing.Point(0, 7);
            this.grdCR_ChurchDefined2.MaximumLengthOfNumericSearchText = 20;
            this.grdCR_ChurchDefined2.Name = "grdCR_ChurchDefined2";
            this.grdCR_ChurchDefined2.PrintSubOption1 = "";
            this.grdCR_ChurchDefined2.PrintSubOption2 = "";
            this.grdCR_ChurchDefined2.PrintSubOption3 = "";
            this.grdCR_ChurchDefined2.SelectedHouseID = 0;
            this.grdCR_ChurchDefined2.SelectedListCategory = "";
            this.grdCR_ChurchDefined2.SelectedListName = "";
            this.grdCR_ChurchDefined2.SelectedListType = 0;
            this.grdCR_ChurchDefined2.SelectedPersonID = 0;
            this.grdCR_ChurchDefined2.SelectedPrintOption = "";
            this.grdCR_ChurchDefined2.SelectedPrintOptionDisplayText = "";
            this.grdCR_ChurchDefined2.SelectedPrintSubOption = 0;
            this.grdCR_ChurchDefined2.SelectedSubgroupID = 0;
            this.grdCR_ChurchDefined2.SelectedSubgroupTempTable = "";
            this.grdCR_ChurchDefined2.ShowAddButton = false;
            this.grdCR_ChurchDefined2.ShowAddToFavoritesButton = false;
            this.grdCR_ChurchDefined2.ShowCloseButton = false;
            this.grdCR_ChurchDefined2.ShowCommandButtonBar = false;
            this.grdCR_ChurchDefined2.ShowCopyButton = false;
            this.grdCR_ChurchDefined2.ShowCustom1Button = false;
            this.grdCR_ChurchDefined2.ShowCustom2Button = false;
            this.grdCR_ChurchDefined2.ShowCustom3Button = false;
            this.grdCR_ChurchDefined2.ShowCustom4Button = false;
            this.grdCR_ChurchDefined2.ShowDeleteButton = false;
            this.grdCR_ChurchDefined2.ShowEditButton = false;
            this.grdCR_ChurchDefined2.ShowLimitPanel = false;
            this.grdCR_ChurchDefined2.ShowPrintButton = false;
            this.grdCR_ChurchDefined2.ShowRowCount = false;
            this.grdCR_ChurchDefined2.ShowSearchBar = false;
            this.grdCR_ChurchDefined2.ShowSubgroupButton = false;
            this.grdCR_ChurchDefined2.Size = new System.Drawing.Size(757, 606);
            this.grdCR_ChurchDefined2.SuspendDataSourceRefresh = false;
            this.grdCR_ChurchDefined2.TabIndex = 3;
            // 
            // pgCR_Church3
            // 
            this.pgCR_Church3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgCR_Church3.Controls.Add(this.grdCR_ChurchDefined3);
            this.pgCR_Church3.Location = new System.Drawing.Point(154, 4);
            this.pgCR_Church3.Name = "pgCR_Church3";
            this.pgCR_Church3.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgCR_Church3.Size = new System.Drawing.Size(759, 615);
            this.pgCR_Church3.TabIndex = 9;
            this.pgCR_Church3.Text = "Church 3";
            this.pgCR_Church3.UseVisualStyleBackColor = true;
            // 
            // grdCR_ChurchDefined3
            // 
            this.grdCR_ChurchDefined3.BackColor = System.Drawing.Color.White;
            this.grdCR_ChurchDefined3.ColumnNameForDisplayText = "";
            this.grdCR_ChurchDefined3.DataGridID = 0;
            this.grdCR_ChurchDefined3.DataGridIsLoading = false;
            this.grdCR_ChurchDefined3.DataGridWasDoubleClicked = false;
            this.grdCR_ChurchDefined3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCR_ChurchDefined3.Filter1Description = "";
            this.grdCR_ChurchDefined3.GridDisplayName = "";
            this.grdCR_ChurchDefined3.InactiveRecordColumnName = "";
            this.grdCR_ChurchDefined3.InactiveRecordColumnValue = false;
            this.grdCR_ChurchDefined3.IsGridViewSourceRefreshRequired = false;
            this.grdCR_ChurchDefined3.LimitValue = 0;
            this.grdCR_ChurchDefined3.Location = new System.Drawing.Point(0, 7);
            this.grdCR_ChurchDefined3.MaximumLengthOfNumericSearchText = 20;
            this.grdCR_ChurchDefined3.Name = "grdCR_ChurchDefined3";
            this.grdCR_ChurchDefined3.PrintSubOption1 = "";
            this.grdCR_ChurchDefined3.PrintSubOption2 = "";
            this.grdCR_ChurchDefined3.PrintSubOption3 = "";
            this.grdCR_ChurchDefined3.SelectedHouseID = 0;
            this.grdCR_ChurchDefined3.SelectedListCategory = "";
            this.grdCR_ChurchDefined3.SelectedListName = "";
            this.grdCR_ChurchDefined3.SelectedListType = 0;
            this.grdCR_ChurchDefined3.SelectedPersonID = 0;
            this.grdCR_ChurchDefined3.SelectedPrintOption = "";
            this.grdCR_ChurchDefined3.SelectedPrintOptionDisplayText = "";
            this.grdCR_ChurchDefined3.SelectedPrintSubOption = 0;
            this.grdCR_ChurchDefined3.SelectedSubgroupID = 0;
            this.grdCR_ChurchDefined3.SelectedSubgroupTempTable = "";
            this.grdCR_ChurchDefined3.ShowAddButton = false;
            this.grdCR_ChurchDefined3.ShowAddToFavoritesButton = false;
            this.grdCR_ChurchDefined3.ShowCloseButton = false;
            this.grdCR_ChurchDefined3.ShowCommandButtonBar = false;
            this.grdCR_ChurchDefined3.ShowCopyButton = false;
            this.grdCR_ChurchDefined3.ShowCustom1Button = false;
            this.grdCR_ChurchDefined3.ShowCustom2Button = false;
            this.grdCR_ChurchDefined3.ShowCustom3Button = false;
            this.grdCR_ChurchDefined3.ShowCustom4Button = false;
            this.grdCR_ChurchDefined3.ShowDeleteButton = false;
            this.grdCR_ChurchDefined3.ShowEditButton = false;
            this.grdCR_ChurchDefined3.ShowLimitPanel = false;
            this.grdCR_ChurchDefined3.ShowPrintButton = false;
            this.grdCR_ChurchDefined3.ShowRowCount = false;
            this.grdCR_ChurchDefined3.ShowSearchBar = false;
            this.grdCR_ChurchDefined3.ShowSubgroupButton = false;
            this.grdCR_ChurchDefined3.Size = new System.Drawing.Size(757, 606);
            this.grdCR_ChurchDefined3.SuspendDataSourceRefresh = false;
            this.grdCR_ChurchDefined3.TabIndex = 3;
            // 
            // pgCR_MinistersClergy
            // 
            this.pgCR_MinistersClergy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgCR_MinistersClergy.Controls.Add(this.grdCR_MinistersClergy);
            this.pgCR_MinistersClergy.Location = new System.Drawing.Point(154, 4);
            this.pgCR_MinistersClergy.Name = "pgCR_MinistersClergy";
            this.pgCR_MinistersClergy.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgCR_MinistersClergy.Size = new System.Drawing.Size(759, 615);
            this.pgCR_MinistersClergy.TabIndex = 10;
            this.pgCR_MinistersClergy.Text = "Ministers / clergy";
            this.pgCR_MinistersClergy.UseVisualStyleBackColor = true;
            // 
            // grdCR_MinistersClergy
            // 
            this.grdCR_MinistersClergy.BackColor = System.Drawing.Color.White;
            this.grdCR_MinistersClergy.ColumnNameForDisplayText = "";
            this.grdCR_MinistersClergy.DataGridID = 0;
            this.grdCR_MinistersClergy.DataGridIsLoading = false;
            this.grdCR_MinistersClergy.DataGridWasDoubleClicked = false;
            this.grdCR_MinistersClergy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCR_MinistersClergy.Filter1Description = "";
            this.grdCR_MinistersClergy.GridDisplayName = "";
        }
    }
}
