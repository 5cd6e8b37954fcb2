/*
 * Sets position, size, fonts, tooltips and event handlers for the address, family and
 * personal-information controls on the person edit form.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.VisualBasic;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Dereferences every control field it touches, so those controls must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.btnPersonAddressNote.Size = new System.Drawing.Size(31, 36);
            this.btnPersonAddressNote.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnPersonAddressNote, "Add/Edit a note for this address");
            this.btnPersonAddressNote.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressNote.UseVisualStyleBackColor = false;
            this.btnPersonAddressNote.Click += new System.EventHandler(this.btnPersonAddressNote_Click);
            // 
            // picPersonAddressMailing
            // 
            this.picPersonAddressMailing.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusInvalid_16x;
            this.picPersonAddressMailing.Location = new System.Drawing.Point(87, 148);
            this.picPersonAddressMailing.Name = "picPersonAddressMailing";
            this.picPersonAddressMailing.Size = new System.Drawing.Size(17, 17);
            this.picPersonAddressMailing.TabIndex = 178;
            this.picPersonAddressMailing.TabStop = false;
            this.toolTip1.SetToolTip(this.picPersonAddressMailing, "This mailing address is incomplete. Mailing addresses must have all required fiel" +
        "ds filled.");
            this.picPersonAddressMailing.Visible = false;
            // 
            // picPersonAddressPersonAlternate2
            // 
            this.picPersonAddressPersonAlternate2.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picPersonAddressPersonAlternate2.Location = new System.Drawing.Point(135, 114);
            this.picPersonAddressPersonAlternate2.Name = "picPersonAddressPersonAlternate2";
            this.picPersonAddressPersonAlternate2.Size = new System.Drawing.Size(17, 17);
            this.picPersonAddressPersonAlternate2.TabIndex = 177;
            this.picPersonAddressPersonAlternate2.TabStop = false;
            this.toolTip1.SetToolTip(this.picPersonAddressPersonAlternate2, "This address is incomplete.");
            this.picPersonAddressPersonAlternate2.Visible = false;
            this.rdoPersonAddressAlternate2Address.CheckedChanged += new System.EventHandler(this.rdoPersonAddressAlternate2Address_CheckedChanged);
            // 
            // picPersonAddressPersonAlternate1
            // 
            this.picPersonAddressPersonAlternate1.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picPersonAddressPersonAlternate1.Location = new System.Drawing.Point(135, 81);
            this.picPersonAddressPersonAlternate1.Name = "picPersonAddressPersonAlternate1";
            this.picPersonAddressPersonAlternate1.Size = new System.Drawing.Size(17, 17);
            this.picPersonAddressPersonAlternate1.TabIndex = 176;
            this.picPersonAddressPersonAlternate1.TabStop = false;
            this.toolTip1.SetToolTip(this.picPersonAddressPersonAlternate1, "This address is incomplete.");
            this.picPersonAddressPersonAlternate1.Visible = false;
            // 
            // picPersonAddressCurrentHHAddress
            // 
            this.picPersonAddressCurrentHHAddress.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picPersonAddressCurrentHHAddress.Location = new System.Drawing.Point(135, 47);
            this.picPersonAddressCurrentHHAddress.Name = "picPersonAddressCurrentHHAddress";
            this.picPersonAddressCurrentHHAddress.Size = new System.Drawing.Size(17, 17);
            this.picPersonAddressCurrentHHAddress.TabIndex = 175;
            this.picPersonAddressCurrentHHAddress.TabStop = false;
            this.toolTip1.SetToolTip(this.picPersonAddressCurrentHHAddress, "This address is incomplete.");
            this.picPersonAddressCurrentHHAddress.Visible = false;
            // 
            // cboPersonAddressCountyCode
            // 
            this.cboPersonAddressCountyCode.BackColor = System.Drawing.Color.White;
            this.cboPersonAddressCountyCode.ComboBoxText = "";
            this.cboPersonAddressCountyCode.ComboID = 0;
            this.cboPersonAddressCountyCode.ComboState = 0;
            this.cboPersonAddressCountyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonAddressCountyCode.HighestCodeNumber = 0;
            this.cboPersonAddressCountyCode.IsDropDownList = false;
            this.cboPersonAddressCountyCode.LoadingCommandForOtherTable = "";
            this.cboPersonAddressCountyCode.Location = new System.Drawing.Point(471, 157);
            this.cboPersonAddressCountyCode.lstUnChangeableFields = null;
            this.cboPersonAddressCountyCode.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonAddressCountyCode.Name = "cboPersonAddressCountyCode";
            this.cboPersonAddressCountyCode.ReadOnly = false;
            this.cboPersonAddressCountyCode.RetrieveIDs = false;
            this.cboPersonAddressCountyCode.Size = new System.Drawing.Size(166, 25);
            this.cboPersonAddressCountyCode.TabIndex = 15;
            this.cboPersonAddressCountyCode.Text_MaxLength = 25;
            // 
            // cboPersonAddressCity
            // 
            this.cboPersonAddressCity.BackColor = System.Drawing.Color.White;
            this.cboPersonAddressCity.ComboBoxText = "";
            this.cboPersonAddressCity.ComboID = 0;
            this.cboPersonAddressCity.ComboState = 0;
            this.cboPersonAddressCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonAddressCity.HighestCodeNumber = 0;
            this.cboPersonAddressCity.IsDropDownList = false;
            this.cboPersonAddressCity.LoadingCommandForOtherTable = "";
            this.cboPersonAddressCity.Location = new System.Drawing.Point(471, 57);
            this.cboPersonAddressCity.lstUnChangeableFields = null;
            this.cboPersonAddressCity.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonAddressCity.Name = "cboPersonAddressCity";
            this.cboPersonAddressCity.ReadOnly = false;
            this.cboPersonAddressCity.RetrieveIDs = false;
            this.cboPersonAddressCity.Size = new System.Drawing.Size(220, 25);
            this.cboPersonAddressCity.TabIndex = 11;
            this.cboPersonAddressCity.Text_MaxLength = 25;
            // 
            // chkPersonAddressUseAsMailingAddress
            // 
            this.chkPersonAddressUseAsMailingAddress.AutoSize = true;
            this.chkPersonAddressUseAsMailingAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonAddressUseAsMailingAddress.Location = new System.Drawing.Point(218, 142);
            this.chkPersonAddressUseAsMailingAddress.Name = "chkPersonAddressUseAsMailingAddress";
            this.chkPersonAddressUseAsMailingAddress.Size = new System.Drawing.Size(169, 20);
            this.chkPersonAddressUseAsMailingAddress.TabIndex = 8;
            this.chkPersonAddressUseAsMailingAddress.Text = "Use as mailing address";
            this.chkPersonAddressUseAsMailingAddress.UseVisualStyleBackColor = true;
            this.chkPersonAddressUseAsMailingAddress.CheckedChanged += new System.EventHandler(this.chkPersonAddressUseAsMailingAddress_CheckedChanged);
            // 
            // rdoPersonAddressMailingAddress
            // 
            this.rdoPersonAddressMailingAddress.AutoSize = true;
            this.rdoPersonAddressMailingAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPersonAddressMailingAddress.ForeColor = System.Drawing.Color.Black;
            this.rdoPersonAddressMailingAddress.Location = new System.Drawing.Point(16, 146);
            this.rdoPersonAddressMailingAddress.Name = "rdoPersonAddressMailingAddress";
            this.rdoPersonAddressMailingAddress.Size = new System.Drawing.Size(69, 20);
            this.rdoPersonAddressMailingAddress.TabIndex = 4;
            this.rdoPersonAddressMailingAddress.Text = "Mailing";
            this.rdoPersonAddressMailingAddress.UseVisualStyleBackColor = true;
            this.rdoPersonAddressMailingAddress.CheckedChanged += new System.EventHandler(this.rdoPersonAddressMailingAddress_CheckedChanged);
            // 
            // txtPersonAddressAddress3
            // 
            this.txtPersonAddressAddress3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonAddressAddress3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressAddress3.Location = new System.Drawing.Point(218, 110);
            this.txtPersonAddressAddress3.MaxLength = 40;
            this.txtPersonAddressAddress3.Name = "txtPersonAddressAddress3";
            this.txtPersonAddressAddress3.NumberModeAllowNegatives = false;
            this.txtPersonAddressAddress3.Size = new System.Drawing.Size(252, 22);
            this.txtPersonAddressAddress3.TabIndex = 7;
            this.txtPersonAddressAddress3.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtPersonAddressCountry
            // 
            this.txtPersonAddressCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressCountry.Location = new System.Drawing.Point(581, 110);
            this.txtPersonAddressCountry.MaxLength = 25;
            this.txtPersonAddressCountry.Name = "txtPersonAddressCountry";
            this.txtPersonAddressCountry.NumberModeAllowNegatives = false;
            this.txtPersonAddressCountry.Size = new System.Drawing.Size(146, 22);
            this.txtPersonAddressCountry.TabIndex = 14;
            this.txtPersonAddressCountry.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonAddressZipCode
            // 
            this.lblPersonAddressZipCode.AutoSize = true;
            this.lblPersonAddressZipCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressZipCode.Location = new System.Drawing.Point(489, 94);
            this.lblPersonAddressZipCode.Name = "lblPersonAddressZipCode";
            this.lblPersonAddressZipCode.Size = new System.Drawing.Size(54, 14);
            this.lblPersonAddressZipCode.TabIndex = 150;
            this.lblPersonAddressZipCode.Text = "Zip code";
            // 
            // rdoPersonAddressAlternate1Address
            // 
            this.rdoPersonAddressAlternate1Address.AutoSize = true;
            this.rdoPersonAddressAlternate1Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPersonAddressAlternate1Address.ForeColor = System.Drawing.Color.Black;
            this.rdoPersonAddressAlternate1Address.Location = new System.Drawing.Point(16, 80);
            this.rdoPersonAddressAlternate1Address.Name = "rdoPersonAddressAlternate1Address";
            this.rdoPersonAddressAlternate1Address.Size = new System.Drawing.Size(115, 20);
            this.rdoPersonAddressAlternate1Address.TabIndex = 1;
            this.rdoPersonAddressAlternate1Address.Text = "Person Away 1";
            this.rdoPersonAddressAlternate1Address.UseVisualStyleBackColor = true;
            this.rdoPersonAddressAlternate1Address.CheckedChanged += new System.EventHandler(this.rdoPersonAddressAlternate1Address_CheckedChanged);
            // 
            // lblPersonAddressState
            // 
            this.lblPersonAddressState.AutoSize = true;
            this.lblPersonAddressState.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressState.Location = new System.Drawing.Point(695, 43);
            this.lblPersonAddressState.Name = "lblPersonAddressState";
            this.lblPersonAddressState.Size = new System.Drawing.Size(35, 14);
            this.lblPersonAddressState.TabIndex = 148;
            this.lblPersonAddressState.Text = "State";
            // 
            // rdoPersonAddressCurrentHHAddress
            // 
            this.rdoPersonAddressCurrentHHAddress.AutoSize = true;
            this.rdoPersonAddressCurrentHHAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPersonAddressCurrentHHAddress.ForeColor = System.Drawing.Color.Black;
            this.rdoPersonAddressCurrentHHAddress.Location = new System.Drawing.Point(16, 46);
            this.rdoPersonAddressCurrentHHAddress.Name = "rdoPersonAddressCurrentHHAddress";
            this.rdoPersonAddressCurrentHHAddress.Size = new System.Drawing.Size(116, 20);
            this.rdoPersonAddressCurrentHHAddress.TabIndex = 0;
            this.rdoPersonAddressCurrentHHAddress.Text = "Home address";
            this.rdoPersonAddressCurrentHHAddress.UseVisualStyleBackColor = true;
            this.rdoPersonAddressCurrentHHAddress.CheckedChanged += new System.EventHandler(this.rdoPersonAddresCurrentHHAddress_CheckedChanged);
            // 
            // lblPersonAddressCountry
            // 
            this.lblPersonAddressCountry.AutoSize = true;
            this.lblPersonAddressCountry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressCountry.Location = new System.Drawing.Point(579, 94);
            this.lblPersonAddressCountry.Name = "lblPersonAddressCountry";
            this.lblPersonAddressCountry.Size = new System.Drawing.Size(51, 14);
            this.lblPersonAddressCountry.TabIndex = 152;
            this.lblPersonAddressCountry.Text = "Country";
            // 
            // txtPersonAddressCarrierRte
            // 
            this.txtPersonAddressCarrierRte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressCarrierRte.Location = new System.Drawing.Point(647, 158);
            this.txtPersonAddressCarrierRte.MaxLength = 5;
            this.txtPersonAddressCarrierRte.Name = "txtPersonAddressCarrierRte";
            this.txtPersonAddressCarrierRte.NumberModeAllowNegatives = false;
            this.txtPersonAddressCarrierRte.Size = new System.Drawing.Size(81, 22);
            this.txtPersonAddressCarrierRte.TabIndex = 16;
            this.txtPersonAddressCarrierRte.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // rdoPersonAddressAlternate2Address
            // 
            this.rdoPersonAddressAlternate2Address.AutoSize = true;
            this.rdoPersonAddressAlternate2Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPersonAddressAlternate2Address.ForeColor = System.Drawing.Color.Black;
            this.rdoPersonAddressAlternate2Address.Location = new System.Drawing.Point(16, 113);
            this.rdoPersonAddressAlternate2Address.Name = "rdoPersonAddressAlternate2Address";
            this.rdoPersonAddressAlternate2Address.Size = new System.Drawing.Size(115, 20);
            this.rdoPersonAddressAlternate2Address.TabIndex = 3;
            this.rdoPersonAddressAlternate2Address.Text = "Person Away 2";
            this.rdoPersonAddressAlternate2Address.UseVisualStyleBackColor = true;
            // 
            // lblPersonAddressCarrierRte
            // 
            this.lblPersonAddressCarrierRte.AutoSize = true;
            this.lblPersonAddressCarrierRte.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressCarrierRte.Location = new System.Drawing.Point(644, 142);
            this.lblPersonAddressCarrierRte.Name = "lblPersonAddressCarrierRte";
            this.lblPersonAddressCarrierRte.Size = new System.Drawing.Size(79, 14);
            this.lblPersonAddressCarrierRte.TabIndex = 154;
            this.lblPersonAddressCarrierRte.Text = "Carrier route";
            // 
            // txtPersonAddressZipCode
            // 
            this.txtPersonAddressZipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressZipCode.Location = new System.Drawing.Point(492, 110);
            this.txtPersonAddressZipCode.MaxLength = 15;
            this.txtPersonAddressZipCode.Name = "txtPersonAddressZipCode";
            this.txtPersonAddressZipCode.NumberModeAllowNegatives = false;
            this.txtPersonAddressZipCode.Size = new System.Drawing.Size(81, 22);
            this.txtPersonAddressZipCode.TabIndex = 13;
            this.txtPersonAddressZipCode.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonAddressAddress
            // 
            this.lblPersonAddressAddress.AutoSize = true;
            this.lblPersonAddressAddress.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressAddress.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAddressAddress.Location = new System.Drawing.Point(215, 43);
            this.lblPersonAddressAddress.Name = "lblPersonAddressAddress";
            this.lblPersonAddressAddress.Size = new System.Drawing.Size(55, 14);
            this.lblPersonAddressAddress.TabIndex = 143;
            this.lblPersonAddressAddress.Text = "Addre&ss";
            // 
            // lblPersonAddressCountyCode
            // 
            this.lblPersonAddressCountyCode.AutoSize = true;
            this.lblPersonAddressCountyCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressCountyCode.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAddressCountyCode.Location = new System.Drawing.Point(488, 143);
            this.lblPersonAddressCountyCode.Name = "lblPersonAddressCountyCode";
            this.lblPersonAddressCountyCode.Size = new System.Drawing.Size(76, 14);
            this.lblPersonAddressCountyCode.TabIndex = 156;
            this.lblPersonAddressCountyCode.Text = "County code";
            // 
            // txtPersonAddressState
            // 
            this.txtPersonAddressState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPersonAddressState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressState.Location = new System.Drawing.Point(699, 59);
            this.txtPersonAddressState.MaxLength = 3;
            this.txtPersonAddressState.Name = "txtPersonAddressState";
            this.txtPersonAddressState.NumberModeAllowNegatives = false;
            this.txtPersonAddressState.Size = new System.Drawing.Size(28, 22);
            this.txtPersonAddressState.TabIndex = 12;
            this.txtPersonAddressState.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtPersonAddressAddress1
            // 
            this.txtPersonAddressAddress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonAddressAddress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressAddress1.Location = new System.Drawing.Point(218, 60);
            this.txtPersonAddressAddress1.MaxLength = 40;
            this.txtPersonAddressAddress1.Name = "txtPersonAddressAddress1";
            this.txtPersonAddressAddress1.NumberModeAllowNegatives = false;
            this.txtPersonAddressAddress1.Size = new System.Drawing.Size(252, 22);
            this.txtPersonAddressAddress1.TabIndex = 5;
            this.txtPersonAddressAddress1.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonAddressCity
            // 
            this.lblPersonAddressCity.AutoSize = true;
            this.lblPersonAddressCity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressCity.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAddressCity.Location = new System.Drawing.Point(491, 43);
            this.lblPersonAddressCity.Name = "lblPersonAddressCity";
            this.lblPersonAddressCity.Size = new System.Drawing.Size(28, 14);
            this.lblPersonAddressCity.TabIndex = 146;
            this.lblPersonAddressCity.Text = "City";
            // 
            // txtPersonAddressAddress2
            // 
            this.txtPersonAddressAddress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonAddressAddress2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonAddressAddress2.Location = new System.Drawing.Point(218, 85);
            this.txtPersonAddressAddress2.MaxLength = 40;
            this.txtPersonAddressAddress2.Name = "txtPersonAddressAddress2";
            this.txtPersonAddressAddress2.NumberModeAllowNegatives = false;
            this.txtPersonAddressAddress2.Size = new System.Drawing.Size(252, 22);
            this.txtPersonAddressAddress2.TabIndex = 6;
            this.txtPersonAddressAddress2.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnPersonAddressHeaderGoUp
            // 
            this.btnPersonAddressHeaderGoUp.AlternateImage = null;
            this.btnPersonAddressHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonAddressHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonAddressHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonAddressHeaderGoUp.DisplayFocusCues = false;
            this.btnPersonAddressHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonAddressHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnPersonAddressHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonAddressHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressHeaderGoUp.ImageIndex = 4;
            this.btnPersonAddressHeaderGoUp.ImageList = this.image16x16;
            this.btnPersonAddressHeaderGoUp.Location = new System.Drawing.Point(939, 2);
            this.btnPersonAddressHeaderGoUp.Name = "btnPersonAddressHeaderGoUp";
            this.btnPersonAddressHeaderGoUp.OriginalImage = null;
            this.btnPersonAddressHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnPersonAddressHeaderGoUp.TabIndex = 27;
            this.toolTip1.SetToolTip(this.btnPersonAddressHeaderGoUp, "Collapse");
            this.btnPersonAddressHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnPersonAddressHeaderGoDown
            // 
            this.btnPersonAddressHeaderGoDown.AlternateImage = null;
            this.btnPersonAddressHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonAddressHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonAddressHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonAddressHeaderGoDown.DisplayFocusCues = false;
            this.btnPersonAddressHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonAddressHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnPersonAddressHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonAddressHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressHeaderGoDown.ImageIndex = 5;
            this.btnPersonAddressHeaderGoDown.ImageList = this.image16x16;
            this.btnPersonAddressHeaderGoDown.Location = new System.Drawing.Point(971, 2);
            this.btnPersonAddressHeaderGoDown.Name = "btnPersonAddressHeaderGoDown";
            this.btnPersonAddressHeaderGoDown.OriginalImage = null;
            this.btnPersonAddressHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnPersonAddressHeaderGoDown.TabIndex = 28;
            this.toolTip1.SetToolTip(this.btnPersonAddressHeaderGoDown, "Collapse");
            this.btnPersonAddressHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnPersonAddressExpandCollapse
            // 
            this.btnPersonAddressExpandCollapse.AlternateImage = null;
            this.btnPersonAddressExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonAddressExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonAddressExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonAddressExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonAddressExpandCollapse.DisplayFocusCues = false;
            this.btnPersonAddressExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonAddressExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnPersonAddressExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonAddressExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonAddressExpandCollapse.ImageIndex = 2;
            this.btnPersonAddressExpandCollapse.ImageList = this.image16x16;
            this.btnPersonAddressExpandCollapse.Location = new System.Drawing.Point(1001, 2);
            this.btnPersonAddressExpandCollapse.Name = "btnPersonAddressExpandCollapse";
            this.btnPersonAddressExpandCollapse.OriginalImage = null;
            this.btnPersonAddressExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnPersonAddressExpandCollapse.TabIndex = 29;
            this.toolTip1.SetToolTip(this.btnPersonAddressExpandCollapse, "Collapse");
            this.btnPersonAddressExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnPersonAddressExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblPersonAddressPanelHeader
            // 
            this.lblPersonAddressPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonAddressPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPersonAddressPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPersonAddressPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAddressPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPersonAddressPanelHeader.Name = "lblPersonAddressPanelHeader";
            this.lblPersonAddressPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblPersonAddressPanelHeader.Size = new System.Drawing.Size(1035, 29);
            this.lblPersonAddressPanelHeader.TabIndex = 0;
            this.lblPersonAddressPanelHeader.Text = "Addresses";
            this.lblPersonAddressPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPersonAddressUsageTimes
            // 
            this.pnlPersonAddressUsageTimes.BackColor = System.Drawing.Color.White;
            this.pnlPersonAddressUsageTimes.Controls.Add(this.dtePersonAddressBeginUseOn);
            this.pnlPersonAddressUsageTimes.Controls.Add(this.dtePersonAddressEndUseOn);
            this.pnlPersonAddressUsageTimes.Controls.Add(this.chkPersonAddressRepeatsAnnually);
            this.pnlPersonAddressUsageTimes.Controls.Add(this.lblPersonAddressBeginUseOn);
            this.pnlPersonAddressUsageTimes.Controls.Add(this.lblPersonAddressEndUseOn);
            this.pnlPersonAddressUsageTimes.Location = new System.Drawing.Point(213, 136);
            this.pnlPersonAddressUsageTimes.Name = "pnlPersonAddressUsageTimes";
            this.pnlPersonAddressUsageTimes.Size = new System.Drawing.Size(250, 84);
            this.pnlPersonAddressUsageTimes.TabIndex = 9;
            // 
            // dtePersonAddressBeginUseOn
            // 
            this.dtePersonAddressBeginUseOn.AllowSpecialDateFormatting = false;
            this.dtePersonAddressBeginUseOn.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonAddressBeginUseOn.DateBoxText = "";
            this.dtePersonAddressBeginUseOn.DateToggleState = 0;
            this.dtePersonAddressBeginUseOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonAddressBeginUseOn.Location = new System.Drawing.Point(5, 22);
            this.dtePersonAddressBeginUseOn.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonAddressBeginUseOn.Name = "dtePersonAddressBeginUseOn";
            this.dtePersonAddressBeginUseOn.Size = new System.Drawing.Size(108, 22);
            this.dtePersonAddressBeginUseOn.SuppressYear100 = false;
            this.dtePersonAddressBeginUseOn.TabIndex = 0;
            // 
            // dtePersonAddressEndUseOn
            // 
            this.dtePersonAddressEndUseOn.AllowSpecialDateFormatting = false;
            this.dtePersonAddressEndUseOn.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonAddressEndUseOn.DateBoxText = "";
            this.dtePersonAddressEndUseOn.DateToggleState = 0;
            this.dtePersonAddressEndUseOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonAddressEndUseOn.Location = new System.Drawing.Point(138, 23);
            this.dtePersonAddressEndUseOn.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonAddressEndUseOn.Name = "dtePersonAddressEndUseOn";
            this.dtePersonAddressEndUseOn.Size = new System.Drawing.Size(108, 22);
            this.dtePersonAddressEndUseOn.SuppressYear100 = false;
            this.dtePersonAddressEndUseOn.TabIndex = 1;
            // 
            // chkPersonAddressRepeatsAnnually
            // 
            this.chkPersonAddressRepeatsAnnually.AutoSize = true;
            this.chkPersonAddressRepeatsAnnually.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonAddressRepeatsAnnually.Location = new System.Drawing.Point(5, 52);
            this.chkPersonAddressRepeatsAnnually.Name = "chkPersonAddressRepeatsAnnually";
            this.chkPersonAddressRepeatsAnnually.Size = new System.Drawing.Size(132, 20);
            this.chkPersonAddressRepeatsAnnually.TabIndex = 2;
            this.chkPersonAddressRepeatsAnnually.Text = "Repeats annually";
            this.chkPersonAddressRepeatsAnnually.UseVisualStyleBackColor = true;
            // 
            // lblPersonAddressBeginUseOn
            // 
            this.lblPersonAddressBeginUseOn.AutoSize = true;
            this.lblPersonAddressBeginUseOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressBeginUseOn.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAddressBeginUseOn.Location = new System.Drawing.Point(4, 6);
            this.lblPersonAddressBeginUseOn.Name = "lblPersonAddressBeginUseOn";
            this.lblPersonAddressBeginUseOn.Size = new System.Drawing.Size(86, 14);
            this.lblPersonAddressBeginUseOn.TabIndex = 170;
            this.lblPersonAddressBeginUseOn.Text = "* Begin use on";
            // 
            // lblPersonAddressEndUseOn
            // 
            this.lblPersonAddressEndUseOn.AutoSize = true;
            this.lblPersonAddressEndUseOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAddressEndUseOn.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAddressEndUseOn.Location = new System.Drawing.Point(136, 7);
            this.lblPersonAddressEndUseOn.Name = "lblPersonAddressEndUseOn";
            this.lblPersonAddressEndUseOn.Size = new System.Drawing.Size(75, 14);
            this.lblPersonAddressEndUseOn.TabIndex = 171;
            this.lblPersonAddressEndUseOn.Text = "* End use on";
            // 
            // pnlPersonFamily
            // 
            this.pnlPersonFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPersonFamily.Controls.Add(this.picWarningHeaderPersonFamilyHousehold);
            this.pnlPersonFamily.Controls.Add(this.lblPersonFamilyChildrenLiving);
            this.pnlPersonFamily.Controls.Add(this.txtPersonFamilyChildrenLiving);
            this.pnlPersonFamily.Controls.Add(this.lblPersonFamilyNumberOfChildren);
            this.pnlPersonFamily.Controls.Add(this.txtPersonFamilyNumberOfChildren);
            this.pnlPersonFamily.Controls.Add(this.lblPersonFamilyMotherName);
            this.pnlPersonFamily.Controls.Add(this.txtPersonFamilyMotherName);
            this.pnlPersonFamily.Controls.Add(this.lblPersonFamilyFatherName);
            this.pnlPersonFamily.Controls.Add(this.txtPersonFamilyFatherName);
            this.pnlPersonFamily.Controls.Add(this.cboPersonFamilyFamilyRelationship);
            this.pnlPersonFamily.Controls.Add(this.lblPersonFamilyFamilyRelationship);
            this.pnlPersonFamily.Controls.Add(this.btnPersonFamilyHeaderGoUp);
            this.pnlPersonFamily.Controls.Add(this.btnPersonFamilyHeaderGoDown);
            this.pnlPersonFamily.Controls.Add(this.btnPersonFamilyHeaderExpandCollapse);
            this.pnlPersonFamily.Controls.Add(this.lblPersonFamilyPanelHeader);
            this.pnlPersonFamily.Location = new System.Drawing.Point(0, 25165);
            this.pnlPersonFamily.Name = "pnlPersonFamily";
            this.pnlPersonFamily.Size = new System.Drawing.Size(1035, 96);
            this.pnlPersonFamily.TabIndex = 5;
            // 
            // picWarningHeaderPersonFamilyHousehold
            // 
            this.picWarningHeaderPersonFamilyHousehold.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderPersonFamilyHousehold.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderPersonFamilyHousehold.Location = new System.Drawing.Point(200, 6);
            this.picWarningHeaderPersonFamilyHousehold.Name = "picWarningHeaderPersonFamilyHousehold";
            this.picWarningHeaderPersonFamilyHousehold.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderPersonFamilyHousehold.TabIndex = 203;
            this.picWarningHeaderPersonFamilyHousehold.TabStop = false;
            this.picWarningHeaderPersonFamilyHousehold.Visible = false;
            // 
            // lblPersonFamilyChildrenLiving
            // 
            this.lblPersonFamilyChildrenLiving.AutoSize = true;
            this.lblPersonFamilyChildrenLiving.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonFamilyChildrenLiving.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonFamilyChildrenLiving.Location = new System.Drawing.Point(855, 60);
            this.lblPersonFamilyChildrenLiving.Name = "lblPersonFamilyChildrenLiving";
            this.lblPersonFamilyChildrenLiving.Size = new System.Drawing.Size(86, 14);
            this.lblPersonFamilyChildrenLiving.TabIndex = 192;
            this.lblPersonFamilyChildrenLiving.Text = "Children living";
            // 
            // txtPersonFamilyChildrenLiving
            // 
            this.txtPersonFamilyChildrenLiving.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonFamilyChildrenLiving.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonFamilyChildrenLiving.Location = new System.Drawing.Point(951, 56);
            this.txtPersonFamilyChildrenLiving.MaxLength = 3;
            this.txtPersonFamilyChildrenLiving.Name = "txtPersonFamilyChildrenLiving";
            this.txtPersonFamilyChildrenLiving.NumberModeAllowNegatives = false;
            this.txtPersonFamilyChildrenLiving.Size = new System.Drawing.Size(36, 22);
            this.txtPersonFamilyChildrenLiving.TabIndex = 4;
            this.txtPersonFamilyChildrenLiving.Text = "0";
            this.txtPersonFamilyChildrenLiving.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPersonFamilyChildrenLiving.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblPersonFamilyNumberOfChildren
            // 
            this.lblPersonFamilyNumberOfChildren.AutoSize = true;
            this.lblPersonFamilyNumberOfChildren.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonFamilyNumberOfChildren.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonFamilyNumberOfChildren.Location = new System.Drawing.Point(664, 60);
            this.lblPersonFamilyNumberOfChildren.Name = "lblPersonFamilyNumberOfChildren";
            this.lblPersonFamilyNumberOfChildren.Size = new System.Drawing.Size(113, 14);
            this.lblPersonFamilyNumberOfChildren.TabIndex = 190;
            this.lblPersonFamilyNumberOfChildren.Text = "Number of children";
            // 
            // txtPersonFamilyNumberOfChildren
            // 
            this.txtPersonFamilyNumberOfChildren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonFamilyNumberOfChildren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonFamilyNumberOfChildren.Location = new System.Drawing.Point(788, 56);
            this.txtPersonFamilyNumberOfChildren.MaxLength = 3;
            this.txtPersonFamilyNumberOfChildren.Name = "txtPersonFamilyNumberOfChildren";
            this.txtPersonFamilyNumberOfChildren.NumberModeAllowNegatives = false;
            this.txtPersonFamilyNumberOfChildren.Size = new System.Drawing.Size(36, 22);
            this.txtPersonFamilyNumberOfChildren.TabIndex = 3;
            this.txtPersonFamilyNumberOfChildren.Text = "0";
            this.txtPersonFamilyNumberOfChildren.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPersonFamilyNumberOfChildren.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblPersonFamilyMotherName
            // 
            this.lblPersonFamilyMotherName.AutoSize = true;
            this.lblPersonFamilyMotherName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonFamilyMotherName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonFamilyMotherName.Location = new System.Drawing.Point(454, 41);
            this.lblPersonFamilyMotherName.Name = "lblPersonFamilyMotherName";
            this.lblPersonFamilyMotherName.Size = new System.Drawing.Size(157, 14);
            this.lblPersonFamilyMotherName.TabIndex = 188;
            this.lblPersonFamilyMotherName.Text = "Mother or guardian\'s name";
            // 
            // txtPersonFamilyMotherName
            // 
            this.txtPersonFamilyMotherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonFamilyMotherName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonFamilyMotherName.Location = new System.Drawing.Point(457, 57);
            this.txtPersonFamilyMotherName.MaxLength = 50;
            this.txtPersonFamilyMotherName.Name = "txtPersonFamilyMotherName";
            this.txtPersonFamilyMotherName.NumberModeAllowNegatives = false;
            this.txtPersonFamilyMotherName.Size = new System.Drawing.Size(191, 22);
            this.txtPersonFamilyMotherName.TabIndex = 2;
            this.txtPersonFamilyMotherName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonFamilyFatherName
            // 
            this.lblPersonFamilyFatherName.AutoSize = true;
            this.lblPersonFamilyFatherName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonFamilyFatherName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonFamilyFatherName.Location = new System.Drawing.Point(247, 41);
            this.lblPersonFamilyFatherName.Name = "lblPersonFamilyFatherName";
            this.lblPersonFamilyFatherName.Size = new System.Drawing.Size(152, 14);
            this.lblPersonFamilyFatherName.TabIndex = 186;
            this.lblPersonFamilyFatherName.Text = "Father or guardian\'s name";
            // 
            // txtPersonFamilyFatherName
            // 
            this.txtPersonFamilyFatherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonFamilyFatherName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonFamilyFatherName.Location = new System.Drawing.Point(250, 57);
            this.txtPersonFamilyFatherName.MaxLength = 50;
            this.txtPersonFamilyFatherName.Name = "txtPersonFamilyFatherName";
            this.txtPersonFamilyFatherName.NumberModeAllowNegatives = false;
            this.txtPersonFamilyFatherName.Size = new System.Drawing.Size(191, 22);
            this.txtPersonFamilyFatherName.TabIndex = 1;
            this.txtPersonFamilyFatherName.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // cboPersonFamilyFamilyRelationship
            // 
            this.cboPersonFamilyFamilyRelationship.BackColor = System.Drawing.Color.Transparent;
            this.cboPersonFamilyFamilyRelationship.ComboBoxText = "";
            this.cboPersonFamilyFamilyRelationship.ComboID = 0;
            this.cboPersonFamilyFamilyRelationship.ComboState = 0;
            this.cboPersonFamilyFamilyRelationship.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonFamilyFamilyRelationship.HighestCodeNumber = 0;
            this.cboPersonFamilyFamilyRelationship.IsDropDownList = false;
            this.cboPersonFamilyFamilyRelationship.LoadingCommandForOtherTable = "";
            this.cboPersonFamilyFamilyRelationship.Location = new System.Drawing.Point(2, 55);
            this.cboPersonFamilyFamilyRelationship.lstUnChangeableFields = null;
            this.cboPersonFamilyFamilyRelationship.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonFamilyFamilyRelationship.Name = "cboPersonFamilyFamilyRelationship";
            this.cboPersonFamilyFamilyRelationship.ReadOnly = false;
            this.cboPersonFamilyFamilyRelationship.RetrieveIDs = false;
            this.cboPersonFamilyFamilyRelationship.Size = new System.Drawing.Size(231, 26);
            this.cboPersonFamilyFamilyRelationship.TabIndex = 0;
            this.cboPersonFamilyFamilyRelationship.Text_MaxLength = 20;
            // 
            // lblPersonFamilyFamilyRelationship
            // 
            this.lblPersonFamilyFamilyRelationship.AutoSize = true;
            this.lblPersonFamilyFamilyRelationship.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonFamilyFamilyRelationship.ForeColor = System.Drawing.Color.Black;
            this.lblPersonFamilyFamilyRelationship.Location = new System.Drawing.Point(20, 41);
            this.lblPersonFamilyFamilyRelationship.Name = "lblPersonFamilyFamilyRelationship";
            this.lblPersonFamilyFamilyRelationship.Size = new System.Drawing.Size(111, 14);
            this.lblPersonFamilyFamilyRelationship.TabIndex = 185;
            this.lblPersonFamilyFamilyRelationship.Text = "Family relationship";
            // 
            // btnPersonFamilyHeaderGoUp
            // 
            this.btnPersonFamilyHeaderGoUp.AlternateImage = null;
            this.btnPersonFamilyHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonFamilyHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonFamilyHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonFamilyHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonFamilyHeaderGoUp.DisplayFocusCues = false;
            this.btnPersonFamilyHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonFamilyHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnPersonFamilyHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonFamilyHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonFamilyHeaderGoUp.ImageIndex = 4;
            this.btnPersonFamilyHeaderGoUp.ImageList = this.image16x16;
            this.btnPersonFamilyHeaderGoUp.Location = new System.Drawing.Point(939, 2);
            this.btnPersonFamilyHeaderGoUp.Name = "btnPersonFamilyHeaderGoUp";
            this.btnPersonFamilyHeaderGoUp.OriginalImage = null;
            this.btnPersonFamilyHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnPersonFamilyHeaderGoUp.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnPersonFamilyHeaderGoUp, "Collapse");
            this.btnPersonFamilyHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnPersonFamilyHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnPersonFamilyHeaderGoDown
            // 
            this.btnPersonFamilyHeaderGoDown.AlternateImage = null;
            this.btnPersonFamilyHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonFamilyHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonFamilyHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonFamilyHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonFamilyHeaderGoDown.DisplayFocusCues = false;
            this.btnPersonFamilyHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonFamilyHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnPersonFamilyHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonFamilyHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonFamilyHeaderGoDown.ImageIndex = 5;
            this.btnPersonFamilyHeaderGoDown.ImageList = this.image16x16;
            this.btnPersonFamilyHeaderGoDown.Location = new System.Drawing.Point(971, 2);
            this.btnPersonFamilyHeaderGoDown.Name = "btnPersonFamilyHeaderGoDown";
            this.btnPersonFamilyHeaderGoDown.OriginalImage = null;
            this.btnPersonFamilyHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnPersonFamilyHeaderGoDown.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnPersonFamilyHeaderGoDown, "Collapse");
            this.btnPersonFamilyHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnPersonFamilyHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnPersonFamilyHeaderExpandCollapse
            // 
            this.btnPersonFamilyHeaderExpandCollapse.AlternateImage = null;
            this.btnPersonFamilyHeaderExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonFamilyHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonFamilyHeaderExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonFamilyHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonFamilyHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnPersonFamilyHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonFamilyHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnPersonFamilyHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonFamilyHeaderExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonFamilyHeaderExpandCollapse.ImageIndex = 2;
            this.btnPersonFamilyHeaderExpandCollapse.ImageList = this.image16x16;
            this.btnPersonFamilyHeaderExpandCollapse.Location = new System.Drawing.Point(1001, 2);
            this.btnPersonFamilyHeaderExpandCollapse.Name = "btnPersonFamilyHeaderExpandCollapse";
            this.btnPersonFamilyHeaderExpandCollapse.OriginalImage = null;
            this.btnPersonFamilyHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnPersonFamilyHeaderExpandCollapse.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnPersonFamilyHeaderExpandCollapse, "Collapse");
            this.btnPersonFamilyHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnPersonFamilyHeaderExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblPersonFamilyPanelHeader
            // 
            this.lblPersonFamilyPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonFamilyPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPersonFamilyPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPersonFamilyPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonFamilyPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblPersonFamilyPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPersonFamilyPanelHeader.Name = "lblPersonFamilyPanelHeader";
            this.lblPersonFamilyPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblPersonFamilyPanelHeader.Size = new System.Drawing.Size(1035, 29);
            this.lblPersonFamilyPanelHeader.TabIndex = 0;
            this.lblPersonFamilyPanelHeader.Text = "Family";
            this.lblPersonFamilyPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPersonPersonalInfo
            // 
            this.pnlPersonPersonalInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPersonPersonalInfo.Controls.Add(this.txtPersonPersonalInfoBibleVerse);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonalPersonInfoBibleVerse);
            this.pnlPersonPersonalInfo.Controls.Add(this.btnPersonPersonalInfoDeathPlace);
            this.pnlPersonPersonalInfo.Controls.Add(this.btnPersonPersonalInfoBirthPlace);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoDivorcedDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.dtePersonPersonalInfoDivorcedDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoWidowedDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.dtePersonPersonalInfoWidowedDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.dtePersonPersonalInfoDeathDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoDeathDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.picWarningHeaderPersonalInformation);
            this.pnlPersonPersonalInfo.Controls.Add(this.cboPersonPersonalInfoHouseholdNameSelection);
            this.pnlPersonPersonalInfo.Controls.Add(this.cboPersonPersonalInfoSequence);
            this.pnlPersonPersonalInfo.Controls.Add(this.cboPersonPersonalInfoMaritalStatus);
            this.pnlPersonPersonalInfo.Controls.Add(this.cboPersonPersonalInfoChurchBackground);
            this.pnlPersonPersonalInfo.Controls.Add(this.cboPersonPersonalInfoEthnicOrigin);
            this.pnlPersonPersonalInfo.Controls.Add(this.cboPersonPersonalInfoTitle);
            this.pnlPersonPersonalInfo.Controls.Add(this.cboPersonPersonalInfoSuffix);
            this.pnlPersonPersonalInfo.Controls.Add(this.cboPersonPersonalInformationSex);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInformationSex);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoPersonalSalutation);
            this.pnlPersonPersonalInfo.Controls.Add(this.txtPersonPersonalInfoPersonalSalutation);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoChurchBackground);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonHeadFirstName);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoWeddingDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonHouseholdHeadNameSelection);
            this.pnlPersonPersonalInfo.Controls.Add(this.txtPersonPersonalInfoFirstName);
            this.pnlPersonPersonalInfo.Controls.Add(this.dtePersonPersonalInfoWeddingDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonHeadSequenceInHousehold);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoSpouseName);
            this.pnlPersonPersonalInfo.Controls.Add(this.txtPersonPersonalInfoSpouseName);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonHeadMiddleName);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoMaritalStatus);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonHeadTitle);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonHeadSuffix);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoEthnicOrigin);
            this.pnlPersonPersonalInfo.Controls.Add(this.txtPersonPersonalInfoMiddleName);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonHeadSalutation);
            this.pnlPersonPersonalInfo.Controls.Add(this.txtPersonPersonalInfoPreferredName);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonHeadLastName);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoMaidenName);
            this.pnlPersonPersonalInfo.Controls.Add(this.txtPersonPersonalInfoLastName);
            this.pnlPersonPersonalInfo.Controls.Add(this.txtPersonPersonalInfoMaidenName);
            this.pnlPersonPersonalInfo.Controls.Add(this.btnPersonPersonalInfoHeaderGoUp);
            this.pnlPersonPersonalInfo.Controls.Add(this.btnPersonPersonalInfoHeaderGoDown);
            this.pnlPersonPersonalInfo.Controls.Add(this.btnPersonPersonalInfoHeaderExpandCollapse);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoPanelHeader);
            this.pnlPersonPersonalInfo.Controls.Add(this.dtePersonPersonalInfoBirthDate);
            this.pnlPersonPersonalInfo.Controls.Add(this.lblPersonPersonalInfoBirthDate);
            this.pnlPersonPersonalInfo.Location = new System.Drawing.Point(0, 24165);
            this.pnlPersonPersonalInfo.Name = "pnlPersonPersonalInfo";
            this.pnlPersonPersonalInfo.Size = new System.Drawing.Size(1035, 315);
            this.pnlPersonPersonalInfo.TabIndex = 1;
            // 
            // txtPersonPersonalInfoBibleVerse
            // 
            this.txtPersonPersonalInfoBibleVerse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoBibleVerse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoBibleVerse.Location = new System.Drawing.Point(726, 108);
            this.txtPersonPersonalInfoBibleVerse.MaxLength = 50;
            this.txtPersonPersonalInfoBibleVerse.Name = "txtPersonPersonalInfoBibleVerse";
            this.txtPersonPersonalInfoBibleVerse.NumberModeAllowNegatives = false;
            this.txtPersonPersonalInfoBibleVerse.Size = new System.Drawing.Size(263, 22);
            this.txtPersonPersonalInfoBibleVerse.TabIndex = 9;
            this.txtPersonPersonalInfoBibleVerse.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblPersonalPersonInfoBibleVerse
            // 
            this.lblPersonalPersonInfoBibleVerse.AutoSize = true;
            this.lblPersonalPersonInfoBibleVerse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonalPersonInfoBibleVerse.ForeColor = System.Drawing.Color.Black;
            this.lblPersonalPersonInfoBibleVerse.Location = new System.Drawing.Point(724, 92);
            this.lblPersonalPersonInfoBibleVerse.Name = "lblPersonalPersonInfoBibleVerse";
            this.lblPersonalPersonInfoBibleVerse.Size = new System.Drawing.Size(69, 14);
            this.lblPersonalPersonInfoBibleVerse.TabIndex = 209;
            this.lblPersonalPersonInfoBibleVerse.Text = "Bible verse";
            // 
            // btnPersonPersonalInfoDeathPlace
            // 
            this.btnPersonPersonalInfoDeathPlace.AlternateImage = null;
            this.btnPersonPersonalInfoDeathPlace.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonPersonalInfoDeathPlace.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoDeathPlace.DisplayFocusCues = false;
            this.btnPersonPersonalInfoDeathPlace.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoDeathPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonPersonalInfoDeathPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonPersonalInfoDeathPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonPersonalInfoDeathPlace.ForeColor = System.Drawing.Color.Black;
            this.btnPersonPersonalInfoDeathPlace.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnPersonPersonalInfoDeathPlace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonPersonalInfoDeathPlace.Location = new System.Drawing.Point(145, 258);
            this.btnPersonPersonalInfoDeathPlace.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonPersonalInfoDeathPlace.Name = "btnPersonPersonalInfoDeathPlace";
            this.btnPersonPersonalInfoDeathPlace.OriginalImage = null;
            this.btnPersonPersonalInfoDeathPlace.Size = new System.Drawing.Size(30, 28);
            this.btnPersonPersonalInfoDeathPlace.TabIndex = 20;
            this.toolTip1.SetToolTip(this.btnPersonPersonalInfoDeathPlace, "Death place");
            this.btnPersonPersonalInfoDeathPlace.UseMouseOverBackColorAsSet = false;
            this.btnPersonPersonalInfoDeathPlace.UseVisualStyleBackColor = false;
            this.btnPersonPersonalInfoDeathPlace.Click += new System.EventHandler(this.btnPersonPersonalInfoDeathPlace_Click);
            // 
            // btnPersonPersonalInfoBirthPlace
            // 
            this.btnPersonPersonalInfoBirthPlace.AlternateImage = null;
            this.btnPersonPersonalInfoBirthPlace.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonPersonalInfoBirthPlace.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoBirthPlace.DisplayFocusCues = false;
            this.btnPersonPersonalInfoBirthPlace.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoBirthPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonPersonalInfoBirthPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonPersonalInfoBirthPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonPersonalInfoBirthPlace.ForeColor = System.Drawing.Color.Black;
            this.btnPersonPersonalInfoBirthPlace.Image = global::ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
            this.btnPersonPersonalInfoBirthPlace.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonPersonalInfoBirthPlace.Location = new System.Drawing.Point(143, 211);
            this.btnPersonPersonalInfoBirthPlace.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonPersonalInfoBirthPlace.Name = "btnPersonPersonalInfoBirthPlace";
            this.btnPersonPersonalInfoBirthPlace.OriginalImage = null;
            this.btnPersonPersonalInfoBirthPlace.Size = new System.Drawing.Size(30, 28);
            this.btnPersonPersonalInfoBirthPlace.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnPersonPersonalInfoBirthPlace, "Birth place");
            this.btnPersonPersonalInfoBirthPlace.UseMouseOverBackColorAsSet = false;
            this.btnPersonPersonalInfoBirthPlace.UseVisualStyleBackColor = false;
            this.btnPersonPersonalInfoBirthPlace.Click += new System.EventHandler(this.btnPersonPersonalInfoBirthPlace_Click);
            // 
            // lblPersonPersonalInfoDivorcedDate
            // 
            this.lblPersonPersonalInfoDivorcedDate.AutoSize = true;
            this.lblPersonPersonalInfoDivorcedDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoDivorcedDate.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoDivorcedDate.Location = new System.Drawing.Point(478, 245);
            this.lblPersonPersonalInfoDivorcedDate.Name = "lblPersonPersonalInfoDivorcedDate";
            this.lblPersonPersonalInfoDivorcedDate.Size = new System.Drawing.Size(82, 14);
            this.lblPersonPersonalInfoDivorcedDate.TabIndex = 207;
            this.lblPersonPersonalInfoDivorcedDate.Text = "Divorced date";
            // 
            // dtePersonPersonalInfoDivorcedDate
            // 
            this.dtePersonPersonalInfoDivorcedDate.AllowSpecialDateFormatting = false;
            this.dtePersonPersonalInfoDivorcedDate.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
