namespace ShepherdsStaffCentral
{
    partial class frmM_PersonHouseholdEdit
    {
        /// <summary>
        /// Sets layout, tooltips and event handlers for the household address and people panels.
        /// </summary>
        void InitializeComponentPart10()
        {
            this.btnHouseholdAddressPhoneDescription1.AlternateImage = null;
            this.btnHouseholdAddressPhoneDescription1.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdAddressPhoneDescription1.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressPhoneDescription1.DisplayFocusCues = false;
            this.btnHouseholdAddressPhoneDescription1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressPhoneDescription1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressPhoneDescription1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressPhoneDescription1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdAddressPhoneDescription1.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdAddressPhoneDescription1.ImageIndex = 7;
            this.btnHouseholdAddressPhoneDescription1.ImageList = this.image16x16;
            this.btnHouseholdAddressPhoneDescription1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdAddressPhoneDescription1.Location = new System.Drawing.Point(864, 57);
            this.btnHouseholdAddressPhoneDescription1.Margin = new System.Windows.Forms.Padding(4);
            this.btnHouseholdAddressPhoneDescription1.Name = "btnHouseholdAddressPhoneDescription1";
            this.btnHouseholdAddressPhoneDescription1.OriginalImage = null;
            this.btnHouseholdAddressPhoneDescription1.Size = new System.Drawing.Size(23, 24);
            this.btnHouseholdAddressPhoneDescription1.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressPhoneDescription1, "Phone 1 description");
            this.btnHouseholdAddressPhoneDescription1.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressPhoneDescription1.UseVisualStyleBackColor = false;
            // 
            // txtHouseholdAddressPhoneNumber3
            // 
            this.txtHouseholdAddressPhoneNumber3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdAddressPhoneNumber3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressPhoneNumber3.Location = new System.Drawing.Point(764, 110);
            this.txtHouseholdAddressPhoneNumber3.MaxLength = 20;
            this.txtHouseholdAddressPhoneNumber3.Name = "txtHouseholdAddressPhoneNumber3";
            this.txtHouseholdAddressPhoneNumber3.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressPhoneNumber3.Size = new System.Drawing.Size(98, 22);
            this.txtHouseholdAddressPhoneNumber3.TabIndex = 22;
            this.txtHouseholdAddressPhoneNumber3.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // txtHouseholdAddressPhoneNumber1
            // 
            this.txtHouseholdAddressPhoneNumber1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdAddressPhoneNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressPhoneNumber1.Location = new System.Drawing.Point(764, 60);
            this.txtHouseholdAddressPhoneNumber1.MaxLength = 20;
            this.txtHouseholdAddressPhoneNumber1.Name = "txtHouseholdAddressPhoneNumber1";
            this.txtHouseholdAddressPhoneNumber1.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressPhoneNumber1.Size = new System.Drawing.Size(98, 22);
            this.txtHouseholdAddressPhoneNumber1.TabIndex = 16;
            this.txtHouseholdAddressPhoneNumber1.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // txtHouseholdAddressPhoneNumber2
            // 
            this.txtHouseholdAddressPhoneNumber2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdAddressPhoneNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressPhoneNumber2.Location = new System.Drawing.Point(764, 85);
            this.txtHouseholdAddressPhoneNumber2.MaxLength = 20;
            this.txtHouseholdAddressPhoneNumber2.Name = "txtHouseholdAddressPhoneNumber2";
            this.txtHouseholdAddressPhoneNumber2.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressPhoneNumber2.Size = new System.Drawing.Size(98, 22);
            this.txtHouseholdAddressPhoneNumber2.TabIndex = 19;
            this.txtHouseholdAddressPhoneNumber2.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // btnHouseholdAddressAddressDescription
            // 
            this.btnHouseholdAddressAddressDescription.AlternateImage = null;
            this.btnHouseholdAddressAddressDescription.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdAddressAddressDescription.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressAddressDescription.DisplayFocusCues = false;
            this.btnHouseholdAddressAddressDescription.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressAddressDescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressAddressDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressAddressDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdAddressAddressDescription.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdAddressAddressDescription.ImageIndex = 7;
            this.btnHouseholdAddressAddressDescription.ImageList = this.image16x16;
            this.btnHouseholdAddressAddressDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdAddressAddressDescription.Location = new System.Drawing.Point(444, 33);
            this.btnHouseholdAddressAddressDescription.Margin = new System.Windows.Forms.Padding(4);
            this.btnHouseholdAddressAddressDescription.Name = "btnHouseholdAddressAddressDescription";
            this.btnHouseholdAddressAddressDescription.OriginalImage = null;
            this.btnHouseholdAddressAddressDescription.Size = new System.Drawing.Size(26, 25);
            this.btnHouseholdAddressAddressDescription.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressAddressDescription, "Address description");
            this.btnHouseholdAddressAddressDescription.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressAddressDescription.UseVisualStyleBackColor = false;
            // 
            // lblHouseholdAddressPhoneNumbers
            // 
            this.lblHouseholdAddressPhoneNumbers.AutoSize = true;
            this.lblHouseholdAddressPhoneNumbers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressPhoneNumbers.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdAddressPhoneNumbers.Location = new System.Drawing.Point(762, 43);
            this.lblHouseholdAddressPhoneNumbers.Name = "lblHouseholdAddressPhoneNumbers";
            this.lblHouseholdAddressPhoneNumbers.Size = new System.Drawing.Size(147, 14);
            this.lblHouseholdAddressPhoneNumbers.TabIndex = 232;
            this.lblHouseholdAddressPhoneNumbers.Text = "Address phone numbers";
            // 
            // pnlHouseholdAddressActionButtons
            // 
            this.pnlHouseholdAddressActionButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdAddressActionButtons.Controls.Add(this.btnHouseholdAddressMap);
            this.pnlHouseholdAddressActionButtons.Controls.Add(this.btnHouseholdAddressCopy);
            this.pnlHouseholdAddressActionButtons.Controls.Add(this.btnHouseholdAddressClear);
            this.pnlHouseholdAddressActionButtons.Controls.Add(this.btnHouseholdAddressNote);
            this.pnlHouseholdAddressActionButtons.Location = new System.Drawing.Point(1005, 29);
            this.pnlHouseholdAddressActionButtons.Name = "pnlHouseholdAddressActionButtons";
            this.pnlHouseholdAddressActionButtons.Size = new System.Drawing.Size(31, 189);
            this.pnlHouseholdAddressActionButtons.TabIndex = 25;
            // 
            // btnHouseholdAddressMap
            // 
            this.btnHouseholdAddressMap.AlternateImage = null;
            this.btnHouseholdAddressMap.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdAddressMap.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressMap.DisplayFocusCues = false;
            this.btnHouseholdAddressMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHouseholdAddressMap.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressMap.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressMap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdAddressMap.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdAddressMap.Image = global::ShepherdsStaffCentral.Properties.Resources.MapWizard_16x;
            this.btnHouseholdAddressMap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdAddressMap.Location = new System.Drawing.Point(0, 112);
            this.btnHouseholdAddressMap.Margin = new System.Windows.Forms.Padding(4);
            this.btnHouseholdAddressMap.Name = "btnHouseholdAddressMap";
            this.btnHouseholdAddressMap.OriginalImage = null;
            this.btnHouseholdAddressMap.Size = new System.Drawing.Size(31, 38);
            this.btnHouseholdAddressMap.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressMap, "Find address on Google Maps");
            this.btnHouseholdAddressMap.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressMap.UseVisualStyleBackColor = false;
            this.btnHouseholdAddressMap.Click += new System.EventHandler(this.btnHouseholdAddressMap_Click);
            // 
            // btnHouseholdAddressCopy
            // 
            this.btnHouseholdAddressCopy.AlternateImage = global::ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_Complete_16x;
            this.btnHouseholdAddressCopy.BackColor = System.Drawing.Color.White;
            this.btnHouseholdAddressCopy.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressCopy.DisplayFocusCues = false;
            this.btnHouseholdAddressCopy.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHouseholdAddressCopy.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressCopy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressCopy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHouseholdAddressCopy.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdAddressCopy.Image = global::ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_16x;
            this.btnHouseholdAddressCopy.Location = new System.Drawing.Point(0, 72);
            this.btnHouseholdAddressCopy.Name = "btnHouseholdAddressCopy";
            this.btnHouseholdAddressCopy.OriginalImage = null;
            this.btnHouseholdAddressCopy.Size = new System.Drawing.Size(31, 40);
            this.btnHouseholdAddressCopy.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressCopy, "Copy all text to the Windows clipboard <CTRL+C>");
            this.btnHouseholdAddressCopy.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressCopy.UseVisualStyleBackColor = false;
            this.btnHouseholdAddressCopy.Click += new System.EventHandler(this.btnHouseholdAddressCopy_Click);
            // 
            // btnHouseholdAddressClear
            // 
            this.btnHouseholdAddressClear.AlternateImage = null;
            this.btnHouseholdAddressClear.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdAddressClear.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressClear.DisplayFocusCues = false;
            this.btnHouseholdAddressClear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHouseholdAddressClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdAddressClear.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdAddressClear.Image = global::ShepherdsStaffCentral.Properties.Resources.Delete_16x;
            this.btnHouseholdAddressClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdAddressClear.Location = new System.Drawing.Point(0, 36);
            this.btnHouseholdAddressClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnHouseholdAddressClear.Name = "btnHouseholdAddressClear";
            this.btnHouseholdAddressClear.OriginalImage = null;
            this.btnHouseholdAddressClear.Size = new System.Drawing.Size(31, 36);
            this.btnHouseholdAddressClear.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressClear, "Delete address");
            this.btnHouseholdAddressClear.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressClear.UseVisualStyleBackColor = false;
            this.btnHouseholdAddressClear.Click += new System.EventHandler(this.btnHouseholdAddressClear_Click);
            // 
            // btnHouseholdAddressNote
            // 
            this.btnHouseholdAddressNote.AlternateImage = null;
            this.btnHouseholdAddressNote.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdAddressNote.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressNote.DisplayFocusCues = false;
            this.btnHouseholdAddressNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnHouseholdAddressNote.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdAddressNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdAddressNote.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdAddressNote.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnHouseholdAddressNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdAddressNote.Location = new System.Drawing.Point(0, 0);
            this.btnHouseholdAddressNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnHouseholdAddressNote.Name = "btnHouseholdAddressNote";
            this.btnHouseholdAddressNote.OriginalImage = null;
            this.btnHouseholdAddressNote.Size = new System.Drawing.Size(31, 36);
            this.btnHouseholdAddressNote.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressNote, "Add/Edit a note for this address");
            this.btnHouseholdAddressNote.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressNote.UseVisualStyleBackColor = false;
            this.btnHouseholdAddressNote.Click += new System.EventHandler(this.btnHouseholdAddressNote_Click);
            // 
            // picWarningHHAddressMailing
            // 
            this.picWarningHHAddressMailing.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusInvalid_16x;
            this.picWarningHHAddressMailing.Location = new System.Drawing.Point(87, 148);
            this.picWarningHHAddressMailing.Name = "picWarningHHAddressMailing";
            this.picWarningHHAddressMailing.Size = new System.Drawing.Size(17, 17);
            this.picWarningHHAddressMailing.TabIndex = 230;
            this.picWarningHHAddressMailing.TabStop = false;
            this.picWarningHHAddressMailing.Visible = false;
            // 
            // picWarningHHAddressAlternate2
            // 
            this.picWarningHHAddressAlternate2.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHHAddressAlternate2.Location = new System.Drawing.Point(156, 114);
            this.picWarningHHAddressAlternate2.Name = "picWarningHHAddressAlternate2";
            this.picWarningHHAddressAlternate2.Size = new System.Drawing.Size(17, 17);
            this.picWarningHHAddressAlternate2.TabIndex = 229;
            this.picWarningHHAddressAlternate2.TabStop = false;
            this.toolTip1.SetToolTip(this.picWarningHHAddressAlternate2, "This address is incomplete.");
            this.picWarningHHAddressAlternate2.Visible = false;
            // 
            // picWarningHHAddressAlternate1
            // 
            this.picWarningHHAddressAlternate1.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHHAddressAlternate1.Location = new System.Drawing.Point(156, 81);
            this.picWarningHHAddressAlternate1.Name = "picWarningHHAddressAlternate1";
            this.picWarningHHAddressAlternate1.Size = new System.Drawing.Size(17, 17);
            this.picWarningHHAddressAlternate1.TabIndex = 228;
            this.picWarningHHAddressAlternate1.TabStop = false;
            this.toolTip1.SetToolTip(this.picWarningHHAddressAlternate1, "This address is incomplete.");
            this.picWarningHHAddressAlternate1.Visible = false;
            // 
            // picWarningHHAddressPrimary
            // 
            this.picWarningHHAddressPrimary.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHHAddressPrimary.Location = new System.Drawing.Point(156, 47);
            this.picWarningHHAddressPrimary.Name = "picWarningHHAddressPrimary";
            this.picWarningHHAddressPrimary.Size = new System.Drawing.Size(17, 17);
            this.picWarningHHAddressPrimary.TabIndex = 227;
            this.picWarningHHAddressPrimary.TabStop = false;
            this.toolTip1.SetToolTip(this.picWarningHHAddressPrimary, "This address is incomplete.");
            this.picWarningHHAddressPrimary.Visible = false;
            // 
            // cboHouseholdAddressCountyCode
            // 
            this.cboHouseholdAddressCountyCode.BackColor = System.Drawing.Color.White;
            this.cboHouseholdAddressCountyCode.ComboBoxText = "";
            this.cboHouseholdAddressCountyCode.ComboID = 0;
            this.cboHouseholdAddressCountyCode.ComboState = ((byte)(0));
            this.cboHouseholdAddressCountyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdAddressCountyCode.HighestCodeNumber = 0;
            this.cboHouseholdAddressCountyCode.IsDropDownList = false;
            this.cboHouseholdAddressCountyCode.LoadingCommandForOtherTable = "";
            this.cboHouseholdAddressCountyCode.Location = new System.Drawing.Point(471, 157);
            this.cboHouseholdAddressCountyCode.lstUnChangeableFields = null;
            this.cboHouseholdAddressCountyCode.Margin = new System.Windows.Forms.Padding(4);
            this.cboHouseholdAddressCountyCode.Name = "cboHouseholdAddressCountyCode";
            this.cboHouseholdAddressCountyCode.ReadOnly = false;
            this.cboHouseholdAddressCountyCode.RetrieveIDs = false;
            this.cboHouseholdAddressCountyCode.Size = new System.Drawing.Size(166, 25);
            this.cboHouseholdAddressCountyCode.TabIndex = 14;
            this.cboHouseholdAddressCountyCode.Text_MaxLength = 25;
            // 
            // cboHouseholdAddressCity
            // 
            this.cboHouseholdAddressCity.BackColor = System.Drawing.Color.White;
            this.cboHouseholdAddressCity.ComboBoxText = "";
            this.cboHouseholdAddressCity.ComboID = 0;
            this.cboHouseholdAddressCity.ComboState = ((byte)(0));
            this.cboHouseholdAddressCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdAddressCity.HighestCodeNumber = 0;
            this.cboHouseholdAddressCity.IsDropDownList = false;
            this.cboHouseholdAddressCity.LoadingCommandForOtherTable = "";
            this.cboHouseholdAddressCity.Location = new System.Drawing.Point(471, 57);
            this.cboHouseholdAddressCity.lstUnChangeableFields = null;
            this.cboHouseholdAddressCity.Margin = new System.Windows.Forms.Padding(4);
            this.cboHouseholdAddressCity.Name = "cboHouseholdAddressCity";
            this.cboHouseholdAddressCity.ReadOnly = false;
            this.cboHouseholdAddressCity.RetrieveIDs = false;
            this.cboHouseholdAddressCity.Size = new System.Drawing.Size(220, 25);
            this.cboHouseholdAddressCity.TabIndex = 10;
            this.cboHouseholdAddressCity.Text_MaxLength = 25;
            // 
            // rdoHouseholdAddressMailing
            // 
            this.rdoHouseholdAddressMailing.AutoSize = true;
            this.rdoHouseholdAddressMailing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHouseholdAddressMailing.ForeColor = System.Drawing.Color.Black;
            this.rdoHouseholdAddressMailing.Location = new System.Drawing.Point(16, 146);
            this.rdoHouseholdAddressMailing.Name = "rdoHouseholdAddressMailing";
            this.rdoHouseholdAddressMailing.Size = new System.Drawing.Size(69, 20);
            this.rdoHouseholdAddressMailing.TabIndex = 3;
            this.rdoHouseholdAddressMailing.Text = "Mailing";
            this.rdoHouseholdAddressMailing.UseVisualStyleBackColor = true;
            this.rdoHouseholdAddressMailing.CheckedChanged += new System.EventHandler(this.rdoHouseholdAddressMailing_CheckedChanged);
            // 
            // txtHouseholdAddressAddressLine3
            // 
            this.txtHouseholdAddressAddressLine3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdAddressAddressLine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressAddressLine3.Location = new System.Drawing.Point(218, 110);
            this.txtHouseholdAddressAddressLine3.MaxLength = 40;
            this.txtHouseholdAddressAddressLine3.Name = "txtHouseholdAddressAddressLine3";
            this.txtHouseholdAddressAddressLine3.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressAddressLine3.Size = new System.Drawing.Size(252, 22);
            this.txtHouseholdAddressAddressLine3.TabIndex = 6;
            this.txtHouseholdAddressAddressLine3.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtHouseholdAddressCountry
            // 
            this.txtHouseholdAddressCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressCountry.Location = new System.Drawing.Point(581, 110);
            this.txtHouseholdAddressCountry.MaxLength = 25;
            this.txtHouseholdAddressCountry.Name = "txtHouseholdAddressCountry";
            this.txtHouseholdAddressCountry.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressCountry.Size = new System.Drawing.Size(146, 22);
            this.txtHouseholdAddressCountry.TabIndex = 13;
            this.txtHouseholdAddressCountry.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdAddressZipCode
            // 
            this.lblHouseholdAddressZipCode.AutoSize = true;
            this.lblHouseholdAddressZipCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressZipCode.Location = new System.Drawing.Point(489, 94);
            this.lblHouseholdAddressZipCode.Name = "lblHouseholdAddressZipCode";
            this.lblHouseholdAddressZipCode.Size = new System.Drawing.Size(54, 14);
            this.lblHouseholdAddressZipCode.TabIndex = 214;
            this.lblHouseholdAddressZipCode.Text = "Zip code";
            // 
            // rdoHouseholdAddressAlternate1
            // 
            this.rdoHouseholdAddressAlternate1.AutoSize = true;
            this.rdoHouseholdAddressAlternate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHouseholdAddressAlternate1.ForeColor = System.Drawing.Color.Black;
            this.rdoHouseholdAddressAlternate1.Location = new System.Drawing.Point(16, 80);
            this.rdoHouseholdAddressAlternate1.Name = "rdoHouseholdAddressAlternate1";
            this.rdoHouseholdAddressAlternate1.Size = new System.Drawing.Size(137, 20);
            this.rdoHouseholdAddressAlternate1.TabIndex = 1;
            this.rdoHouseholdAddressAlternate1.Text = "Household away 1";
            this.rdoHouseholdAddressAlternate1.UseVisualStyleBackColor = true;
            this.rdoHouseholdAddressAlternate1.CheckedChanged += new System.EventHandler(this.rdoHouseholdAddressAlternate1_CheckedChanged);
            // 
            // lblHouseholdAddressState
            // 
            this.lblHouseholdAddressState.AutoSize = true;
            this.lblHouseholdAddressState.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressState.Location = new System.Drawing.Point(695, 43);
            this.lblHouseholdAddressState.Name = "lblHouseholdAddressState";
            this.lblHouseholdAddressState.Size = new System.Drawing.Size(35, 14);
            this.lblHouseholdAddressState.TabIndex = 212;
            this.lblHouseholdAddressState.Text = "State";
            // 
            // rdoHouseholdAddressPrimary
            // 
            this.rdoHouseholdAddressPrimary.AutoSize = true;
            this.rdoHouseholdAddressPrimary.Checked = true;
            this.rdoHouseholdAddressPrimary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHouseholdAddressPrimary.ForeColor = System.Drawing.Color.Black;
            this.rdoHouseholdAddressPrimary.Location = new System.Drawing.Point(16, 46);
            this.rdoHouseholdAddressPrimary.Name = "rdoHouseholdAddressPrimary";
            this.rdoHouseholdAddressPrimary.Size = new System.Drawing.Size(63, 20);
            this.rdoHouseholdAddressPrimary.TabIndex = 0;
            this.rdoHouseholdAddressPrimary.TabStop = true;
            this.rdoHouseholdAddressPrimary.Text = "Home";
            this.rdoHouseholdAddressPrimary.UseVisualStyleBackColor = true;
            this.rdoHouseholdAddressPrimary.CheckedChanged += new System.EventHandler(this.rdoHouseholdAddressPrimary_CheckedChanged);
            // 
            // lblHouseholdAddressCountry
            // 
            this.lblHouseholdAddressCountry.AutoSize = true;
            this.lblHouseholdAddressCountry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressCountry.Location = new System.Drawing.Point(579, 94);
            this.lblHouseholdAddressCountry.Name = "lblHouseholdAddressCountry";
            this.lblHouseholdAddressCountry.Size = new System.Drawing.Size(51, 14);
            this.lblHouseholdAddressCountry.TabIndex = 216;
            this.lblHouseholdAddressCountry.Text = "Country";
            // 
            // txtHouseholdAddressCarrierRte
            // 
            this.txtHouseholdAddressCarrierRte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressCarrierRte.Location = new System.Drawing.Point(647, 158);
            this.txtHouseholdAddressCarrierRte.MaxLength = 5;
            this.txtHouseholdAddressCarrierRte.Name = "txtHouseholdAddressCarrierRte";
            this.txtHouseholdAddressCarrierRte.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressCarrierRte.Size = new System.Drawing.Size(81, 22);
            this.txtHouseholdAddressCarrierRte.TabIndex = 15;
            this.txtHouseholdAddressCarrierRte.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // rdoHouseholdAddressAlternate2
            // 
            this.rdoHouseholdAddressAlternate2.AutoSize = true;
            this.rdoHouseholdAddressAlternate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHouseholdAddressAlternate2.ForeColor = System.Drawing.Color.Black;
            this.rdoHouseholdAddressAlternate2.Location = new System.Drawing.Point(16, 113);
            this.rdoHouseholdAddressAlternate2.Name = "rdoHouseholdAddressAlternate2";
            this.rdoHouseholdAddressAlternate2.Size = new System.Drawing.Size(137, 20);
            this.rdoHouseholdAddressAlternate2.TabIndex = 2;
            this.rdoHouseholdAddressAlternate2.Text = "Household away 2";
            this.rdoHouseholdAddressAlternate2.UseVisualStyleBackColor = true;
            this.rdoHouseholdAddressAlternate2.CheckedChanged += new System.EventHandler(this.rdoHouseholdAddressAlternate2_CheckedChanged);
            // 
            // lblHouseholdAddressCarrierRte
            // 
            this.lblHouseholdAddressCarrierRte.AutoSize = true;
            this.lblHouseholdAddressCarrierRte.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressCarrierRte.Location = new System.Drawing.Point(644, 142);
            this.lblHouseholdAddressCarrierRte.Name = "lblHouseholdAddressCarrierRte";
            this.lblHouseholdAddressCarrierRte.Size = new System.Drawing.Size(79, 14);
            this.lblHouseholdAddressCarrierRte.TabIndex = 218;
            this.lblHouseholdAddressCarrierRte.Text = "Carrier route";
            // 
            // txtHouseholdAddressZipCode
            // 
            this.txtHouseholdAddressZipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressZipCode.Location = new System.Drawing.Point(492, 110);
            this.txtHouseholdAddressZipCode.MaxLength = 15;
            this.txtHouseholdAddressZipCode.Name = "txtHouseholdAddressZipCode";
            this.txtHouseholdAddressZipCode.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressZipCode.Size = new System.Drawing.Size(81, 22);
            this.txtHouseholdAddressZipCode.TabIndex = 12;
            this.txtHouseholdAddressZipCode.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdAddressAddress
            // 
            this.lblHouseholdAddressAddress.AutoSize = true;
            this.lblHouseholdAddressAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressAddress.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdAddressAddress.Location = new System.Drawing.Point(215, 44);
            this.lblHouseholdAddressAddress.Name = "lblHouseholdAddressAddress";
            this.lblHouseholdAddressAddress.Size = new System.Drawing.Size(55, 14);
            this.lblHouseholdAddressAddress.TabIndex = 208;
            this.lblHouseholdAddressAddress.Text = "Addre&ss";
            // 
            // lblHouseholdAddressCountyCode
            // 
            this.lblHouseholdAddressCountyCode.AutoSize = true;
            this.lblHouseholdAddressCountyCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressCountyCode.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdAddressCountyCode.Location = new System.Drawing.Point(488, 143);
            this.lblHouseholdAddressCountyCode.Name = "lblHouseholdAddressCountyCode";
            this.lblHouseholdAddressCountyCode.Size = new System.Drawing.Size(76, 14);
            this.lblHouseholdAddressCountyCode.TabIndex = 220;
            this.lblHouseholdAddressCountyCode.Text = "County code";
            // 
            // txtHouseholdAddressState
            // 
            this.txtHouseholdAddressState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHouseholdAddressState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressState.Location = new System.Drawing.Point(699, 59);
            this.txtHouseholdAddressState.MaxLength = 3;
            this.txtHouseholdAddressState.Name = "txtHouseholdAddressState";
            this.txtHouseholdAddressState.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressState.Size = new System.Drawing.Size(28, 22);
            this.txtHouseholdAddressState.TabIndex = 11;
            this.txtHouseholdAddressState.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtHouseholdAddressAddressLine1
            // 
            this.txtHouseholdAddressAddressLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdAddressAddressLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressAddressLine1.Location = new System.Drawing.Point(218, 60);
            this.txtHouseholdAddressAddressLine1.MaxLength = 40;
            this.txtHouseholdAddressAddressLine1.Name = "txtHouseholdAddressAddressLine1";
            this.txtHouseholdAddressAddressLine1.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressAddressLine1.Size = new System.Drawing.Size(252, 22);
            this.txtHouseholdAddressAddressLine1.TabIndex = 4;
            this.txtHouseholdAddressAddressLine1.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdAddressCity
            // 
            this.lblHouseholdAddressCity.AutoSize = true;
            this.lblHouseholdAddressCity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressCity.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdAddressCity.Location = new System.Drawing.Point(491, 43);
            this.lblHouseholdAddressCity.Name = "lblHouseholdAddressCity";
            this.lblHouseholdAddressCity.Size = new System.Drawing.Size(28, 14);
            this.lblHouseholdAddressCity.TabIndex = 211;
            this.lblHouseholdAddressCity.Text = "City";
            // 
            // txtHouseholdAddressAddressLine2
            // 
            this.txtHouseholdAddressAddressLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdAddressAddressLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdAddressAddressLine2.Location = new System.Drawing.Point(218, 85);
            this.txtHouseholdAddressAddressLine2.MaxLength = 40;
            this.txtHouseholdAddressAddressLine2.Name = "txtHouseholdAddressAddressLine2";
            this.txtHouseholdAddressAddressLine2.NumberModeAllowNegatives = false;
            this.txtHouseholdAddressAddressLine2.Size = new System.Drawing.Size(252, 22);
            this.txtHouseholdAddressAddressLine2.TabIndex = 5;
            this.txtHouseholdAddressAddressLine2.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // pnlHouseholdAddressUsageTimes
            // 
            this.pnlHouseholdAddressUsageTimes.BackColor = System.Drawing.Color.White;
            this.pnlHouseholdAddressUsageTimes.Controls.Add(this.dteHouseholdAddressBeginUseOn);
            this.pnlHouseholdAddressUsageTimes.Controls.Add(this.dteHouseholdAddressEndUseOn);
            this.pnlHouseholdAddressUsageTimes.Controls.Add(this.chkHouseholdAddressRepeatsAnnually);
            this.pnlHouseholdAddressUsageTimes.Controls.Add(this.lblHouseholdAddressBeginUseOn);
            this.pnlHouseholdAddressUsageTimes.Controls.Add(this.lblHouseholdAddressEndUseOn);
            this.pnlHouseholdAddressUsageTimes.Location = new System.Drawing.Point(213, 136);
            this.pnlHouseholdAddressUsageTimes.Name = "pnlHouseholdAddressUsageTimes";
            this.pnlHouseholdAddressUsageTimes.Size = new System.Drawing.Size(250, 84);
            this.pnlHouseholdAddressUsageTimes.TabIndex = 8;
            // 
            // dteHouseholdAddressBeginUseOn
            // 
            this.dteHouseholdAddressBeginUseOn.AllowSpecialDateFormatting = false;
            this.dteHouseholdAddressBeginUseOn.BackColor = System.Drawing.Color.Transparent;
            this.dteHouseholdAddressBeginUseOn.DateBoxText = "";
            this.dteHouseholdAddressBeginUseOn.DateToggleState = ((byte)(0));
            this.dteHouseholdAddressBeginUseOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteHouseholdAddressBeginUseOn.Location = new System.Drawing.Point(5, 22);
            this.dteHouseholdAddressBeginUseOn.Margin = new System.Windows.Forms.Padding(4);
            this.dteHouseholdAddressBeginUseOn.Name = "dteHouseholdAddressBeginUseOn";
            this.dteHouseholdAddressBeginUseOn.Size = new System.Drawing.Size(108, 22);
            this.dteHouseholdAddressBeginUseOn.SuppressYear100 = false;
            this.dteHouseholdAddressBeginUseOn.TabIndex = 0;
            // 
            // dteHouseholdAddressEndUseOn
            // 
            this.dteHouseholdAddressEndUseOn.AllowSpecialDateFormatting = false;
            this.dteHouseholdAddressEndUseOn.BackColor = System.Drawing.Color.Transparent;
            this.dteHouseholdAddressEndUseOn.DateBoxText = "";
            this.dteHouseholdAddressEndUseOn.DateToggleState = ((byte)(0));
            this.dteHouseholdAddressEndUseOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteHouseholdAddressEndUseOn.Location = new System.Drawing.Point(138, 23);
            this.dteHouseholdAddressEndUseOn.Margin = new System.Windows.Forms.Padding(4);
            this.dteHouseholdAddressEndUseOn.Name = "dteHouseholdAddressEndUseOn";
            this.dteHouseholdAddressEndUseOn.Size = new System.Drawing.Size(108, 22);
            this.dteHouseholdAddressEndUseOn.SuppressYear100 = false;
            this.dteHouseholdAddressEndUseOn.TabIndex = 1;
            // 
            // chkHouseholdAddressRepeatsAnnually
            // 
            this.chkHouseholdAddressRepeatsAnnually.AutoSize = true;
            this.chkHouseholdAddressRepeatsAnnually.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHouseholdAddressRepeatsAnnually.Location = new System.Drawing.Point(5, 52);
            this.chkHouseholdAddressRepeatsAnnually.Name = "chkHouseholdAddressRepeatsAnnually";
            this.chkHouseholdAddressRepeatsAnnually.Size = new System.Drawing.Size(132, 20);
            this.chkHouseholdAddressRepeatsAnnually.TabIndex = 2;
            this.chkHouseholdAddressRepeatsAnnually.Text = "Repeats annually";
            this.chkHouseholdAddressRepeatsAnnually.UseVisualStyleBackColor = true;
            // 
            // lblHouseholdAddressBeginUseOn
            // 
            this.lblHouseholdAddressBeginUseOn.AutoSize = true;
            this.lblHouseholdAddressBeginUseOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressBeginUseOn.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdAddressBeginUseOn.Location = new System.Drawing.Point(4, 6);
            this.lblHouseholdAddressBeginUseOn.Name = "lblHouseholdAddressBeginUseOn";
            this.lblHouseholdAddressBeginUseOn.Size = new System.Drawing.Size(86, 14);
            this.lblHouseholdAddressBeginUseOn.TabIndex = 170;
            this.lblHouseholdAddressBeginUseOn.Text = "* Begin use on";
            // 
            // lblHouseholdAddressEndUseOn
            // 
            this.lblHouseholdAddressEndUseOn.AutoSize = true;
            this.lblHouseholdAddressEndUseOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressEndUseOn.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdAddressEndUseOn.Location = new System.Drawing.Point(136, 7);
            this.lblHouseholdAddressEndUseOn.Name = "lblHouseholdAddressEndUseOn";
            this.lblHouseholdAddressEndUseOn.Size = new System.Drawing.Size(75, 14);
            this.lblHouseholdAddressEndUseOn.TabIndex = 171;
            this.lblHouseholdAddressEndUseOn.Text = "* End use on";
            // 
            // picWarningHeaderHHAddresses
            // 
            this.picWarningHeaderHHAddresses.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderHHAddresses.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderHHAddresses.Location = new System.Drawing.Point(193, 6);
            this.picWarningHeaderHHAddresses.Name = "picWarningHeaderHHAddresses";
            this.picWarningHeaderHHAddresses.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderHHAddresses.TabIndex = 204;
            this.picWarningHeaderHHAddresses.TabStop = false;
            this.picWarningHeaderHHAddresses.Visible = false;
            // 
            // btnHouseholdAddressHeaderGoUp
            // 
            this.btnHouseholdAddressHeaderGoUp.AlternateImage = null;
            this.btnHouseholdAddressHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdAddressHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdAddressHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdAddressHeaderGoUp.DisplayFocusCues = false;
            this.btnHouseholdAddressHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdAddressHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnHouseholdAddressHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdAddressHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressHeaderGoUp.ImageIndex = 4;
            this.btnHouseholdAddressHeaderGoUp.ImageList = this.image16x16;
            this.btnHouseholdAddressHeaderGoUp.Location = new System.Drawing.Point(943, 2);
            this.btnHouseholdAddressHeaderGoUp.Name = "btnHouseholdAddressHeaderGoUp";
            this.btnHouseholdAddressHeaderGoUp.OriginalImage = null;
            this.btnHouseholdAddressHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdAddressHeaderGoUp.TabIndex = 137;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressHeaderGoUp, "Collapse");
            this.btnHouseholdAddressHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdAddressHeaderGoDown
            // 
            this.btnHouseholdAddressHeaderGoDown.AlternateImage = null;
            this.btnHouseholdAddressHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdAddressHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdAddressHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdAddressHeaderGoDown.DisplayFocusCues = false;
            this.btnHouseholdAddressHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdAddressHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnHouseholdAddressHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdAddressHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressHeaderGoDown.ImageIndex = 5;
            this.btnHouseholdAddressHeaderGoDown.ImageList = this.image16x16;
            this.btnHouseholdAddressHeaderGoDown.Location = new System.Drawing.Point(975, 2);
            this.btnHouseholdAddressHeaderGoDown.Name = "btnHouseholdAddressHeaderGoDown";
            this.btnHouseholdAddressHeaderGoDown.OriginalImage = null;
            this.btnHouseholdAddressHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdAddressHeaderGoDown.TabIndex = 136;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressHeaderGoDown, "Collapse");
            this.btnHouseholdAddressHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdAddressesExpandCollapse
            // 
            this.btnHouseholdAddressesExpandCollapse.AlternateImage = null;
            this.btnHouseholdAddressesExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdAddressesExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdAddressesExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdAddressesExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdAddressesExpandCollapse.DisplayFocusCues = false;
            this.btnHouseholdAddressesExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdAddressesExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnHouseholdAddressesExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdAddressesExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdAddressesExpandCollapse.ImageIndex = 2;
            this.btnHouseholdAddressesExpandCollapse.ImageList = this.image16x16;
            this.btnHouseholdAddressesExpandCollapse.Location = new System.Drawing.Point(1005, 2);
            this.btnHouseholdAddressesExpandCollapse.Name = "btnHouseholdAddressesExpandCollapse";
            this.btnHouseholdAddressesExpandCollapse.OriginalImage = null;
            this.btnHouseholdAddressesExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdAddressesExpandCollapse.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnHouseholdAddressesExpandCollapse, "Collapse");
            this.btnHouseholdAddressesExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdAddressesExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblHouseholdAddressPanelHeader
            // 
            this.lblHouseholdAddressPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHouseholdAddressPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHouseholdAddressPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdAddressPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdAddressPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdAddressPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHouseholdAddressPanelHeader.Name = "lblHouseholdAddressPanelHeader";
            this.lblHouseholdAddressPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblHouseholdAddressPanelHeader.Size = new System.Drawing.Size(1056, 29);
            this.lblHouseholdAddressPanelHeader.TabIndex = 0;
            this.lblHouseholdAddressPanelHeader.Text = "Addresses";
            this.lblHouseholdAddressPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHouseholdFamily
            // 
            this.pnlHouseholdFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdFamily.Controls.Add(this.grdHouseholdPeopleInfo);
            this.pnlHouseholdFamily.Controls.Add(this.picWarningHeaderHHFamily);
            this.pnlHouseholdFamily.Controls.Add(this.btnHouseholdFamilyHeaderGoUp);
            this.pnlHouseholdFamily.Controls.Add(this.btnHouseholdFamilyHeaderGoDown);
            this.pnlHouseholdFamily.Controls.Add(this.btnHouseholdFamilyExpandCollapse);
            this.pnlHouseholdFamily.Controls.Add(this.lblHouseholdFamilyPanelHeader);
            this.pnlHouseholdFamily.Location = new System.Drawing.Point(0, 24075);
            this.pnlHouseholdFamily.Name = "pnlHouseholdFamily";
            this.pnlHouseholdFamily.Size = new System.Drawing.Size(1039, PANEL_HEADER_HIGHLIGHT_COLOR);
            this.pnlHouseholdFamily.TabIndex = 0;
            // 
            // grdHouseholdPeopleInfo
            // 
            this.grdHouseholdPeopleInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHouseholdPeopleInfo.BackColor = System.Drawing.Color.White;
            this.grdHouseholdPeopleInfo.ColumnNameForDisplayText = "";
            this.grdHouseholdPeopleInfo.DataGridID = 0;
            this.grdHouseholdPeopleInfo.DataGridIsLoading = false;
            this.grdHouseholdPeopleInfo.DataGridWasDoubleClicked = false;
            this.grdHouseholdPeopleInfo.Filter1Description = "";
            this.grdHouseholdPeopleInfo.GridDisplayName = "";
            this.grdHouseholdPeopleInfo.HasMonthSearchColumn = false;
            this.grdHouseholdPeopleInfo.InactiveRecordColumnName = "";
            this.grdHouseholdPeopleInfo.InactiveRecordColumnValue = false;
            this.grdHouseholdPeopleInfo.IsGridViewSourceRefreshRequired = false;
            this.grdHouseholdPeopleInfo.LimitValue = 0;
            this.grdHouseholdPeopleInfo.Location = new System.Drawing.Point(2, 31);
            this.grdHouseholdPeopleInfo.MaximumLengthOfNumericSearchText = 20;
            this.grdHouseholdPeopleInfo.Name = "grdHouseholdPeopleInfo";
            this.grdHouseholdPeopleInfo.PrintSubOption1 = "";
            this.grdHouseholdPeopleInfo.PrintSubOption2 = "";
            this.grdHouseholdPeopleInfo.PrintSubOption3 = "";
            this.grdHouseholdPeopleInfo.SelectedHouseID = 0;
            this.grdHouseholdPeopleInfo.SelectedListCategory = "";
            this.grdHouseholdPeopleInfo.SelectedListName = "";
            this.grdHouseholdPeopleInfo.SelectedListType = 0;
            this.grdHouseholdPeopleInfo.SelectedPersonID = 0;
            this.grdHouseholdPeopleInfo.SelectedPrintOption = "";
            this.grdHouseholdPeopleInfo.SelectedPrintOptionDisplayText = "";
            this.grdHouseholdPeopleInfo.SelectedPrintSubOption = 0;
            this.grdHouseholdPeopleInfo.SelectedSubgroupID = 0;
            this.grdHouseholdPeopleInfo.SelectedSubgroupTempTable = "";
            this.grdHouseholdPeopleInfo.ShowAddButton = false;
            this.grdHouseholdPeopleInfo.ShowAddToFavoritesButton = false;
            this.grdHouseholdPeopleInfo.ShowCloseButton = false;
            this.grdHouseholdPeopleInfo.ShowCommandButtonBar = false;
            this.grdHouseholdPeopleInfo.ShowCopyButton = false;
            this.grdHouseholdPeopleInfo.ShowCustom1Button = false;
            this.grdHouseholdPeopleInfo.ShowCustom2Button = false;
            this.grdHouseholdPeopleInfo.ShowCustom3Button = false;
            this.grdHouseholdPeopleInfo.ShowCustom4Button = false;
            this.grdHouseholdPeopleInfo.ShowDeleteButton = false;
            this.grdHouseholdPeopleInfo.ShowEditButton = false;
            this.grdHouseholdPeopleInfo.ShowLimitPanel = false;
            this.grdHouseholdPeopleInfo.ShowPrintButton = false;
            this.grdHouseholdPeopleInfo.ShowRowCount = false;
            this.grdHouseholdPeopleInfo.ShowSearchBar = false;
            this.grdHouseholdPeopleInfo.ShowSubgroupButton = false;
            this.grdHouseholdPeopleInfo.Size = new System.Drawing.Size(1033, 167);
            this.grdHouseholdPeopleInfo.SuspendDataSourceRefresh = false;
            this.grdHouseholdPeopleInfo.TabIndex = 0;
            this.grdHouseholdPeopleInfo.GridRow_MouseDoubleClicked += new System.EventHandler(this.grdHouseholdPeopleInfo_GridRow_MouseDoubleClicked);
            // 
            // picWarningHeaderHHFamily
            // 
            this.picWarningHeaderHHFamily.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderHHFamily.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderHHFamily.Location = new System.Drawing.Point(200, 6);
            this.picWarningHeaderHHFamily.Name = "picWarningHeaderHHFamily";
            this.picWarningHeaderHHFamily.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderHHFamily.TabIndex = 203;
            this.picWarningHeaderHHFamily.TabStop = false;
            this.picWarningHeaderHHFamily.Visible = false;
            // 
            // btnHouseholdFamilyHeaderGoUp
            // 
            this.btnHouseholdFamilyHeaderGoUp.AlternateImage = null;
            this.btnHouseholdFamilyHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdFamilyHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdFamilyHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdFamilyHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdFamilyHeaderGoUp.DisplayFocusCues = false;
            this.btnHouseholdFamilyHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdFamilyHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnHouseholdFamilyHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdFamilyHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdFamilyHeaderGoUp.ImageIndex = 4;
            this.btnHouseholdFamilyHeaderGoUp.ImageList = this.image16x16;
            this.btnHouseholdFamilyHeaderGoUp.Location = new System.Drawing.Point(943, 2);
            this.btnHouseholdFamilyHeaderGoUp.Name = "btnHouseholdFamilyHeaderGoUp";
            this.btnHouseholdFamilyHeaderGoUp.OriginalImage = null;
            this.btnHouseholdFamilyHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdFamilyHeaderGoUp.TabIndex = 52;
            this.toolTip1.SetToolTip(this.btnHouseholdFamilyHeaderGoUp, "Collapse");
            this.btnHouseholdFamilyHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdFamilyHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdFamilyHeaderGoDown
            // 
            this.btnHouseholdFamilyHeaderGoDown.AlternateImage = null;
            this.btnHouseholdFamilyHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdFamilyHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdFamilyHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdFamilyHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdFamilyHeaderGoDown.DisplayFocusCues = false;
            this.btnHouseholdFamilyHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdFamilyHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnHouseholdFamilyHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdFamilyHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdFamilyHeaderGoDown.ImageIndex = 5;
            this.btnHouseholdFamilyHeaderGoDown.ImageList = this.image16x16;
            this.btnHouseholdFamilyHeaderGoDown.Location = new System.Drawing.Point(975, 2);
            this.btnHouseholdFamilyHeaderGoDown.Name = "btnHouseholdFamilyHeaderGoDown";
            this.btnHouseholdFamilyHeaderGoDown.OriginalImage = null;
            this.btnHouseholdFamilyHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdFamilyHeaderGoDown.TabIndex = 51;
            this.toolTip1.SetToolTip(this.btnHouseholdFamilyHeaderGoDown, "Collapse");
            this.btnHouseholdFamilyHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdFamilyHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdFamilyExpandCollapse
            // 
            this.btnHouseholdFamilyExpandCollapse.AlternateImage = null;
            this.btnHouseholdFamilyExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdFamilyExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdFamilyExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdFamilyExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdFamilyExpandCollapse.DisplayFocusCues = false;
            this.btnHouseholdFamilyExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdFamilyExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnHouseholdFamilyExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdFamilyExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdFamilyExpandCollapse.ImageIndex = 2;
            this.btnHouseholdFamilyExpandCollapse.ImageList = this.image16x16;
            this.btnHouseholdFamilyExpandCollapse.Location = new System.Drawing.Point(1005, 2);
            this.btnHouseholdFamilyExpandCollapse.Name = "btnHouseholdFamilyExpandCollapse";
            this.btnHouseholdFamilyExpandCollapse.OriginalImage = null;
            this.btnHouseholdFamilyExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdFamilyExpandCollapse.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnHouseholdFamilyExpandCollapse, "Collapse");
            this.btnHouseholdFamilyExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdFamilyExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblHouseholdFamilyPanelHeader
            // 
            this.lblHouseholdFamilyPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHouseholdFamilyPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHouseholdFamilyPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdFamilyPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdFamilyPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdFamilyPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHouseholdFamilyPanelHeader.Name = "lblHouseholdFamilyPanelHeader";
            this.lblHouseholdFamilyPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblHouseholdFamilyPanelHeader.Size = new System.Drawing.Size(1056, 29);
            this.lblHouseholdFamilyPanelHeader.TabIndex = 0;
            this.lblHouseholdFamilyPanelHeader.Text = "People";
            this.lblHouseholdFamilyPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picPersonHouseholdImage
            // 
            this.picPersonHouseholdImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picPersonHouseholdImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPersonHouseholdImage.Image = global::ShepherdsStaffCentral.Properties.Resources.EmptyProfile;
            this.picPersonHouseholdImage.Location = new System.Drawing.Point(1, 1);
            this.picPersonHouseholdImage.MaximumSize = new System.Drawing.Size(250, 250);
            this.picPersonHouseholdImage.Name = "picPersonHouseholdImage";
            this.picPersonHouseholdImage.Size = new System.Drawing.Size(211, 213);
            this.picPersonHouseholdImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPersonHouseholdImage.TabIndex = 0;
            this.picPersonHouseholdImage.TabStop = false;
            this.toolTip1.SetToolTip(this.picPersonHouseholdImage, "Click to go to Photo Manager");
            this.picPersonHouseholdImage.Click += new System.EventHandler(this.picPersonHouseholdImage_Click);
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
        }
    }
}
