namespace ShepherdsStaffCentral {
    partial class frmM_PersonHouseholdEdit {

        #region Windows Form Designer generated code

        private void InitializeComponentPart4() {
            this.cboPersonContactPreferredContactMethod.Size = new System.Drawing.Size(177, 25);
            this.cboPersonContactPreferredContactMethod.TabIndex = 5;
            this.cboPersonContactPreferredContactMethod.Text_MaxLength = 15;
            // 
            // lblPersonContactPreferredContactMethod
            // 
            this.lblPersonContactPreferredContactMethod.AutoSize = true;
            this.lblPersonContactPreferredContactMethod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonContactPreferredContactMethod.ForeColor = System.Drawing.Color.Black;
            this.lblPersonContactPreferredContactMethod.Location = new System.Drawing.Point(653, 38);
            this.lblPersonContactPreferredContactMethod.Name = "lblPersonContactPreferredContactMethod";
            this.lblPersonContactPreferredContactMethod.Size = new System.Drawing.Size(150, 14);
            this.lblPersonContactPreferredContactMethod.TabIndex = 197;
            this.lblPersonContactPreferredContactMethod.Text = "Preferred contact method";
            // 
            // btnPersonContactIsWorkEmailPrivate
            // 
            this.btnPersonContactIsWorkEmailPrivate.AlternateImage = null;
            this.btnPersonContactIsWorkEmailPrivate.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonContactIsWorkEmailPrivate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonContactIsWorkEmailPrivate.DisplayFocusCues = false;
            this.btnPersonContactIsWorkEmailPrivate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonContactIsWorkEmailPrivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnPersonContactIsWorkEmailPrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonContactIsWorkEmailPrivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonContactIsWorkEmailPrivate.ForeColor = System.Drawing.Color.Black;
            this.btnPersonContactIsWorkEmailPrivate.ImageIndex = 9;
            this.btnPersonContactIsWorkEmailPrivate.ImageList = this.image16x16;
            this.btnPersonContactIsWorkEmailPrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonContactIsWorkEmailPrivate.Location = new System.Drawing.Point(894, 144);
            this.btnPersonContactIsWorkEmailPrivate.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonContactIsWorkEmailPrivate.Name = "btnPersonContactIsWorkEmailPrivate";
            this.btnPersonContactIsWorkEmailPrivate.OriginalImage = null;
            this.btnPersonContactIsWorkEmailPrivate.Size = new System.Drawing.Size(30, 30);
            this.btnPersonContactIsWorkEmailPrivate.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btnPersonContactIsWorkEmailPrivate, "Private work email");
            this.btnPersonContactIsWorkEmailPrivate.UseMouseOverBackColorAsSet = false;
            this.btnPersonContactIsWorkEmailPrivate.UseVisualStyleBackColor = false;
            // 
            // btnPersonContactHeaderGoUp
            // 
            this.btnPersonContactHeaderGoUp.AlternateImage = null;
            this.btnPersonContactHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonContactHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonContactHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonContactHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonContactHeaderGoUp.DisplayFocusCues = false;
            this.btnPersonContactHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonContactHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnPersonContactHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonContactHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonContactHeaderGoUp.ImageIndex = 4;
            this.btnPersonContactHeaderGoUp.ImageList = this.image16x16;
            this.btnPersonContactHeaderGoUp.Location = new System.Drawing.Point(939, 2);
            this.btnPersonContactHeaderGoUp.Name = "btnPersonContactHeaderGoUp";
            this.btnPersonContactHeaderGoUp.OriginalImage = null;
            this.btnPersonContactHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnPersonContactHeaderGoUp.TabIndex = 15;
            this.toolTip1.SetToolTip(this.btnPersonContactHeaderGoUp, "Collapse");
            this.btnPersonContactHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnPersonContactHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnPersonContactIsWorkPhonePrivate
            // 
            this.btnPersonContactIsWorkPhonePrivate.AlternateImage = null;
            this.btnPersonContactIsWorkPhonePrivate.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonContactIsWorkPhonePrivate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonContactIsWorkPhonePrivate.DisplayFocusCues = false;
            this.btnPersonContactIsWorkPhonePrivate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonContactIsWorkPhonePrivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnPersonContactIsWorkPhonePrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonContactIsWorkPhonePrivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonContactIsWorkPhonePrivate.ForeColor = System.Drawing.Color.Black;
            this.btnPersonContactIsWorkPhonePrivate.ImageIndex = 9;
            this.btnPersonContactIsWorkPhonePrivate.ImageList = this.image16x16;
            this.btnPersonContactIsWorkPhonePrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonContactIsWorkPhonePrivate.Location = new System.Drawing.Point(816, 95);
            this.btnPersonContactIsWorkPhonePrivate.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonContactIsWorkPhonePrivate.Name = "btnPersonContactIsWorkPhonePrivate";
            this.btnPersonContactIsWorkPhonePrivate.OriginalImage = null;
            this.btnPersonContactIsWorkPhonePrivate.Size = new System.Drawing.Size(26, 30);
            this.btnPersonContactIsWorkPhonePrivate.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btnPersonContactIsWorkPhonePrivate, "Private work phone");
            this.btnPersonContactIsWorkPhonePrivate.UseMouseOverBackColorAsSet = false;
            this.btnPersonContactIsWorkPhonePrivate.UseVisualStyleBackColor = false;
            // 
            // btnPersonContactHeaderGoDown
            // 
            this.btnPersonContactHeaderGoDown.AlternateImage = null;
            this.btnPersonContactHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonContactHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonContactHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonContactHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonContactHeaderGoDown.DisplayFocusCues = false;
            this.btnPersonContactHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonContactHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnPersonContactHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonContactHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonContactHeaderGoDown.ImageIndex = 5;
            this.btnPersonContactHeaderGoDown.ImageList = this.image16x16;
            this.btnPersonContactHeaderGoDown.Location = new System.Drawing.Point(971, 2);
            this.btnPersonContactHeaderGoDown.Name = "btnPersonContactHeaderGoDown";
            this.btnPersonContactHeaderGoDown.OriginalImage = null;
            this.btnPersonContactHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnPersonContactHeaderGoDown.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnPersonContactHeaderGoDown, "Collapse");
            this.btnPersonContactHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnPersonContactHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnPersonContactHeaderExpandCollapse
            // 
            this.btnPersonContactHeaderExpandCollapse.AlternateImage = null;
            this.btnPersonContactHeaderExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonContactHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonContactHeaderExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonContactHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonContactHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnPersonContactHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonContactHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnPersonContactHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonContactHeaderExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonContactHeaderExpandCollapse.ImageIndex = 2;
            this.btnPersonContactHeaderExpandCollapse.ImageList = this.image16x16;
            this.btnPersonContactHeaderExpandCollapse.Location = new System.Drawing.Point(1001, 2);
            this.btnPersonContactHeaderExpandCollapse.Name = "btnPersonContactHeaderExpandCollapse";
            this.btnPersonContactHeaderExpandCollapse.OriginalImage = null;
            this.btnPersonContactHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnPersonContactHeaderExpandCollapse.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnPersonContactHeaderExpandCollapse, "Collapse");
            this.btnPersonContactHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnPersonContactHeaderExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblPersonContactPanelHeader
            // 
            this.lblPersonContactPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonContactPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPersonContactPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPersonContactPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonContactPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblPersonContactPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPersonContactPanelHeader.Name = "lblPersonContactPanelHeader";
            this.lblPersonContactPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblPersonContactPanelHeader.Size = new System.Drawing.Size(1035, 29);
            this.lblPersonContactPanelHeader.TabIndex = 0;
            this.lblPersonContactPanelHeader.Text = "Contact";
            this.lblPersonContactPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPersonContactCellPhone
            // 
            this.txtPersonContactCellPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonContactCellPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonContactCellPhone.Location = new System.Drawing.Point(22, 53);
            this.txtPersonContactCellPhone.MaxLength = 20;
            this.txtPersonContactCellPhone.Name = "txtPersonContactCellPhone";
            this.txtPersonContactCellPhone.NumberModeAllowNegatives = false;
            this.txtPersonContactCellPhone.Size = new System.Drawing.Size(129, 22);
            this.txtPersonContactCellPhone.TabIndex = 0;
            this.txtPersonContactCellPhone.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // btnPersonContactIsCellPhonePrivate
            // 
            this.btnPersonContactIsCellPhonePrivate.AlternateImage = null;
            this.btnPersonContactIsCellPhonePrivate.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonContactIsCellPhonePrivate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonContactIsCellPhonePrivate.DisplayFocusCues = false;
            this.btnPersonContactIsCellPhonePrivate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonContactIsCellPhonePrivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnPersonContactIsCellPhonePrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonContactIsCellPhonePrivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonContactIsCellPhonePrivate.ForeColor = System.Drawing.Color.Black;
            this.btnPersonContactIsCellPhonePrivate.ImageIndex = 9;
            this.btnPersonContactIsCellPhonePrivate.ImageList = this.image16x16;
            this.btnPersonContactIsCellPhonePrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonContactIsCellPhonePrivate.Location = new System.Drawing.Point(153, 48);
            this.btnPersonContactIsCellPhonePrivate.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonContactIsCellPhonePrivate.Name = "btnPersonContactIsCellPhonePrivate";
            this.btnPersonContactIsCellPhonePrivate.OriginalImage = null;
            this.btnPersonContactIsCellPhonePrivate.Size = new System.Drawing.Size(30, 30);
            this.btnPersonContactIsCellPhonePrivate.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnPersonContactIsCellPhonePrivate, "Private cell phone number");
            this.btnPersonContactIsCellPhonePrivate.UseMouseOverBackColorAsSet = false;
            this.btnPersonContactIsCellPhonePrivate.UseVisualStyleBackColor = false;
            // 
            // btnPersonContactIsPersonalEmailPrivate
            // 
            this.btnPersonContactIsPersonalEmailPrivate.AlternateImage = null;
            this.btnPersonContactIsPersonalEmailPrivate.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonContactIsPersonalEmailPrivate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonContactIsPersonalEmailPrivate.DisplayFocusCues = false;
            this.btnPersonContactIsPersonalEmailPrivate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonContactIsPersonalEmailPrivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnPersonContactIsPersonalEmailPrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonContactIsPersonalEmailPrivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonContactIsPersonalEmailPrivate.ForeColor = System.Drawing.Color.Black;
            this.btnPersonContactIsPersonalEmailPrivate.ImageIndex = 9;
            this.btnPersonContactIsPersonalEmailPrivate.ImageList = this.image16x16;
            this.btnPersonContactIsPersonalEmailPrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonContactIsPersonalEmailPrivate.Location = new System.Drawing.Point(259, 144);
            this.btnPersonContactIsPersonalEmailPrivate.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonContactIsPersonalEmailPrivate.Name = "btnPersonContactIsPersonalEmailPrivate";
            this.btnPersonContactIsPersonalEmailPrivate.OriginalImage = null;
            this.btnPersonContactIsPersonalEmailPrivate.Size = new System.Drawing.Size(30, 30);
            this.btnPersonContactIsPersonalEmailPrivate.TabIndex = 15;
            this.toolTip1.SetToolTip(this.btnPersonContactIsPersonalEmailPrivate, "Private email");
            this.btnPersonContactIsPersonalEmailPrivate.UseMouseOverBackColorAsSet = false;
            this.btnPersonContactIsPersonalEmailPrivate.UseVisualStyleBackColor = false;
            // 
            // txtPersonContactSecondaryPhone
            // 
            this.txtPersonContactSecondaryPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonContactSecondaryPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonContactSecondaryPhone.Location = new System.Drawing.Point(307, 100);
            this.txtPersonContactSecondaryPhone.MaxLength = 20;
            this.txtPersonContactSecondaryPhone.Name = "txtPersonContactSecondaryPhone";
            this.txtPersonContactSecondaryPhone.NumberModeAllowNegatives = false;
            this.txtPersonContactSecondaryPhone.Size = new System.Drawing.Size(132, 22);
            this.txtPersonContactSecondaryPhone.TabIndex = 8;
            this.txtPersonContactSecondaryPhone.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            this.txtPersonContactSecondaryPhone.TextChanged += new System.EventHandler(this.txtPersonContactSecondaryPhone_TextChanged);
            // 
            // txtPersonContactPersonalEmail
            // 
            this.txtPersonContactPersonalEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonContactPersonalEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonContactPersonalEmail.Location = new System.Drawing.Point(22, 149);
            this.txtPersonContactPersonalEmail.MaxLength = 100;
            this.txtPersonContactPersonalEmail.Name = "txtPersonContactPersonalEmail";
            this.txtPersonContactPersonalEmail.NumberModeAllowNegatives = false;
            this.txtPersonContactPersonalEmail.Size = new System.Drawing.Size(235, 22);
            this.txtPersonContactPersonalEmail.TabIndex = 14;
            this.txtPersonContactPersonalEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtPersonContactPrimaryPhone
            // 
            this.txtPersonContactPrimaryPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonContactPrimaryPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonContactPrimaryPhone.Location = new System.Drawing.Point(308, 54);
            this.txtPersonContactPrimaryPhone.MaxLength = 20;
            this.txtPersonContactPrimaryPhone.Name = "txtPersonContactPrimaryPhone";
            this.txtPersonContactPrimaryPhone.NumberModeAllowNegatives = false;
            this.txtPersonContactPrimaryPhone.Size = new System.Drawing.Size(131, 22);
            this.txtPersonContactPrimaryPhone.TabIndex = 2;
            this.txtPersonContactPrimaryPhone.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            this.txtPersonContactPrimaryPhone.TextChanged += new System.EventHandler(this.txtPersonContactPrimaryPhone_TextChanged);
            // 
            // txtPersonContactWorkPhone
            // 
            this.txtPersonContactWorkPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonContactWorkPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonContactWorkPhone.Location = new System.Drawing.Point(657, 100);
            this.txtPersonContactWorkPhone.MaxLength = 25;
            this.txtPersonContactWorkPhone.Name = "txtPersonContactWorkPhone";
            this.txtPersonContactWorkPhone.NumberModeAllowNegatives = false;
            this.txtPersonContactWorkPhone.Size = new System.Drawing.Size(127, 22);
            this.txtPersonContactWorkPhone.TabIndex = 11;
            this.txtPersonContactWorkPhone.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            this.txtPersonContactWorkPhone.TextChanged += new System.EventHandler(this.txtPersonContactWorkPhone_TextChanged);
            // 
            // txtPersonContactWorkEmail
            // 
            this.txtPersonContactWorkEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonContactWorkEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonContactWorkEmail.Location = new System.Drawing.Point(657, 149);
            this.txtPersonContactWorkEmail.MaxLength = 100;
            this.txtPersonContactWorkEmail.Name = "txtPersonContactWorkEmail";
            this.txtPersonContactWorkEmail.NumberModeAllowNegatives = false;
            this.txtPersonContactWorkEmail.Size = new System.Drawing.Size(235, 22);
            this.txtPersonContactWorkEmail.TabIndex = 18;
            this.txtPersonContactWorkEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtPersonContactWorkEmail.TextChanged += new System.EventHandler(this.txtPersonContactWorkEmail_TextChanged);
            // 
            // btnPersonContactShowWorkPhoneDescription
            // 
            this.btnPersonContactShowWorkPhoneDescription.AlternateImage = null;
            this.btnPersonContactShowWorkPhoneDescription.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonContactShowWorkPhoneDescription.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonContactShowWorkPhoneDescription.DisplayFocusCues = false;
            this.btnPersonContactShowWorkPhoneDescription.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonContactShowWorkPhoneDescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonContactShowWorkPhoneDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonContactShowWorkPhoneDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonContactShowWorkPhoneDescription.ForeColor = System.Drawing.Color.Black;
            this.btnPersonContactShowWorkPhoneDescription.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnPersonContactShowWorkPhoneDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonContactShowWorkPhoneDescription.Location = new System.Drawing.Point(786, 96);
            this.btnPersonContactShowWorkPhoneDescription.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonContactShowWorkPhoneDescription.Name = "btnPersonContactShowWorkPhoneDescription";
            this.btnPersonContactShowWorkPhoneDescription.OriginalImage = null;
            this.btnPersonContactShowWorkPhoneDescription.Size = new System.Drawing.Size(26, 30);
            this.btnPersonContactShowWorkPhoneDescription.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btnPersonContactShowWorkPhoneDescription, "Work phone description");
            this.btnPersonContactShowWorkPhoneDescription.UseMouseOverBackColorAsSet = false;
            this.btnPersonContactShowWorkPhoneDescription.UseVisualStyleBackColor = false;
            this.btnPersonContactShowWorkPhoneDescription.Click += new System.EventHandler(this.btnPersonContactShowWorkPhoneDescription_Click);
            // 
            // lblPersonContactWorkPhone
            // 
            this.lblPersonContactWorkPhone.AutoSize = true;
            this.lblPersonContactWorkPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonContactWorkPhone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonContactWorkPhone.Location = new System.Drawing.Point(654, 84);
            this.lblPersonContactWorkPhone.Name = "lblPersonContactWorkPhone";
            this.lblPersonContactWorkPhone.Size = new System.Drawing.Size(74, 14);
            this.lblPersonContactWorkPhone.TabIndex = 171;
            this.lblPersonContactWorkPhone.Text = "Work phone";
            // 
            // lblPersonContactWorkEmail
            // 
            this.lblPersonContactWorkEmail.AutoSize = true;
            this.lblPersonContactWorkEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonContactWorkEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonContactWorkEmail.Location = new System.Drawing.Point(654, 133);
            this.lblPersonContactWorkEmail.Name = "lblPersonContactWorkEmail";
            this.lblPersonContactWorkEmail.Size = new System.Drawing.Size(73, 14);
            this.lblPersonContactWorkEmail.TabIndex = 178;
            this.lblPersonContactWorkEmail.Text = "Work e-mail";
            // 
            // pnlPersonAddress
            // 
            this.pnlPersonAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressDeleteDPCode);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressHomeAddressEdit);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressDeliveryPoint);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressesPhoneNumber3);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressesPhoneNumber2);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressesPhoneNumber1);
            this.pnlPersonAddress.Controls.Add(this.picWarningHeaderPersonAddresses);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressPhone3IsPrivate);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressPhoneDescription3);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressPhone2IsPrivate);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressPhoneDescription2);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressPhone1IsPrivate);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressPhoneDescription1);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressPhoneNumber3);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressPhoneNumber1);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressPhoneNumber2);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressAddressDescription);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressPhoneNumbers);
            this.pnlPersonAddress.Controls.Add(this.pnlPersonAddressActionButtons);
            this.pnlPersonAddress.Controls.Add(this.picPersonAddressMailing);
            this.pnlPersonAddress.Controls.Add(this.picPersonAddressPersonAlternate2);
            this.pnlPersonAddress.Controls.Add(this.picPersonAddressPersonAlternate1);
            this.pnlPersonAddress.Controls.Add(this.picPersonAddressCurrentHHAddress);
            this.pnlPersonAddress.Controls.Add(this.cboPersonAddressCountyCode);
            this.pnlPersonAddress.Controls.Add(this.cboPersonAddressCity);
            this.pnlPersonAddress.Controls.Add(this.chkPersonAddressUseAsMailingAddress);
            this.pnlPersonAddress.Controls.Add(this.rdoPersonAddressMailingAddress);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressAddress3);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressCountry);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressZipCode);
            this.pnlPersonAddress.Controls.Add(this.rdoPersonAddressAlternate1Address);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressState);
            this.pnlPersonAddress.Controls.Add(this.rdoPersonAddressCurrentHHAddress);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressCountry);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressCarrierRte);
            this.pnlPersonAddress.Controls.Add(this.rdoPersonAddressAlternate2Address);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressCarrierRte);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressZipCode);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressAddress);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressCountyCode);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressState);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressAddress1);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressCity);
            this.pnlPersonAddress.Controls.Add(this.txtPersonAddressAddress2);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressHeaderGoUp);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressHeaderGoDown);
            this.pnlPersonAddress.Controls.Add(this.btnPersonAddressExpandCollapse);
            this.pnlPersonAddress.Controls.Add(this.lblPersonAddressPanelHeader);
            this.pnlPersonAddress.Controls.Add(this.pnlPersonAddressUsageTimes);
            this.pnlPersonAddress.Location = new System.Drawing.Point(0, 27165);
            this.pnlPersonAddress.Name = "pnlPersonAddress";
            this.pnlPersonAddress.Size = new System.Drawing.Size(1035, 220);
            this.pnlPersonAddress.TabIndex = 2;
            // 
            // btnPersonAddressDeleteDPCode
            // 
            this.btnPersonAddressDeleteDPCode.AlternateImage = null;
            this.btnPersonAddressDeleteDPCode.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressDeleteDPCode.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressDeleteDPCode.DisplayFocusCues = false;
            this.btnPersonAddressDeleteDPCode.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressDeleteDPCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressDeleteDPCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressDeleteDPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressDeleteDPCode.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressDeleteDPCode.Image = global::ShepherdsStaffCentral.Properties.Resources.Delete_16x;
            this.btnPersonAddressDeleteDPCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressDeleteDPCode.Location = new System.Drawing.Point(739, 156);
            this.btnPersonAddressDeleteDPCode.Name = "btnPersonAddressDeleteDPCode";
            this.btnPersonAddressDeleteDPCode.OriginalImage = null;
            this.btnPersonAddressDeleteDPCode.Size = new System.Drawing.Size(27, 26);
            this.btnPersonAddressDeleteDPCode.TabIndex = 249;
            this.toolTip1.SetToolTip(this.btnPersonAddressDeleteDPCode, "Delete DP code");
            this.btnPersonAddressDeleteDPCode.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressDeleteDPCode.UseVisualStyleBackColor = false;
            this.btnPersonAddressDeleteDPCode.Visible = false;
            this.btnPersonAddressDeleteDPCode.Click += new System.EventHandler(this.btnPersonAddressDeleteDPCode_Click);
            // 
            // btnPersonAddressHomeAddressEdit
            // 
            this.btnPersonAddressHomeAddressEdit.AlternateImage = null;
            this.btnPersonAddressHomeAddressEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressHomeAddressEdit.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressHomeAddressEdit.DisplayFocusCues = false;
            this.btnPersonAddressHomeAddressEdit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressHomeAddressEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnPersonAddressHomeAddressEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressHomeAddressEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressHomeAddressEdit.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressHomeAddressEdit.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnPersonAddressHomeAddressEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressHomeAddressEdit.Location = new System.Drawing.Point(182, 56);
            this.btnPersonAddressHomeAddressEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressHomeAddressEdit.Name = "btnPersonAddressHomeAddressEdit";
            this.btnPersonAddressHomeAddressEdit.OriginalImage = null;
            this.btnPersonAddressHomeAddressEdit.Size = new System.Drawing.Size(30, 28);
            this.btnPersonAddressHomeAddressEdit.TabIndex = 248;
            this.toolTip1.SetToolTip(this.btnPersonAddressHomeAddressEdit, "Add or change cell phone carriers");
            this.btnPersonAddressHomeAddressEdit.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressHomeAddressEdit.UseVisualStyleBackColor = false;
            this.btnPersonAddressHomeAddressEdit.Visible = false;
            this.btnPersonAddressHomeAddressEdit.Click += new System.EventHandler(this.btnPersonAddressHomeAddressEdit_Click);
            // 
            // lblPersonAddressDeliveryPoint
            // 
            this.lblPersonAddressDeliveryPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonAddressDeliveryPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressDeliveryPoint.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAddressDeliveryPoint.Location = new System.Drawing.Point(773, 161);
            this.lblPersonAddressDeliveryPoint.Name = "lblPersonAddressDeliveryPoint";
            this.lblPersonAddressDeliveryPoint.Size = new System.Drawing.Size(216, 19);
            this.lblPersonAddressDeliveryPoint.TabIndex = 247;
            this.lblPersonAddressDeliveryPoint.Text = "Delivery point:";
            this.lblPersonAddressDeliveryPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPersonAddressDeliveryPoint.Visible = false;
            // 
            // lblPersonAddressesPhoneNumber3
            // 
            this.lblPersonAddressesPhoneNumber3.AutoSize = true;
            this.lblPersonAddressesPhoneNumber3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressesPhoneNumber3.Location = new System.Drawing.Point(745, 114);
            this.lblPersonAddressesPhoneNumber3.Name = "lblPersonAddressesPhoneNumber3";
            this.lblPersonAddressesPhoneNumber3.Size = new System.Drawing.Size(17, 14);
            this.lblPersonAddressesPhoneNumber3.TabIndex = 202;
            this.lblPersonAddressesPhoneNumber3.Text = "3)";
            this.lblPersonAddressesPhoneNumber3.Visible = false;
            // 
            // lblPersonAddressesPhoneNumber2
            // 
            this.lblPersonAddressesPhoneNumber2.AutoSize = true;
            this.lblPersonAddressesPhoneNumber2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressesPhoneNumber2.Location = new System.Drawing.Point(745, 89);
            this.lblPersonAddressesPhoneNumber2.Name = "lblPersonAddressesPhoneNumber2";
            this.lblPersonAddressesPhoneNumber2.Size = new System.Drawing.Size(17, 14);
            this.lblPersonAddressesPhoneNumber2.TabIndex = 201;
            this.lblPersonAddressesPhoneNumber2.Text = "2)";
            this.lblPersonAddressesPhoneNumber2.Visible = false;
            // 
            // lblPersonAddressesPhoneNumber1
            // 
            this.lblPersonAddressesPhoneNumber1.AutoSize = true;
            this.lblPersonAddressesPhoneNumber1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressesPhoneNumber1.Location = new System.Drawing.Point(745, 64);
            this.lblPersonAddressesPhoneNumber1.Name = "lblPersonAddressesPhoneNumber1";
            this.lblPersonAddressesPhoneNumber1.Size = new System.Drawing.Size(17, 14);
            this.lblPersonAddressesPhoneNumber1.TabIndex = 198;
            this.lblPersonAddressesPhoneNumber1.Text = "1)";
            this.lblPersonAddressesPhoneNumber1.Visible = false;
            // 
            // picWarningHeaderPersonAddresses
            // 
            this.picWarningHeaderPersonAddresses.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderPersonAddresses.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderPersonAddresses.Location = new System.Drawing.Point(198, 6);
            this.picWarningHeaderPersonAddresses.Name = "picWarningHeaderPersonAddresses";
            this.picWarningHeaderPersonAddresses.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderPersonAddresses.TabIndex = 199;
            this.picWarningHeaderPersonAddresses.TabStop = false;
            this.picWarningHeaderPersonAddresses.Visible = false;
            // 
            // btnPersonAddressPhone3IsPrivate
            // 
            this.btnPersonAddressPhone3IsPrivate.AlternateImage = null;
            this.btnPersonAddressPhone3IsPrivate.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressPhone3IsPrivate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhone3IsPrivate.DisplayFocusCues = false;
            this.btnPersonAddressPhone3IsPrivate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhone3IsPrivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressPhone3IsPrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressPhone3IsPrivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressPhone3IsPrivate.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressPhone3IsPrivate.ImageIndex = 9;
            this.btnPersonAddressPhone3IsPrivate.ImageList = this.image16x16;
            this.btnPersonAddressPhone3IsPrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressPhone3IsPrivate.Location = new System.Drawing.Point(892, 108);
            this.btnPersonAddressPhone3IsPrivate.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressPhone3IsPrivate.Name = "btnPersonAddressPhone3IsPrivate";
            this.btnPersonAddressPhone3IsPrivate.OriginalImage = null;
            this.btnPersonAddressPhone3IsPrivate.Size = new System.Drawing.Size(23, 24);
            this.btnPersonAddressPhone3IsPrivate.TabIndex = 25;
            this.toolTip1.SetToolTip(this.btnPersonAddressPhone3IsPrivate, "Private phone 3");
            this.btnPersonAddressPhone3IsPrivate.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressPhone3IsPrivate.UseVisualStyleBackColor = false;
            // 
            // btnPersonAddressPhoneDescription3
            // 
            this.btnPersonAddressPhoneDescription3.AlternateImage = null;
            this.btnPersonAddressPhoneDescription3.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressPhoneDescription3.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhoneDescription3.DisplayFocusCues = false;
            this.btnPersonAddressPhoneDescription3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhoneDescription3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressPhoneDescription3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressPhoneDescription3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressPhoneDescription3.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressPhoneDescription3.ImageIndex = 7;
            this.btnPersonAddressPhoneDescription3.ImageList = this.image16x16;
            this.btnPersonAddressPhoneDescription3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressPhoneDescription3.Location = new System.Drawing.Point(865, 108);
            this.btnPersonAddressPhoneDescription3.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressPhoneDescription3.Name = "btnPersonAddressPhoneDescription3";
            this.btnPersonAddressPhoneDescription3.OriginalImage = null;
            this.btnPersonAddressPhoneDescription3.Size = new System.Drawing.Size(23, 24);
            this.btnPersonAddressPhoneDescription3.TabIndex = 24;
            this.toolTip1.SetToolTip(this.btnPersonAddressPhoneDescription3, "Phone 3 description");
            this.btnPersonAddressPhoneDescription3.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressPhoneDescription3.UseVisualStyleBackColor = false;
            // 
            // btnPersonAddressPhone2IsPrivate
            // 
            this.btnPersonAddressPhone2IsPrivate.AlternateImage = null;
            this.btnPersonAddressPhone2IsPrivate.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressPhone2IsPrivate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhone2IsPrivate.DisplayFocusCues = false;
            this.btnPersonAddressPhone2IsPrivate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhone2IsPrivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressPhone2IsPrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressPhone2IsPrivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressPhone2IsPrivate.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressPhone2IsPrivate.ImageIndex = 9;
            this.btnPersonAddressPhone2IsPrivate.ImageList = this.image16x16;
            this.btnPersonAddressPhone2IsPrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressPhone2IsPrivate.Location = new System.Drawing.Point(892, 83);
            this.btnPersonAddressPhone2IsPrivate.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressPhone2IsPrivate.Name = "btnPersonAddressPhone2IsPrivate";
            this.btnPersonAddressPhone2IsPrivate.OriginalImage = null;
            this.btnPersonAddressPhone2IsPrivate.Size = new System.Drawing.Size(23, 24);
            this.btnPersonAddressPhone2IsPrivate.TabIndex = 22;
            this.toolTip1.SetToolTip(this.btnPersonAddressPhone2IsPrivate, "Private phone 2");
            this.btnPersonAddressPhone2IsPrivate.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressPhone2IsPrivate.UseVisualStyleBackColor = false;
            // 
            // btnPersonAddressPhoneDescription2
            // 
            this.btnPersonAddressPhoneDescription2.AlternateImage = null;
            this.btnPersonAddressPhoneDescription2.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressPhoneDescription2.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhoneDescription2.DisplayFocusCues = false;
            this.btnPersonAddressPhoneDescription2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhoneDescription2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressPhoneDescription2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressPhoneDescription2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressPhoneDescription2.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressPhoneDescription2.ImageIndex = 7;
            this.btnPersonAddressPhoneDescription2.ImageList = this.image16x16;
            this.btnPersonAddressPhoneDescription2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressPhoneDescription2.Location = new System.Drawing.Point(864, 83);
            this.btnPersonAddressPhoneDescription2.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressPhoneDescription2.Name = "btnPersonAddressPhoneDescription2";
            this.btnPersonAddressPhoneDescription2.OriginalImage = null;
            this.btnPersonAddressPhoneDescription2.Size = new System.Drawing.Size(23, 24);
            this.btnPersonAddressPhoneDescription2.TabIndex = 21;
            this.toolTip1.SetToolTip(this.btnPersonAddressPhoneDescription2, "Phone 2 description");
            this.btnPersonAddressPhoneDescription2.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressPhoneDescription2.UseVisualStyleBackColor = false;
            // 
            // btnPersonAddressPhone1IsPrivate
            // 
            this.btnPersonAddressPhone1IsPrivate.AlternateImage = null;
            this.btnPersonAddressPhone1IsPrivate.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressPhone1IsPrivate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhone1IsPrivate.DisplayFocusCues = false;
            this.btnPersonAddressPhone1IsPrivate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhone1IsPrivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressPhone1IsPrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressPhone1IsPrivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressPhone1IsPrivate.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressPhone1IsPrivate.ImageIndex = 9;
            this.btnPersonAddressPhone1IsPrivate.ImageList = this.image16x16;
            this.btnPersonAddressPhone1IsPrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressPhone1IsPrivate.Location = new System.Drawing.Point(892, 56);
            this.btnPersonAddressPhone1IsPrivate.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressPhone1IsPrivate.Name = "btnPersonAddressPhone1IsPrivate";
            this.btnPersonAddressPhone1IsPrivate.OriginalImage = null;
            this.btnPersonAddressPhone1IsPrivate.Size = new System.Drawing.Size(23, 24);
            this.btnPersonAddressPhone1IsPrivate.TabIndex = 19;
            this.toolTip1.SetToolTip(this.btnPersonAddressPhone1IsPrivate, "Private phone 1");
            this.btnPersonAddressPhone1IsPrivate.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressPhone1IsPrivate.UseVisualStyleBackColor = false;
            // 
            // btnPersonAddressPhoneDescription1
            // 
            this.btnPersonAddressPhoneDescription1.AlternateImage = null;
            this.btnPersonAddressPhoneDescription1.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressPhoneDescription1.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhoneDescription1.DisplayFocusCues = false;
            this.btnPersonAddressPhoneDescription1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressPhoneDescription1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressPhoneDescription1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressPhoneDescription1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressPhoneDescription1.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressPhoneDescription1.ImageIndex = 7;
            this.btnPersonAddressPhoneDescription1.ImageList = this.image16x16;
            this.btnPersonAddressPhoneDescription1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressPhoneDescription1.Location = new System.Drawing.Point(864, 57);
            this.btnPersonAddressPhoneDescription1.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressPhoneDescription1.Name = "btnPersonAddressPhoneDescription1";
            this.btnPersonAddressPhoneDescription1.OriginalImage = null;
            this.btnPersonAddressPhoneDescription1.Size = new System.Drawing.Size(23, 24);
            this.btnPersonAddressPhoneDescription1.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btnPersonAddressPhoneDescription1, "Phone 1 description");
            this.btnPersonAddressPhoneDescription1.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressPhoneDescription1.UseVisualStyleBackColor = false;
            // 
            // txtPersonAddressPhoneNumber3
            // 
            this.txtPersonAddressPhoneNumber3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonAddressPhoneNumber3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressPhoneNumber3.Location = new System.Drawing.Point(764, 110);
            this.txtPersonAddressPhoneNumber3.MaxLength = 20;
            this.txtPersonAddressPhoneNumber3.Name = "txtPersonAddressPhoneNumber3";
            this.txtPersonAddressPhoneNumber3.NumberModeAllowNegatives = false;
            this.txtPersonAddressPhoneNumber3.Size = new System.Drawing.Size(98, 22);
            this.txtPersonAddressPhoneNumber3.TabIndex = 23;
            this.txtPersonAddressPhoneNumber3.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // txtPersonAddressPhoneNumber1
            // 
            this.txtPersonAddressPhoneNumber1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonAddressPhoneNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressPhoneNumber1.Location = new System.Drawing.Point(764, 60);
            this.txtPersonAddressPhoneNumber1.MaxLength = 20;
            this.txtPersonAddressPhoneNumber1.Name = "txtPersonAddressPhoneNumber1";
            this.txtPersonAddressPhoneNumber1.NumberModeAllowNegatives = false;
            this.txtPersonAddressPhoneNumber1.Size = new System.Drawing.Size(98, 22);
            this.txtPersonAddressPhoneNumber1.TabIndex = 17;
            this.txtPersonAddressPhoneNumber1.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // txtPersonAddressPhoneNumber2
            // 
            this.txtPersonAddressPhoneNumber2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonAddressPhoneNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressPhoneNumber2.Location = new System.Drawing.Point(764, 85);
            this.txtPersonAddressPhoneNumber2.MaxLength = 20;
            this.txtPersonAddressPhoneNumber2.Name = "txtPersonAddressPhoneNumber2";
            this.txtPersonAddressPhoneNumber2.NumberModeAllowNegatives = false;
            this.txtPersonAddressPhoneNumber2.Size = new System.Drawing.Size(98, 22);
            this.txtPersonAddressPhoneNumber2.TabIndex = 20;
            this.txtPersonAddressPhoneNumber2.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // btnPersonAddressAddressDescription
            // 
            this.btnPersonAddressAddressDescription.AlternateImage = null;
            this.btnPersonAddressAddressDescription.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressAddressDescription.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressAddressDescription.DisplayFocusCues = false;
            this.btnPersonAddressAddressDescription.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressAddressDescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressAddressDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressAddressDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressAddressDescription.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressAddressDescription.ImageIndex = 7;
            this.btnPersonAddressAddressDescription.ImageList = this.image16x16;
            this.btnPersonAddressAddressDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressAddressDescription.Location = new System.Drawing.Point(444, 33);
            this.btnPersonAddressAddressDescription.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressAddressDescription.Name = "btnPersonAddressAddressDescription";
            this.btnPersonAddressAddressDescription.OriginalImage = null;
            this.btnPersonAddressAddressDescription.Size = new System.Drawing.Size(26, 25);
            this.btnPersonAddressAddressDescription.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnPersonAddressAddressDescription, "Address description");
            this.btnPersonAddressAddressDescription.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressAddressDescription.UseVisualStyleBackColor = false;
            // 
            // lblPersonAddressPhoneNumbers
            // 
            this.lblPersonAddressPhoneNumbers.AutoSize = true;
            this.lblPersonAddressPhoneNumbers.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressPhoneNumbers.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAddressPhoneNumbers.Location = new System.Drawing.Point(762, 43);
            this.lblPersonAddressPhoneNumbers.Name = "lblPersonAddressPhoneNumbers";
            this.lblPersonAddressPhoneNumbers.Size = new System.Drawing.Size(147, 14);
            this.lblPersonAddressPhoneNumbers.TabIndex = 181;
            this.lblPersonAddressPhoneNumbers.Text = "Address phone numbers";
            // 
            // pnlPersonAddressActionButtons
            // 
            this.pnlPersonAddressActionButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPersonAddressActionButtons.Controls.Add(this.btnPersonAddressMap);
            this.pnlPersonAddressActionButtons.Controls.Add(this.btnPersonAddressCopy);
            this.pnlPersonAddressActionButtons.Controls.Add(this.btnPersonAddressClear);
            this.pnlPersonAddressActionButtons.Controls.Add(this.btnPersonAddressNote);
            this.pnlPersonAddressActionButtons.Location = new System.Drawing.Point(1001, 29);
            this.pnlPersonAddressActionButtons.Name = "pnlPersonAddressActionButtons";
            this.pnlPersonAddressActionButtons.Size = new System.Drawing.Size(31, 190);
            this.pnlPersonAddressActionButtons.TabIndex = 26;
            // 
            // btnPersonAddressMap
            // 
            this.btnPersonAddressMap.AlternateImage = null;
            this.btnPersonAddressMap.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressMap.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressMap.DisplayFocusCues = false;
            this.btnPersonAddressMap.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPersonAddressMap.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressMap.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressMap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressMap.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressMap.Image = global::ShepherdsStaffCentral.Properties.Resources.MapWizard_16x;
            this.btnPersonAddressMap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressMap.Location = new System.Drawing.Point(0, 112);
            this.btnPersonAddressMap.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressMap.Name = "btnPersonAddressMap";
            this.btnPersonAddressMap.OriginalImage = null;
            this.btnPersonAddressMap.Size = new System.Drawing.Size(31, 38);
            this.btnPersonAddressMap.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnPersonAddressMap, "Find address on Google Maps");
            this.btnPersonAddressMap.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressMap.UseVisualStyleBackColor = false;
            this.btnPersonAddressMap.Click += new System.EventHandler(this.btnPersonAddressMap_Click);
            // 
            // btnPersonAddressCopy
            // 
            this.btnPersonAddressCopy.AlternateImage = global::ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_Complete_16x;
            this.btnPersonAddressCopy.BackColor = System.Drawing.Color.White;
            this.btnPersonAddressCopy.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressCopy.DisplayFocusCues = false;
            this.btnPersonAddressCopy.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPersonAddressCopy.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressCopy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressCopy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonAddressCopy.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressCopy.Image = global::ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_16x;
            this.btnPersonAddressCopy.Location = new System.Drawing.Point(0, 72);
            this.btnPersonAddressCopy.Name = "btnPersonAddressCopy";
            this.btnPersonAddressCopy.OriginalImage = null;
            this.btnPersonAddressCopy.Size = new System.Drawing.Size(31, 40);
            this.btnPersonAddressCopy.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnPersonAddressCopy, "Copy all text to the Windows clipboard <CTRL+C>");
            this.btnPersonAddressCopy.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressCopy.UseVisualStyleBackColor = false;
            this.btnPersonAddressCopy.Click += new System.EventHandler(this.btnPersonAddressCopy_Click);
            // 
            // btnPersonAddressClear
            // 
            this.btnPersonAddressClear.AlternateImage = null;
            this.btnPersonAddressClear.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressClear.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressClear.DisplayFocusCues = false;
            this.btnPersonAddressClear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPersonAddressClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressClear.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressClear.Image = global::ShepherdsStaffCentral.Properties.Resources.Delete_16x;
            this.btnPersonAddressClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressClear.Location = new System.Drawing.Point(0, 36);
            this.btnPersonAddressClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressClear.Name = "btnPersonAddressClear";
            this.btnPersonAddressClear.OriginalImage = null;
            this.btnPersonAddressClear.Size = new System.Drawing.Size(31, 36);
            this.btnPersonAddressClear.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnPersonAddressClear, "Delete address");
            this.btnPersonAddressClear.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressClear.UseVisualStyleBackColor = false;
            this.btnPersonAddressClear.Click += new System.EventHandler(this.btnPersonAddressClear_Click);
            // 
            // btnPersonAddressNote
            // 
            this.btnPersonAddressNote.AlternateImage = null;
            this.btnPersonAddressNote.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonAddressNote.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonAddressNote.DisplayFocusCues = false;
            this.btnPersonAddressNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPersonAddressNote.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonAddressNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonAddressNote.ForeColor = System.Drawing.Color.Black;
            this.btnPersonAddressNote.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnPersonAddressNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonAddressNote.Location = new System.Drawing.Point(0, 0);
            this.btnPersonAddressNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonAddressNote.Name = "btnPersonAddressNote";
            this.btnPersonAddressNote.OriginalImage = null;
        }

        #endregion
    }
}
