/*
 * Styles and positions the touchpoint header buttons, then fills the contact,
 * household-information and mailing panels with their controls, tooltips and event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Every control field used here must already be instantiated, because each statement sets
        /// properties on it directly.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.btnHouseholdTouchpointHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdTouchpointHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnHouseholdTouchpointHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdTouchpointHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdTouchpointHeaderGoUp.ImageIndex = 4;
            this.btnHouseholdTouchpointHeaderGoUp.ImageList = this.image16x16;
            this.btnHouseholdTouchpointHeaderGoUp.Location = new System.Drawing.Point(943, 2);
            this.btnHouseholdTouchpointHeaderGoUp.Name = "btnHouseholdTouchpointHeaderGoUp";
            this.btnHouseholdTouchpointHeaderGoUp.OriginalImage = null;
            this.btnHouseholdTouchpointHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdTouchpointHeaderGoUp.TabIndex = 52;
            this.toolTip1.SetToolTip(this.btnHouseholdTouchpointHeaderGoUp, "Collapse");
            this.btnHouseholdTouchpointHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdTouchpointHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdTouchpointHeaderGoDown
            // 
            this.btnHouseholdTouchpointHeaderGoDown.AlternateImage = null;
            this.btnHouseholdTouchpointHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdTouchpointHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdTouchpointHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdTouchpointHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdTouchpointHeaderGoDown.DisplayFocusCues = false;
            this.btnHouseholdTouchpointHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdTouchpointHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnHouseholdTouchpointHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdTouchpointHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdTouchpointHeaderGoDown.ImageIndex = 5;
            this.btnHouseholdTouchpointHeaderGoDown.ImageList = this.image16x16;
            this.btnHouseholdTouchpointHeaderGoDown.Location = new System.Drawing.Point(975, 2);
            this.btnHouseholdTouchpointHeaderGoDown.Name = "btnHouseholdTouchpointHeaderGoDown";
            this.btnHouseholdTouchpointHeaderGoDown.OriginalImage = null;
            this.btnHouseholdTouchpointHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdTouchpointHeaderGoDown.TabIndex = 51;
            this.toolTip1.SetToolTip(this.btnHouseholdTouchpointHeaderGoDown, "Collapse");
            this.btnHouseholdTouchpointHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdTouchpointHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdTouchpointExpandCollapse
            // 
            this.btnHouseholdTouchpointExpandCollapse.AlternateImage = null;
            this.btnHouseholdTouchpointExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdTouchpointExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdTouchpointExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdTouchpointExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdTouchpointExpandCollapse.DisplayFocusCues = false;
            this.btnHouseholdTouchpointExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdTouchpointExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnHouseholdTouchpointExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdTouchpointExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdTouchpointExpandCollapse.ImageIndex = 2;
            this.btnHouseholdTouchpointExpandCollapse.ImageList = this.image16x16;
            this.btnHouseholdTouchpointExpandCollapse.Location = new System.Drawing.Point(1005, 2);
            this.btnHouseholdTouchpointExpandCollapse.Name = "btnHouseholdTouchpointExpandCollapse";
            this.btnHouseholdTouchpointExpandCollapse.OriginalImage = null;
            this.btnHouseholdTouchpointExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdTouchpointExpandCollapse.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnHouseholdTouchpointExpandCollapse, "Collapse");
            this.btnHouseholdTouchpointExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdTouchpointExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblHouseholdTouchpointPanelHeader
            // 
            this.lblHouseholdTouchpointPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHouseholdTouchpointPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHouseholdTouchpointPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdTouchpointPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdTouchpointPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdTouchpointPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHouseholdTouchpointPanelHeader.Name = "lblHouseholdTouchpointPanelHeader";
            this.lblHouseholdTouchpointPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblHouseholdTouchpointPanelHeader.Size = new System.Drawing.Size(1056, 29);
            this.lblHouseholdTouchpointPanelHeader.TabIndex = 0;
            this.lblHouseholdTouchpointPanelHeader.Text = "Touchpoints";
            this.lblHouseholdTouchpointPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHouseholdContact
            // 
            this.pnlHouseholdContact.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdContact.Controls.Add(this.txtHouseholdContactPrimaryAddressPhone2);
            this.pnlHouseholdContact.Controls.Add(this.txtHouseholdContactPrimaryAddressPhone1);
            this.pnlHouseholdContact.Controls.Add(this.btnHouseholdContactSecondaryPhoneEdit);
            this.pnlHouseholdContact.Controls.Add(this.btnHouseholdContactPrimaryPhoneEdit);
            this.pnlHouseholdContact.Controls.Add(this.lblHouseholdContactAllPhoneNumbers);
            this.pnlHouseholdContact.Controls.Add(this.btnHouseholdContactAllPhoneNumbers);
            this.pnlHouseholdContact.Controls.Add(this.btnHouseholdContactOtherContactInfo);
            this.pnlHouseholdContact.Controls.Add(this.lblHouseholdContactOther);
            this.pnlHouseholdContact.Controls.Add(this.btnHouseholdContactIsHouseholdEmailPrivate);
            this.pnlHouseholdContact.Controls.Add(this.picWarningHeaderHHContact);
            this.pnlHouseholdContact.Controls.Add(this.btnHouseholdContactHeaderGoUp);
            this.pnlHouseholdContact.Controls.Add(this.cboHouseholdContactSecondaryPhone);
            this.pnlHouseholdContact.Controls.Add(this.btnHouseholdContactHeaderGoDown);
            this.pnlHouseholdContact.Controls.Add(this.btnHouseholdContactExpandCollapse);
            this.pnlHouseholdContact.Controls.Add(this.cboHouseholdContactPrimaryPhone);
            this.pnlHouseholdContact.Controls.Add(this.lblHouseholdContactPanelHeader);
            this.pnlHouseholdContact.Controls.Add(this.lblHouseholdContactPrimaryPhone);
            this.pnlHouseholdContact.Controls.Add(this.lblHouseholdContactSecondaryPhone);
            this.pnlHouseholdContact.Controls.Add(this.txtHouseholdContactEmail);
            this.pnlHouseholdContact.Controls.Add(this.lblHouseholdContactEmail);
            this.pnlHouseholdContact.Location = new System.Drawing.Point(0, 23041);
            this.pnlHouseholdContact.Name = "pnlHouseholdContact";
            this.pnlHouseholdContact.Size = new System.Drawing.Size(1039, 99);
            this.pnlHouseholdContact.TabIndex = 4;
            // 
            // txtHouseholdContactPrimaryAddressPhone2
            // 
            this.txtHouseholdContactPrimaryAddressPhone2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdContactPrimaryAddressPhone2.Location = new System.Drawing.Point(332, 56);
            this.txtHouseholdContactPrimaryAddressPhone2.MaxLength = 20;
            this.txtHouseholdContactPrimaryAddressPhone2.Name = "txtHouseholdContactPrimaryAddressPhone2";
            this.txtHouseholdContactPrimaryAddressPhone2.NumberModeAllowNegatives = false;
            this.txtHouseholdContactPrimaryAddressPhone2.Size = new System.Drawing.Size(263, 22);
            this.txtHouseholdContactPrimaryAddressPhone2.TabIndex = 212;
            this.txtHouseholdContactPrimaryAddressPhone2.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            this.txtHouseholdContactPrimaryAddressPhone2.Visible = false;
            // 
            // txtHouseholdContactPrimaryAddressPhone1
            // 
            this.txtHouseholdContactPrimaryAddressPhone1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdContactPrimaryAddressPhone1.Location = new System.Drawing.Point(33, 56);
            this.txtHouseholdContactPrimaryAddressPhone1.MaxLength = 20;
            this.txtHouseholdContactPrimaryAddressPhone1.Name = "txtHouseholdContactPrimaryAddressPhone1";
            this.txtHouseholdContactPrimaryAddressPhone1.NumberModeAllowNegatives = false;
            this.txtHouseholdContactPrimaryAddressPhone1.Size = new System.Drawing.Size(263, 22);
            this.txtHouseholdContactPrimaryAddressPhone1.TabIndex = 7;
            this.txtHouseholdContactPrimaryAddressPhone1.TextboxMode = CtlSSTextBox.eTextboxMode.PhoneNumber;
            this.txtHouseholdContactPrimaryAddressPhone1.Visible = false;
            // 
            // btnHouseholdContactSecondaryPhoneEdit
            // 
            this.btnHouseholdContactSecondaryPhoneEdit.AlternateImage = null;
            this.btnHouseholdContactSecondaryPhoneEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdContactSecondaryPhoneEdit.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactSecondaryPhoneEdit.DisplayFocusCues = false;
            this.btnHouseholdContactSecondaryPhoneEdit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactSecondaryPhoneEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnHouseholdContactSecondaryPhoneEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdContactSecondaryPhoneEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdContactSecondaryPhoneEdit.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdContactSecondaryPhoneEdit.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnHouseholdContactSecondaryPhoneEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdContactSecondaryPhoneEdit.Location = new System.Drawing.Point(301, 53);
            this.btnHouseholdContactSecondaryPhoneEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnHouseholdContactSecondaryPhoneEdit.Name = "btnHouseholdContactSecondaryPhoneEdit";
            this.btnHouseholdContactSecondaryPhoneEdit.OriginalImage = null;
            this.btnHouseholdContactSecondaryPhoneEdit.Size = new System.Drawing.Size(30, 28);
            this.btnHouseholdContactSecondaryPhoneEdit.TabIndex = 211;
            this.toolTip1.SetToolTip(this.btnHouseholdContactSecondaryPhoneEdit, "Add or change cell phone carriers");
            this.btnHouseholdContactSecondaryPhoneEdit.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdContactSecondaryPhoneEdit.UseVisualStyleBackColor = false;
            this.btnHouseholdContactSecondaryPhoneEdit.Click += new System.EventHandler(this.btnHouseholdContactSecondaryPhoneEdit_Click);
            // 
            // btnHouseholdContactPrimaryPhoneEdit
            // 
            this.btnHouseholdContactPrimaryPhoneEdit.AlternateImage = null;
            this.btnHouseholdContactPrimaryPhoneEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdContactPrimaryPhoneEdit.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactPrimaryPhoneEdit.DisplayFocusCues = false;
            this.btnHouseholdContactPrimaryPhoneEdit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactPrimaryPhoneEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnHouseholdContactPrimaryPhoneEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdContactPrimaryPhoneEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdContactPrimaryPhoneEdit.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdContactPrimaryPhoneEdit.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnHouseholdContactPrimaryPhoneEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdContactPrimaryPhoneEdit.Location = new System.Drawing.Point(2, 53);
            this.btnHouseholdContactPrimaryPhoneEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnHouseholdContactPrimaryPhoneEdit.Name = "btnHouseholdContactPrimaryPhoneEdit";
            this.btnHouseholdContactPrimaryPhoneEdit.OriginalImage = null;
            this.btnHouseholdContactPrimaryPhoneEdit.Size = new System.Drawing.Size(30, 28);
            this.btnHouseholdContactPrimaryPhoneEdit.TabIndex = 210;
            this.toolTip1.SetToolTip(this.btnHouseholdContactPrimaryPhoneEdit, "Add or change cell phone carriers");
            this.btnHouseholdContactPrimaryPhoneEdit.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdContactPrimaryPhoneEdit.UseVisualStyleBackColor = false;
            this.btnHouseholdContactPrimaryPhoneEdit.Click += new System.EventHandler(this.btnHouseholdContactPrimaryPhoneEdit_Click);
            // 
            // lblHouseholdContactAllPhoneNumbers
            // 
            this.lblHouseholdContactAllPhoneNumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdContactAllPhoneNumbers.Location = new System.Drawing.Point(919, 34);
            this.lblHouseholdContactAllPhoneNumbers.Name = "lblHouseholdContactAllPhoneNumbers";
            this.lblHouseholdContactAllPhoneNumbers.Size = new System.Drawing.Size(52, 22);
            this.lblHouseholdContactAllPhoneNumbers.TabIndex = 7;
            this.lblHouseholdContactAllPhoneNumbers.Text = "Phone:";
            this.lblHouseholdContactAllPhoneNumbers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHouseholdContactAllPhoneNumbers
            // 
            this.btnHouseholdContactAllPhoneNumbers.AlternateImage = null;
            this.btnHouseholdContactAllPhoneNumbers.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdContactAllPhoneNumbers.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactAllPhoneNumbers.DisplayFocusCues = false;
            this.btnHouseholdContactAllPhoneNumbers.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactAllPhoneNumbers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdContactAllPhoneNumbers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdContactAllPhoneNumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdContactAllPhoneNumbers.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdContactAllPhoneNumbers.Image = global::ShepherdsStaffCentral.Properties.Resources.PhoneNumberViewer_16x;
            this.btnHouseholdContactAllPhoneNumbers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdContactAllPhoneNumbers.Location = new System.Drawing.Point(971, 33);
            this.btnHouseholdContactAllPhoneNumbers.Name = "btnHouseholdContactAllPhoneNumbers";
            this.btnHouseholdContactAllPhoneNumbers.OriginalImage = null;
            this.btnHouseholdContactAllPhoneNumbers.Size = new System.Drawing.Size(30, 28);
            this.btnHouseholdContactAllPhoneNumbers.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnHouseholdContactAllPhoneNumbers, "All phone numbers associated with this household");
            this.btnHouseholdContactAllPhoneNumbers.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdContactAllPhoneNumbers.UseVisualStyleBackColor = false;
            this.btnHouseholdContactAllPhoneNumbers.Click += new System.EventHandler(this.btnHouseholdContactAllPhoneNumbers_Click);
            // 
            // btnHouseholdContactOtherContactInfo
            // 
            this.btnHouseholdContactOtherContactInfo.AlternateImage = null;
            this.btnHouseholdContactOtherContactInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdContactOtherContactInfo.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactOtherContactInfo.DisplayFocusCues = false;
            this.btnHouseholdContactOtherContactInfo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactOtherContactInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdContactOtherContactInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdContactOtherContactInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdContactOtherContactInfo.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdContactOtherContactInfo.ImageIndex = 7;
            this.btnHouseholdContactOtherContactInfo.ImageList = this.image16x16;
            this.btnHouseholdContactOtherContactInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdContactOtherContactInfo.Location = new System.Drawing.Point(971, 66);
            this.btnHouseholdContactOtherContactInfo.Name = "btnHouseholdContactOtherContactInfo";
            this.btnHouseholdContactOtherContactInfo.OriginalImage = null;
            this.btnHouseholdContactOtherContactInfo.Size = new System.Drawing.Size(30, 28);
            this.btnHouseholdContactOtherContactInfo.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnHouseholdContactOtherContactInfo, "Other contact information");
            this.btnHouseholdContactOtherContactInfo.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdContactOtherContactInfo.UseVisualStyleBackColor = false;
            this.btnHouseholdContactOtherContactInfo.Click += new System.EventHandler(this.btnHouseholdContactOtherContactInfo_Click);
            // 
            // lblHouseholdContactOther
            // 
            this.lblHouseholdContactOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdContactOther.Location = new System.Drawing.Point(919, 67);
            this.lblHouseholdContactOther.Name = "lblHouseholdContactOther";
            this.lblHouseholdContactOther.Size = new System.Drawing.Size(52, 22);
            this.lblHouseholdContactOther.TabIndex = 9;
            this.lblHouseholdContactOther.Text = "More:";
            this.lblHouseholdContactOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHouseholdContactIsHouseholdEmailPrivate
            // 
            this.btnHouseholdContactIsHouseholdEmailPrivate.AlternateImage = null;
            this.btnHouseholdContactIsHouseholdEmailPrivate.BackColor = System.Drawing.Color.Transparent;
            this.btnHouseholdContactIsHouseholdEmailPrivate.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactIsHouseholdEmailPrivate.DisplayFocusCues = false;
            this.btnHouseholdContactIsHouseholdEmailPrivate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHouseholdContactIsHouseholdEmailPrivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnHouseholdContactIsHouseholdEmailPrivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdContactIsHouseholdEmailPrivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHouseholdContactIsHouseholdEmailPrivate.ForeColor = System.Drawing.Color.Black;
            this.btnHouseholdContactIsHouseholdEmailPrivate.ImageIndex = 8;
            this.btnHouseholdContactIsHouseholdEmailPrivate.ImageList = this.image16x16;
            this.btnHouseholdContactIsHouseholdEmailPrivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHouseholdContactIsHouseholdEmailPrivate.Location = new System.Drawing.Point(882, 52);
            this.btnHouseholdContactIsHouseholdEmailPrivate.Margin = new System.Windows.Forms.Padding(4);
            this.btnHouseholdContactIsHouseholdEmailPrivate.Name = "btnHouseholdContactIsHouseholdEmailPrivate";
            this.btnHouseholdContactIsHouseholdEmailPrivate.OriginalImage = null;
            this.btnHouseholdContactIsHouseholdEmailPrivate.Size = new System.Drawing.Size(30, 30);
            this.btnHouseholdContactIsHouseholdEmailPrivate.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnHouseholdContactIsHouseholdEmailPrivate, "Private household email");
            this.btnHouseholdContactIsHouseholdEmailPrivate.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdContactIsHouseholdEmailPrivate.UseVisualStyleBackColor = false;
            // 
            // picWarningHeaderHHContact
            // 
            this.picWarningHeaderHHContact.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderHHContact.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderHHContact.Location = new System.Drawing.Point(193, 6);
            this.picWarningHeaderHHContact.Name = "picWarningHeaderHHContact";
            this.picWarningHeaderHHContact.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderHHContact.TabIndex = 205;
            this.picWarningHeaderHHContact.TabStop = false;
            this.picWarningHeaderHHContact.Visible = false;
            // 
            // btnHouseholdContactHeaderGoUp
            // 
            this.btnHouseholdContactHeaderGoUp.AlternateImage = null;
            this.btnHouseholdContactHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdContactHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdContactHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdContactHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdContactHeaderGoUp.DisplayFocusCues = false;
            this.btnHouseholdContactHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdContactHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnHouseholdContactHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdContactHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdContactHeaderGoUp.ImageIndex = 4;
            this.btnHouseholdContactHeaderGoUp.ImageList = this.image16x16;
            this.btnHouseholdContactHeaderGoUp.Location = new System.Drawing.Point(943, 2);
            this.btnHouseholdContactHeaderGoUp.Name = "btnHouseholdContactHeaderGoUp";
            this.btnHouseholdContactHeaderGoUp.OriginalImage = null;
            this.btnHouseholdContactHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdContactHeaderGoUp.TabIndex = 139;
            this.toolTip1.SetToolTip(this.btnHouseholdContactHeaderGoUp, "Collapse");
            this.btnHouseholdContactHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdContactHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // cboHouseholdContactSecondaryPhone
            // 
            this.cboHouseholdContactSecondaryPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHouseholdContactSecondaryPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdContactSecondaryPhone.FormattingEnabled = true;
            this.cboHouseholdContactSecondaryPhone.Location = new System.Drawing.Point(332, 55);
            this.cboHouseholdContactSecondaryPhone.Name = "cboHouseholdContactSecondaryPhone";
            this.cboHouseholdContactSecondaryPhone.Size = new System.Drawing.Size(263, 24);
            this.cboHouseholdContactSecondaryPhone.TabIndex = 3;
            // 
            // btnHouseholdContactHeaderGoDown
            // 
            this.btnHouseholdContactHeaderGoDown.AlternateImage = null;
            this.btnHouseholdContactHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdContactHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdContactHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdContactHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdContactHeaderGoDown.DisplayFocusCues = false;
            this.btnHouseholdContactHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdContactHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnHouseholdContactHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdContactHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdContactHeaderGoDown.ImageIndex = 5;
            this.btnHouseholdContactHeaderGoDown.ImageList = this.image16x16;
            this.btnHouseholdContactHeaderGoDown.Location = new System.Drawing.Point(975, 2);
            this.btnHouseholdContactHeaderGoDown.Name = "btnHouseholdContactHeaderGoDown";
            this.btnHouseholdContactHeaderGoDown.OriginalImage = null;
            this.btnHouseholdContactHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdContactHeaderGoDown.TabIndex = 138;
            this.toolTip1.SetToolTip(this.btnHouseholdContactHeaderGoDown, "Collapse");
            this.btnHouseholdContactHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdContactHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdContactExpandCollapse
            // 
            this.btnHouseholdContactExpandCollapse.AlternateImage = null;
            this.btnHouseholdContactExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdContactExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdContactExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdContactExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdContactExpandCollapse.DisplayFocusCues = false;
            this.btnHouseholdContactExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdContactExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnHouseholdContactExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdContactExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdContactExpandCollapse.ImageIndex = 2;
            this.btnHouseholdContactExpandCollapse.ImageList = this.image16x16;
            this.btnHouseholdContactExpandCollapse.Location = new System.Drawing.Point(1005, 2);
            this.btnHouseholdContactExpandCollapse.Name = "btnHouseholdContactExpandCollapse";
            this.btnHouseholdContactExpandCollapse.OriginalImage = null;
            this.btnHouseholdContactExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdContactExpandCollapse.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnHouseholdContactExpandCollapse, "Collapse");
            this.btnHouseholdContactExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdContactExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // cboHouseholdContactPrimaryPhone
            // 
            this.cboHouseholdContactPrimaryPhone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHouseholdContactPrimaryPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdContactPrimaryPhone.FormattingEnabled = true;
            this.cboHouseholdContactPrimaryPhone.Location = new System.Drawing.Point(33, 55);
            this.cboHouseholdContactPrimaryPhone.Name = "cboHouseholdContactPrimaryPhone";
            this.cboHouseholdContactPrimaryPhone.Size = new System.Drawing.Size(263, 24);
            this.cboHouseholdContactPrimaryPhone.TabIndex = 1;
            // 
            // lblHouseholdContactPanelHeader
            // 
            this.lblHouseholdContactPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHouseholdContactPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHouseholdContactPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdContactPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdContactPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdContactPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHouseholdContactPanelHeader.Name = "lblHouseholdContactPanelHeader";
            this.lblHouseholdContactPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblHouseholdContactPanelHeader.Size = new System.Drawing.Size(1039, 29);
            this.lblHouseholdContactPanelHeader.TabIndex = 0;
            this.lblHouseholdContactPanelHeader.Text = "Contact";
            this.lblHouseholdContactPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHouseholdContactPrimaryPhone
            // 
            this.lblHouseholdContactPrimaryPhone.AutoSize = true;
            this.lblHouseholdContactPrimaryPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdContactPrimaryPhone.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdContactPrimaryPhone.Location = new System.Drawing.Point(30, 40);
            this.lblHouseholdContactPrimaryPhone.Name = "lblHouseholdContactPrimaryPhone";
            this.lblHouseholdContactPrimaryPhone.Size = new System.Drawing.Size(88, 14);
            this.lblHouseholdContactPrimaryPhone.TabIndex = 0;
            this.lblHouseholdContactPrimaryPhone.Text = "Primary phone";
            // 
            // lblHouseholdContactSecondaryPhone
            // 
            this.lblHouseholdContactSecondaryPhone.AutoSize = true;
            this.lblHouseholdContactSecondaryPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdContactSecondaryPhone.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdContactSecondaryPhone.Location = new System.Drawing.Point(328, 40);
            this.lblHouseholdContactSecondaryPhone.Name = "lblHouseholdContactSecondaryPhone";
            this.lblHouseholdContactSecondaryPhone.Size = new System.Drawing.Size(103, 14);
            this.lblHouseholdContactSecondaryPhone.TabIndex = 2;
            this.lblHouseholdContactSecondaryPhone.Text = "Secondary phone";
            // 
            // txtHouseholdContactEmail
            // 
            this.txtHouseholdContactEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdContactEmail.Location = new System.Drawing.Point(628, 56);
            this.txtHouseholdContactEmail.MaxLength = 100;
            this.txtHouseholdContactEmail.Name = "txtHouseholdContactEmail";
            this.txtHouseholdContactEmail.NumberModeAllowNegatives = false;
            this.txtHouseholdContactEmail.Size = new System.Drawing.Size(253, 22);
            this.txtHouseholdContactEmail.TabIndex = 5;
            this.txtHouseholdContactEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdContactEmail
            // 
            this.lblHouseholdContactEmail.AutoSize = true;
            this.lblHouseholdContactEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdContactEmail.Location = new System.Drawing.Point(625, 40);
            this.lblHouseholdContactEmail.Name = "lblHouseholdContactEmail";
            this.lblHouseholdContactEmail.Size = new System.Drawing.Size(103, 14);
            this.lblHouseholdContactEmail.TabIndex = 4;
            this.lblHouseholdContactEmail.Text = "Household e-mail";
            // 
            // pnlHouseholdHouseholdInfo
            // 
            this.pnlHouseholdHouseholdInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.chkHouseholdHouseholdInfoIsNonHousehold);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.picWarningHeaderHHInfo);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.btnHouseholdHouseholdInfoHeaderGoUp);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.btnHouseholdHouseholdInfoHeaderGoDown);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.btnHouseholdHouseholdInfoExpandCollapse);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.lblHouseholdHouseholdInfoPanelHeader);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.cboHouseholdHouseholdInfoMinistryGroup);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.txtHouseholdHouseholdInfoName);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.lblHouseholdHouseholdInfoName);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.lblHouseholdHouseholdInfoMinistryGroup);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.lblHouseholdHouseholdInfoType);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.cboHouseholdHouseholdInfoType);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.cboHouseholdHouseholdInfoPersonAssigned);
            this.pnlHouseholdHouseholdInfo.Controls.Add(this.lblHouseholdHouseholdInfoPersonAssigned);
            this.pnlHouseholdHouseholdInfo.Location = new System.Drawing.Point(0, 21846);
            this.pnlHouseholdHouseholdInfo.Name = "pnlHouseholdHouseholdInfo";
            this.pnlHouseholdHouseholdInfo.Size = new System.Drawing.Size(1039, 98);
            this.pnlHouseholdHouseholdInfo.TabIndex = 2;
            // 
            // chkHouseholdHouseholdInfoIsNonHousehold
            // 
            this.chkHouseholdHouseholdInfoIsNonHousehold.AutoSize = true;
            this.chkHouseholdHouseholdInfoIsNonHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHouseholdHouseholdInfoIsNonHousehold.Location = new System.Drawing.Point(415, 57);
            this.chkHouseholdHouseholdInfoIsNonHousehold.Name = "chkHouseholdHouseholdInfoIsNonHousehold";
            this.chkHouseholdHouseholdInfoIsNonHousehold.Size = new System.Drawing.Size(126, 20);
            this.chkHouseholdHouseholdInfoIsNonHousehold.TabIndex = 2;
            this.chkHouseholdHouseholdInfoIsNonHousehold.Text = "Non-household?";
            this.chkHouseholdHouseholdInfoIsNonHousehold.UseVisualStyleBackColor = true;
            this.chkHouseholdHouseholdInfoIsNonHousehold.CheckedChanged += new System.EventHandler(this.chkHouseholdHouseholdInfoIsNonHousehold_CheckedChanged);
            // 
            // picWarningHeaderHHInfo
            // 
            this.picWarningHeaderHHInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderHHInfo.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderHHInfo.Location = new System.Drawing.Point(200, 6);
            this.picWarningHeaderHHInfo.Name = "picWarningHeaderHHInfo";
            this.picWarningHeaderHHInfo.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderHHInfo.TabIndex = 205;
            this.picWarningHeaderHHInfo.TabStop = false;
            this.picWarningHeaderHHInfo.Visible = false;
            // 
            // btnHouseholdHouseholdInfoHeaderGoUp
            // 
            this.btnHouseholdHouseholdInfoHeaderGoUp.AlternateImage = null;
            this.btnHouseholdHouseholdInfoHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdHouseholdInfoHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdHouseholdInfoHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdHouseholdInfoHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdHouseholdInfoHeaderGoUp.DisplayFocusCues = false;
            this.btnHouseholdHouseholdInfoHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdHouseholdInfoHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnHouseholdHouseholdInfoHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdHouseholdInfoHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdHouseholdInfoHeaderGoUp.ImageIndex = 4;
            this.btnHouseholdHouseholdInfoHeaderGoUp.ImageList = this.image16x16;
            this.btnHouseholdHouseholdInfoHeaderGoUp.Location = new System.Drawing.Point(943, 2);
            this.btnHouseholdHouseholdInfoHeaderGoUp.Name = "btnHouseholdHouseholdInfoHeaderGoUp";
            this.btnHouseholdHouseholdInfoHeaderGoUp.OriginalImage = null;
            this.btnHouseholdHouseholdInfoHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdHouseholdInfoHeaderGoUp.TabIndex = 139;
            this.toolTip1.SetToolTip(this.btnHouseholdHouseholdInfoHeaderGoUp, "Collapse");
            this.btnHouseholdHouseholdInfoHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdHouseholdInfoHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdHouseholdInfoHeaderGoDown
            // 
            this.btnHouseholdHouseholdInfoHeaderGoDown.AlternateImage = null;
            this.btnHouseholdHouseholdInfoHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdHouseholdInfoHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdHouseholdInfoHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdHouseholdInfoHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdHouseholdInfoHeaderGoDown.DisplayFocusCues = false;
            this.btnHouseholdHouseholdInfoHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdHouseholdInfoHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnHouseholdHouseholdInfoHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdHouseholdInfoHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdHouseholdInfoHeaderGoDown.ImageIndex = 5;
            this.btnHouseholdHouseholdInfoHeaderGoDown.ImageList = this.image16x16;
            this.btnHouseholdHouseholdInfoHeaderGoDown.Location = new System.Drawing.Point(975, 2);
            this.btnHouseholdHouseholdInfoHeaderGoDown.Name = "btnHouseholdHouseholdInfoHeaderGoDown";
            this.btnHouseholdHouseholdInfoHeaderGoDown.OriginalImage = null;
            this.btnHouseholdHouseholdInfoHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdHouseholdInfoHeaderGoDown.TabIndex = 138;
            this.toolTip1.SetToolTip(this.btnHouseholdHouseholdInfoHeaderGoDown, "Collapse");
            this.btnHouseholdHouseholdInfoHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdHouseholdInfoHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdHouseholdInfoExpandCollapse
            // 
            this.btnHouseholdHouseholdInfoExpandCollapse.AlternateImage = null;
            this.btnHouseholdHouseholdInfoExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdHouseholdInfoExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdHouseholdInfoExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdHouseholdInfoExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdHouseholdInfoExpandCollapse.DisplayFocusCues = false;
            this.btnHouseholdHouseholdInfoExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdHouseholdInfoExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnHouseholdHouseholdInfoExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdHouseholdInfoExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdHouseholdInfoExpandCollapse.ImageIndex = 2;
            this.btnHouseholdHouseholdInfoExpandCollapse.ImageList = this.image16x16;
            this.btnHouseholdHouseholdInfoExpandCollapse.Location = new System.Drawing.Point(1005, 2);
            this.btnHouseholdHouseholdInfoExpandCollapse.Name = "btnHouseholdHouseholdInfoExpandCollapse";
            this.btnHouseholdHouseholdInfoExpandCollapse.OriginalImage = null;
            this.btnHouseholdHouseholdInfoExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdHouseholdInfoExpandCollapse.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnHouseholdHouseholdInfoExpandCollapse, "Collapse");
            this.btnHouseholdHouseholdInfoExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdHouseholdInfoExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblHouseholdHouseholdInfoPanelHeader
            // 
            this.lblHouseholdHouseholdInfoPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHouseholdHouseholdInfoPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHouseholdHouseholdInfoPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdHouseholdInfoPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHouseholdInfoPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdHouseholdInfoPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHouseholdHouseholdInfoPanelHeader.Name = "lblHouseholdHouseholdInfoPanelHeader";
            this.lblHouseholdHouseholdInfoPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblHouseholdHouseholdInfoPanelHeader.Size = new System.Drawing.Size(1039, 29);
            this.lblHouseholdHouseholdInfoPanelHeader.TabIndex = 0;
            this.lblHouseholdHouseholdInfoPanelHeader.Text = "Household Information";
            this.lblHouseholdHouseholdInfoPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboHouseholdHouseholdInfoMinistryGroup
            // 
            this.cboHouseholdHouseholdInfoMinistryGroup.BackColor = System.Drawing.Color.Transparent;
            this.cboHouseholdHouseholdInfoMinistryGroup.ComboBoxText = "";
            this.cboHouseholdHouseholdInfoMinistryGroup.ComboID = 0;
            this.cboHouseholdHouseholdInfoMinistryGroup.ComboState = SS_Combo.CtlSS_ComboStates.None;
            this.cboHouseholdHouseholdInfoMinistryGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdHouseholdInfoMinistryGroup.HighestCodeNumber = 0;
            this.cboHouseholdHouseholdInfoMinistryGroup.IsDropDownList = false;
            this.cboHouseholdHouseholdInfoMinistryGroup.LoadingCommandForOtherTable = "";
            this.cboHouseholdHouseholdInfoMinistryGroup.Location = new System.Drawing.Point(755, 57);
            this.cboHouseholdHouseholdInfoMinistryGroup.lstUnChangeableFields = null;
            this.cboHouseholdHouseholdInfoMinistryGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cboHouseholdHouseholdInfoMinistryGroup.Name = "cboHouseholdHouseholdInfoMinistryGroup";
            this.cboHouseholdHouseholdInfoMinistryGroup.ReadOnly = false;
            this.cboHouseholdHouseholdInfoMinistryGroup.RetrieveIDs = false;
            this.cboHouseholdHouseholdInfoMinistryGroup.Size = new System.Drawing.Size(201, 26);
            this.cboHouseholdHouseholdInfoMinistryGroup.TabIndex = 4;
            this.cboHouseholdHouseholdInfoMinistryGroup.Text_MaxLength = 20;
            // 
            // txtHouseholdHouseholdInfoName
            // 
            this.txtHouseholdHouseholdInfoName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdHouseholdInfoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdHouseholdInfoName.Location = new System.Drawing.Point(17, 56);
            this.txtHouseholdHouseholdInfoName.MaxLength = 50;
            this.txtHouseholdHouseholdInfoName.Name = "txtHouseholdHouseholdInfoName";
            this.txtHouseholdHouseholdInfoName.NumberModeAllowNegatives = false;
            this.txtHouseholdHouseholdInfoName.Size = new System.Drawing.Size(185, 22);
            this.txtHouseholdHouseholdInfoName.TabIndex = 0;
            this.txtHouseholdHouseholdInfoName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblHouseholdHouseholdInfoName
            // 
            this.lblHouseholdHouseholdInfoName.AutoSize = true;
            this.lblHouseholdHouseholdInfoName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHouseholdInfoName.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdHouseholdInfoName.Location = new System.Drawing.Point(16, 40);
            this.lblHouseholdHouseholdInfoName.Name = "lblHouseholdHouseholdInfoName";
            this.lblHouseholdHouseholdInfoName.Size = new System.Drawing.Size(107, 14);
            this.lblHouseholdHouseholdInfoName.TabIndex = 22;
            this.lblHouseholdHouseholdInfoName.Text = "* &Household name";
            // 
            // lblHouseholdHouseholdInfoMinistryGroup
            // 
            this.lblHouseholdHouseholdInfoMinistryGroup.AutoSize = true;
            this.lblHouseholdHouseholdInfoMinistryGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHouseholdInfoMinistryGroup.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdHouseholdInfoMinistryGroup.Location = new System.Drawing.Point(773, 42);
            this.lblHouseholdHouseholdInfoMinistryGroup.Name = "lblHouseholdHouseholdInfoMinistryGroup";
            this.lblHouseholdHouseholdInfoMinistryGroup.Size = new System.Drawing.Size(169, 14);
            this.lblHouseholdHouseholdInfoMinistryGroup.TabIndex = 136;
            this.lblHouseholdHouseholdInfoMinistryGroup.Text = "Ministry group for household";
            // 
            // lblHouseholdHouseholdInfoType
            // 
            this.lblHouseholdHouseholdInfoType.AutoSize = true;
            this.lblHouseholdHouseholdInfoType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHouseholdInfoType.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdHouseholdInfoType.Location = new System.Drawing.Point(221, 40);
            this.lblHouseholdHouseholdInfoType.Name = "lblHouseholdHouseholdInfoType";
            this.lblHouseholdHouseholdInfoType.Size = new System.Drawing.Size(93, 14);
            this.lblHouseholdHouseholdInfoType.TabIndex = 29;
            this.lblHouseholdHouseholdInfoType.Text = "Household type";
            // 
            // cboHouseholdHouseholdInfoType
            // 
            this.cboHouseholdHouseholdInfoType.BackColor = System.Drawing.Color.Transparent;
            this.cboHouseholdHouseholdInfoType.ComboBoxText = "";
            this.cboHouseholdHouseholdInfoType.ComboID = 0;
            this.cboHouseholdHouseholdInfoType.ComboState = SS_Combo.CtlSS_ComboStates.None;
            this.cboHouseholdHouseholdInfoType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdHouseholdInfoType.HighestCodeNumber = 0;
            this.cboHouseholdHouseholdInfoType.IsDropDownList = false;
            this.cboHouseholdHouseholdInfoType.LoadingCommandForOtherTable = "";
            this.cboHouseholdHouseholdInfoType.Location = new System.Drawing.Point(203, 54);
            this.cboHouseholdHouseholdInfoType.lstUnChangeableFields = null;
            this.cboHouseholdHouseholdInfoType.Margin = new System.Windows.Forms.Padding(4);
            this.cboHouseholdHouseholdInfoType.Name = "cboHouseholdHouseholdInfoType";
            this.cboHouseholdHouseholdInfoType.ReadOnly = false;
            this.cboHouseholdHouseholdInfoType.RetrieveIDs = false;
            this.cboHouseholdHouseholdInfoType.Size = new System.Drawing.Size(201, 26);
            this.cboHouseholdHouseholdInfoType.TabIndex = 1;
            this.cboHouseholdHouseholdInfoType.Text_MaxLength = 20;
            // 
            // cboHouseholdHouseholdInfoPersonAssigned
            // 
            this.cboHouseholdHouseholdInfoPersonAssigned.BackColor = System.Drawing.Color.Transparent;
            this.cboHouseholdHouseholdInfoPersonAssigned.ComboBoxText = "";
            this.cboHouseholdHouseholdInfoPersonAssigned.ComboID = 0;
            this.cboHouseholdHouseholdInfoPersonAssigned.ComboState = SS_Combo.CtlSS_ComboStates.None;
            this.cboHouseholdHouseholdInfoPersonAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdHouseholdInfoPersonAssigned.HighestCodeNumber = 0;
            this.cboHouseholdHouseholdInfoPersonAssigned.IsDropDownList = false;
            this.cboHouseholdHouseholdInfoPersonAssigned.LoadingCommandForOtherTable = "";
            this.cboHouseholdHouseholdInfoPersonAssigned.Location = new System.Drawing.Point(553, 57);
            this.cboHouseholdHouseholdInfoPersonAssigned.lstUnChangeableFields = null;
            this.cboHouseholdHouseholdInfoPersonAssigned.Margin = new System.Windows.Forms.Padding(4);
            this.cboHouseholdHouseholdInfoPersonAssigned.Name = "cboHouseholdHouseholdInfoPersonAssigned";
            this.cboHouseholdHouseholdInfoPersonAssigned.ReadOnly = false;
            this.cboHouseholdHouseholdInfoPersonAssigned.RetrieveIDs = false;
            this.cboHouseholdHouseholdInfoPersonAssigned.Size = new System.Drawing.Size(201, 26);
            this.cboHouseholdHouseholdInfoPersonAssigned.TabIndex = 3;
            this.cboHouseholdHouseholdInfoPersonAssigned.Text_MaxLength = 25;
            // 
            // lblHouseholdHouseholdInfoPersonAssigned
            // 
            this.lblHouseholdHouseholdInfoPersonAssigned.AutoSize = true;
            this.lblHouseholdHouseholdInfoPersonAssigned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHouseholdInfoPersonAssigned.ForeColor = System.Drawing.Color.Black;
            this.lblHouseholdHouseholdInfoPersonAssigned.Location = new System.Drawing.Point(570, 42);
            this.lblHouseholdHouseholdInfoPersonAssigned.Name = "lblHouseholdHouseholdInfoPersonAssigned";
            this.lblHouseholdHouseholdInfoPersonAssigned.Size = new System.Drawing.Size(177, 14);
            this.lblHouseholdHouseholdInfoPersonAssigned.TabIndex = 134;
            this.lblHouseholdHouseholdInfoPersonAssigned.Text = "Person assigned to household";
            // 
            // pnlHouseholdMailing
            // 
            this.pnlHouseholdMailing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdMailing.Controls.Add(this.cboHouseholdMailingNewsletterMethod);
            this.pnlHouseholdMailing.Controls.Add(this.picWarningHHMailingInfo);
            this.pnlHouseholdMailing.Controls.Add(this.btnHouseholdMailingHeaderGoUp);
            this.pnlHouseholdMailing.Controls.Add(this.btnHouseholdMailingHeaderGoDown);
            this.pnlHouseholdMailing.Controls.Add(this.chkHouseholdMailingReceivesNewsletter);
            this.pnlHouseholdMailing.Controls.Add(this.btnHouseholdMailingExpandCollapse);
            this.pnlHouseholdMailing.Controls.Add(this.lblHouseholdMailingHeaderNameStyle2);
            this.pnlHouseholdMailing.Controls.Add(this.lblHouseholdMailingPanelHeader);
            this.pnlHouseholdMailing.Controls.Add(this.lblHouseholdMailingHeaderNameStyle1);
            this.pnlHouseholdMailing.Controls.Add(this.txtHouseholdMailingSalutation);
            this.pnlHouseholdMailing.Controls.Add(this.txtHouseholdMailingLabelNameStyle2);
            this.pnlHouseholdMailing.Controls.Add(this.lblHouseholdMailingSalutation);
            this.pnlHouseholdMailing.Controls.Add(this.lblHouseholdMailingNameStyles);
            this.pnlHouseholdMailing.Controls.Add(this.txtHouseholdMailingLabelNameStyle1);
            this.pnlHouseholdMailing.Location = new System.Drawing.Point(0, 22065);
            this.pnlHouseholdMailing.Name = "pnlHouseholdMailing";
            this.pnlHouseholdMailing.Size = new System.Drawing.Size(1039, 123);
            this.pnlHouseholdMailing.TabIndex = 3;
            // 
            // cboHouseholdMailingNewsletterMethod
            // 
            this.cboHouseholdMailingNewsletterMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHouseholdMailingNewsletterMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHouseholdMailingNewsletterMethod.FormattingEnabled = true;
            this.cboHouseholdMailingNewsletterMethod.Location = new System.Drawing.Point(739, 57);
            this.cboHouseholdMailingNewsletterMethod.Name = "cboHouseholdMailingNewsletterMethod";
            this.cboHouseholdMailingNewsletterMethod.Size = new System.Drawing.Size(167, 24);
            this.cboHouseholdMailingNewsletterMethod.TabIndex = 206;
            this.cboHouseholdMailingNewsletterMethod.Visible = false;
            // 
            // picWarningHHMailingInfo
            // 
            this.picWarningHHMailingInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHHMailingInfo.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHHMailingInfo.Location = new System.Drawing.Point(193, 6);
            this.picWarningHHMailingInfo.Name = "picWarningHHMailingInfo";
            this.picWarningHHMailingInfo.Size = new System.Drawing.Size(17, 17);
            this.picWarningHHMailingInfo.TabIndex = 205;
            this.picWarningHHMailingInfo.TabStop = false;
            this.picWarningHHMailingInfo.Visible = false;
            // 
            // btnHouseholdMailingHeaderGoUp
            // 
            this.btnHouseholdMailingHeaderGoUp.AlternateImage = null;
            this.btnHouseholdMailingHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdMailingHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdMailingHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdMailingHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdMailingHeaderGoUp.DisplayFocusCues = false;
            this.btnHouseholdMailingHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdMailingHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnHouseholdMailingHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdMailingHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdMailingHeaderGoUp.ImageIndex = 4;
            this.btnHouseholdMailingHeaderGoUp.ImageList = this.image16x16;
            this.btnHouseholdMailingHeaderGoUp.Location = new System.Drawing.Point(943, 2);
            this.btnHouseholdMailingHeaderGoUp.Name = "btnHouseholdMailingHeaderGoUp";
            this.btnHouseholdMailingHeaderGoUp.OriginalImage = null;
            this.btnHouseholdMailingHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdMailingHeaderGoUp.TabIndex = 139;
            this.toolTip1.SetToolTip(this.btnHouseholdMailingHeaderGoUp, "Collapse");
            this.btnHouseholdMailingHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdMailingHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdMailingHeaderGoDown
            // 
            this.btnHouseholdMailingHeaderGoDown.AlternateImage = null;
            this.btnHouseholdMailingHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdMailingHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdMailingHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdMailingHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdMailingHeaderGoDown.DisplayFocusCues = false;
            this.btnHouseholdMailingHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdMailingHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnHouseholdMailingHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdMailingHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdMailingHeaderGoDown.ImageIndex = 5;
            this.btnHouseholdMailingHeaderGoDown.ImageList = this.image16x16;
            this.btnHouseholdMailingHeaderGoDown.Location = new System.Drawing.Point(975, 2);
            this.btnHouseholdMailingHeaderGoDown.Name = "btnHouseholdMailingHeaderGoDown";
            this.btnHouseholdMailingHeaderGoDown.OriginalImage = null;
            this.btnHouseholdMailingHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnHouseholdMailingHeaderGoDown.TabIndex = 138;
            this.toolTip1.SetToolTip(this.btnHouseholdMailingHeaderGoDown, "Collapse");
            this.btnHouseholdMailingHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnHouseholdMailingHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // chkHouseholdMailingReceivesNewsletter
            // 
            this.chkHouseholdMailingReceivesNewsletter.AutoSize = true;
            this.chkHouseholdMailingReceivesNewsletter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHouseholdMailingReceivesNewsletter.Location = new System.Drawing.Point(584, 60);
            this.chkHouseholdMailingReceivesNewsletter.Name = "chkHouseholdMailingReceivesNewsletter";
            this.chkHouseholdMailingReceivesNewsletter.Size = new System.Drawing.Size(148, 20);
            this.chkHouseholdMailingReceivesNewsletter.TabIndex = 3;
            this.chkHouseholdMailingReceivesNewsletter.Text = "Receives newsletter";
            this.chkHouseholdMailingReceivesNewsletter.UseVisualStyleBackColor = true;
            this.chkHouseholdMailingReceivesNewsletter.CheckedChanged += new System.EventHandler(this.chkHouseholdMailingReceivesNewsletter_CheckedChanged);
            // 
            // btnHouseholdMailingExpandCollapse
            // 
            this.btnHouseholdMailingExpandCollapse.AlternateImage = null;
            this.btnHouseholdMailingExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdMailingExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdMailingExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdMailingExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdMailingExpandCollapse.DisplayFocusCues = false;
            this.btnHouseholdMailingExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdMailingExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnHouseholdMailingExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnHouseholdMailingExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHouseholdMailingExpandCollapse.ImageIndex = 2;
        }
    }
}
