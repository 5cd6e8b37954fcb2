/*
 * Sets layout, fonts, tab order and tooltips for household mailing, other and address panel
 * controls, and nests them into their panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable IDE1006 // Naming Styles

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit:Form
    {
        /// <summary>
        /// Only assigns properties to existing control fields, so those controls must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart9()
        {

            btnHouseholdMailingExpandCollapse.ImageList = image16x16;
            btnHouseholdMailingExpandCollapse.Location = new Point(1005, 2);
            btnHouseholdMailingExpandCollapse.Name = "btnHouseholdMailingExpandCollapse";
            btnHouseholdMailingExpandCollapse.OriginalImage = null;
            btnHouseholdMailingExpandCollapse.Size = new Size(29, 27);
            btnHouseholdMailingExpandCollapse.TabIndex = 2;
            toolTip1.SetToolTip(btnHouseholdMailingExpandCollapse, "Collapse");
            btnHouseholdMailingExpandCollapse.UseMouseOverBackColorAsSet = false;
            btnHouseholdMailingExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // lblHouseholdMailingHeaderNameStyle2
            // 
            lblHouseholdMailingHeaderNameStyle2.AutoSize = true;
            lblHouseholdMailingHeaderNameStyle2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdMailingHeaderNameStyle2.ForeColor = Color.Black;
            lblHouseholdMailingHeaderNameStyle2.Location = new Point(246, 89);
            lblHouseholdMailingHeaderNameStyle2.Name = "lblHouseholdMailingHeaderNameStyle2";
            lblHouseholdMailingHeaderNameStyle2.Size = new Size(17, 14);
            lblHouseholdMailingHeaderNameStyle2.TabIndex = 38;
            lblHouseholdMailingHeaderNameStyle2.Text = "2)";
            // 
            // lblHouseholdMailingPanelHeader
            // 
            lblHouseholdMailingPanelHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblHouseholdMailingPanelHeader.BackColor = Color.WhiteSmoke;
            lblHouseholdMailingPanelHeader.Cursor = Cursors.Hand;
            lblHouseholdMailingPanelHeader.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdMailingPanelHeader.ForeColor = Color.Black;
            lblHouseholdMailingPanelHeader.Location = new Point(0, 0);
            lblHouseholdMailingPanelHeader.Name = "lblHouseholdMailingPanelHeader";
            lblHouseholdMailingPanelHeader.Padding = new Padding(15, 0, 0, 0);
            lblHouseholdMailingPanelHeader.Size = new Size(1039, 29);
            lblHouseholdMailingPanelHeader.TabIndex = 0;
            lblHouseholdMailingPanelHeader.Text = "Mailing Information";
            lblHouseholdMailingPanelHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblHouseholdMailingHeaderNameStyle1
            // 
            lblHouseholdMailingHeaderNameStyle1.AutoSize = true;
            lblHouseholdMailingHeaderNameStyle1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdMailingHeaderNameStyle1.ForeColor = Color.Black;
            lblHouseholdMailingHeaderNameStyle1.Location = new Point(246, 60);
            lblHouseholdMailingHeaderNameStyle1.Name = "lblHouseholdMailingHeaderNameStyle1";
            lblHouseholdMailingHeaderNameStyle1.Size = new Size(17, 14);
            lblHouseholdMailingHeaderNameStyle1.TabIndex = 37;
            lblHouseholdMailingHeaderNameStyle1.Text = "1)";
            // 
            // txtHouseholdMailingSalutation
            // 
            txtHouseholdMailingSalutation.BorderStyle = BorderStyle.FixedSingle;
            txtHouseholdMailingSalutation.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdMailingSalutation.Location = new Point(26, 58);
            txtHouseholdMailingSalutation.MaxLength = 50;
            txtHouseholdMailingSalutation.Name = "txtHouseholdMailingSalutation";
            txtHouseholdMailingSalutation.NumberModeAllowNegatives = false;
            txtHouseholdMailingSalutation.Size = new Size(185, 22);
            txtHouseholdMailingSalutation.TabIndex = 0;
            txtHouseholdMailingSalutation.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // txtHouseholdMailingLabelNameStyle2
            // 
            txtHouseholdMailingLabelNameStyle2.BorderStyle = BorderStyle.FixedSingle;
            txtHouseholdMailingLabelNameStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdMailingLabelNameStyle2.Location = new Point(267, 85);
            txtHouseholdMailingLabelNameStyle2.MaxLength = 50;
            txtHouseholdMailingLabelNameStyle2.Name = "txtHouseholdMailingLabelNameStyle2";
            txtHouseholdMailingLabelNameStyle2.NumberModeAllowNegatives = false;
            txtHouseholdMailingLabelNameStyle2.Size = new Size(272, 22);
            txtHouseholdMailingLabelNameStyle2.TabIndex = 2;
            txtHouseholdMailingLabelNameStyle2.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdMailingSalutation
            // 
            lblHouseholdMailingSalutation.AutoSize = true;
            lblHouseholdMailingSalutation.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdMailingSalutation.ForeColor = Color.Black;
            lblHouseholdMailingSalutation.Location = new Point(23, 42);
            lblHouseholdMailingSalutation.Name = "lblHouseholdMailingSalutation";
            lblHouseholdMailingSalutation.Size = new Size(150, 14);
            lblHouseholdMailingSalutation.TabIndex = 32;
            lblHouseholdMailingSalutation.Text = "Salutation for form letters";
            // 
            // lblHouseholdMailingNameStyles
            // 
            lblHouseholdMailingNameStyles.AutoSize = true;
            lblHouseholdMailingNameStyles.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdMailingNameStyles.ForeColor = Color.Black;
            lblHouseholdMailingNameStyles.Location = new Point(264, 41);
            lblHouseholdMailingNameStyles.Name = "lblHouseholdMailingNameStyles";
            lblHouseholdMailingNameStyles.Size = new Size(108, 14);
            lblHouseholdMailingNameStyles.TabIndex = 34;
            lblHouseholdMailingNameStyles.Text = "Label name styles";
            // 
            // txtHouseholdMailingLabelNameStyle1
            // 
            txtHouseholdMailingLabelNameStyle1.BorderStyle = BorderStyle.FixedSingle;
            txtHouseholdMailingLabelNameStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdMailingLabelNameStyle1.Location = new Point(267, 57);
            txtHouseholdMailingLabelNameStyle1.MaxLength = 50;
            txtHouseholdMailingLabelNameStyle1.Name = "txtHouseholdMailingLabelNameStyle1";
            txtHouseholdMailingLabelNameStyle1.NumberModeAllowNegatives = false;
            txtHouseholdMailingLabelNameStyle1.Size = new Size(272, 22);
            txtHouseholdMailingLabelNameStyle1.TabIndex = 1;
            txtHouseholdMailingLabelNameStyle1.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // pnlHouseholdOther
            // 
            pnlHouseholdOther.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlHouseholdOther.Controls.Add(chkHouseholdOtherYesNo3);
            pnlHouseholdOther.Controls.Add(chkHouseholdOtherYesNo2);
            pnlHouseholdOther.Controls.Add(chkHouseholdOtherYesNo1);
            pnlHouseholdOther.Controls.Add(picWarningHeaderHHOther);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherMapBlock);
            pnlHouseholdOther.Controls.Add(pnlHouseholdOtherMapBlock);
            pnlHouseholdOther.Controls.Add(btnHouseholdOtherHeaderGoUp);
            pnlHouseholdOther.Controls.Add(btnHouseholdOtherHeaderGoDown);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherDate3);
            pnlHouseholdOther.Controls.Add(btnHouseholdOtherExpandCollapse);
            pnlHouseholdOther.Controls.Add(dteHouseholdOtherDate3);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherPanelHeader);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherDate2);
            pnlHouseholdOther.Controls.Add(dteHouseholdOtherDate2);
            pnlHouseholdOther.Controls.Add(cboHouseholdOtherOption1);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherDate1);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherOption1);
            pnlHouseholdOther.Controls.Add(dteHouseholdOtherDate1);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherOption2);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherText3);
            pnlHouseholdOther.Controls.Add(cboHouseholdOtherOption2);
            pnlHouseholdOther.Controls.Add(txtHouseholdOtherText3);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherOption3);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherText2);
            pnlHouseholdOther.Controls.Add(cboHouseholdOtherOption3);
            pnlHouseholdOther.Controls.Add(txtHouseholdOtherText2);
            pnlHouseholdOther.Controls.Add(txtHouseholdOtherText1);
            pnlHouseholdOther.Controls.Add(lblHouseholdOtherText1);
            pnlHouseholdOther.Location = new Point(0, 21541);
            pnlHouseholdOther.Name = "pnlHouseholdOther";
            pnlHouseholdOther.Size = new Size(1039, 188);
            pnlHouseholdOther.TabIndex = 5;
            // 
            // chkHouseholdOtherYesNo3
            // 
            chkHouseholdOtherYesNo3.AutoSize = true;
            chkHouseholdOtherYesNo3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHouseholdOtherYesNo3.Location = new Point(687, 150);
            chkHouseholdOtherYesNo3.Name = "chkHouseholdOtherYesNo3";
            chkHouseholdOtherYesNo3.Size = new Size(97, 20);
            chkHouseholdOtherYesNo3.TabIndex = 11;
            chkHouseholdOtherYesNo3.Text = "Checkbox 3";
            chkHouseholdOtherYesNo3.UseVisualStyleBackColor = true;
            // 
            // chkHouseholdOtherYesNo2
            // 
            chkHouseholdOtherYesNo2.AutoSize = true;
            chkHouseholdOtherYesNo2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHouseholdOtherYesNo2.Location = new Point(687, 104);
            chkHouseholdOtherYesNo2.Name = "chkHouseholdOtherYesNo2";
            chkHouseholdOtherYesNo2.Size = new Size(97, 20);
            chkHouseholdOtherYesNo2.TabIndex = 7;
            chkHouseholdOtherYesNo2.Text = "Checkbox 2";
            chkHouseholdOtherYesNo2.UseVisualStyleBackColor = true;
            // 
            // chkHouseholdOtherYesNo1
            // 
            chkHouseholdOtherYesNo1.AutoSize = true;
            chkHouseholdOtherYesNo1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHouseholdOtherYesNo1.Location = new Point(687, 57);
            chkHouseholdOtherYesNo1.Name = "chkHouseholdOtherYesNo1";
            chkHouseholdOtherYesNo1.Size = new Size(97, 20);
            chkHouseholdOtherYesNo1.TabIndex = 3;
            chkHouseholdOtherYesNo1.Text = "Checkbox 1";
            chkHouseholdOtherYesNo1.UseVisualStyleBackColor = true;
            // 
            // picWarningHeaderHHOther
            // 
            picWarningHeaderHHOther.BackColor = Color.WhiteSmoke;
            picWarningHeaderHHOther.Image = Properties.Resources.StatusWarning_exp_16x;
            picWarningHeaderHHOther.Location = new Point(200, 6);
            picWarningHeaderHHOther.Name = "picWarningHeaderHHOther";
            picWarningHeaderHHOther.Size = new Size(17, 17);
            picWarningHeaderHHOther.TabIndex = 206;
            picWarningHeaderHHOther.TabStop = false;
            picWarningHeaderHHOther.Visible = false;
            // 
            // lblHouseholdOtherMapBlock
            // 
            lblHouseholdOtherMapBlock.AutoSize = true;
            lblHouseholdOtherMapBlock.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherMapBlock.ForeColor = SystemColors.ControlText;
            lblHouseholdOtherMapBlock.Location = new Point(813, 51);
            lblHouseholdOtherMapBlock.Name = "lblHouseholdOtherMapBlock";
            lblHouseholdOtherMapBlock.Size = new Size(63, 14);
            lblHouseholdOtherMapBlock.TabIndex = 163;
            lblHouseholdOtherMapBlock.Text = "Map block";
            // 
            // pnlHouseholdOtherMapBlock
            // 
            pnlHouseholdOtherMapBlock.BorderStyle = BorderStyle.FixedSingle;
            pnlHouseholdOtherMapBlock.Controls.Add(lblHouseholdOtherMapBlockMapColumn);
            pnlHouseholdOtherMapBlock.Controls.Add(txtHouseholdOtherMapBlockMapColumn);
            pnlHouseholdOtherMapBlock.Controls.Add(lblHouseholdOtherMapBlockMapRow);
            pnlHouseholdOtherMapBlock.Controls.Add(txtHouseholdOtherMapBlockMapRow);
            pnlHouseholdOtherMapBlock.Controls.Add(lblHouseholdOtherMapBlockMapPage);
            pnlHouseholdOtherMapBlock.Controls.Add(txtHouseholdOtherMapBlockMapPage);
            pnlHouseholdOtherMapBlock.Location = new Point(813, 67);
            pnlHouseholdOtherMapBlock.Name = "pnlHouseholdOtherMapBlock";
            pnlHouseholdOtherMapBlock.Size = new Size(176, 83);
            pnlHouseholdOtherMapBlock.TabIndex = 12;
            // 
            // lblHouseholdOtherMapBlockMapColumn
            // 
            lblHouseholdOtherMapBlockMapColumn.AutoSize = true;
            lblHouseholdOtherMapBlockMapColumn.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherMapBlockMapColumn.ForeColor = SystemColors.ControlText;
            lblHouseholdOtherMapBlockMapColumn.Location = new Point(113, 21);
            lblHouseholdOtherMapBlockMapColumn.Name = "lblHouseholdOtherMapBlockMapColumn";
            lblHouseholdOtherMapBlockMapColumn.Size = new Size(50, 14);
            lblHouseholdOtherMapBlockMapColumn.TabIndex = 28;
            lblHouseholdOtherMapBlockMapColumn.Text = "Column";
            // 
            // txtHouseholdOtherMapBlockMapColumn
            // 
            txtHouseholdOtherMapBlockMapColumn.BorderStyle = BorderStyle.FixedSingle;
            txtHouseholdOtherMapBlockMapColumn.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdOtherMapBlockMapColumn.Location = new Point(116, 37);
            txtHouseholdOtherMapBlockMapColumn.MaxLength = 5;
            txtHouseholdOtherMapBlockMapColumn.Name = "txtHouseholdOtherMapBlockMapColumn";
            txtHouseholdOtherMapBlockMapColumn.NumberModeAllowNegatives = false;
            txtHouseholdOtherMapBlockMapColumn.Size = new Size(45, 22);
            txtHouseholdOtherMapBlockMapColumn.TabIndex = 2;
            txtHouseholdOtherMapBlockMapColumn.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdOtherMapBlockMapRow
            // 
            lblHouseholdOtherMapBlockMapRow.AutoSize = true;
            lblHouseholdOtherMapBlockMapRow.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherMapBlockMapRow.ForeColor = SystemColors.ControlText;
            lblHouseholdOtherMapBlockMapRow.Location = new Point(62, 21);
            lblHouseholdOtherMapBlockMapRow.Name = "lblHouseholdOtherMapBlockMapRow";
            lblHouseholdOtherMapBlockMapRow.Size = new Size(31, 14);
            lblHouseholdOtherMapBlockMapRow.TabIndex = 26;
            lblHouseholdOtherMapBlockMapRow.Text = "Row";
            // 
            // txtHouseholdOtherMapBlockMapRow
            // 
            txtHouseholdOtherMapBlockMapRow.BorderStyle = BorderStyle.FixedSingle;
            txtHouseholdOtherMapBlockMapRow.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdOtherMapBlockMapRow.Location = new Point(65, 37);
            txtHouseholdOtherMapBlockMapRow.MaxLength = 5;
            txtHouseholdOtherMapBlockMapRow.Name = "txtHouseholdOtherMapBlockMapRow";
            txtHouseholdOtherMapBlockMapRow.NumberModeAllowNegatives = false;
            txtHouseholdOtherMapBlockMapRow.Size = new Size(45, 22);
            txtHouseholdOtherMapBlockMapRow.TabIndex = 1;
            txtHouseholdOtherMapBlockMapRow.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdOtherMapBlockMapPage
            // 
            lblHouseholdOtherMapBlockMapPage.AutoSize = true;
            lblHouseholdOtherMapBlockMapPage.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherMapBlockMapPage.ForeColor = SystemColors.ControlText;
            lblHouseholdOtherMapBlockMapPage.Location = new Point(11, 21);
            lblHouseholdOtherMapBlockMapPage.Name = "lblHouseholdOtherMapBlockMapPage";
            lblHouseholdOtherMapBlockMapPage.Size = new Size(34, 14);
            lblHouseholdOtherMapBlockMapPage.TabIndex = 24;
            lblHouseholdOtherMapBlockMapPage.Text = "Page";
            // 
            // txtHouseholdOtherMapBlockMapPage
            // 
            txtHouseholdOtherMapBlockMapPage.BorderStyle = BorderStyle.FixedSingle;
            txtHouseholdOtherMapBlockMapPage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdOtherMapBlockMapPage.Location = new Point(14, 37);
            txtHouseholdOtherMapBlockMapPage.MaxLength = 5;
            txtHouseholdOtherMapBlockMapPage.Name = "txtHouseholdOtherMapBlockMapPage";
            txtHouseholdOtherMapBlockMapPage.NumberModeAllowNegatives = false;
            txtHouseholdOtherMapBlockMapPage.Size = new Size(45, 22);
            txtHouseholdOtherMapBlockMapPage.TabIndex = 0;
            txtHouseholdOtherMapBlockMapPage.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnHouseholdOtherHeaderGoUp
            // 
            btnHouseholdOtherHeaderGoUp.AlternateImage = null;
            btnHouseholdOtherHeaderGoUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnHouseholdOtherHeaderGoUp.BackColor = Color.WhiteSmoke;
            btnHouseholdOtherHeaderGoUp.Cursor = Cursors.Hand;
            btnHouseholdOtherHeaderGoUp.DefaultBorderColor = Color.DimGray;
            btnHouseholdOtherHeaderGoUp.DisplayFocusCues = false;
            btnHouseholdOtherHeaderGoUp.FlatAppearance.BorderColor = Color.DimGray;
            btnHouseholdOtherHeaderGoUp.FlatAppearance.BorderSize = 0;
            btnHouseholdOtherHeaderGoUp.FlatAppearance.MouseOverBackColor = Color.Gray;
            btnHouseholdOtherHeaderGoUp.FlatStyle = FlatStyle.Flat;
            btnHouseholdOtherHeaderGoUp.ImageIndex = 4;
            btnHouseholdOtherHeaderGoUp.ImageList = image16x16;
            btnHouseholdOtherHeaderGoUp.Location = new Point(943, 2);
            btnHouseholdOtherHeaderGoUp.Name = "btnHouseholdOtherHeaderGoUp";
            btnHouseholdOtherHeaderGoUp.OriginalImage = null;
            btnHouseholdOtherHeaderGoUp.Size = new Size(29, 27);
            btnHouseholdOtherHeaderGoUp.TabIndex = 140;
            toolTip1.SetToolTip(btnHouseholdOtherHeaderGoUp, "Collapse");
            btnHouseholdOtherHeaderGoUp.UseMouseOverBackColorAsSet = false;
            btnHouseholdOtherHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdOtherHeaderGoDown
            // 
            btnHouseholdOtherHeaderGoDown.AlternateImage = null;
            btnHouseholdOtherHeaderGoDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnHouseholdOtherHeaderGoDown.BackColor = Color.WhiteSmoke;
            btnHouseholdOtherHeaderGoDown.Cursor = Cursors.Hand;
            btnHouseholdOtherHeaderGoDown.DefaultBorderColor = Color.DimGray;
            btnHouseholdOtherHeaderGoDown.DisplayFocusCues = false;
            btnHouseholdOtherHeaderGoDown.FlatAppearance.BorderColor = Color.DimGray;
            btnHouseholdOtherHeaderGoDown.FlatAppearance.BorderSize = 0;
            btnHouseholdOtherHeaderGoDown.FlatAppearance.MouseOverBackColor = Color.Gray;
            btnHouseholdOtherHeaderGoDown.FlatStyle = FlatStyle.Flat;
            btnHouseholdOtherHeaderGoDown.ImageIndex = 5;
            btnHouseholdOtherHeaderGoDown.ImageList = image16x16;
            btnHouseholdOtherHeaderGoDown.Location = new Point(975, 2);
            btnHouseholdOtherHeaderGoDown.Name = "btnHouseholdOtherHeaderGoDown";
            btnHouseholdOtherHeaderGoDown.OriginalImage = null;
            btnHouseholdOtherHeaderGoDown.Size = new Size(29, 27);
            btnHouseholdOtherHeaderGoDown.TabIndex = 139;
            toolTip1.SetToolTip(btnHouseholdOtherHeaderGoDown, "Collapse");
            btnHouseholdOtherHeaderGoDown.UseMouseOverBackColorAsSet = false;
            btnHouseholdOtherHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // lblHouseholdOtherDate3
            // 
            lblHouseholdOtherDate3.AutoSize = true;
            lblHouseholdOtherDate3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherDate3.ForeColor = Color.Black;
            lblHouseholdOtherDate3.Location = new Point(550, 132);
            lblHouseholdOtherDate3.Name = "lblHouseholdOtherDate3";
            lblHouseholdOtherDate3.Size = new Size(40, 14);
            lblHouseholdOtherDate3.TabIndex = 138;
            lblHouseholdOtherDate3.Text = "Date 3";
            // 
            // btnHouseholdOtherExpandCollapse
            // 
            btnHouseholdOtherExpandCollapse.AlternateImage = null;
            btnHouseholdOtherExpandCollapse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnHouseholdOtherExpandCollapse.BackColor = Color.WhiteSmoke;
            btnHouseholdOtherExpandCollapse.Cursor = Cursors.Hand;
            btnHouseholdOtherExpandCollapse.DefaultBorderColor = Color.DimGray;
            btnHouseholdOtherExpandCollapse.DisplayFocusCues = false;
            btnHouseholdOtherExpandCollapse.FlatAppearance.BorderColor = Color.DimGray;
            btnHouseholdOtherExpandCollapse.FlatAppearance.BorderSize = 0;
            btnHouseholdOtherExpandCollapse.FlatAppearance.MouseOverBackColor = Color.Gray;
            btnHouseholdOtherExpandCollapse.FlatStyle = FlatStyle.Flat;
            btnHouseholdOtherExpandCollapse.ImageIndex = 2;
            btnHouseholdOtherExpandCollapse.ImageList = image16x16;
            btnHouseholdOtherExpandCollapse.Location = new Point(1005, 2);
            btnHouseholdOtherExpandCollapse.Name = "btnHouseholdOtherExpandCollapse";
            btnHouseholdOtherExpandCollapse.OriginalImage = null;
            btnHouseholdOtherExpandCollapse.Size = new Size(29, 27);
            btnHouseholdOtherExpandCollapse.TabIndex = 2;
            toolTip1.SetToolTip(btnHouseholdOtherExpandCollapse, "Collapse");
            btnHouseholdOtherExpandCollapse.UseMouseOverBackColorAsSet = false;
            btnHouseholdOtherExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // dteHouseholdOtherDate3
            // 
            dteHouseholdOtherDate3.AllowSpecialDateFormatting = false;
            dteHouseholdOtherDate3.BackColor = Color.Transparent;
            dteHouseholdOtherDate3.DateBoxText = "";
            dteHouseholdOtherDate3.DateToggleState = 0;
            dteHouseholdOtherDate3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dteHouseholdOtherDate3.Location = new Point(552, 148);
            dteHouseholdOtherDate3.Margin = new Padding(4);
            dteHouseholdOtherDate3.Name = "dteHouseholdOtherDate3";
            dteHouseholdOtherDate3.Size = new Size(117, 22);
            dteHouseholdOtherDate3.SuppressYear100 = false;
            dteHouseholdOtherDate3.TabIndex = 10;
            // 
            // lblHouseholdOtherPanelHeader
            // 
            lblHouseholdOtherPanelHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblHouseholdOtherPanelHeader.BackColor = Color.WhiteSmoke;
            lblHouseholdOtherPanelHeader.Cursor = Cursors.Hand;
            lblHouseholdOtherPanelHeader.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherPanelHeader.ForeColor = Color.Black;
            lblHouseholdOtherPanelHeader.Location = new Point(0, 0);
            lblHouseholdOtherPanelHeader.Name = "lblHouseholdOtherPanelHeader";
            lblHouseholdOtherPanelHeader.Padding = new Padding(15, 0, 0, 0);
            lblHouseholdOtherPanelHeader.Size = new Size(1039, 29);
            lblHouseholdOtherPanelHeader.TabIndex = 0;
            lblHouseholdOtherPanelHeader.Text = "Other";
            lblHouseholdOtherPanelHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblHouseholdOtherDate2
            // 
            lblHouseholdOtherDate2.AutoSize = true;
            lblHouseholdOtherDate2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherDate2.ForeColor = Color.Black;
            lblHouseholdOtherDate2.Location = new Point(550, 86);
            lblHouseholdOtherDate2.Name = "lblHouseholdOtherDate2";
            lblHouseholdOtherDate2.Size = new Size(40, 14);
            lblHouseholdOtherDate2.TabIndex = 136;
            lblHouseholdOtherDate2.Text = "Date 2";
            // 
            // dteHouseholdOtherDate2
            // 
            dteHouseholdOtherDate2.AllowSpecialDateFormatting = false;
            dteHouseholdOtherDate2.BackColor = Color.Transparent;
            dteHouseholdOtherDate2.DateBoxText = "";
            dteHouseholdOtherDate2.DateToggleState = 0;
            dteHouseholdOtherDate2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dteHouseholdOtherDate2.Location = new Point(552, 102);
            dteHouseholdOtherDate2.Margin = new Padding(4);
            dteHouseholdOtherDate2.Name = "dteHouseholdOtherDate2";
            dteHouseholdOtherDate2.Size = new Size(117, 22);
            dteHouseholdOtherDate2.SuppressYear100 = false;
            dteHouseholdOtherDate2.TabIndex = 6;
            // 
            // cboHouseholdOtherOption1
            // 
            cboHouseholdOtherOption1.BackColor = Color.Transparent;
            cboHouseholdOtherOption1.ComboBoxText = "";
            cboHouseholdOtherOption1.ComboID = 0;
            cboHouseholdOtherOption1.ComboState = 0;
            cboHouseholdOtherOption1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboHouseholdOtherOption1.HighestCodeNumber = 0;
            cboHouseholdOtherOption1.IsDropDownList = false;
            cboHouseholdOtherOption1.LoadingCommandForOtherTable = "";
            cboHouseholdOtherOption1.Location = new Point(2, 54);
            cboHouseholdOtherOption1.lstUnChangeableFields = null;
            cboHouseholdOtherOption1.Margin = new Padding(4);
            cboHouseholdOtherOption1.Name = "cboHouseholdOtherOption1";
            cboHouseholdOtherOption1.ReadOnly = false;
            cboHouseholdOtherOption1.RetrieveIDs = false;
            cboHouseholdOtherOption1.Size = new Size(208, 26);
            cboHouseholdOtherOption1.TabIndex = 0;
            cboHouseholdOtherOption1.Text_MaxLength = 25;
            // 
            // lblHouseholdOtherDate1
            // 
            lblHouseholdOtherDate1.AutoSize = true;
            lblHouseholdOtherDate1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherDate1.ForeColor = Color.Black;
            lblHouseholdOtherDate1.Location = new Point(551, 40);
            lblHouseholdOtherDate1.Name = "lblHouseholdOtherDate1";
            lblHouseholdOtherDate1.Size = new Size(40, 14);
            lblHouseholdOtherDate1.TabIndex = 134;
            lblHouseholdOtherDate1.Text = "Date 1";
            // 
            // lblHouseholdOtherOption1
            // 
            lblHouseholdOtherOption1.AutoSize = true;
            lblHouseholdOtherOption1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherOption1.ForeColor = Color.Black;
            lblHouseholdOtherOption1.Location = new Point(20, 39);
            lblHouseholdOtherOption1.Name = "lblHouseholdOtherOption1";
            lblHouseholdOtherOption1.Size = new Size(52, 14);
            lblHouseholdOtherOption1.TabIndex = 121;
            lblHouseholdOtherOption1.Text = "Option 1";
            // 
            // dteHouseholdOtherDate1
            // 
            dteHouseholdOtherDate1.AllowSpecialDateFormatting = false;
            dteHouseholdOtherDate1.BackColor = Color.Transparent;
            dteHouseholdOtherDate1.DateBoxText = "";
            dteHouseholdOtherDate1.DateToggleState = 0;
            dteHouseholdOtherDate1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dteHouseholdOtherDate1.Location = new Point(553, 56);
            dteHouseholdOtherDate1.Margin = new Padding(4);
            dteHouseholdOtherDate1.Name = "dteHouseholdOtherDate1";
            dteHouseholdOtherDate1.Size = new Size(117, 22);
            dteHouseholdOtherDate1.SuppressYear100 = false;
            dteHouseholdOtherDate1.TabIndex = 2;
            // 
            // lblHouseholdOtherOption2
            // 
            lblHouseholdOtherOption2.AutoSize = true;
            lblHouseholdOtherOption2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherOption2.ForeColor = Color.Black;
            lblHouseholdOtherOption2.Location = new Point(21, 85);
            lblHouseholdOtherOption2.Name = "lblHouseholdOtherOption2";
            lblHouseholdOtherOption2.Size = new Size(52, 14);
            lblHouseholdOtherOption2.TabIndex = 123;
            lblHouseholdOtherOption2.Text = "Option 2";
            // 
            // lblHouseholdOtherText3
            // 
            lblHouseholdOtherText3.AutoSize = true;
            lblHouseholdOtherText3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherText3.Location = new Point(225, 132);
            lblHouseholdOtherText3.Name = "lblHouseholdOtherText3";
            lblHouseholdOtherText3.Size = new Size(39, 14);
            lblHouseholdOtherText3.TabIndex = 131;
            lblHouseholdOtherText3.Text = "Text 3";
            // 
            // cboHouseholdOtherOption2
            // 
            cboHouseholdOtherOption2.BackColor = Color.Transparent;
            cboHouseholdOtherOption2.ComboBoxText = "";
            cboHouseholdOtherOption2.ComboID = 0;
            cboHouseholdOtherOption2.ComboState = 0;
            cboHouseholdOtherOption2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboHouseholdOtherOption2.HighestCodeNumber = 0;
            cboHouseholdOtherOption2.IsDropDownList = false;
            cboHouseholdOtherOption2.LoadingCommandForOtherTable = "";
            cboHouseholdOtherOption2.Location = new Point(2, 100);
            cboHouseholdOtherOption2.lstUnChangeableFields = null;
            cboHouseholdOtherOption2.Margin = new Padding(4);
            cboHouseholdOtherOption2.Name = "cboHouseholdOtherOption2";
            cboHouseholdOtherOption2.ReadOnly = false;
            cboHouseholdOtherOption2.RetrieveIDs = false;
            cboHouseholdOtherOption2.Size = new Size(208, 26);
            cboHouseholdOtherOption2.TabIndex = 4;
            cboHouseholdOtherOption2.Text_MaxLength = 25;
            // 
            // txtHouseholdOtherText3
            // 
            txtHouseholdOtherText3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdOtherText3.Location = new Point(224, 147);
            txtHouseholdOtherText3.MaxLength = 25;
            txtHouseholdOtherText3.Name = "txtHouseholdOtherText3";
            txtHouseholdOtherText3.NumberModeAllowNegatives = false;
            txtHouseholdOtherText3.Size = new Size(310, 22);
            txtHouseholdOtherText3.TabIndex = 9;
            txtHouseholdOtherText3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblHouseholdOtherOption3
            // 
            lblHouseholdOtherOption3.AutoSize = true;
            lblHouseholdOtherOption3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherOption3.ForeColor = Color.Black;
            lblHouseholdOtherOption3.Location = new Point(21, 130);
            lblHouseholdOtherOption3.Name = "lblHouseholdOtherOption3";
            lblHouseholdOtherOption3.Size = new Size(52, 14);
            lblHouseholdOtherOption3.TabIndex = 125;
            lblHouseholdOtherOption3.Text = "Option 3";
            // 
            // lblHouseholdOtherText2
            // 
            lblHouseholdOtherText2.AutoSize = true;
            lblHouseholdOtherText2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherText2.Location = new Point(225, 87);
            lblHouseholdOtherText2.Name = "lblHouseholdOtherText2";
            lblHouseholdOtherText2.Size = new Size(39, 14);
            lblHouseholdOtherText2.TabIndex = 129;
            lblHouseholdOtherText2.Text = "Text 2";
            // 
            // cboHouseholdOtherOption3
            // 
            cboHouseholdOtherOption3.BackColor = Color.Transparent;
            cboHouseholdOtherOption3.ComboBoxText = "";
            cboHouseholdOtherOption3.ComboID = 0;
            cboHouseholdOtherOption3.ComboState = 0;
            cboHouseholdOtherOption3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboHouseholdOtherOption3.HighestCodeNumber = 0;
            cboHouseholdOtherOption3.IsDropDownList = false;
            cboHouseholdOtherOption3.LoadingCommandForOtherTable = "";
            cboHouseholdOtherOption3.Location = new Point(2, 145);
            cboHouseholdOtherOption3.lstUnChangeableFields = null;
            cboHouseholdOtherOption3.Margin = new Padding(4);
            cboHouseholdOtherOption3.Name = "cboHouseholdOtherOption3";
            cboHouseholdOtherOption3.ReadOnly = false;
            cboHouseholdOtherOption3.RetrieveIDs = false;
            cboHouseholdOtherOption3.Size = new Size(208, 26);
            cboHouseholdOtherOption3.TabIndex = 8;
            cboHouseholdOtherOption3.Text_MaxLength = 25;
            // 
            // txtHouseholdOtherText2
            // 
            txtHouseholdOtherText2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdOtherText2.Location = new Point(225, 102);
            txtHouseholdOtherText2.MaxLength = 25;
            txtHouseholdOtherText2.Name = "txtHouseholdOtherText2";
            txtHouseholdOtherText2.NumberModeAllowNegatives = false;
            txtHouseholdOtherText2.Size = new Size(309, 22);
            txtHouseholdOtherText2.TabIndex = 5;
            txtHouseholdOtherText2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // txtHouseholdOtherText1
            // 
            txtHouseholdOtherText1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHouseholdOtherText1.Location = new Point(225, 56);
            txtHouseholdOtherText1.MaxLength = 25;
            txtHouseholdOtherText1.Name = "txtHouseholdOtherText1";
            txtHouseholdOtherText1.NumberModeAllowNegatives = false;
            txtHouseholdOtherText1.Size = new Size(309, 22);
            txtHouseholdOtherText1.TabIndex = 1;
            txtHouseholdOtherText1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblHouseholdOtherText1
            // 
            lblHouseholdOtherText1.AutoSize = true;
            lblHouseholdOtherText1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdOtherText1.Location = new Point(225, 39);
            lblHouseholdOtherText1.Name = "lblHouseholdOtherText1";
            lblHouseholdOtherText1.Size = new Size(39, 14);
            lblHouseholdOtherText1.TabIndex = 127;
            lblHouseholdOtherText1.Text = "Text 1";
            // 
            // pnlHouseholdAddress
            // 
            pnlHouseholdAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressDeleteDPCode);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressDeliveryPoint);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressPhoneNumber3);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressPhoneNumber2);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressPhoneNumber1);
            pnlHouseholdAddress.Controls.Add(chkHouseholdAddressUseAsMailingAddress);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressPhone3IsPrivate);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressPhoneDescription3);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressPhone2IsPrivate);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressPhoneDescription2);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressPhone1IsPrivate);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressPhoneDescription1);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressPhoneNumber3);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressPhoneNumber1);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressPhoneNumber2);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressAddressDescription);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressPhoneNumbers);
            pnlHouseholdAddress.Controls.Add(pnlHouseholdAddressActionButtons);
            pnlHouseholdAddress.Controls.Add(picWarningHHAddressMailing);
            pnlHouseholdAddress.Controls.Add(picWarningHHAddressAlternate2);
            pnlHouseholdAddress.Controls.Add(picWarningHHAddressAlternate1);
            pnlHouseholdAddress.Controls.Add(picWarningHHAddressPrimary);
            pnlHouseholdAddress.Controls.Add(cboHouseholdAddressCountyCode);
            pnlHouseholdAddress.Controls.Add(cboHouseholdAddressCity);
            pnlHouseholdAddress.Controls.Add(rdoHouseholdAddressMailing);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressAddressLine3);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressCountry);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressZipCode);
            pnlHouseholdAddress.Controls.Add(rdoHouseholdAddressAlternate1);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressState);
            pnlHouseholdAddress.Controls.Add(rdoHouseholdAddressPrimary);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressCountry);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressCarrierRte);
            pnlHouseholdAddress.Controls.Add(rdoHouseholdAddressAlternate2);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressCarrierRte);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressZipCode);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressAddress);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressCountyCode);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressState);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressAddressLine1);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressCity);
            pnlHouseholdAddress.Controls.Add(txtHouseholdAddressAddressLine2);
            pnlHouseholdAddress.Controls.Add(pnlHouseholdAddressUsageTimes);
            pnlHouseholdAddress.Controls.Add(picWarningHeaderHHAddresses);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressHeaderGoUp);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressHeaderGoDown);
            pnlHouseholdAddress.Controls.Add(btnHouseholdAddressesExpandCollapse);
            pnlHouseholdAddress.Controls.Add(lblHouseholdAddressPanelHeader);
            pnlHouseholdAddress.Location = new Point(0, 23541);
            pnlHouseholdAddress.Name = "pnlHouseholdAddress";
            pnlHouseholdAddress.Size = new Size(1039, 220);
            pnlHouseholdAddress.TabIndex = 1;
            // 
            // btnHouseholdAddressDeleteDPCode
            // 
            btnHouseholdAddressDeleteDPCode.AlternateImage = null;
            btnHouseholdAddressDeleteDPCode.BackColor = Color.Transparent;
            btnHouseholdAddressDeleteDPCode.DefaultBorderColor = Color.White;
            btnHouseholdAddressDeleteDPCode.DisplayFocusCues = false;
            btnHouseholdAddressDeleteDPCode.FlatAppearance.BorderColor = Color.White;
            btnHouseholdAddressDeleteDPCode.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnHouseholdAddressDeleteDPCode.FlatStyle = FlatStyle.Flat;
            btnHouseholdAddressDeleteDPCode.Font = new Font("Microsoft Sans Serif", 9.75F);
            btnHouseholdAddressDeleteDPCode.ForeColor = Color.Black;
            btnHouseholdAddressDeleteDPCode.Image = Properties.Resources.Delete_16x;
            btnHouseholdAddressDeleteDPCode.ImeMode = ImeMode.NoControl;
            btnHouseholdAddressDeleteDPCode.Location = new Point(739, 156);
            btnHouseholdAddressDeleteDPCode.Name = "btnHouseholdAddressDeleteDPCode";
            btnHouseholdAddressDeleteDPCode.OriginalImage = null;
            btnHouseholdAddressDeleteDPCode.Size = new Size(27, 26);
            btnHouseholdAddressDeleteDPCode.TabIndex = 250;
            toolTip1.SetToolTip(btnHouseholdAddressDeleteDPCode, "Delete DP code");
            btnHouseholdAddressDeleteDPCode.UseMouseOverBackColorAsSet = false;
            btnHouseholdAddressDeleteDPCode.UseVisualStyleBackColor = false;
            btnHouseholdAddressDeleteDPCode.Visible = false;
            btnHouseholdAddressDeleteDPCode.Click += new EventHandler(btnHouseholdAddressDeleteDPCode_Click);
            // 
            // lblHouseholdAddressDeliveryPoint
            // 
            lblHouseholdAddressDeliveryPoint.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHouseholdAddressDeliveryPoint.ForeColor = Color.Black;
            lblHouseholdAddressDeliveryPoint.Location = new Point(773, 161);
            lblHouseholdAddressDeliveryPoint.Name = "lblHouseholdAddressDeliveryPoint";
            lblHouseholdAddressDeliveryPoint.Size = new Size(199, 19);
            lblHouseholdAddressDeliveryPoint.TabIndex = 246;
            lblHouseholdAddressDeliveryPoint.Text = "Delivery point:";
            lblHouseholdAddressDeliveryPoint.TextAlign = ContentAlignment.MiddleLeft;
            lblHouseholdAddressDeliveryPoint.Visible = false;
            // 
            // lblHouseholdAddressPhoneNumber3
            // 
            lblHouseholdAddressPhoneNumber3.AutoSize = true;
            lblHouseholdAddressPhoneNumber3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdAddressPhoneNumber3.Location = new Point(745, 114);
            lblHouseholdAddressPhoneNumber3.Name = "lblHouseholdAddressPhoneNumber3";
            lblHouseholdAddressPhoneNumber3.Size = new Size(17, 14);
            lblHouseholdAddressPhoneNumber3.TabIndex = 245;
            lblHouseholdAddressPhoneNumber3.Text = "3)";
            // 
            // lblHouseholdAddressPhoneNumber2
            // 
            lblHouseholdAddressPhoneNumber2.AutoSize = true;
            lblHouseholdAddressPhoneNumber2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdAddressPhoneNumber2.Location = new Point(745, 89);
            lblHouseholdAddressPhoneNumber2.Name = "lblHouseholdAddressPhoneNumber2";
            lblHouseholdAddressPhoneNumber2.Size = new Size(17, 14);
            lblHouseholdAddressPhoneNumber2.TabIndex = 244;
            lblHouseholdAddressPhoneNumber2.Text = "2)";
            // 
            // lblHouseholdAddressPhoneNumber1
            // 
            lblHouseholdAddressPhoneNumber1.AutoSize = true;
            lblHouseholdAddressPhoneNumber1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHouseholdAddressPhoneNumber1.Location = new Point(745, 64);
            lblHouseholdAddressPhoneNumber1.Name = "lblHouseholdAddressPhoneNumber1";
            lblHouseholdAddressPhoneNumber1.Size = new Size(17, 14);
            lblHouseholdAddressPhoneNumber1.TabIndex = 243;
            lblHouseholdAddressPhoneNumber1.Text = "1)";
            // 
            // chkHouseholdAddressUseAsMailingAddress
            // 
            chkHouseholdAddressUseAsMailingAddress.AutoSize = true;
            chkHouseholdAddressUseAsMailingAddress.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHouseholdAddressUseAsMailingAddress.Location = new Point(218, 142);
            chkHouseholdAddressUseAsMailingAddress.Name = "chkHouseholdAddressUseAsMailingAddress";
            chkHouseholdAddressUseAsMailingAddress.Size = new Size(169, 20);
            chkHouseholdAddressUseAsMailingAddress.TabIndex = 7;
            chkHouseholdAddressUseAsMailingAddress.Text = "Use as mailing address";
            chkHouseholdAddressUseAsMailingAddress.UseVisualStyleBackColor = true;
            chkHouseholdAddressUseAsMailingAddress.CheckedChanged += new EventHandler(chkHouseholdAddressUseAsMailingAddress_CheckedChanged);
            // 
            // btnHouseholdAddressPhone3IsPrivate
            // 
            btnHouseholdAddressPhone3IsPrivate.AlternateImage = null;
            btnHouseholdAddressPhone3IsPrivate.BackColor = Color.Transparent;
            btnHouseholdAddressPhone3IsPrivate.DefaultBorderColor = Color.White;
            btnHouseholdAddressPhone3IsPrivate.DisplayFocusCues = false;
            btnHouseholdAddressPhone3IsPrivate.FlatAppearance.BorderColor = Color.White;
            btnHouseholdAddressPhone3IsPrivate.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnHouseholdAddressPhone3IsPrivate.FlatStyle = FlatStyle.Flat;
            btnHouseholdAddressPhone3IsPrivate.Font = new Font("Microsoft Sans Serif", 9.75F);
            btnHouseholdAddressPhone3IsPrivate.ForeColor = Color.Black;
            btnHouseholdAddressPhone3IsPrivate.ImageIndex = 9;
            btnHouseholdAddressPhone3IsPrivate.ImageList = image16x16;
            btnHouseholdAddressPhone3IsPrivate.ImeMode = ImeMode.NoControl;
            btnHouseholdAddressPhone3IsPrivate.Location = new Point(892, 108);
            btnHouseholdAddressPhone3IsPrivate.Margin = new Padding(4);
            btnHouseholdAddressPhone3IsPrivate.Name = "btnHouseholdAddressPhone3IsPrivate";
            btnHouseholdAddressPhone3IsPrivate.OriginalImage = null;
            btnHouseholdAddressPhone3IsPrivate.Size = new Size(23, 24);
            btnHouseholdAddressPhone3IsPrivate.TabIndex = 24;
            toolTip1.SetToolTip(btnHouseholdAddressPhone3IsPrivate, "Private phone 3");
            btnHouseholdAddressPhone3IsPrivate.UseMouseOverBackColorAsSet = false;
            btnHouseholdAddressPhone3IsPrivate.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdAddressPhoneDescription3
            // 
            btnHouseholdAddressPhoneDescription3.AlternateImage = null;
            btnHouseholdAddressPhoneDescription3.BackColor = Color.Transparent;
            btnHouseholdAddressPhoneDescription3.DefaultBorderColor = Color.White;
            btnHouseholdAddressPhoneDescription3.DisplayFocusCues = false;
            btnHouseholdAddressPhoneDescription3.FlatAppearance.BorderColor = Color.White;
            btnHouseholdAddressPhoneDescription3.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnHouseholdAddressPhoneDescription3.FlatStyle = FlatStyle.Flat;
            btnHouseholdAddressPhoneDescription3.Font = new Font("Microsoft Sans Serif", 9.75F);
            btnHouseholdAddressPhoneDescription3.ForeColor = Color.Black;
            btnHouseholdAddressPhoneDescription3.ImageIndex = 7;
            btnHouseholdAddressPhoneDescription3.ImageList = image16x16;
            btnHouseholdAddressPhoneDescription3.ImeMode = ImeMode.NoControl;
            btnHouseholdAddressPhoneDescription3.Location = new Point(865, 108);
            btnHouseholdAddressPhoneDescription3.Margin = new Padding(4);
            btnHouseholdAddressPhoneDescription3.Name = "btnHouseholdAddressPhoneDescription3";
            btnHouseholdAddressPhoneDescription3.OriginalImage = null;
            btnHouseholdAddressPhoneDescription3.Size = new Size(23, 24);
            btnHouseholdAddressPhoneDescription3.TabIndex = 23;
            toolTip1.SetToolTip(btnHouseholdAddressPhoneDescription3, "Phone 3 description");
            btnHouseholdAddressPhoneDescription3.UseMouseOverBackColorAsSet = false;
            btnHouseholdAddressPhoneDescription3.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdAddressPhone2IsPrivate
            // 
            btnHouseholdAddressPhone2IsPrivate.AlternateImage = null;
            btnHouseholdAddressPhone2IsPrivate.BackColor = Color.Transparent;
            btnHouseholdAddressPhone2IsPrivate.DefaultBorderColor = Color.White;
            btnHouseholdAddressPhone2IsPrivate.DisplayFocusCues = false;
            btnHouseholdAddressPhone2IsPrivate.FlatAppearance.BorderColor = Color.White;
            btnHouseholdAddressPhone2IsPrivate.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnHouseholdAddressPhone2IsPrivate.FlatStyle = FlatStyle.Flat;
            btnHouseholdAddressPhone2IsPrivate.Font = new Font("Microsoft Sans Serif", 9.75F);
            btnHouseholdAddressPhone2IsPrivate.ForeColor = Color.Black;
            btnHouseholdAddressPhone2IsPrivate.ImageIndex = 9;
            btnHouseholdAddressPhone2IsPrivate.ImageList = image16x16;
            btnHouseholdAddressPhone2IsPrivate.ImeMode = ImeMode.NoControl;
            btnHouseholdAddressPhone2IsPrivate.Location = new Point(892, 83);
            btnHouseholdAddressPhone2IsPrivate.Margin = new Padding(4);
            btnHouseholdAddressPhone2IsPrivate.Name = "btnHouseholdAddressPhone2IsPrivate";
            btnHouseholdAddressPhone2IsPrivate.OriginalImage = null;
            btnHouseholdAddressPhone2IsPrivate.Size = new Size(23, 24);
            btnHouseholdAddressPhone2IsPrivate.TabIndex = 21;
            toolTip1.SetToolTip(btnHouseholdAddressPhone2IsPrivate, "Private phone 2");
            btnHouseholdAddressPhone2IsPrivate.UseMouseOverBackColorAsSet = false;
            btnHouseholdAddressPhone2IsPrivate.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdAddressPhoneDescription2
            // 
            btnHouseholdAddressPhoneDescription2.AlternateImage = null;
            btnHouseholdAddressPhoneDescription2.BackColor = Color.Transparent;
            btnHouseholdAddressPhoneDescription2.DefaultBorderColor = Color.White;
            btnHouseholdAddressPhoneDescription2.DisplayFocusCues = false;
            btnHouseholdAddressPhoneDescription2.FlatAppearance.BorderColor = Color.White;
            btnHouseholdAddressPhoneDescription2.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnHouseholdAddressPhoneDescription2.FlatStyle = FlatStyle.Flat;
            btnHouseholdAddressPhoneDescription2.Font = new Font("Microsoft Sans Serif", 9.75F);
            btnHouseholdAddressPhoneDescription2.ForeColor = Color.Black;
            btnHouseholdAddressPhoneDescription2.ImageIndex = 7;
            btnHouseholdAddressPhoneDescription2.ImageList = image16x16;
            btnHouseholdAddressPhoneDescription2.ImeMode = ImeMode.NoControl;
            btnHouseholdAddressPhoneDescription2.Location = new Point(864, 83);
            btnHouseholdAddressPhoneDescription2.Margin = new Padding(4);
            btnHouseholdAddressPhoneDescription2.Name = "btnHouseholdAddressPhoneDescription2";
            btnHouseholdAddressPhoneDescription2.OriginalImage = null;
            btnHouseholdAddressPhoneDescription2.Size = new Size(23, 24);
            btnHouseholdAddressPhoneDescription2.TabIndex = 20;
            toolTip1.SetToolTip(btnHouseholdAddressPhoneDescription2, "Phone 2 description");
            btnHouseholdAddressPhoneDescription2.UseMouseOverBackColorAsSet = false;
            btnHouseholdAddressPhoneDescription2.UseVisualStyleBackColor = false;
            // 
            // btnHouseholdAddressPhone1IsPrivate
            // 
            btnHouseholdAddressPhone1IsPrivate.AlternateImage = null;
            btnHouseholdAddressPhone1IsPrivate.BackColor = Color.Transparent;
            btnHouseholdAddressPhone1IsPrivate.DefaultBorderColor = Color.White;
            btnHouseholdAddressPhone1IsPrivate.DisplayFocusCues = false;
            btnHouseholdAddressPhone1IsPrivate.FlatAppearance.BorderColor = Color.White;
            btnHouseholdAddressPhone1IsPrivate.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            btnHouseholdAddressPhone1IsPrivate.FlatStyle = FlatStyle.Flat;
            btnHouseholdAddressPhone1IsPrivate.Font = new Font("Microsoft Sans Serif", 9.75F);
            btnHouseholdAddressPhone1IsPrivate.ForeColor = Color.Black;
            btnHouseholdAddressPhone1IsPrivate.ImageIndex = 9;
            btnHouseholdAddressPhone1IsPrivate.ImageList = image16x16;
            btnHouseholdAddressPhone1IsPrivate.ImeMode = ImeMode.NoControl;
            btnHouseholdAddressPhone1IsPrivate.Location = new Point(892, 56);
            btnHouseholdAddressPhone1IsPrivate.Margin = new Padding(4);
            btnHouseholdAddressPhone1IsPrivate.Name = "btnHouseholdAddressPhone1IsPrivate";
            btnHouseholdAddressPhone1IsPrivate.OriginalImage = null;
            btnHouseholdAddressPhone1IsPrivate.Size = new Size(23, 24);
            btnHouseholdAddressPhone1IsPrivate.TabIndex = 18;
            toolTip1.SetToolTip(btnHouseholdAddressPhone1IsPrivate, "Private phone 1");
            btnHouseholdAddressPhone1IsPrivate.UseMouseOverBackColorAsSet = false;
            btnHouseholdAddressPhone1IsPrivate.UseVisualStyleBackColor = false;
        }
    }
}
