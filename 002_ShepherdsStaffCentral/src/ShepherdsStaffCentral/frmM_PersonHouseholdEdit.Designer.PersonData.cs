/*
 * Sets the layout, fonts, input limits and click handlers for the person editor's fields and its
 * Work/School and Touchpoints sections.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Only sets properties on existing controls, so every control must already be constructed
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart2() // Continuation of "InitializeComponent()"
        {
            //
            // txtPersonHeadMailingAddress
            //
            this.txtPersonHeadMailingAddress.Location = new System.Drawing.Point(134, 18);
            this.txtPersonHeadMailingAddress.MaxLength = 100;
            this.txtPersonHeadMailingAddress.Multiline = true;
            this.txtPersonHeadMailingAddress.Name = "txtPersonHeadMailingAddress";
            this.txtPersonHeadMailingAddress.NumberModeAllowNegatives = false;
            this.txtPersonHeadMailingAddress.ReadOnly = true;
            this.txtPersonHeadMailingAddress.Size = new System.Drawing.Size(254, 61);
            this.txtPersonHeadMailingAddress.TabIndex = 0;
            this.txtPersonHeadMailingAddress.TabStop = false;
            this.txtPersonHeadMailingAddress.TextboxMode = CtlSSTextBox.eTextboxMode.Normal; // Normal Or NumberOnly
            //
            // lblPersonHeadMailingAddress
            //
            this.lblPersonHeadMailingAddress.AutoSize = true;
            this.lblPersonHeadMailingAddress.Cursor = Cursors.Hand;
            this.lblPersonHeadMailingAddress.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadMailingAddress.Location = new System.Drawing.Point(17, 20);
            this.lblPersonHeadMailingAddress.Name = "lblPersonHeadMailingAddress";
            this.lblPersonHeadMailingAddress.Size = new System.Drawing.Size(112, 16);
            this.lblPersonHeadMailingAddress.TabIndex = 185;
            this.lblPersonHeadMailingAddress.Text = "Mailing address:";
            //
            // lblPersonPhoneEmailCellCarrier
            //
            this.lblPersonPhoneEmailCellCarrier.AutoSize = true;
            this.lblPersonPhoneEmailCellCarrier.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPhoneEmailCellCarrier.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPhoneEmailCellCarrier.Location = new System.Drawing.Point(19, 84);
            this.lblPersonPhoneEmailCellCarrier.Name = "lblPersonPhoneEmailCellCarrier";
            this.lblPersonPhoneEmailCellCarrier.Size = new System.Drawing.Size(46, 14);
            this.lblPersonPhoneEmailCellCarrier.TabIndex = 149;
            this.lblPersonPhoneEmailCellCarrier.Text = "Carrier";
            //
            // lblPersonContactPersonalEmail
            //
            this.lblPersonContactPersonalEmail.AutoSize = true;
            this.lblPersonContactPersonalEmail.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonContactPersonalEmail.ForeColor = SystemColors.ControlText;
            this.lblPersonContactPersonalEmail.Location = new System.Drawing.Point(19, 133);
            this.lblPersonContactPersonalEmail.Name = "lblPersonContactPersonalEmail";
            this.lblPersonContactPersonalEmail.Size = new System.Drawing.Size(93, 14);
            this.lblPersonContactPersonalEmail.TabIndex = 176;
            this.lblPersonContactPersonalEmail.Text = "Personal e-mail";
            //
            // lblPersonPhoneEmailCellPhone
            //
            this.lblPersonPhoneEmailCellPhone.AutoSize = true;
            this.lblPersonPhoneEmailCellPhone.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPhoneEmailCellPhone.ForeColor = SystemColors.ControlText;
            this.lblPersonPhoneEmailCellPhone.Location = new System.Drawing.Point(19, 37);
            this.lblPersonPhoneEmailCellPhone.Name = "lblPersonPhoneEmailCellPhone";
            this.lblPersonPhoneEmailCellPhone.Size = new System.Drawing.Size(66, 14);
            this.lblPersonPhoneEmailCellPhone.TabIndex = 147;
            this.lblPersonPhoneEmailCellPhone.Text = "Cell phone";
            //
            // lblPersonContactHouseholdPrimaryPhone
            //
            this.lblPersonContactHouseholdPrimaryPhone.AutoSize = true;
            this.lblPersonContactHouseholdPrimaryPhone.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonContactHouseholdPrimaryPhone.ForeColor = System.Drawing.Color.Black;
            this.lblPersonContactHouseholdPrimaryPhone.Location = new System.Drawing.Point(305, 38);
            this.lblPersonContactHouseholdPrimaryPhone.Name = "lblPersonContactHouseholdPrimaryPhone";
            this.lblPersonContactHouseholdPrimaryPhone.Size = new System.Drawing.Size(86, 14);
            this.lblPersonContactHouseholdPrimaryPhone.TabIndex = 143;
            this.lblPersonContactHouseholdPrimaryPhone.Text = "Home phone 1";
            //
            // lblPersonContactHouseholdSecondaryPhone
            //
            this.lblPersonContactHouseholdSecondaryPhone.AutoSize = true;
            this.lblPersonContactHouseholdSecondaryPhone.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonContactHouseholdSecondaryPhone.ForeColor = System.Drawing.Color.Black;
            this.lblPersonContactHouseholdSecondaryPhone.Location = new System.Drawing.Point(305, 84);
            this.lblPersonContactHouseholdSecondaryPhone.Name = "lblPersonContactHouseholdSecondaryPhone";
            this.lblPersonContactHouseholdSecondaryPhone.Size = new System.Drawing.Size(86, 14);
            this.lblPersonContactHouseholdSecondaryPhone.TabIndex = 144;
            this.lblPersonContactHouseholdSecondaryPhone.Text = "Home phone 2";
            //
            // lblPersonHeadFirstName
            //
            this.lblPersonHeadFirstName.AutoSize = true;
            this.lblPersonHeadFirstName.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadFirstName.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadFirstName.Location = new System.Drawing.Point(19, 38);
            this.lblPersonHeadFirstName.Name = "lblPersonHeadFirstName";
            this.lblPersonHeadFirstName.Size = new System.Drawing.Size(39, 14);
            this.lblPersonHeadFirstName.TabIndex = 20;
            this.lblPersonHeadFirstName.Text = "* First";
            //
            // lblPersonHouseholdHeadNameSelection
            //
            this.lblPersonHouseholdHeadNameSelection.AutoSize = true;
            this.lblPersonHouseholdHeadNameSelection.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHouseholdHeadNameSelection.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHouseholdHeadNameSelection.Location = new System.Drawing.Point(19, 92);
            this.lblPersonHouseholdHeadNameSelection.Name = "lblPersonHouseholdHeadNameSelection";
            this.lblPersonHouseholdHeadNameSelection.Size = new System.Drawing.Size(100, 14);
            this.lblPersonHouseholdHeadNameSelection.TabIndex = 36;
            this.lblPersonHouseholdHeadNameSelection.Text = "Household name";
            //
            // lblPersonHeadMiddleName
            //
            this.lblPersonHeadMiddleName.AutoSize = true;
            this.lblPersonHeadMiddleName.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadMiddleName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPersonHeadMiddleName.Location = new System.Drawing.Point(225, 38);
            this.lblPersonHeadMiddleName.Name = "lblPersonHeadMiddleName";
            this.lblPersonHeadMiddleName.Size = new System.Drawing.Size(44, 14);
            this.lblPersonHeadMiddleName.TabIndex = 22;
            this.lblPersonHeadMiddleName.Text = "Middle";
            //
            // lblPersonHeadLastName
            //
            this.lblPersonHeadLastName.AutoSize = true;
            this.lblPersonHeadLastName.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadLastName.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadLastName.Location = new System.Drawing.Point(335, 38);
            this.lblPersonHeadLastName.Name = "lblPersonHeadLastName";
            this.lblPersonHeadLastName.Size = new System.Drawing.Size(38, 14);
            this.lblPersonHeadLastName.TabIndex = 24;
            this.lblPersonHeadLastName.Text = "* Last";
            //
            // lblPersonHeadTitle
            //
            this.lblPersonHeadTitle.AutoSize = true;
            this.lblPersonHeadTitle.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadTitle.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadTitle.Location = new System.Drawing.Point(603, 37);
            this.lblPersonHeadTitle.Name = "lblPersonHeadTitle";
            this.lblPersonHeadTitle.Size = new System.Drawing.Size(31, 14);
            this.lblPersonHeadTitle.TabIndex = 31;
            this.lblPersonHeadTitle.Text = "Title";
            //
            // lblPersonHeadSuffix
            //
            this.lblPersonHeadSuffix.AutoSize = true;
            this.lblPersonHeadSuffix.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadSuffix.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadSuffix.Location = new System.Drawing.Point(509, 37);
            this.lblPersonHeadSuffix.Name = "lblPersonHeadSuffix";
            this.lblPersonHeadSuffix.Size = new System.Drawing.Size(38, 14);
            this.lblPersonHeadSuffix.TabIndex = 27;
            this.lblPersonHeadSuffix.Text = "Suffix";
            //
            // lblPersonHeadSalutation
            //
            this.lblPersonHeadSalutation.AutoSize = true;
            this.lblPersonHeadSalutation.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadSalutation.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadSalutation.Location = new System.Drawing.Point(128, 38);
            this.lblPersonHeadSalutation.Name = "lblPersonHeadSalutation";
            this.lblPersonHeadSalutation.Size = new System.Drawing.Size(61, 14);
            this.lblPersonHeadSalutation.TabIndex = 28;
            this.lblPersonHeadSalutation.Text = "Preferred";
            //
            // lblPersonHeadSequenceInHousehold
            //
            this.lblPersonHeadSequenceInHousehold.AutoSize = true;
            this.lblPersonHeadSequenceInHousehold.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadSequenceInHousehold.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadSequenceInHousehold.Location = new System.Drawing.Point(335, 92);
            this.lblPersonHeadSequenceInHousehold.Name = "lblPersonHeadSequenceInHousehold";
            this.lblPersonHeadSequenceInHousehold.Size = new System.Drawing.Size(114, 14);
            this.lblPersonHeadSequenceInHousehold.TabIndex = 38;
            this.lblPersonHeadSequenceInHousehold.Text = "Household position";
            //
            // lblPersonPersonalInfoBirthDate
            //
            this.lblPersonPersonalInfoBirthDate.AutoSize = true;
            this.lblPersonPersonalInfoBirthDate.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoBirthDate.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoBirthDate.Location = new System.Drawing.Point(19, 199);
            this.lblPersonPersonalInfoBirthDate.Name = "lblPersonPersonalInfoBirthDate";
            this.lblPersonPersonalInfoBirthDate.Size = new System.Drawing.Size(60, 14);
            this.lblPersonPersonalInfoBirthDate.TabIndex = 167;
            this.lblPersonPersonalInfoBirthDate.Text = "Birth date";
            //
            // pnlPersonData
            //
            this.pnlPersonData.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.pnlPersonData.Controls.Add(this.pnlScrollingPersonData);
            this.pnlPersonData.Controls.Add(this.pnlPersonInfoContainer);
            this.pnlPersonData.Location = new System.Drawing.Point(248, 30);
            this.pnlPersonData.Name = "pnlPersonData";
            this.pnlPersonData.Size = new System.Drawing.Size(1036, 599);
            this.pnlPersonData.TabIndex = 6;
            //
            // pnlScrollingPersonData
            //
            this.pnlScrollingPersonData.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.pnlScrollingPersonData.Controls.Add(this.pnlPersonWorkSchool);
            this.pnlScrollingPersonData.Controls.Add(this.pnlPersonTouchpoints);
            this.pnlScrollingPersonData.Controls.Add(this.pnlPersonOther);
            this.pnlScrollingPersonData.Controls.Add(this.pnlPersonContact);
            this.pnlScrollingPersonData.Controls.Add(this.pnlPersonAddress);
            this.pnlScrollingPersonData.Controls.Add(this.pnlPersonFamily);
            this.pnlScrollingPersonData.Controls.Add(this.pnlPersonPersonalInfo);
            this.pnlScrollingPersonData.Controls.Add(this.pnlPersonChurch);
            this.pnlScrollingPersonData.Location = new System.Drawing.Point(0, 185);
            this.pnlScrollingPersonData.Name = "pnlScrollingPersonData";
            this.pnlScrollingPersonData.Size = new System.Drawing.Size(1036, 412);
            this.pnlScrollingPersonData.TabIndex = 1;
            //
            // pnlPersonWorkSchool
            //
            this.pnlPersonWorkSchool.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.pnlPersonWorkSchool.Controls.Add(this.picWarningHeaderPersonWorkSchool);
            this.pnlPersonWorkSchool.Controls.Add(this.txtPersonWorkSchoolWorkPhone);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolWorkPhone);
            this.pnlPersonWorkSchool.Controls.Add(this.txtPersonWorkSchoolWorkEmail);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolWorkEmail);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolGraduationYear);
            this.pnlPersonWorkSchool.Controls.Add(this.txtPersonWorkSchoolGraduationYear);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolGrade);
            this.pnlPersonWorkSchool.Controls.Add(this.cboPersonWorkSchoolGrade);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolCurrentSchool);
            this.pnlPersonWorkSchool.Controls.Add(this.cboPersonWorkSchoolCurrentSchool);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolMilitaryStatus);
            this.pnlPersonWorkSchool.Controls.Add(this.cboPersonWorkSchoolMilitaryStatus);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolEducationLevel);
            this.pnlPersonWorkSchool.Controls.Add(this.cboPersonWorkSchoolEducationLevel);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolWorkShift);
            this.pnlPersonWorkSchool.Controls.Add(this.cboPersonWorkSchoolWorkShift);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolOccupationOrTitle);
            this.pnlPersonWorkSchool.Controls.Add(this.cboPersonWorkSchoolOccupationOrTitle);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolEmployer);
            this.pnlPersonWorkSchool.Controls.Add(this.txtPersonWorkSchoolEmployerInformation);
            this.pnlPersonWorkSchool.Controls.Add(this.btnPersonWorkSchoolHeaderGoUp);
            this.pnlPersonWorkSchool.Controls.Add(this.btnPersonWorkSchoolHeaderGoDown);
            this.pnlPersonWorkSchool.Controls.Add(this.btnPersonWorkSchoolHeaderExpandCollapse);
            this.pnlPersonWorkSchool.Controls.Add(this.lblPersonWorkSchoolPanelHeader);
            this.pnlPersonWorkSchool.Location = new System.Drawing.Point(0, 26145);
            this.pnlPersonWorkSchool.Name = "pnlPersonWorkSchool";
            this.pnlPersonWorkSchool.Size = new System.Drawing.Size(1035, 198);
            this.pnlPersonWorkSchool.TabIndex = 4;
            //
            // picWarningHeaderPersonWorkSchool
            //
            this.picWarningHeaderPersonWorkSchool.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderPersonWorkSchool.Image = Resources.StatusWarning_exp_16x;
            this.picWarningHeaderPersonWorkSchool.Location = new System.Drawing.Point(200, 6);
            this.picWarningHeaderPersonWorkSchool.Name = "picWarningHeaderPersonWorkSchool";
            this.picWarningHeaderPersonWorkSchool.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderPersonWorkSchool.TabIndex = 201;
            this.picWarningHeaderPersonWorkSchool.TabStop = false;
            this.picWarningHeaderPersonWorkSchool.Visible = false;
            //
            // txtPersonWorkSchoolWorkPhone
            //
            this.txtPersonWorkSchoolWorkPhone.BorderStyle = BorderStyle.FixedSingle;
            this.txtPersonWorkSchoolWorkPhone.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonWorkSchoolWorkPhone.Location = new System.Drawing.Point(752, 55);
            this.txtPersonWorkSchoolWorkPhone.MaxLength = 25;
            this.txtPersonWorkSchoolWorkPhone.Name = "txtPersonWorkSchoolWorkPhone";
            this.txtPersonWorkSchoolWorkPhone.NumberModeAllowNegatives = false;
            this.txtPersonWorkSchoolWorkPhone.ReadOnly = true;
            this.txtPersonWorkSchoolWorkPhone.Size = new System.Drawing.Size(127, 22);
            this.txtPersonWorkSchoolWorkPhone.TabIndex = 9;
            this.txtPersonWorkSchoolWorkPhone.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            //
            // lblPersonWorkSchoolWorkPhone
            //
            this.lblPersonWorkSchoolWorkPhone.AutoSize = true;
            this.lblPersonWorkSchoolWorkPhone.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolWorkPhone.ForeColor = SystemColors.ControlText;
            this.lblPersonWorkSchoolWorkPhone.Location = new System.Drawing.Point(749, 39);
            this.lblPersonWorkSchoolWorkPhone.Name = "lblPersonWorkSchoolWorkPhone";
            this.lblPersonWorkSchoolWorkPhone.Size = new System.Drawing.Size(74, 14);
            this.lblPersonWorkSchoolWorkPhone.TabIndex = 196;
            this.lblPersonWorkSchoolWorkPhone.Text = "Work phone";
            //
            // txtPersonWorkSchoolWorkEmail
            //
            this.txtPersonWorkSchoolWorkEmail.BorderStyle = BorderStyle.FixedSingle;
            this.txtPersonWorkSchoolWorkEmail.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonWorkSchoolWorkEmail.Location = new System.Drawing.Point(751, 102);
            this.txtPersonWorkSchoolWorkEmail.MaxLength = 100;
            this.txtPersonWorkSchoolWorkEmail.Name = "txtPersonWorkSchoolWorkEmail";
            this.txtPersonWorkSchoolWorkEmail.NumberModeAllowNegatives = false;
            this.txtPersonWorkSchoolWorkEmail.ReadOnly = true;
            this.txtPersonWorkSchoolWorkEmail.Size = new System.Drawing.Size(235, 22);
            this.txtPersonWorkSchoolWorkEmail.TabIndex = 10;
            this.txtPersonWorkSchoolWorkEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            //
            // lblPersonWorkSchoolWorkEmail
            //
            this.lblPersonWorkSchoolWorkEmail.AutoSize = true;
            this.lblPersonWorkSchoolWorkEmail.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolWorkEmail.ForeColor = SystemColors.ControlText;
            this.lblPersonWorkSchoolWorkEmail.Location = new System.Drawing.Point(748, 86);
            this.lblPersonWorkSchoolWorkEmail.Name = "lblPersonWorkSchoolWorkEmail";
            this.lblPersonWorkSchoolWorkEmail.Size = new System.Drawing.Size(73, 14);
            this.lblPersonWorkSchoolWorkEmail.TabIndex = 194;
            this.lblPersonWorkSchoolWorkEmail.Text = "Work e-mail";
            //
            // lblPersonWorkSchoolGraduationYear
            //
            this.lblPersonWorkSchoolGraduationYear.AutoSize = true;
            this.lblPersonWorkSchoolGraduationYear.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolGraduationYear.ForeColor = SystemColors.ControlText;
            this.lblPersonWorkSchoolGraduationYear.Location = new System.Drawing.Point(223, 40);
            this.lblPersonWorkSchoolGraduationYear.Name = "lblPersonWorkSchoolGraduationYear";
            this.lblPersonWorkSchoolGraduationYear.Size = new System.Drawing.Size(63, 14);
            this.lblPersonWorkSchoolGraduationYear.TabIndex = 192;
            this.lblPersonWorkSchoolGraduationYear.Text = "Grad. year";
            //
            // txtPersonWorkSchoolGraduationYear
            //
            this.txtPersonWorkSchoolGraduationYear.BorderStyle = BorderStyle.FixedSingle;
            this.txtPersonWorkSchoolGraduationYear.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonWorkSchoolGraduationYear.Location = new System.Drawing.Point(227, 57);
            this.txtPersonWorkSchoolGraduationYear.MaxLength = 4;
            this.txtPersonWorkSchoolGraduationYear.Name = "txtPersonWorkSchoolGraduationYear";
            this.txtPersonWorkSchoolGraduationYear.NumberModeAllowNegatives = false;
            this.txtPersonWorkSchoolGraduationYear.Size = new System.Drawing.Size(69, 22);
            this.txtPersonWorkSchoolGraduationYear.TabIndex = 4;
            this.txtPersonWorkSchoolGraduationYear.TextAlign = HorizontalAlignment.Center;
            this.txtPersonWorkSchoolGraduationYear.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            //
            // lblPersonWorkSchoolGrade
            //
            this.lblPersonWorkSchoolGrade.AutoSize = true;
            this.lblPersonWorkSchoolGrade.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolGrade.ForeColor = System.Drawing.Color.Black;
            this.lblPersonWorkSchoolGrade.Location = new System.Drawing.Point(19, 89);
            this.lblPersonWorkSchoolGrade.Name = "lblPersonWorkSchoolGrade";
            this.lblPersonWorkSchoolGrade.Size = new System.Drawing.Size(40, 14);
            this.lblPersonWorkSchoolGrade.TabIndex = 191;
            this.lblPersonWorkSchoolGrade.Text = "Grade";
            //
            // cboPersonWorkSchoolGrade
            //
            this.cboPersonWorkSchoolGrade.BackColor = Color.Transparent;
            this.cboPersonWorkSchoolGrade.ComboBoxText = "";
            this.cboPersonWorkSchoolGrade.ComboID = 0;
            this.cboPersonWorkSchoolGrade.ComboState = 0;
            this.cboPersonWorkSchoolGrade.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonWorkSchoolGrade.HighestCodeNumber = 0;
            this.cboPersonWorkSchoolGrade.IsDropDownList = false;
            this.cboPersonWorkSchoolGrade.LoadingCommandForOtherTable = "";
            this.cboPersonWorkSchoolGrade.Location = new System.Drawing.Point(2, 104);
            this.cboPersonWorkSchoolGrade.lstUnChangeableFields = null;
            this.cboPersonWorkSchoolGrade.Margin = new Padding(4);
            this.cboPersonWorkSchoolGrade.Name = "cboPersonWorkSchoolGrade";
            this.cboPersonWorkSchoolGrade.ReadOnly = false;
            this.cboPersonWorkSchoolGrade.RetrieveIDs = false;
            this.cboPersonWorkSchoolGrade.Size = new System.Drawing.Size(202, 26);
            this.cboPersonWorkSchoolGrade.TabIndex = 2;
            this.cboPersonWorkSchoolGrade.Text_MaxLength = 20;
            //
            // lblPersonWorkSchoolCurrentSchool
            //
            this.lblPersonWorkSchoolCurrentSchool.AutoSize = true;
            this.lblPersonWorkSchoolCurrentSchool.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolCurrentSchool.ForeColor = System.Drawing.Color.Black;
            this.lblPersonWorkSchoolCurrentSchool.Location = new System.Drawing.Point(19, 137);
            this.lblPersonWorkSchoolCurrentSchool.Name = "lblPersonWorkSchoolCurrentSchool";
            this.lblPersonWorkSchoolCurrentSchool.Size = new System.Drawing.Size(90, 14);
            this.lblPersonWorkSchoolCurrentSchool.TabIndex = 189;
            this.lblPersonWorkSchoolCurrentSchool.Text = "Current school";
            //
            // cboPersonWorkSchoolCurrentSchool
            //
            this.cboPersonWorkSchoolCurrentSchool.BackColor = Color.Transparent;
            this.cboPersonWorkSchoolCurrentSchool.ComboBoxText = "";
            this.cboPersonWorkSchoolCurrentSchool.ComboID = 0;
            this.cboPersonWorkSchoolCurrentSchool.ComboState = 0;
            this.cboPersonWorkSchoolCurrentSchool.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonWorkSchoolCurrentSchool.HighestCodeNumber = 0;
            this.cboPersonWorkSchoolCurrentSchool.IsDropDownList = false;
            this.cboPersonWorkSchoolCurrentSchool.LoadingCommandForOtherTable = "";
            this.cboPersonWorkSchoolCurrentSchool.Location = new System.Drawing.Point(2, 152);
            this.cboPersonWorkSchoolCurrentSchool.lstUnChangeableFields = null;
            this.cboPersonWorkSchoolCurrentSchool.Margin = new Padding(4);
            this.cboPersonWorkSchoolCurrentSchool.Name = "cboPersonWorkSchoolCurrentSchool";
            this.cboPersonWorkSchoolCurrentSchool.ReadOnly = false;
            this.cboPersonWorkSchoolCurrentSchool.RetrieveIDs = false;
            this.cboPersonWorkSchoolCurrentSchool.Size = new System.Drawing.Size(202, 26);
            this.cboPersonWorkSchoolCurrentSchool.TabIndex = 3;
            this.cboPersonWorkSchoolCurrentSchool.Text_MaxLength = 35;
            //
            // lblPersonWorkSchoolMilitaryStatus
            //
            this.lblPersonWorkSchoolMilitaryStatus.AutoSize = true;
            this.lblPersonWorkSchoolMilitaryStatus.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolMilitaryStatus.ForeColor = System.Drawing.Color.Black;
            this.lblPersonWorkSchoolMilitaryStatus.Location = new System.Drawing.Point(319, 89);
            this.lblPersonWorkSchoolMilitaryStatus.Name = "lblPersonWorkSchoolMilitaryStatus";
            this.lblPersonWorkSchoolMilitaryStatus.Size = new System.Drawing.Size(85, 14);
            this.lblPersonWorkSchoolMilitaryStatus.TabIndex = 187;
            this.lblPersonWorkSchoolMilitaryStatus.Text = "Military status";
            this.lblPersonWorkSchoolMilitaryStatus.Click += new EventHandler(this.lblPersonWorkSchoolMilitaryStatus_Click);
            //
            // cboPersonWorkSchoolMilitaryStatus
            //
            this.cboPersonWorkSchoolMilitaryStatus.BackColor = Color.Transparent;
            this.cboPersonWorkSchoolMilitaryStatus.ComboBoxText = "";
            this.cboPersonWorkSchoolMilitaryStatus.ComboID = 0;
            this.cboPersonWorkSchoolMilitaryStatus.ComboState = 0;
            this.cboPersonWorkSchoolMilitaryStatus.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonWorkSchoolMilitaryStatus.HighestCodeNumber = 0;
            this.cboPersonWorkSchoolMilitaryStatus.IsDropDownList = false;
            this.cboPersonWorkSchoolMilitaryStatus.LoadingCommandForOtherTable = "";
            this.cboPersonWorkSchoolMilitaryStatus.Location = new System.Drawing.Point(302, 104);
            this.cboPersonWorkSchoolMilitaryStatus.lstUnChangeableFields = null;
            this.cboPersonWorkSchoolMilitaryStatus.Margin = new Padding(4);
            this.cboPersonWorkSchoolMilitaryStatus.Name = "cboPersonWorkSchoolMilitaryStatus";
            this.cboPersonWorkSchoolMilitaryStatus.ReadOnly = false;
            this.cboPersonWorkSchoolMilitaryStatus.RetrieveIDs = false;
            this.cboPersonWorkSchoolMilitaryStatus.Size = new System.Drawing.Size(201, 26);
            this.cboPersonWorkSchoolMilitaryStatus.TabIndex = 6;
            this.cboPersonWorkSchoolMilitaryStatus.Text_MaxLength = 20;
            this.cboPersonWorkSchoolMilitaryStatus.Load += new EventHandler(this.cboPersonWorkSchoolMilitaryStatus_Load);
            //
            // lblPersonWorkSchoolEducationLevel
            //
            this.lblPersonWorkSchoolEducationLevel.AutoSize = true;
            this.lblPersonWorkSchoolEducationLevel.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolEducationLevel.ForeColor = System.Drawing.Color.Black;
            this.lblPersonWorkSchoolEducationLevel.Location = new System.Drawing.Point(19, 40);
            this.lblPersonWorkSchoolEducationLevel.Name = "lblPersonWorkSchoolEducationLevel";
            this.lblPersonWorkSchoolEducationLevel.Size = new System.Drawing.Size(89, 14);
            this.lblPersonWorkSchoolEducationLevel.TabIndex = 0;
            this.lblPersonWorkSchoolEducationLevel.Text = "Education level";
            //
            // cboPersonWorkSchoolEducationLevel
            //
            this.cboPersonWorkSchoolEducationLevel.BackColor = Color.Transparent;
            this.cboPersonWorkSchoolEducationLevel.ComboBoxText = "";
            this.cboPersonWorkSchoolEducationLevel.ComboID = 0;
            this.cboPersonWorkSchoolEducationLevel.ComboState = 0;
            this.cboPersonWorkSchoolEducationLevel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonWorkSchoolEducationLevel.HighestCodeNumber = 0;
            this.cboPersonWorkSchoolEducationLevel.IsDropDownList = false;
            this.cboPersonWorkSchoolEducationLevel.LoadingCommandForOtherTable = "";
            this.cboPersonWorkSchoolEducationLevel.Location = new System.Drawing.Point(2, 56);
            this.cboPersonWorkSchoolEducationLevel.lstUnChangeableFields = null;
            this.cboPersonWorkSchoolEducationLevel.Margin = new Padding(4);
            this.cboPersonWorkSchoolEducationLevel.Name = "cboPersonWorkSchoolEducationLevel";
            this.cboPersonWorkSchoolEducationLevel.ReadOnly = false;
            this.cboPersonWorkSchoolEducationLevel.RetrieveIDs = false;
            this.cboPersonWorkSchoolEducationLevel.Size = new System.Drawing.Size(202, 26);
            this.cboPersonWorkSchoolEducationLevel.TabIndex = 1;
            this.cboPersonWorkSchoolEducationLevel.Text_MaxLength = 20;
            //
            // lblPersonWorkSchoolWorkShift
            //
            this.lblPersonWorkSchoolWorkShift.AutoSize = true;
            this.lblPersonWorkSchoolWorkShift.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolWorkShift.ForeColor = System.Drawing.Color.Black;
            this.lblPersonWorkSchoolWorkShift.Location = new System.Drawing.Point(319, 137);
            this.lblPersonWorkSchoolWorkShift.Name = "lblPersonWorkSchoolWorkShift";
            this.lblPersonWorkSchoolWorkShift.Size = new System.Drawing.Size(64, 14);
            this.lblPersonWorkSchoolWorkShift.TabIndex = 146;
            this.lblPersonWorkSchoolWorkShift.Text = "Work shift";
            //
            // cboPersonWorkSchoolWorkShift
            //
            this.cboPersonWorkSchoolWorkShift.BackColor = Color.Transparent;
            this.cboPersonWorkSchoolWorkShift.ComboBoxText = "";
            this.cboPersonWorkSchoolWorkShift.ComboID = 0;
            this.cboPersonWorkSchoolWorkShift.ComboState = 0;
            this.cboPersonWorkSchoolWorkShift.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonWorkSchoolWorkShift.HighestCodeNumber = 0;
            this.cboPersonWorkSchoolWorkShift.IsDropDownList = false;
            this.cboPersonWorkSchoolWorkShift.LoadingCommandForOtherTable = "";
            this.cboPersonWorkSchoolWorkShift.Location = new System.Drawing.Point(302, 152);
            this.cboPersonWorkSchoolWorkShift.lstUnChangeableFields = null;
            this.cboPersonWorkSchoolWorkShift.Margin = new Padding(4);
            this.cboPersonWorkSchoolWorkShift.Name = "cboPersonWorkSchoolWorkShift";
            this.cboPersonWorkSchoolWorkShift.ReadOnly = false;
            this.cboPersonWorkSchoolWorkShift.RetrieveIDs = false;
            this.cboPersonWorkSchoolWorkShift.Size = new System.Drawing.Size(202, 26);
            this.cboPersonWorkSchoolWorkShift.TabIndex = 7;
            this.cboPersonWorkSchoolWorkShift.Text_MaxLength = 20;
            //
            // lblPersonWorkSchoolOccupationOrTitle
            //
            this.lblPersonWorkSchoolOccupationOrTitle.AutoSize = true;
            this.lblPersonWorkSchoolOccupationOrTitle.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolOccupationOrTitle.ForeColor = System.Drawing.Color.Black;
            this.lblPersonWorkSchoolOccupationOrTitle.Location = new System.Drawing.Point(319, 40);
            this.lblPersonWorkSchoolOccupationOrTitle.Name = "lblPersonWorkSchoolOccupationOrTitle";
            this.lblPersonWorkSchoolOccupationOrTitle.Size = new System.Drawing.Size(107, 14);
            this.lblPersonWorkSchoolOccupationOrTitle.TabIndex = 144;
            this.lblPersonWorkSchoolOccupationOrTitle.Text = "Occupation or title";
            //
            // cboPersonWorkSchoolOccupationOrTitle
            //
            this.cboPersonWorkSchoolOccupationOrTitle.BackColor = Color.Transparent;
            this.cboPersonWorkSchoolOccupationOrTitle.ComboBoxText = "";
            this.cboPersonWorkSchoolOccupationOrTitle.ComboID = 0;
            this.cboPersonWorkSchoolOccupationOrTitle.ComboState = 0;
            this.cboPersonWorkSchoolOccupationOrTitle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonWorkSchoolOccupationOrTitle.HighestCodeNumber = 0;
            this.cboPersonWorkSchoolOccupationOrTitle.IsDropDownList = false;
            this.cboPersonWorkSchoolOccupationOrTitle.LoadingCommandForOtherTable = "";
            this.cboPersonWorkSchoolOccupationOrTitle.Location = new System.Drawing.Point(302, 56);
            this.cboPersonWorkSchoolOccupationOrTitle.lstUnChangeableFields = null;
            this.cboPersonWorkSchoolOccupationOrTitle.Margin = new Padding(4);
            this.cboPersonWorkSchoolOccupationOrTitle.Name = "cboPersonWorkSchoolOccupationOrTitle";
            this.cboPersonWorkSchoolOccupationOrTitle.ReadOnly = false;
            this.cboPersonWorkSchoolOccupationOrTitle.RetrieveIDs = false;
            this.cboPersonWorkSchoolOccupationOrTitle.Size = new System.Drawing.Size(202, 26);
            this.cboPersonWorkSchoolOccupationOrTitle.TabIndex = 5;
            this.cboPersonWorkSchoolOccupationOrTitle.Text_MaxLength = 40;
            //
            // lblPersonWorkSchoolEmployer
            //
            this.lblPersonWorkSchoolEmployer.AutoSize = true;
            this.lblPersonWorkSchoolEmployer.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolEmployer.ForeColor = SystemColors.ControlText;
            this.lblPersonWorkSchoolEmployer.Location = new System.Drawing.Point(526, 39);
            this.lblPersonWorkSchoolEmployer.Name = "lblPersonWorkSchoolEmployer";
            this.lblPersonWorkSchoolEmployer.Size = new System.Drawing.Size(59, 14);
            this.lblPersonWorkSchoolEmployer.TabIndex = 140;
            this.lblPersonWorkSchoolEmployer.Text = "Employer";
            //
            // txtPersonWorkSchoolEmployerInformation
            //
            this.txtPersonWorkSchoolEmployerInformation.BorderStyle = BorderStyle.FixedSingle;
            this.txtPersonWorkSchoolEmployerInformation.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonWorkSchoolEmployerInformation.Location = new System.Drawing.Point(529, 55);
            this.txtPersonWorkSchoolEmployerInformation.MaxLength = 255;
            this.txtPersonWorkSchoolEmployerInformation.Multiline = true;
            this.txtPersonWorkSchoolEmployerInformation.Name = "txtPersonWorkSchoolEmployerInformation";
            this.txtPersonWorkSchoolEmployerInformation.NumberModeAllowNegatives = false;
            this.txtPersonWorkSchoolEmployerInformation.Size = new System.Drawing.Size(PANEL_HEADER_HIGHLIGHT_COLOR, 75);
            this.txtPersonWorkSchoolEmployerInformation.TabIndex = 8;
            this.txtPersonWorkSchoolEmployerInformation.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            //
            // btnPersonWorkSchoolHeaderGoUp
            //
            this.btnPersonWorkSchoolHeaderGoUp.AlternateImage = null;
            this.btnPersonWorkSchoolHeaderGoUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPersonWorkSchoolHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonWorkSchoolHeaderGoUp.Cursor = Cursors.Hand;
            this.btnPersonWorkSchoolHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonWorkSchoolHeaderGoUp.DisplayFocusCues = false;
            this.btnPersonWorkSchoolHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonWorkSchoolHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnPersonWorkSchoolHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonWorkSchoolHeaderGoUp.FlatStyle = FlatStyle.Flat;
            this.btnPersonWorkSchoolHeaderGoUp.ImageIndex = 4;
            this.btnPersonWorkSchoolHeaderGoUp.ImageList = image16x16;
            this.btnPersonWorkSchoolHeaderGoUp.Location = new System.Drawing.Point(939, 2);
            this.btnPersonWorkSchoolHeaderGoUp.Name = "btnPersonWorkSchoolHeaderGoUp";
            this.btnPersonWorkSchoolHeaderGoUp.OriginalImage = null;
            this.btnPersonWorkSchoolHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnPersonWorkSchoolHeaderGoUp.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnPersonWorkSchoolHeaderGoUp, "Collapse");
            this.btnPersonWorkSchoolHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnPersonWorkSchoolHeaderGoUp.UseVisualStyleBackColor = false;
            //
            // btnPersonWorkSchoolHeaderGoDown
            //
            this.btnPersonWorkSchoolHeaderGoDown.AlternateImage = null;
            this.btnPersonWorkSchoolHeaderGoDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPersonWorkSchoolHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonWorkSchoolHeaderGoDown.Cursor = Cursors.Hand;
            this.btnPersonWorkSchoolHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonWorkSchoolHeaderGoDown.DisplayFocusCues = false;
            this.btnPersonWorkSchoolHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonWorkSchoolHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnPersonWorkSchoolHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonWorkSchoolHeaderGoDown.FlatStyle = FlatStyle.Flat;
            this.btnPersonWorkSchoolHeaderGoDown.ImageIndex = 5;
            this.btnPersonWorkSchoolHeaderGoDown.ImageList = image16x16;
            this.btnPersonWorkSchoolHeaderGoDown.Location = new System.Drawing.Point(971, 2);
            this.btnPersonWorkSchoolHeaderGoDown.Name = "btnPersonWorkSchoolHeaderGoDown";
            this.btnPersonWorkSchoolHeaderGoDown.OriginalImage = null;
            this.btnPersonWorkSchoolHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnPersonWorkSchoolHeaderGoDown.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnPersonWorkSchoolHeaderGoDown, "Collapse");
            this.btnPersonWorkSchoolHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnPersonWorkSchoolHeaderGoDown.UseVisualStyleBackColor = false;
            //
            // btnPersonWorkSchoolHeaderExpandCollapse
            //
            this.btnPersonWorkSchoolHeaderExpandCollapse.AlternateImage = null;
            this.btnPersonWorkSchoolHeaderExpandCollapse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPersonWorkSchoolHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonWorkSchoolHeaderExpandCollapse.Cursor = Cursors.Hand;
            this.btnPersonWorkSchoolHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonWorkSchoolHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnPersonWorkSchoolHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonWorkSchoolHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnPersonWorkSchoolHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonWorkSchoolHeaderExpandCollapse.FlatStyle = FlatStyle.Flat;
            this.btnPersonWorkSchoolHeaderExpandCollapse.ImageIndex = 2;
            this.btnPersonWorkSchoolHeaderExpandCollapse.ImageList = image16x16;
            this.btnPersonWorkSchoolHeaderExpandCollapse.Location = new System.Drawing.Point(1001, 2);
            this.btnPersonWorkSchoolHeaderExpandCollapse.Name = "btnPersonWorkSchoolHeaderExpandCollapse";
            this.btnPersonWorkSchoolHeaderExpandCollapse.OriginalImage = null;
            this.btnPersonWorkSchoolHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnPersonWorkSchoolHeaderExpandCollapse.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btnPersonWorkSchoolHeaderExpandCollapse, "Collapse");
            this.btnPersonWorkSchoolHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnPersonWorkSchoolHeaderExpandCollapse.UseVisualStyleBackColor = false;
            //
            // lblPersonWorkSchoolPanelHeader
            //
            this.lblPersonWorkSchoolPanelHeader.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.lblPersonWorkSchoolPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPersonWorkSchoolPanelHeader.Cursor = Cursors.Hand;
            this.lblPersonWorkSchoolPanelHeader.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonWorkSchoolPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblPersonWorkSchoolPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPersonWorkSchoolPanelHeader.Name = "lblPersonWorkSchoolPanelHeader";
            this.lblPersonWorkSchoolPanelHeader.Padding = new Padding(15, 0, 0, 0);
            this.lblPersonWorkSchoolPanelHeader.Size = new System.Drawing.Size(1035, 29);
            this.lblPersonWorkSchoolPanelHeader.TabIndex = 0;
            this.lblPersonWorkSchoolPanelHeader.Text = "Work / School";
            this.lblPersonWorkSchoolPanelHeader.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pnlPersonTouchpoints
            //
            this.pnlPersonTouchpoints.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.pnlPersonTouchpoints.Controls.Add(this.label2);
            this.pnlPersonTouchpoints.Controls.Add(this.lblPersonPersonalInfoServicePlanning);
            this.pnlPersonTouchpoints.Controls.Add(this.btnPersonPersonalInfoServicePlanning);
            this.pnlPersonTouchpoints.Controls.Add(this.lblPersonPersonalInfoPastoralCare);
            this.pnlPersonTouchpoints.Controls.Add(this.btnPersonPersonalInfoPastoralCare);
            this.pnlPersonTouchpoints.Controls.Add(this.grdPersonTouchpoints);
            this.pnlPersonTouchpoints.Controls.Add(this.picWarningHeaderPersonMinistry);
            this.pnlPersonTouchpoints.Controls.Add(this.btnPersonTouchpointsHeaderGoUp);
            this.pnlPersonTouchpoints.Controls.Add(this.btnPersonTouchpointsHeaderGoDown);
            this.pnlPersonTouchpoints.Controls.Add(this.btnPersonTouchpointsHeaderExpandCollapse);
            this.pnlPersonTouchpoints.Controls.Add(this.lblPersonTouchpointsPanelHeader);
            this.pnlPersonTouchpoints.Location = new System.Drawing.Point(0, 27665);
            this.pnlPersonTouchpoints.Name = "pnlPersonTouchpoints";
            this.pnlPersonTouchpoints.Size = new System.Drawing.Size(1035, 289);
            this.pnlPersonTouchpoints.TabIndex = 7;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Default;
            this.label2.Font = new Font("Arial", 11.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 18);
            this.label2.TabIndex = 225;
            this.label2.Text = "Touchpoints";
            //
            // lblPersonPersonalInfoServicePlanning
            //
            this.lblPersonPersonalInfoServicePlanning.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lblPersonPersonalInfoServicePlanning.BackColor = System.Drawing.Color.White;
            this.lblPersonPersonalInfoServicePlanning.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoServicePlanning.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoServicePlanning.Location = new System.Drawing.Point(577, 36);
            this.lblPersonPersonalInfoServicePlanning.Name = "lblPersonPersonalInfoServicePlanning";
            this.lblPersonPersonalInfoServicePlanning.Size = new System.Drawing.Size(145, 26);
            this.lblPersonPersonalInfoServicePlanning.TabIndex = 223;
            this.lblPersonPersonalInfoServicePlanning.Text = "Service planning:";
            this.lblPersonPersonalInfoServicePlanning.TextAlign = ContentAlignment.MiddleRight;
            this.lblPersonPersonalInfoServicePlanning.Click += new EventHandler(this.lblPersonPersonalInfoServicePlanning_Click);
            //
            // btnPersonPersonalInfoServicePlanning
            //
            this.btnPersonPersonalInfoServicePlanning.AlternateImage = null;
            this.btnPersonPersonalInfoServicePlanning.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnPersonPersonalInfoServicePlanning.BackColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoServicePlanning.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoServicePlanning.DisplayFocusCues = false;
            this.btnPersonPersonalInfoServicePlanning.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoServicePlanning.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonPersonalInfoServicePlanning.FlatStyle = FlatStyle.Flat;
            this.btnPersonPersonalInfoServicePlanning.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.btnPersonPersonalInfoServicePlanning.ForeColor = System.Drawing.Color.Black;
            this.btnPersonPersonalInfoServicePlanning.Image = Resources.NoNote_16x;
            this.btnPersonPersonalInfoServicePlanning.ImeMode = ImeMode.NoControl;
            this.btnPersonPersonalInfoServicePlanning.Location = new System.Drawing.Point(726, 35);
            this.btnPersonPersonalInfoServicePlanning.Margin = new Padding(4);
            this.btnPersonPersonalInfoServicePlanning.Name = "btnPersonPersonalInfoServicePlanning";
            this.btnPersonPersonalInfoServicePlanning.OriginalImage = null;
            this.btnPersonPersonalInfoServicePlanning.Size = new System.Drawing.Size(30, 28);
            this.btnPersonPersonalInfoServicePlanning.TabIndex = 222;
            this.toolTip1.SetToolTip(this.btnPersonPersonalInfoServicePlanning, "Birth place");
            this.btnPersonPersonalInfoServicePlanning.UseMouseOverBackColorAsSet = false;
            this.btnPersonPersonalInfoServicePlanning.UseVisualStyleBackColor = false;
            this.btnPersonPersonalInfoServicePlanning.Click += new EventHandler(this.btnPersonPersonalInfoServicePlanning_Click);
            //
            // lblPersonPersonalInfoPastoralCare
            //
            this.lblPersonPersonalInfoPastoralCare.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lblPersonPersonalInfoPastoralCare.BackColor = System.Drawing.Color.White;
            this.lblPersonPersonalInfoPastoralCare.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoPastoralCare.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoPastoralCare.Location = new System.Drawing.Point(767, 36);
            this.lblPersonPersonalInfoPastoralCare.Name = "lblPersonPersonalInfoPastoralCare";
            this.lblPersonPersonalInfoPastoralCare.Size = new System.Drawing.Size(131, 26);
            this.lblPersonPersonalInfoPastoralCare.TabIndex = 221;
            this.lblPersonPersonalInfoPastoralCare.Text = "Pastoral care:";
            this.lblPersonPersonalInfoPastoralCare.TextAlign = ContentAlignment.MiddleRight;
            this.lblPersonPersonalInfoPastoralCare.Click += new EventHandler(this.lblPersonPersonalInfoPastoralCare_Click);
            //
            // btnPersonPersonalInfoPastoralCare
            //
            this.btnPersonPersonalInfoPastoralCare.AlternateImage = null;
            this.btnPersonPersonalInfoPastoralCare.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnPersonPersonalInfoPastoralCare.BackColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoPastoralCare.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoPastoralCare.DisplayFocusCues = false;
            this.btnPersonPersonalInfoPastoralCare.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonPersonalInfoPastoralCare.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonPersonalInfoPastoralCare.FlatStyle = FlatStyle.Flat;
            this.btnPersonPersonalInfoPastoralCare.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.btnPersonPersonalInfoPastoralCare.ForeColor = System.Drawing.Color.Black;
            this.btnPersonPersonalInfoPastoralCare.Image = Resources.NoNote_16x;
            this.btnPersonPersonalInfoPastoralCare.ImeMode = ImeMode.NoControl;
            this.btnPersonPersonalInfoPastoralCare.Location = new System.Drawing.Point(902, 35);
            this.btnPersonPersonalInfoPastoralCare.Margin = new Padding(4);
            this.btnPersonPersonalInfoPastoralCare.Name = "btnPersonPersonalInfoPastoralCare";
            this.btnPersonPersonalInfoPastoralCare.OriginalImage = null;
            this.btnPersonPersonalInfoPastoralCare.Size = new System.Drawing.Size(30, 28);
            this.btnPersonPersonalInfoPastoralCare.TabIndex = 220;
            this.toolTip1.SetToolTip(this.btnPersonPersonalInfoPastoralCare, "Birth place");
            this.btnPersonPersonalInfoPastoralCare.UseMouseOverBackColorAsSet = false;
            this.btnPersonPersonalInfoPastoralCare.UseVisualStyleBackColor = false;
            this.btnPersonPersonalInfoPastoralCare.Click += new EventHandler(this.btnPersonPersonalInfoPastoralCare_Click);
            //
            // grdPersonTouchpoints
            //
            this.grdPersonTouchpoints.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.grdPersonTouchpoints.BackColor = System.Drawing.Color.White;
            this.grdPersonTouchpoints.ColumnNameForDisplayText = "";
            this.grdPersonTouchpoints.DataGridID = 0;
            this.grdPersonTouchpoints.DataGridIsLoading = false;
            this.grdPersonTouchpoints.DataGridWasDoubleClicked = false;
            this.grdPersonTouchpoints.Filter1Description = "";
            this.grdPersonTouchpoints.GridDisplayName = "";
            this.grdPersonTouchpoints.HasMonthSearchColumn = false;
            this.grdPersonTouchpoints.InactiveRecordColumnName = "";
            this.grdPersonTouchpoints.InactiveRecordColumnValue = false;
            this.grdPersonTouchpoints.IsGridViewSourceRefreshRequired = false;
            this.grdPersonTouchpoints.LimitValue = 0;
            this.grdPersonTouchpoints.Location = new System.Drawing.Point(0, 71);
            this.grdPersonTouchpoints.MaximumLengthOfNumericSearchText = 20;
            this.grdPersonTouchpoints.Name = "grdPersonTouchpoints";
            this.grdPersonTouchpoints.PrintSubOption1 = "";
            this.grdPersonTouchpoints.PrintSubOption2 = "";
            this.grdPersonTouchpoints.PrintSubOption3 = "";
            this.grdPersonTouchpoints.SelectedHouseID = 0;
            this.grdPersonTouchpoints.SelectedListCategory = "";
            this.grdPersonTouchpoints.SelectedListName = "";
            this.grdPersonTouchpoints.SelectedListType = 0;
            this.grdPersonTouchpoints.SelectedPersonID = 0;
            this.grdPersonTouchpoints.SelectedPrintOption = "";
            this.grdPersonTouchpoints.SelectedPrintOptionDisplayText = "";
            this.grdPersonTouchpoints.SelectedPrintSubOption = 0;
            this.grdPersonTouchpoints.SelectedSubgroupID = 0;
            this.grdPersonTouchpoints.SelectedSubgroupTempTable = "";
            this.grdPersonTouchpoints.ShowAddButton = true;
            this.grdPersonTouchpoints.ShowAddToFavoritesButton = false;
            this.grdPersonTouchpoints.ShowCloseButton = false;
            this.grdPersonTouchpoints.ShowCommandButtonBar = true;
            this.grdPersonTouchpoints.ShowCopyButton = true;
            this.grdPersonTouchpoints.ShowCustom1Button = false;
            this.grdPersonTouchpoints.ShowCustom2Button = false;
            this.grdPersonTouchpoints.ShowCustom3Button = false;
            this.grdPersonTouchpoints.ShowCustom4Button = false;
            this.grdPersonTouchpoints.ShowDeleteButton = true;
            this.grdPersonTouchpoints.ShowEditButton = true;
            this.grdPersonTouchpoints.ShowLimitPanel = false;
            this.grdPersonTouchpoints.ShowPrintButton = true;
            this.grdPersonTouchpoints.ShowRowCount = true;
            this.grdPersonTouchpoints.ShowSearchBar = false;
            this.grdPersonTouchpoints.ShowSubgroupButton = false;
            this.grdPersonTouchpoints.Size = new System.Drawing.Size(1035, 216);
            this.grdPersonTouchpoints.SuspendDataSourceRefresh = false;
            this.grdPersonTouchpoints.TabIndex = 0;
            //
            // picWarningHeaderPersonMinistry
            //
            this.picWarningHeaderPersonMinistry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderPersonMinistry.Image = Resources.StatusWarning_exp_16x;
            this.picWarningHeaderPersonMinistry.Location = new System.Drawing.Point(200, 6);
            this.picWarningHeaderPersonMinistry.Name = "picWarningHeaderPersonMinistry";
            this.picWarningHeaderPersonMinistry.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderPersonMinistry.TabIndex = PANEL_HEADER_HIGHLIGHT_COLOR;
            this.picWarningHeaderPersonMinistry.TabStop = false;
            this.picWarningHeaderPersonMinistry.Visible = false;
            //
            // btnPersonTouchpointsHeaderGoUp
            //
            this.btnPersonTouchpointsHeaderGoUp.AlternateImage = null;
            this.btnPersonTouchpointsHeaderGoUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPersonTouchpointsHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonTouchpointsHeaderGoUp.Cursor = Cursors.Hand;
            this.btnPersonTouchpointsHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonTouchpointsHeaderGoUp.DisplayFocusCues = false;
            this.btnPersonTouchpointsHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonTouchpointsHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnPersonTouchpointsHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonTouchpointsHeaderGoUp.FlatStyle = FlatStyle.Flat;
            this.btnPersonTouchpointsHeaderGoUp.ImageIndex = 4;
            this.btnPersonTouchpointsHeaderGoUp.ImageList = image16x16;
            this.btnPersonTouchpointsHeaderGoUp.Location = new System.Drawing.Point(939, 2);
            this.btnPersonTouchpointsHeaderGoUp.Name = "btnPersonTouchpointsHeaderGoUp";
            this.btnPersonTouchpointsHeaderGoUp.OriginalImage = null;
            this.btnPersonTouchpointsHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnPersonTouchpointsHeaderGoUp.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnPersonTouchpointsHeaderGoUp, "Collapse");
            this.btnPersonTouchpointsHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnPersonTouchpointsHeaderGoUp.UseVisualStyleBackColor = false;
            //
            // btnPersonTouchpointsHeaderGoDown
            //
            this.btnPersonTouchpointsHeaderGoDown.AlternateImage = null;
            this.btnPersonTouchpointsHeaderGoDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPersonTouchpointsHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonTouchpointsHeaderGoDown.Cursor = Cursors.Hand;
            this.btnPersonTouchpointsHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonTouchpointsHeaderGoDown.DisplayFocusCues = false;
            this.btnPersonTouchpointsHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonTouchpointsHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnPersonTouchpointsHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonTouchpointsHeaderGoDown.FlatStyle = FlatStyle.Flat;
            this.btnPersonTouchpointsHeaderGoDown.ImageIndex = 5;
            this.btnPersonTouchpointsHeaderGoDown.ImageList = image16x16;
            this.btnPersonTouchpointsHeaderGoDown.Location = new System.Drawing.Point(971, 2);
            this.btnPersonTouchpointsHeaderGoDown.Name = "btnPersonTouchpointsHeaderGoDown";
            this.btnPersonTouchpointsHeaderGoDown.OriginalImage = null;
            this.btnPersonTouchpointsHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnPersonTouchpointsHeaderGoDown.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnPersonTouchpointsHeaderGoDown, "Collapse");
            this.btnPersonTouchpointsHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnPersonTouchpointsHeaderGoDown.UseVisualStyleBackColor = false;
            //
            // btnPersonTouchpointsHeaderExpandCollapse
            //
            this.btnPersonTouchpointsHeaderExpandCollapse.AlternateImage = null;
            this.btnPersonTouchpointsHeaderExpandCollapse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPersonTouchpointsHeaderExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonTouchpointsHeaderExpandCollapse.Cursor = Cursors.Hand;
            this.btnPersonTouchpointsHeaderExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonTouchpointsHeaderExpandCollapse.DisplayFocusCues = false;
            this.btnPersonTouchpointsHeaderExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonTouchpointsHeaderExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnPersonTouchpointsHeaderExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonTouchpointsHeaderExpandCollapse.FlatStyle = FlatStyle.Flat;
            this.btnPersonTouchpointsHeaderExpandCollapse.ImageIndex = 2;
            this.btnPersonTouchpointsHeaderExpandCollapse.ImageList = image16x16;
            this.btnPersonTouchpointsHeaderExpandCollapse.Location = new System.Drawing.Point(1001, 2);
            this.btnPersonTouchpointsHeaderExpandCollapse.Name = "btnPersonTouchpointsHeaderExpandCollapse";
            this.btnPersonTouchpointsHeaderExpandCollapse.OriginalImage = null;
            this.btnPersonTouchpointsHeaderExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnPersonTouchpointsHeaderExpandCollapse.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnPersonTouchpointsHeaderExpandCollapse, "Collapse");
            this.btnPersonTouchpointsHeaderExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnPersonTouchpointsHeaderExpandCollapse.UseVisualStyleBackColor = false;
        }
    }
}
