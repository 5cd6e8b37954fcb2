namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit
    {
        /// <summary>
        /// Every control field must already be created, or this throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.dtePersonPersonalInfoDivorcedDate.DateBoxText = "";
            this.dtePersonPersonalInfoDivorcedDate.DateToggleState = 0;
            this.dtePersonPersonalInfoDivorcedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonPersonalInfoDivorcedDate.Location = new System.Drawing.Point(479, 261);
            this.dtePersonPersonalInfoDivorcedDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonPersonalInfoDivorcedDate.Name = "dtePersonPersonalInfoDivorcedDate";
            this.dtePersonPersonalInfoDivorcedDate.Size = new System.Drawing.Size(117, 22);
            this.dtePersonPersonalInfoDivorcedDate.SuppressYear100 = false;
            this.dtePersonPersonalInfoDivorcedDate.TabIndex = 22;
            // 
            // lblPersonPersonalInfoWidowedDate
            // 
            this.lblPersonPersonalInfoWidowedDate.AutoSize = true;
            this.lblPersonPersonalInfoWidowedDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoWidowedDate.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoWidowedDate.Location = new System.Drawing.Point(334, 245);
            this.lblPersonPersonalInfoWidowedDate.Name = "lblPersonPersonalInfoWidowedDate";
            this.lblPersonPersonalInfoWidowedDate.Size = new System.Drawing.Size(85, 14);
            this.lblPersonPersonalInfoWidowedDate.TabIndex = 205;
            this.lblPersonPersonalInfoWidowedDate.Text = "Widowed date";
            // 
            // dtePersonPersonalInfoWidowedDate
            // 
            this.dtePersonPersonalInfoWidowedDate.AllowSpecialDateFormatting = false;
            this.dtePersonPersonalInfoWidowedDate.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonPersonalInfoWidowedDate.DateBoxText = "";
            this.dtePersonPersonalInfoWidowedDate.DateToggleState = 0;
            this.dtePersonPersonalInfoWidowedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonPersonalInfoWidowedDate.Location = new System.Drawing.Point(336, 261);
            this.dtePersonPersonalInfoWidowedDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonPersonalInfoWidowedDate.Name = "dtePersonPersonalInfoWidowedDate";
            this.dtePersonPersonalInfoWidowedDate.Size = new System.Drawing.Size(117, 22);
            this.dtePersonPersonalInfoWidowedDate.SuppressYear100 = false;
            this.dtePersonPersonalInfoWidowedDate.TabIndex = 21;
            // 
            // dtePersonPersonalInfoDeathDate
            // 
            this.dtePersonPersonalInfoDeathDate.AllowSpecialDateFormatting = false;
            this.dtePersonPersonalInfoDeathDate.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonPersonalInfoDeathDate.DateBoxText = "";
            this.dtePersonPersonalInfoDeathDate.DateToggleState = 0;
            this.dtePersonPersonalInfoDeathDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonPersonalInfoDeathDate.Location = new System.Drawing.Point(23, 261);
            this.dtePersonPersonalInfoDeathDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonPersonalInfoDeathDate.Name = "dtePersonPersonalInfoDeathDate";
            this.dtePersonPersonalInfoDeathDate.Size = new System.Drawing.Size(117, 22);
            this.dtePersonPersonalInfoDeathDate.SuppressYear100 = false;
            this.dtePersonPersonalInfoDeathDate.TabIndex = 19;
            // 
            // lblPersonPersonalInfoDeathDate
            // 
            this.lblPersonPersonalInfoDeathDate.AutoSize = true;
            this.lblPersonPersonalInfoDeathDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoDeathDate.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoDeathDate.Location = new System.Drawing.Point(20, 246);
            this.lblPersonPersonalInfoDeathDate.Name = "lblPersonPersonalInfoDeathDate";
            this.lblPersonPersonalInfoDeathDate.Size = new System.Drawing.Size(65, 14);
            this.lblPersonPersonalInfoDeathDate.TabIndex = 202;
            this.lblPersonPersonalInfoDeathDate.Text = "Death date";
            // 
            // picWarningHeaderPersonalInformation
            // 
            this.picWarningHeaderPersonalInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderPersonalInformation.Image = ((System.Drawing.Image)(Properties.Resources.StatusWarning_exp_16x));
            this.picWarningHeaderPersonalInformation.Location = new System.Drawing.Point(200, 6);
            this.picWarningHeaderPersonalInformation.Name = "picWarningHeaderPersonalInformation";
            this.picWarningHeaderPersonalInformation.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderPersonalInformation.TabIndex = 198;
            this.picWarningHeaderPersonalInformation.TabStop = false;
            this.picWarningHeaderPersonalInformation.Visible = false;
            // 
            // cboPersonPersonalInfoHouseholdNameSelection
            // 
            this.cboPersonPersonalInfoHouseholdNameSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoHouseholdNameSelection.FormattingEnabled = true;
            this.cboPersonPersonalInfoHouseholdNameSelection.Location = new System.Drawing.Point(23, 108);
            this.cboPersonPersonalInfoHouseholdNameSelection.MaxLength = 100;
            this.cboPersonPersonalInfoHouseholdNameSelection.Name = "cboPersonPersonalInfoHouseholdNameSelection";
            this.cboPersonPersonalInfoHouseholdNameSelection.Size = new System.Drawing.Size(291, 24);
            this.cboPersonPersonalInfoHouseholdNameSelection.TabIndex = 7;
            this.cboPersonPersonalInfoHouseholdNameSelection.Leave += new System.EventHandler(this.cboPersonPersonalInfoHouseholdNameSelection_Leave);
            // 
            // cboPersonPersonalInfoSequence
            // 
            this.cboPersonPersonalInfoSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPersonPersonalInfoSequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoSequence.FormattingEnabled = true;
            this.cboPersonPersonalInfoSequence.Location = new System.Drawing.Point(338, 108);
            this.cboPersonPersonalInfoSequence.Name = "cboPersonPersonalInfoSequence";
            this.cboPersonPersonalInfoSequence.Size = new System.Drawing.Size(126, 24);
            this.cboPersonPersonalInfoSequence.TabIndex = 8;
            // 
            // cboPersonPersonalInfoMaritalStatus
            // 
            this.cboPersonPersonalInfoMaritalStatus.BackColor = System.Drawing.Color.White;
            this.cboPersonPersonalInfoMaritalStatus.ComboBoxText = "";
            this.cboPersonPersonalInfoMaritalStatus.ComboID = 0;
            this.cboPersonPersonalInfoMaritalStatus.ComboState = 0;
            this.cboPersonPersonalInfoMaritalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoMaritalStatus.HighestCodeNumber = 0;
            this.cboPersonPersonalInfoMaritalStatus.IsDropDownList = false;
            this.cboPersonPersonalInfoMaritalStatus.LoadingCommandForOtherTable = "";
            this.cboPersonPersonalInfoMaritalStatus.Location = new System.Drawing.Point(180, 214);
            this.cboPersonPersonalInfoMaritalStatus.lstUnChangeableFields = null;
            this.cboPersonPersonalInfoMaritalStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonPersonalInfoMaritalStatus.Name = "cboPersonPersonalInfoMaritalStatus";
            this.cboPersonPersonalInfoMaritalStatus.ReadOnly = false;
            this.cboPersonPersonalInfoMaritalStatus.RetrieveIDs = false;
            this.cboPersonPersonalInfoMaritalStatus.Size = new System.Drawing.Size(134, 27);
            this.cboPersonPersonalInfoMaritalStatus.TabIndex = 15;
            this.cboPersonPersonalInfoMaritalStatus.Text_MaxLength = 20;
            // 
            // cboPersonPersonalInfoChurchBackground
            // 
            this.cboPersonPersonalInfoChurchBackground.BackColor = System.Drawing.Color.White;
            this.cboPersonPersonalInfoChurchBackground.ComboBoxText = "";
            this.cboPersonPersonalInfoChurchBackground.ComboID = 0;
            this.cboPersonPersonalInfoChurchBackground.ComboState = 0;
            this.cboPersonPersonalInfoChurchBackground.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoChurchBackground.HighestCodeNumber = 0;
            this.cboPersonPersonalInfoChurchBackground.IsDropDownList = false;
            this.cboPersonPersonalInfoChurchBackground.LoadingCommandForOtherTable = "";
            this.cboPersonPersonalInfoChurchBackground.Location = new System.Drawing.Point(317, 160);
            this.cboPersonPersonalInfoChurchBackground.lstUnChangeableFields = null;
            this.cboPersonPersonalInfoChurchBackground.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonPersonalInfoChurchBackground.Name = "cboPersonPersonalInfoChurchBackground";
            this.cboPersonPersonalInfoChurchBackground.ReadOnly = false;
            this.cboPersonPersonalInfoChurchBackground.RetrieveIDs = false;
            this.cboPersonPersonalInfoChurchBackground.Size = new System.Drawing.Size(174, 27);
            this.cboPersonPersonalInfoChurchBackground.TabIndex = 12;
            this.cboPersonPersonalInfoChurchBackground.Text_MaxLength = 20;
            // 
            // cboPersonPersonalInfoEthnicOrigin
            // 
            this.cboPersonPersonalInfoEthnicOrigin.BackColor = System.Drawing.Color.White;
            this.cboPersonPersonalInfoEthnicOrigin.ComboBoxText = "";
            this.cboPersonPersonalInfoEthnicOrigin.ComboID = 0;
            this.cboPersonPersonalInfoEthnicOrigin.ComboState = 0;
            this.cboPersonPersonalInfoEthnicOrigin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoEthnicOrigin.HighestCodeNumber = 0;
            this.cboPersonPersonalInfoEthnicOrigin.IsDropDownList = false;
            this.cboPersonPersonalInfoEthnicOrigin.LoadingCommandForOtherTable = "";
            this.cboPersonPersonalInfoEthnicOrigin.Location = new System.Drawing.Point(134, 160);
            this.cboPersonPersonalInfoEthnicOrigin.lstUnChangeableFields = null;
            this.cboPersonPersonalInfoEthnicOrigin.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonPersonalInfoEthnicOrigin.Name = "cboPersonPersonalInfoEthnicOrigin";
            this.cboPersonPersonalInfoEthnicOrigin.ReadOnly = false;
            this.cboPersonPersonalInfoEthnicOrigin.RetrieveIDs = false;
            this.cboPersonPersonalInfoEthnicOrigin.Size = new System.Drawing.Size(180, 27);
            this.cboPersonPersonalInfoEthnicOrigin.TabIndex = 11;
            this.cboPersonPersonalInfoEthnicOrigin.Text_MaxLength = 20;
            // 
            // cboPersonPersonalInfoTitle
            // 
            this.cboPersonPersonalInfoTitle.BackColor = System.Drawing.Color.White;
            this.cboPersonPersonalInfoTitle.ComboBoxText = "";
            this.cboPersonPersonalInfoTitle.ComboID = 0;
            this.cboPersonPersonalInfoTitle.ComboState = 0;
            this.cboPersonPersonalInfoTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoTitle.HighestCodeNumber = 0;
            this.cboPersonPersonalInfoTitle.IsDropDownList = false;
            this.cboPersonPersonalInfoTitle.LoadingCommandForOtherTable = "";
            this.cboPersonPersonalInfoTitle.Location = new System.Drawing.Point(586, 51);
            this.cboPersonPersonalInfoTitle.lstUnChangeableFields = null;
            this.cboPersonPersonalInfoTitle.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonPersonalInfoTitle.Name = "cboPersonPersonalInfoTitle";
            this.cboPersonPersonalInfoTitle.ReadOnly = false;
            this.cboPersonPersonalInfoTitle.RetrieveIDs = false;
            this.cboPersonPersonalInfoTitle.Size = new System.Drawing.Size(121, 27);
            this.cboPersonPersonalInfoTitle.TabIndex = 5;
            this.cboPersonPersonalInfoTitle.Text_MaxLength = 20;
            // 
            // cboPersonPersonalInfoSuffix
            // 
            this.cboPersonPersonalInfoSuffix.BackColor = System.Drawing.Color.White;
            this.cboPersonPersonalInfoSuffix.ComboBoxText = "";
            this.cboPersonPersonalInfoSuffix.ComboID = 0;
            this.cboPersonPersonalInfoSuffix.ComboState = 0;
            this.cboPersonPersonalInfoSuffix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoSuffix.HighestCodeNumber = 0;
            this.cboPersonPersonalInfoSuffix.IsDropDownList = false;
            this.cboPersonPersonalInfoSuffix.LoadingCommandForOtherTable = "";
            this.cboPersonPersonalInfoSuffix.Location = new System.Drawing.Point(493, 51);
            this.cboPersonPersonalInfoSuffix.lstUnChangeableFields = null;
            this.cboPersonPersonalInfoSuffix.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonPersonalInfoSuffix.Name = "cboPersonPersonalInfoSuffix";
            this.cboPersonPersonalInfoSuffix.ReadOnly = false;
            this.cboPersonPersonalInfoSuffix.RetrieveIDs = false;
            this.cboPersonPersonalInfoSuffix.Size = new System.Drawing.Size(91, 27);
            this.cboPersonPersonalInfoSuffix.TabIndex = 4;
            this.cboPersonPersonalInfoSuffix.Text_MaxLength = 15;
            // 
            // cboPersonPersonalInformationSex
            // 
            this.cboPersonPersonalInformationSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPersonPersonalInformationSex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInformationSex.FormattingEnabled = true;
            this.cboPersonPersonalInformationSex.Items.AddRange(new object[] {
            "Male",
            "Female",
            "(Unknown)"});
            this.cboPersonPersonalInformationSex.Location = new System.Drawing.Point(22, 161);
            this.cboPersonPersonalInformationSex.Name = "cboPersonPersonalInformationSex";
            this.cboPersonPersonalInformationSex.Size = new System.Drawing.Size(109, 24);
            this.cboPersonPersonalInformationSex.TabIndex = 10;
            this.cboPersonPersonalInformationSex.SelectedIndexChanged += new System.EventHandler(this.cboPersonPersonalInformationSex_SelectedIndexChanged);
            // 
            // lblPersonPersonalInformationSex
            // 
            this.lblPersonPersonalInformationSex.AutoSize = true;
            this.lblPersonPersonalInformationSex.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInformationSex.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInformationSex.Location = new System.Drawing.Point(18, 146);
            this.lblPersonPersonalInformationSex.Name = "lblPersonPersonalInformationSex";
            this.lblPersonPersonalInformationSex.Size = new System.Drawing.Size(34, 14);
            this.lblPersonPersonalInformationSex.TabIndex = 187;
            this.lblPersonPersonalInformationSex.Text = "* Sex";
            // 
            // lblPersonPersonalInfoPersonalSalutation
            // 
            this.lblPersonPersonalInfoPersonalSalutation.AutoSize = true;
            this.lblPersonPersonalInfoPersonalSalutation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoPersonalSalutation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonPersonalInfoPersonalSalutation.Location = new System.Drawing.Point(724, 37);
            this.lblPersonPersonalInfoPersonalSalutation.Name = "lblPersonPersonalInfoPersonalSalutation";
            this.lblPersonPersonalInfoPersonalSalutation.Size = new System.Drawing.Size(113, 14);
            this.lblPersonPersonalInfoPersonalSalutation.TabIndex = 184;
            this.lblPersonPersonalInfoPersonalSalutation.Text = "Personal salutation";
            // 
            // txtPersonPersonalInfoPersonalSalutation
            // 
            this.txtPersonPersonalInfoPersonalSalutation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoPersonalSalutation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoPersonalSalutation.Location = new System.Drawing.Point(726, 53);
            this.txtPersonPersonalInfoPersonalSalutation.MaxLength = 30;
            this.txtPersonPersonalInfoPersonalSalutation.Name = "txtPersonPersonalInfoPersonalSalutation";
            this.txtPersonPersonalInfoPersonalSalutation.NumberModeAllowNegatives = false;
            this.txtPersonPersonalInfoPersonalSalutation.Size = new System.Drawing.Size(157, 22);
            this.txtPersonPersonalInfoPersonalSalutation.TabIndex = 6;
            this.txtPersonPersonalInfoPersonalSalutation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblPersonPersonalInfoChurchBackground
            // 
            this.lblPersonPersonalInfoChurchBackground.AutoSize = true;
            this.lblPersonPersonalInfoChurchBackground.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoChurchBackground.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoChurchBackground.Location = new System.Drawing.Point(335, 146);
            this.lblPersonPersonalInfoChurchBackground.Name = "lblPersonPersonalInfoChurchBackground";
            this.lblPersonPersonalInfoChurchBackground.Size = new System.Drawing.Size(116, 14);
            this.lblPersonPersonalInfoChurchBackground.TabIndex = 183;
            this.lblPersonPersonalInfoChurchBackground.Text = "Church background";
            // 
            // lblPersonPersonalInfoWeddingDate
            // 
            this.lblPersonPersonalInfoWeddingDate.AutoSize = true;
            this.lblPersonPersonalInfoWeddingDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoWeddingDate.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoWeddingDate.Location = new System.Drawing.Point(333, 199);
            this.lblPersonPersonalInfoWeddingDate.Name = "lblPersonPersonalInfoWeddingDate";
            this.lblPersonPersonalInfoWeddingDate.Size = new System.Drawing.Size(82, 14);
            this.lblPersonPersonalInfoWeddingDate.TabIndex = 181;
            this.lblPersonPersonalInfoWeddingDate.Text = "Wedding date";
            // 
            // txtPersonPersonalInfoFirstName
            // 
            this.txtPersonPersonalInfoFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoFirstName.Location = new System.Drawing.Point(23, 54);
            this.txtPersonPersonalInfoFirstName.MaxLength = 15;
            this.txtPersonPersonalInfoFirstName.Name = "txtPersonPersonalInfoFirstName";
            this.txtPersonPersonalInfoFirstName.NumberModeAllowNegatives = false;
            this.txtPersonPersonalInfoFirstName.Size = new System.Drawing.Size(97, 22);
            this.txtPersonPersonalInfoFirstName.TabIndex = 0;
            this.txtPersonPersonalInfoFirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // dtePersonPersonalInfoWeddingDate
            // 
            this.dtePersonPersonalInfoWeddingDate.AllowSpecialDateFormatting = false;
            this.dtePersonPersonalInfoWeddingDate.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonPersonalInfoWeddingDate.DateBoxText = "";
            this.dtePersonPersonalInfoWeddingDate.DateToggleState = 0;
            this.dtePersonPersonalInfoWeddingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonPersonalInfoWeddingDate.Location = new System.Drawing.Point(336, 215);
            this.dtePersonPersonalInfoWeddingDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonPersonalInfoWeddingDate.Name = "dtePersonPersonalInfoWeddingDate";
            this.dtePersonPersonalInfoWeddingDate.Size = new System.Drawing.Size(117, 22);
            this.dtePersonPersonalInfoWeddingDate.SuppressYear100 = false;
            this.dtePersonPersonalInfoWeddingDate.TabIndex = 16;
            // 
            // lblPersonPersonalInfoSpouseName
            // 
            this.lblPersonPersonalInfoSpouseName.AutoSize = true;
            this.lblPersonPersonalInfoSpouseName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoSpouseName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonPersonalInfoSpouseName.Location = new System.Drawing.Point(476, 199);
            this.lblPersonPersonalInfoSpouseName.Name = "lblPersonPersonalInfoSpouseName";
            this.lblPersonPersonalInfoSpouseName.Size = new System.Drawing.Size(93, 14);
            this.lblPersonPersonalInfoSpouseName.TabIndex = 178;
            this.lblPersonPersonalInfoSpouseName.Text = "Spouse\'s name";
            // 
            // txtPersonPersonalInfoSpouseName
            // 
            this.txtPersonPersonalInfoSpouseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoSpouseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoSpouseName.Location = new System.Drawing.Point(479, 215);
            this.txtPersonPersonalInfoSpouseName.MaxLength = 50;
            this.txtPersonPersonalInfoSpouseName.Name = "txtPersonPersonalInfoSpouseName";
            this.txtPersonPersonalInfoSpouseName.NumberModeAllowNegatives = false;
            this.txtPersonPersonalInfoSpouseName.Size = new System.Drawing.Size(149, 22);
            this.txtPersonPersonalInfoSpouseName.TabIndex = 17;
            this.txtPersonPersonalInfoSpouseName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonPersonalInfoMaritalStatus
            // 
            this.lblPersonPersonalInfoMaritalStatus.AutoSize = true;
            this.lblPersonPersonalInfoMaritalStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoMaritalStatus.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoMaritalStatus.Location = new System.Drawing.Point(197, 199);
            this.lblPersonPersonalInfoMaritalStatus.Name = "lblPersonPersonalInfoMaritalStatus";
            this.lblPersonPersonalInfoMaritalStatus.Size = new System.Drawing.Size(82, 14);
            this.lblPersonPersonalInfoMaritalStatus.TabIndex = 177;
            this.lblPersonPersonalInfoMaritalStatus.Text = "Marital status";
            // 
            // lblPersonPersonalInfoEthnicOrigin
            // 
            this.lblPersonPersonalInfoEthnicOrigin.AutoSize = true;
            this.lblPersonPersonalInfoEthnicOrigin.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoEthnicOrigin.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoEthnicOrigin.Location = new System.Drawing.Point(153, 146);
            this.lblPersonPersonalInfoEthnicOrigin.Name = "lblPersonPersonalInfoEthnicOrigin";
            this.lblPersonPersonalInfoEthnicOrigin.Size = new System.Drawing.Size(75, 14);
            this.lblPersonPersonalInfoEthnicOrigin.TabIndex = 175;
            this.lblPersonPersonalInfoEthnicOrigin.Text = "Ethnic origin";
            // 
            // txtPersonPersonalInfoMiddleName
            // 
            this.txtPersonPersonalInfoMiddleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoMiddleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoMiddleName.Location = new System.Drawing.Point(228, 54);
            this.txtPersonPersonalInfoMiddleName.MaxLength = 15;
            this.txtPersonPersonalInfoMiddleName.Name = "txtPersonPersonalInfoMiddleName";
            this.txtPersonPersonalInfoMiddleName.NumberModeAllowNegatives = false;
            this.txtPersonPersonalInfoMiddleName.Size = new System.Drawing.Size(86, 22);
            this.txtPersonPersonalInfoMiddleName.TabIndex = 2;
            this.txtPersonPersonalInfoMiddleName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtPersonPersonalInfoPreferredName
            // 
            this.txtPersonPersonalInfoPreferredName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoPreferredName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoPreferredName.Location = new System.Drawing.Point(131, 54);
            this.txtPersonPersonalInfoPreferredName.MaxLength = 15;
            this.txtPersonPersonalInfoPreferredName.Name = "txtPersonPersonalInfoPreferredName";
            this.txtPersonPersonalInfoPreferredName.NumberModeAllowNegatives = false;
            this.txtPersonPersonalInfoPreferredName.Size = new System.Drawing.Size(86, 22);
            this.txtPersonPersonalInfoPreferredName.TabIndex = 1;
            this.txtPersonPersonalInfoPreferredName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonPersonalInfoMaidenName
            // 
            this.lblPersonPersonalInfoMaidenName.AutoSize = true;
            this.lblPersonPersonalInfoMaidenName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoMaidenName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonPersonalInfoMaidenName.Location = new System.Drawing.Point(648, 199);
            this.lblPersonPersonalInfoMaidenName.Name = "lblPersonPersonalInfoMaidenName";
            this.lblPersonPersonalInfoMaidenName.Size = new System.Drawing.Size(87, 14);
            this.lblPersonPersonalInfoMaidenName.TabIndex = 170;
            this.lblPersonPersonalInfoMaidenName.Text = "Prior surname";
            // 
            // txtPersonPersonalInfoLastName
            // 
            this.txtPersonPersonalInfoLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoLastName.Location = new System.Drawing.Point(338, 54);
            this.txtPersonPersonalInfoLastName.MaxLength = 30;
            this.txtPersonPersonalInfoLastName.Name = "txtPersonPersonalInfoLastName";
            this.txtPersonPersonalInfoLastName.NumberModeAllowNegatives = false;
            this.txtPersonPersonalInfoLastName.Size = new System.Drawing.Size(153, 22);
            this.txtPersonPersonalInfoLastName.TabIndex = 3;
            this.txtPersonPersonalInfoLastName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtPersonPersonalInfoMaidenName
            // 
            this.txtPersonPersonalInfoMaidenName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoMaidenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoMaidenName.Location = new System.Drawing.Point(651, 215);
            this.txtPersonPersonalInfoMaidenName.MaxLength = 25;
            this.txtPersonPersonalInfoMaidenName.Name = "txtPersonPersonalInfoMaidenName";
            this.txtPersonPersonalInfoMaidenName.NumberModeAllowNegatives = false;
            this.txtPersonPersonalInfoMaidenName.Size = new System.Drawing.Size(149, 22);
            this.txtPersonPersonalInfoMaidenName.TabIndex = 18;
            this.txtPersonPersonalInfoMaidenName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnPersonPersonalInfoHeaderGoUp
            // 
            this.btnPersonPersonalInfoHeaderGoUp.AlternateImage = null;
            this.btnPersonPersonalInfoHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonPersonalInfoHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonPersonalInfoHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonPersonalInfoHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonPersonalInfoHeaderGoUp.DisplayFocusCues = false;
            this.btnPersonPersonalInfoHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonPersonalInfoHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnPersonPersonalInfoHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonPersonalInfoHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonPersonalInfoHeaderGoUp.ImageIndex = 4;
            this.btnPersonPersonalInfoHeaderGoUp.ImageList = this.image16x16;
            this.btnPersonPersonalInfoHeaderGoUp.Location = new System.Drawing.Point(939, 2);
            this.btnPersonPersonalInfoHeaderGoUp.Name = "btnPersonPersonalInfoHeaderGoUp";
            this.btnPersonPersonalInfoHeaderGoUp.OriginalImage = null;
            this.btnPersonPersonalInfoHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnPersonPersonalInfoHeaderGoUp.TabIndex = 21;
            this.toolTip1.SetToolTip(this.btnPersonPersonalInfoHeaderGoUp, "Collapse");
            this.btnPersonPersonalInfoHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnPersonPersonalInfoHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnPersonPersonalInfoHeaderGoDown
            // 
            this.btnPersonPersonalInfoHeaderGoDown.AlternateImage = null;
            this.btnPersonPersonalInfoHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonPersonalInfoHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonPersonalInfoHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonPersonalInfoHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonPersonalInfoHeaderGoDown.DisplayFocusCues = false;
            this.btnPersonPersonalInfoHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonPersonalInfoHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnPersonPersonalInfoHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonPersonalInfoHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonPersonalInfoHeaderGoDown.ImageIndex = 5;
            this.btnPersonPersonalInfoHeaderGoDown.ImageList = this.image16x16;
            this.btnPersonPersonalInfoHeaderGoDown.Location = new System.Drawing.Point(971, 2);
            this.btnPersonPersonalInfoHeaderGoDown.Name = "btnPersonPersonalInfoHeaderGoDown";
            this.btnPersonPersonalInfoHeaderGoDown.OriginalImage = null;
            this.btnPersonPersonalInfoHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnPersonPersonalInfoHeaderGoDown.TabIndex = 22;
            this.toolTip1.SetToolTip(this.btnPersonPersonalInfoHeaderGoDown, "Collapse");
            this.btnPersonPersonalInfoHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnPersonPersonalInfoHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnPersonPersonalInfoHeaderExpandCollapse
            // 
            this.btnPersonPersonalInfoHeaderExpandCollapse.AlternateImage = null;
            this.btnPersonPersonalInfoHeaderExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonPersonalInfoHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonPersonalInfoHeaderExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonPersonalInfoHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonPersonalInfoHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnPersonPersonalInfoHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonPersonalInfoHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnPersonPersonalInfoHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonPersonalInfoHeaderExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonPersonalInfoHeaderExpandCollapse.ImageIndex = 2;
            this.btnPersonPersonalInfoHeaderExpandCollapse.ImageList = this.image16x16;
            this.btnPersonPersonalInfoHeaderExpandCollapse.Location = new System.Drawing.Point(1001, 2);
            this.btnPersonPersonalInfoHeaderExpandCollapse.Name = "btnPersonPersonalInfoHeaderExpandCollapse";
            this.btnPersonPersonalInfoHeaderExpandCollapse.OriginalImage = null;
            this.btnPersonPersonalInfoHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnPersonPersonalInfoHeaderExpandCollapse.TabIndex = 23;
            this.toolTip1.SetToolTip(this.btnPersonPersonalInfoHeaderExpandCollapse, "Collapse");
            this.btnPersonPersonalInfoHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnPersonPersonalInfoHeaderExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblPersonPersonalInfoPanelHeader
            // 
            this.lblPersonPersonalInfoPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonPersonalInfoPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPersonPersonalInfoPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPersonPersonalInfoPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPersonPersonalInfoPanelHeader.Name = "lblPersonPersonalInfoPanelHeader";
            this.lblPersonPersonalInfoPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblPersonPersonalInfoPanelHeader.Size = new System.Drawing.Size(1035, 29);
            this.lblPersonPersonalInfoPanelHeader.TabIndex = 0;
            this.lblPersonPersonalInfoPanelHeader.Text = "Personal Information";
            this.lblPersonPersonalInfoPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtePersonPersonalInfoBirthDate
            // 
            this.dtePersonPersonalInfoBirthDate.AllowSpecialDateFormatting = false;
            this.dtePersonPersonalInfoBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonPersonalInfoBirthDate.DateBoxText = "";
            this.dtePersonPersonalInfoBirthDate.DateToggleState = 0;
            this.dtePersonPersonalInfoBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonPersonalInfoBirthDate.Location = new System.Drawing.Point(23, 214);
            this.dtePersonPersonalInfoBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonPersonalInfoBirthDate.Name = "dtePersonPersonalInfoBirthDate";
            this.dtePersonPersonalInfoBirthDate.Size = new System.Drawing.Size(117, 22);
            this.dtePersonPersonalInfoBirthDate.SuppressYear100 = false;
            this.dtePersonPersonalInfoBirthDate.TabIndex = 13;
            this.dtePersonPersonalInfoBirthDate.DateBox_TextChanged += new System.EventHandler(this.dtePersonPersonalInfoBirthDate_DateBox_TextChanged);
            // 
            // pnlPersonChurch
            // 
            this.pnlPersonChurch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchBaptismNotes);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchDefined3Notes);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchDefined2Notes);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchDefined1Notes);
            this.pnlPersonChurch.Controls.Add(this.cboPersonChurchMinistryGroup);
            this.pnlPersonChurch.Controls.Add(this.cboPersonChurchPersonAssigned);
            this.pnlPersonChurch.Controls.Add(this.picWarningHeaderPersonChurch);
            this.pnlPersonChurch.Controls.Add(this.cboPersonChurchSection);
            this.pnlPersonChurch.Controls.Add(this.cboPersonChurchSundaySchoolGrade);
            this.pnlPersonChurch.Controls.Add(this.cboPersonChurchRemovedBy);
            this.pnlPersonChurch.Controls.Add(this.cboPersonChurchMembershipCode);
            this.pnlPersonChurch.Controls.Add(this.cboPersonChurchReceivedBy);
            this.pnlPersonChurch.Controls.Add(this.cboPersonChurchParticipation);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchViewChurchRegister);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchHeaderGoUp);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchHeaderGoDown);
            this.pnlPersonChurch.Controls.Add(this.txtPersonChurchRegisterNumber);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchRegisterNumber);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchExpandCollapse);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchViewContributions);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchPanelHeader);
            this.pnlPersonChurch.Controls.Add(this.rdoPersonChurchIsMember);
            this.pnlPersonChurch.Controls.Add(this.dtePersonChurchUserDefined3);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchMinistryGroup);
            this.pnlPersonChurch.Controls.Add(this.txtPersonChurchEnvelope);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchEnvelope);
            this.pnlPersonChurch.Controls.Add(this.rdoPersonChurchIsNonMember);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchSection);
            this.pnlPersonChurch.Controls.Add(this.chkPersonChurchIsUserDefined3);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchAttendance);
            this.pnlPersonChurch.Controls.Add(this.dtePersonChurchUserDefined2);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchAST);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchAssigned);
            this.pnlPersonChurch.Controls.Add(this.chkPersonChurchIsUserDefined2);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchSundaySchoolGrade);
            this.pnlPersonChurch.Controls.Add(this.btnPersonChurchSubgroups);
            this.pnlPersonChurch.Controls.Add(this.dtePersonChurchUserDefined1);
            this.pnlPersonChurch.Controls.Add(this.chkPersonChurchIsUserDefined1);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchParticipation);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchDateHeader);
            this.pnlPersonChurch.Controls.Add(this.dtePersonChurchBaptized);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchMembershipCode);
            this.pnlPersonChurch.Controls.Add(this.chkPersonChurchIsBaptized);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchDateRemoved);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchReceivedBy);
            this.pnlPersonChurch.Controls.Add(this.dtePersonChurchDateRemoved);
            this.pnlPersonChurch.Controls.Add(this.dtePersonChurchDateReceived);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchRemovedBy);
            this.pnlPersonChurch.Controls.Add(this.lblPersonChurchDateReceived);
            this.pnlPersonChurch.Location = new System.Drawing.Point(0, 26665);
            this.pnlPersonChurch.Name = "pnlPersonChurch";
            this.pnlPersonChurch.Size = new System.Drawing.Size(1035, 340);
            this.pnlPersonChurch.TabIndex = 0;
            this.pnlPersonChurch.TabStop = true;
            // 
            // btnPersonChurchBaptismNotes
            // 
            this.btnPersonChurchBaptismNotes.AlternateImage = null;
            this.btnPersonChurchBaptismNotes.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonChurchBaptismNotes.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchBaptismNotes.DisplayFocusCues = false;
            this.btnPersonChurchBaptismNotes.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchBaptismNotes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchBaptismNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchBaptismNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonChurchBaptismNotes.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchBaptismNotes.Image = ((System.Drawing.Image)(Properties.Resources.NoNote_16x));
            this.btnPersonChurchBaptismNotes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchBaptismNotes.Location = new System.Drawing.Point(774, 86);
            this.btnPersonChurchBaptismNotes.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchBaptismNotes.Name = "btnPersonChurchBaptismNotes";
            this.btnPersonChurchBaptismNotes.OriginalImage = null;
            this.btnPersonChurchBaptismNotes.Size = new System.Drawing.Size(26, 30);
            this.btnPersonChurchBaptismNotes.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnPersonChurchBaptismNotes, "Additional notes");
            this.btnPersonChurchBaptismNotes.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchBaptismNotes.UseVisualStyleBackColor = false;
            this.btnPersonChurchBaptismNotes.Click += new System.EventHandler(this.btnPersonChurchBaptismNotes_Click);
            // 
            // btnPersonChurchDefined3Notes
            // 
            this.btnPersonChurchDefined3Notes.AlternateImage = null;
            this.btnPersonChurchDefined3Notes.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonChurchDefined3Notes.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchDefined3Notes.DisplayFocusCues = false;
            this.btnPersonChurchDefined3Notes.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchDefined3Notes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchDefined3Notes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchDefined3Notes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonChurchDefined3Notes.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchDefined3Notes.Image = ((System.Drawing.Image)(Properties.Resources.NoNote_16x));
            this.btnPersonChurchDefined3Notes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchDefined3Notes.Location = new System.Drawing.Point(774, 177);
            this.btnPersonChurchDefined3Notes.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchDefined3Notes.Name = "btnPersonChurchDefined3Notes";
            this.btnPersonChurchDefined3Notes.OriginalImage = null;
            this.btnPersonChurchDefined3Notes.Size = new System.Drawing.Size(26, 30);
            this.btnPersonChurchDefined3Notes.TabIndex = 20;
            this.toolTip1.SetToolTip(this.btnPersonChurchDefined3Notes, "Additional notes");
            this.btnPersonChurchDefined3Notes.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchDefined3Notes.UseVisualStyleBackColor = false;
            this.btnPersonChurchDefined3Notes.Click += new System.EventHandler(this.btnPersonChurchDefined3Notes_Click);
            // 
            // btnPersonChurchDefined2Notes
            // 
            this.btnPersonChurchDefined2Notes.AlternateImage = null;
            this.btnPersonChurchDefined2Notes.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonChurchDefined2Notes.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchDefined2Notes.DisplayFocusCues = false;
            this.btnPersonChurchDefined2Notes.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchDefined2Notes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchDefined2Notes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchDefined2Notes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonChurchDefined2Notes.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchDefined2Notes.Image = ((System.Drawing.Image)(Properties.Resources.NoNote_16x));
            this.btnPersonChurchDefined2Notes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchDefined2Notes.Location = new System.Drawing.Point(774, 147);
            this.btnPersonChurchDefined2Notes.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchDefined2Notes.Name = "btnPersonChurchDefined2Notes";
            this.btnPersonChurchDefined2Notes.OriginalImage = null;
            this.btnPersonChurchDefined2Notes.Size = new System.Drawing.Size(26, 30);
            this.btnPersonChurchDefined2Notes.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnPersonChurchDefined2Notes, "Additional notes");
            this.btnPersonChurchDefined2Notes.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchDefined2Notes.UseVisualStyleBackColor = false;
            this.btnPersonChurchDefined2Notes.Click += new System.EventHandler(this.btnPersonChurchDefined2Notes_Click);
            // 
            // btnPersonChurchDefined1Notes
            // 
            this.btnPersonChurchDefined1Notes.AlternateImage = null;
            this.btnPersonChurchDefined1Notes.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonChurchDefined1Notes.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchDefined1Notes.DisplayFocusCues = false;
            this.btnPersonChurchDefined1Notes.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchDefined1Notes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchDefined1Notes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchDefined1Notes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonChurchDefined1Notes.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchDefined1Notes.Image = ((System.Drawing.Image)(Properties.Resources.NoNote_16x));
            this.btnPersonChurchDefined1Notes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchDefined1Notes.Location = new System.Drawing.Point(774, 117);
            this.btnPersonChurchDefined1Notes.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchDefined1Notes.Name = "btnPersonChurchDefined1Notes";
            this.btnPersonChurchDefined1Notes.OriginalImage = null;
            this.btnPersonChurchDefined1Notes.Size = new System.Drawing.Size(26, 30);
            this.btnPersonChurchDefined1Notes.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnPersonChurchDefined1Notes, "Additional notes");
            this.btnPersonChurchDefined1Notes.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchDefined1Notes.UseVisualStyleBackColor = false;
            this.btnPersonChurchDefined1Notes.Click += new System.EventHandler(this.btnPersonChurchDefined1Notes_Click);
            // 
            // cboPersonChurchMinistryGroup
            // 
            this.cboPersonChurchMinistryGroup.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchMinistryGroup.ComboBoxText = "";
            this.cboPersonChurchMinistryGroup.ComboID = 0;
            this.cboPersonChurchMinistryGroup.ComboState = 0;
            this.cboPersonChurchMinistryGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchMinistryGroup.HighestCodeNumber = 0;
            this.cboPersonChurchMinistryGroup.IsDropDownList = false;
            this.cboPersonChurchMinistryGroup.LoadingCommandForOtherTable = "";
            this.cboPersonChurchMinistryGroup.Location = new System.Drawing.Point(2, 290);
            this.cboPersonChurchMinistryGroup.lstUnChangeableFields = null;
            this.cboPersonChurchMinistryGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchMinistryGroup.Name = "cboPersonChurchMinistryGroup";
            this.cboPersonChurchMinistryGroup.ReadOnly = false;
            this.cboPersonChurchMinistryGroup.RetrieveIDs = false;
            this.cboPersonChurchMinistryGroup.Size = new System.Drawing.Size(202, 27);
            this.cboPersonChurchMinistryGroup.TabIndex = 26;
            this.cboPersonChurchMinistryGroup.Text_MaxLength = 20;
            // 
            // cboPersonChurchPersonAssigned
            // 
            this.cboPersonChurchPersonAssigned.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchPersonAssigned.ComboBoxText = "";
            this.cboPersonChurchPersonAssigned.ComboID = 0;
            this.cboPersonChurchPersonAssigned.ComboState = 0;
            this.cboPersonChurchPersonAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchPersonAssigned.HighestCodeNumber = 0;
            this.cboPersonChurchPersonAssigned.IsDropDownList = false;
            this.cboPersonChurchPersonAssigned.LoadingCommandForOtherTable = "";
            this.cboPersonChurchPersonAssigned.Location = new System.Drawing.Point(208, 290);
            this.cboPersonChurchPersonAssigned.lstUnChangeableFields = null;
            this.cboPersonChurchPersonAssigned.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchPersonAssigned.Name = "cboPersonChurchPersonAssigned";
            this.cboPersonChurchPersonAssigned.ReadOnly = false;
            this.cboPersonChurchPersonAssigned.RetrieveIDs = false;
            this.cboPersonChurchPersonAssigned.Size = new System.Drawing.Size(202, 27);
            this.cboPersonChurchPersonAssigned.TabIndex = 27;
            this.cboPersonChurchPersonAssigned.Text_MaxLength = 25;
            // 
            // picWarningHeaderPersonChurch
            // 
            this.picWarningHeaderPersonChurch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderPersonChurch.Image = ((System.Drawing.Image)(Properties.Resources.StatusWarning_exp_16x));
            this.picWarningHeaderPersonChurch.Location = new System.Drawing.Point(200, 6);
            this.picWarningHeaderPersonChurch.Name = "picWarningHeaderPersonChurch";
            this.picWarningHeaderPersonChurch.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderPersonChurch.TabIndex = 146;
            this.picWarningHeaderPersonChurch.TabStop = false;
            this.picWarningHeaderPersonChurch.Visible = false;
            // 
            // cboPersonChurchSection
            // 
            this.cboPersonChurchSection.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchSection.ComboBoxText = "";
            this.cboPersonChurchSection.ComboID = 0;
            this.cboPersonChurchSection.ComboState = 0;
            this.cboPersonChurchSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchSection.HighestCodeNumber = 0;
            this.cboPersonChurchSection.IsDropDownList = false;
            this.cboPersonChurchSection.LoadingCommandForOtherTable = "";
            this.cboPersonChurchSection.Location = new System.Drawing.Point(207, 242);
            this.cboPersonChurchSection.lstUnChangeableFields = null;
            this.cboPersonChurchSection.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchSection.Name = "cboPersonChurchSection";
            this.cboPersonChurchSection.ReadOnly = false;
            this.cboPersonChurchSection.RetrieveIDs = false;
            this.cboPersonChurchSection.Size = new System.Drawing.Size(98, 26);
            this.cboPersonChurchSection.TabIndex = 25;
            this.cboPersonChurchSection.Text_MaxLength = 5;
            // 
            // cboPersonChurchSundaySchoolGrade
            // 
            this.cboPersonChurchSundaySchoolGrade.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchSundaySchoolGrade.ComboBoxText = "";
            this.cboPersonChurchSundaySchoolGrade.ComboID = 0;
            this.cboPersonChurchSundaySchoolGrade.ComboState = 0;
            this.cboPersonChurchSundaySchoolGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchSundaySchoolGrade.HighestCodeNumber = 0;
            this.cboPersonChurchSundaySchoolGrade.IsDropDownList = false;
            this.cboPersonChurchSundaySchoolGrade.LoadingCommandForOtherTable = "";
            this.cboPersonChurchSundaySchoolGrade.Location = new System.Drawing.Point(2, 242);
            this.cboPersonChurchSundaySchoolGrade.lstUnChangeableFields = null;
            this.cboPersonChurchSundaySchoolGrade.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchSundaySchoolGrade.Name = "cboPersonChurchSundaySchoolGrade";
            this.cboPersonChurchSundaySchoolGrade.ReadOnly = false;
            this.cboPersonChurchSundaySchoolGrade.RetrieveIDs = false;
            this.cboPersonChurchSundaySchoolGrade.Size = new System.Drawing.Size(201, 26);
            this.cboPersonChurchSundaySchoolGrade.TabIndex = 24;
            this.cboPersonChurchSundaySchoolGrade.Text_MaxLength = 20;
            // 
            // cboPersonChurchRemovedBy
            // 
            this.cboPersonChurchRemovedBy.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchRemovedBy.ComboBoxText = "";
            this.cboPersonChurchRemovedBy.ComboID = 0;
            this.cboPersonChurchRemovedBy.ComboState = 0;
            this.cboPersonChurchRemovedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchRemovedBy.HighestCodeNumber = 0;
            this.cboPersonChurchRemovedBy.IsDropDownList = false;
            this.cboPersonChurchRemovedBy.LoadingCommandForOtherTable = "";
            this.cboPersonChurchRemovedBy.Location = new System.Drawing.Point(2, 186);
            this.cboPersonChurchRemovedBy.lstUnChangeableFields = null;
            this.cboPersonChurchRemovedBy.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchRemovedBy.Name = "cboPersonChurchRemovedBy";
            this.cboPersonChurchRemovedBy.ReadOnly = false;
            this.cboPersonChurchRemovedBy.RetrieveIDs = false;
            this.cboPersonChurchRemovedBy.Size = new System.Drawing.Size(201, 26);
            this.cboPersonChurchRemovedBy.TabIndex = 7;
            this.cboPersonChurchRemovedBy.Text_MaxLength = 20;
            // 
            // cboPersonChurchMembershipCode
            // 
            this.cboPersonChurchMembershipCode.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchMembershipCode.ComboBoxText = "";
            this.cboPersonChurchMembershipCode.ComboID = 0;
            this.cboPersonChurchMembershipCode.ComboState = 0;
            this.cboPersonChurchMembershipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchMembershipCode.HighestCodeNumber = 0;
            this.cboPersonChurchMembershipCode.IsDropDownList = false;
            this.cboPersonChurchMembershipCode.LoadingCommandForOtherTable = "";
            this.cboPersonChurchMembershipCode.Location = new System.Drawing.Point(207, 91);
            this.cboPersonChurchMembershipCode.lstUnChangeableFields = null;
            this.cboPersonChurchMembershipCode.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchMembershipCode.Name = "cboPersonChurchMembershipCode";
            this.cboPersonChurchMembershipCode.ReadOnly = false;
            this.cboPersonChurchMembershipCode.RetrieveIDs = false;
            this.cboPersonChurchMembershipCode.Size = new System.Drawing.Size(201, 26);
            this.cboPersonChurchMembershipCode.TabIndex = 4;
            this.cboPersonChurchMembershipCode.Text_MaxLength = 40;
            // 
            // cboPersonChurchReceivedBy
            // 
            this.cboPersonChurchReceivedBy.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchReceivedBy.ComboBoxText = "";
            this.cboPersonChurchReceivedBy.ComboID = 0;
            this.cboPersonChurchReceivedBy.ComboState = 0;
            this.cboPersonChurchReceivedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchReceivedBy.HighestCodeNumber = 0;
            this.cboPersonChurchReceivedBy.IsDropDownList = false;
            this.cboPersonChurchReceivedBy.LoadingCommandForOtherTable = "";
            this.cboPersonChurchReceivedBy.Location = new System.Drawing.Point(2, 138);
            this.cboPersonChurchReceivedBy.lstUnChangeableFields = null;
            this.cboPersonChurchReceivedBy.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchReceivedBy.Name = "cboPersonChurchReceivedBy";
            this.cboPersonChurchReceivedBy.ReadOnly = false;
            this.cboPersonChurchReceivedBy.RetrieveIDs = false;
            this.cboPersonChurchReceivedBy.Size = new System.Drawing.Size(201, 26);
            this.cboPersonChurchReceivedBy.TabIndex = 5;
            this.cboPersonChurchReceivedBy.Text_MaxLength = 20;
            // 
            // cboPersonChurchParticipation
            // 
            this.cboPersonChurchParticipation.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchParticipation.ComboBoxText = "";
            this.cboPersonChurchParticipation.ComboID = 0;
            this.cboPersonChurchParticipation.ComboState = 0;
            this.cboPersonChurchParticipation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchParticipation.HighestCodeNumber = 0;
            this.cboPersonChurchParticipation.IsDropDownList = false;
            this.cboPersonChurchParticipation.LoadingCommandForOtherTable = "";
            this.cboPersonChurchParticipation.Location = new System.Drawing.Point(2, 91);
            this.cboPersonChurchParticipation.lstUnChangeableFields = null;
            this.cboPersonChurchParticipation.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchParticipation.Name = "cboPersonChurchParticipation";
            this.cboPersonChurchParticipation.ReadOnly = false;
            this.cboPersonChurchParticipation.RetrieveIDs = false;
            this.cboPersonChurchParticipation.Size = new System.Drawing.Size(201, 26);
            this.cboPersonChurchParticipation.TabIndex = 3;
            this.cboPersonChurchParticipation.Text_MaxLength = 20;
            // 
            // btnPersonChurchViewChurchRegister
            // 
            this.btnPersonChurchViewChurchRegister.AlternateImage = null;
            this.btnPersonChurchViewChurchRegister.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonChurchViewChurchRegister.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchViewChurchRegister.DisplayFocusCues = false;
            this.btnPersonChurchViewChurchRegister.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchViewChurchRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchViewChurchRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchViewChurchRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonChurchViewChurchRegister.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchViewChurchRegister.ImageIndex = 1;
            this.btnPersonChurchViewChurchRegister.ImageList = this.image32x32;
            this.btnPersonChurchViewChurchRegister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchViewChurchRegister.Location = new System.Drawing.Point(631, 284);
            this.btnPersonChurchViewChurchRegister.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchViewChurchRegister.Name = "btnPersonChurchViewChurchRegister";
            this.btnPersonChurchViewChurchRegister.OriginalImage = null;
            this.btnPersonChurchViewChurchRegister.Size = new System.Drawing.Size(32, 32);
            this.btnPersonChurchViewChurchRegister.TabIndex = 30;
        }
    }
}
