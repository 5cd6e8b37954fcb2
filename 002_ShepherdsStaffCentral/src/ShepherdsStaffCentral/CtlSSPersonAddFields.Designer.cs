using System.Windows.Forms;
namespace ShepherdsStaffCentral
{
    public partial class CtlSSPersonAddFields
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlRow1 = new System.Windows.Forms.Panel();
            this.pnlClearButton = new System.Windows.Forms.Panel();
            this.btnDelete = new ShepherdsStaffCentral.CtlSSButton();
            this.pnlBirthDate = new System.Windows.Forms.Panel();
            this.dtePersonPersonalInfoBirthDate = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblPersonPersonalInfoBirthDate = new System.Windows.Forms.Label();
            this.pnlCellPhone = new System.Windows.Forms.Panel();
            this.txtPersonCellPhone = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblPersonCellPhone = new System.Windows.Forms.Label();
            this.pnlIsMember = new System.Windows.Forms.Panel();
            this.rdoIsNotMember = new ShepherdsStaffCentral.CtlSSRadioButton();
            this.rdoIsMember = new ShepherdsStaffCentral.CtlSSRadioButton();
            this.lblIsMember = new System.Windows.Forms.Label();
            this.pnlSequence = new System.Windows.Forms.Panel();
            this.cboPersonPersonalInfoSequence = new System.Windows.Forms.ComboBox();
            this.lblPersonHeadSequenceInHousehold = new System.Windows.Forms.Label();
            this.pnlSex = new System.Windows.Forms.Panel();
            this.rdoFemale = new ShepherdsStaffCentral.CtlSSRadioButton();
            this.rdoMale = new ShepherdsStaffCentral.CtlSSRadioButton();
            this.lblPersonPersonalInformationSex = new System.Windows.Forms.Label();
            this.pnlSuffix = new System.Windows.Forms.Panel();
            this.cboPersonPersonalInfoSuffix = new ShepherdsStaffCentral.CtlSSComboList();
            this.lblPersonHeadSuffix = new System.Windows.Forms.Label();
            this.pnlPreferredName = new System.Windows.Forms.Panel();
            this.lblPersonHeadSalutation = new System.Windows.Forms.Label();
            this.txtPersonPersonalInfoPreferredName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.pnlLastName = new System.Windows.Forms.Panel();
            this.txtLastName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.pnlMiddleName = new System.Windows.Forms.Panel();
            this.txtMiddleName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblMiddleName = new System.Windows.Forms.Label();
            this.pnlFirstName = new System.Windows.Forms.Panel();
            this.txtFirstName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.picStatus = new System.Windows.Forms.PictureBox();
            this.pnlUserDefinedDate1 = new System.Windows.Forms.Panel();
            this.lblUserDefinedDate1 = new System.Windows.Forms.Label();
            this.dteUserDefined1 = new ShepherdsStaffCentral.CtlSSDateBox();
            this.pnlUserDefined1 = new System.Windows.Forms.Panel();
            this.rdoIsNotUserDefined1 = new ShepherdsStaffCentral.CtlSSRadioButton();
            this.rdoIsUserDefined1 = new ShepherdsStaffCentral.CtlSSRadioButton();
            this.lblIsUserDefined1 = new System.Windows.Forms.Label();
            this.pnlBaptismDate = new System.Windows.Forms.Panel();
            this.lblPersonChurchBaptismDate = new System.Windows.Forms.Label();
            this.dtePersonChurchBaptized = new ShepherdsStaffCentral.CtlSSDateBox();
            this.pnlBaptism = new System.Windows.Forms.Panel();
            this.rdoIsNotBaptized = new ShepherdsStaffCentral.CtlSSRadioButton();
            this.rdoIsBaptized = new ShepherdsStaffCentral.CtlSSRadioButton();
            this.lblIsBaptized = new System.Windows.Forms.Label();
            this.pnlReceivedBy = new System.Windows.Forms.Panel();
            this.cboPersonChurchReceivedBy = new ShepherdsStaffCentral.CtlSSComboList();
            this.lblPersonChurchDateReceived = new System.Windows.Forms.Label();
            this.dtePersonChurchDateReceived = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblPersonChurchReceivedBy = new System.Windows.Forms.Label();
            this.pnlMembershipCode = new System.Windows.Forms.Panel();
            this.cboPersonChurchMembershipCode = new ShepherdsStaffCentral.CtlSSComboList();
            this.lblPersonChurchMembershipCode = new System.Windows.Forms.Label();
            this.pnlRow2 = new System.Windows.Forms.Panel();
            this.pnlBlankSpace = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlRow1.SuspendLayout();
            this.pnlClearButton.SuspendLayout();
            this.pnlBirthDate.SuspendLayout();
            this.pnlCellPhone.SuspendLayout();
            this.pnlIsMember.SuspendLayout();
            this.pnlSequence.SuspendLayout();
            this.pnlSex.SuspendLayout();
            this.pnlSuffix.SuspendLayout();
            this.pnlPreferredName.SuspendLayout();
            this.pnlLastName.SuspendLayout();
            this.pnlMiddleName.SuspendLayout();
            this.pnlFirstName.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            this.pnlUserDefinedDate1.SuspendLayout();
            this.pnlUserDefined1.SuspendLayout();
            this.pnlBaptismDate.SuspendLayout();
            this.pnlBaptism.SuspendLayout();
            this.pnlReceivedBy.SuspendLayout();
            this.pnlMembershipCode.SuspendLayout();
            this.pnlRow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRow1
            // 
            this.pnlRow1.Controls.Add(this.pnlClearButton);
            this.pnlRow1.Controls.Add(this.pnlBirthDate);
            this.pnlRow1.Controls.Add(this.pnlCellPhone);
            this.pnlRow1.Controls.Add(this.pnlIsMember);
            this.pnlRow1.Controls.Add(this.pnlSequence);
            this.pnlRow1.Controls.Add(this.pnlSex);
            this.pnlRow1.Controls.Add(this.pnlSuffix);
            this.pnlRow1.Controls.Add(this.pnlPreferredName);
            this.pnlRow1.Controls.Add(this.pnlLastName);
            this.pnlRow1.Controls.Add(this.pnlMiddleName);
            this.pnlRow1.Controls.Add(this.pnlFirstName);
            this.pnlRow1.Controls.Add(this.pnlStatus);
            this.pnlRow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow1.Location = new System.Drawing.Point(0, 0);
            this.pnlRow1.Name = "pnlRow1";
            this.pnlRow1.Size = new System.Drawing.Size(1082, 56);
            this.pnlRow1.TabIndex = 0;
            // 
            // pnlClearButton
            // 
            this.pnlClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlClearButton.Controls.Add(this.btnDelete);
            this.pnlClearButton.Location = new System.Drawing.Point(1027, 0);
            this.pnlClearButton.Name = "pnlClearButton";
            this.pnlClearButton.Size = new System.Drawing.Size(51, 56);
            this.pnlClearButton.TabIndex = 15;
            this.pnlClearButton.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.AlternateImage = null;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.DefaultBorderColor = System.Drawing.Color.White;
            this.btnDelete.DisplayFocusCues = false;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Image = global::ShepherdsStaffCentral.Properties.Resources.Delete_16x;
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(2, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OriginalImage = null;
            this.btnDelete.Size = new System.Drawing.Size(35, 35);
            this.btnDelete.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnDelete, "Delete person");
            this.btnDelete.UseMouseOverBackColorAsSet = false;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlBirthDate
            // 
            this.pnlBirthDate.Controls.Add(this.dtePersonPersonalInfoBirthDate);
            this.pnlBirthDate.Controls.Add(this.lblPersonPersonalInfoBirthDate);
            this.pnlBirthDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBirthDate.Location = new System.Drawing.Point(925, 0);
            this.pnlBirthDate.Name = "pnlBirthDate";
            this.pnlBirthDate.Size = new System.Drawing.Size(106, 56);
            this.pnlBirthDate.TabIndex = 9;
            this.pnlBirthDate.Visible = false;
            // 
            // dtePersonPersonalInfoBirthDate
            // 
            this.dtePersonPersonalInfoBirthDate.AllowSpecialDateFormatting = false;
            this.dtePersonPersonalInfoBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonPersonalInfoBirthDate.DateBoxText = "";
            this.dtePersonPersonalInfoBirthDate.DateToggleState = 0;
            this.dtePersonPersonalInfoBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonPersonalInfoBirthDate.Location = new System.Drawing.Point(3, 20);
            this.dtePersonPersonalInfoBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonPersonalInfoBirthDate.Name = "dtePersonPersonalInfoBirthDate";
            this.dtePersonPersonalInfoBirthDate.Size = new System.Drawing.Size(96, 22);
            this.dtePersonPersonalInfoBirthDate.SuppressYear100 = false;
            this.dtePersonPersonalInfoBirthDate.TabIndex = 204;
            // 
            // lblPersonPersonalInfoBirthDate
            // 
            this.lblPersonPersonalInfoBirthDate.AutoSize = true;
            this.lblPersonPersonalInfoBirthDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInfoBirthDate.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInfoBirthDate.Location = new System.Drawing.Point(1, 3);
            this.lblPersonPersonalInfoBirthDate.Name = "lblPersonPersonalInfoBirthDate";
            this.lblPersonPersonalInfoBirthDate.Size = new System.Drawing.Size(60, 14);
            this.lblPersonPersonalInfoBirthDate.TabIndex = 205;
            this.lblPersonPersonalInfoBirthDate.Text = "Birth Date";
            // 
            // pnlCellPhone
            // 
            this.pnlCellPhone.Controls.Add(this.txtPersonCellPhone);
            this.pnlCellPhone.Controls.Add(this.lblPersonCellPhone);
            this.pnlCellPhone.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCellPhone.Location = new System.Drawing.Point(820, 0);
            this.pnlCellPhone.Name = "pnlCellPhone";
            this.pnlCellPhone.Size = new System.Drawing.Size(105, 56);
            this.pnlCellPhone.TabIndex = 10;
            // 
            // txtPersonCellPhone
            // 
            this.txtPersonCellPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonCellPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonCellPhone.Location = new System.Drawing.Point(3, 20);
            this.txtPersonCellPhone.MaxLength = 20;
            this.txtPersonCellPhone.Name = "txtPersonCellPhone";
            this.txtPersonCellPhone.Size = new System.Drawing.Size(97, 22);
            this.txtPersonCellPhone.TabIndex = 205;
            this.txtPersonCellPhone.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.PhoneNumber;
            // 
            // lblPersonCellPhone
            // 
            this.lblPersonCellPhone.AutoSize = true;
            this.lblPersonCellPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonCellPhone.ForeColor = System.Drawing.Color.Black;
            this.lblPersonCellPhone.Location = new System.Drawing.Point(1, 2);
            this.lblPersonCellPhone.Name = "lblPersonCellPhone";
            this.lblPersonCellPhone.Size = new System.Drawing.Size(66, 14);
            this.lblPersonCellPhone.TabIndex = 204;
            this.lblPersonCellPhone.Text = "Cell phone";
            // 
            // pnlIsMember
            // 
            this.pnlIsMember.Controls.Add(this.rdoIsNotMember);
            this.pnlIsMember.Controls.Add(this.rdoIsMember);
            this.pnlIsMember.Controls.Add(this.lblIsMember);
            this.pnlIsMember.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlIsMember.Location = new System.Drawing.Point(728, 0);
            this.pnlIsMember.Name = "pnlIsMember";
            this.pnlIsMember.Size = new System.Drawing.Size(92, 56);
            this.pnlIsMember.TabIndex = 8;
            // 
            // rdoIsNotMember
            // 
            this.rdoIsNotMember.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoIsNotMember.BackColor = System.Drawing.Color.SkyBlue;
            this.rdoIsNotMember.Checked = true;
            this.rdoIsNotMember.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsNotMember.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsNotMember.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsNotMember.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsNotMember.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.rdoIsNotMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoIsNotMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.rdoIsNotMember.Location = new System.Drawing.Point(47, 17);
            this.rdoIsNotMember.Name = "rdoIsNotMember";
            this.rdoIsNotMember.Size = new System.Drawing.Size(39, 28);
            this.rdoIsNotMember.TabIndex = 200;
            this.rdoIsNotMember.TabStop = true;
            this.rdoIsNotMember.Text = "No";
            this.rdoIsNotMember.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoIsNotMember.UseVisualStyleBackColor = false;
            this.rdoIsNotMember.CheckedChanged += new System.EventHandler(this.rdoIsNotMember_CheckedChanged);
            // 
            // rdoIsMember
            // 
            this.rdoIsMember.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoIsMember.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsMember.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsMember.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsMember.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsMember.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.rdoIsMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoIsMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoIsMember.Location = new System.Drawing.Point(4, 17);
            this.rdoIsMember.Name = "rdoIsMember";
            this.rdoIsMember.Size = new System.Drawing.Size(44, 28);
            this.rdoIsMember.TabIndex = 199;
            this.rdoIsMember.TabStop = true;
            this.rdoIsMember.Text = "Yes";
            this.rdoIsMember.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoIsMember.UseVisualStyleBackColor = true;
            this.rdoIsMember.CheckedChanged += new System.EventHandler(this.rdoIsMember_CheckedChanged);
            // 
            // lblIsMember
            // 
            this.lblIsMember.AutoSize = true;
            this.lblIsMember.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsMember.ForeColor = System.Drawing.Color.Black;
            this.lblIsMember.Location = new System.Drawing.Point(3, 2);
            this.lblIsMember.Name = "lblIsMember";
            this.lblIsMember.Size = new System.Drawing.Size(68, 14);
            this.lblIsMember.TabIndex = 198;
            this.lblIsMember.Text = "* Member?";
            // 
            // pnlSequence
            // 
            this.pnlSequence.Controls.Add(this.cboPersonPersonalInfoSequence);
            this.pnlSequence.Controls.Add(this.lblPersonHeadSequenceInHousehold);
            this.pnlSequence.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSequence.Location = new System.Drawing.Point(606, 0);
            this.pnlSequence.Name = "pnlSequence";
            this.pnlSequence.Size = new System.Drawing.Size(122, 56);
            this.pnlSequence.TabIndex = 7;
            // 
            // cboPersonPersonalInfoSequence
            // 
            this.cboPersonPersonalInfoSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPersonPersonalInfoSequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoSequence.FormattingEnabled = true;
            this.cboPersonPersonalInfoSequence.Location = new System.Drawing.Point(3, 19);
            this.cboPersonPersonalInfoSequence.Name = "cboPersonPersonalInfoSequence";
            this.cboPersonPersonalInfoSequence.Size = new System.Drawing.Size(114, 24);
            this.cboPersonPersonalInfoSequence.TabIndex = 198;
            // 
            // lblPersonHeadSequenceInHousehold
            // 
            this.lblPersonHeadSequenceInHousehold.AutoSize = true;
            this.lblPersonHeadSequenceInHousehold.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadSequenceInHousehold.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadSequenceInHousehold.Location = new System.Drawing.Point(0, 2);
            this.lblPersonHeadSequenceInHousehold.Name = "lblPersonHeadSequenceInHousehold";
            this.lblPersonHeadSequenceInHousehold.Size = new System.Drawing.Size(121, 14);
            this.lblPersonHeadSequenceInHousehold.TabIndex = 197;
            this.lblPersonHeadSequenceInHousehold.Text = "* Household position";
            // 
            // pnlSex
            // 
            this.pnlSex.Controls.Add(this.rdoFemale);
            this.pnlSex.Controls.Add(this.rdoMale);
            this.pnlSex.Controls.Add(this.lblPersonPersonalInformationSex);
            this.pnlSex.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSex.Location = new System.Drawing.Point(533, 0);
            this.pnlSex.Name = "pnlSex";
            this.pnlSex.Size = new System.Drawing.Size(73, 56);
            this.pnlSex.TabIndex = 6;
            // 
            // rdoFemale
            // 
            this.rdoFemale.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoFemale.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.rdoFemale.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.rdoFemale.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoFemale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoFemale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.rdoFemale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoFemale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFemale.Location = new System.Drawing.Point(35, 17);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(32, 28);
            this.rdoFemale.TabIndex = 193;
            this.rdoFemale.TabStop = true;
            this.rdoFemale.Text = "F";
            this.rdoFemale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoFemale.UseVisualStyleBackColor = true;
            // 
            // rdoMale
            // 
            this.rdoMale.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoMale.BackColor = System.Drawing.Color.SkyBlue;
            this.rdoMale.Checked = true;
            this.rdoMale.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.rdoMale.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.rdoMale.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoMale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoMale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.rdoMale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoMale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.rdoMale.Location = new System.Drawing.Point(4, 17);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(32, 28);
            this.rdoMale.TabIndex = 192;
            this.rdoMale.TabStop = true;
            this.rdoMale.Text = "M";
            this.rdoMale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoMale.UseVisualStyleBackColor = false;
            // 
            // lblPersonPersonalInformationSex
            // 
            this.lblPersonPersonalInformationSex.AutoSize = true;
            this.lblPersonPersonalInformationSex.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonPersonalInformationSex.ForeColor = System.Drawing.Color.Black;
            this.lblPersonPersonalInformationSex.Location = new System.Drawing.Point(3, 2);
            this.lblPersonPersonalInformationSex.Name = "lblPersonPersonalInformationSex";
            this.lblPersonPersonalInformationSex.Size = new System.Drawing.Size(34, 14);
            this.lblPersonPersonalInformationSex.TabIndex = 189;
            this.lblPersonPersonalInformationSex.Text = "* Sex";
            // 
            // pnlSuffix
            // 
            this.pnlSuffix.Controls.Add(this.cboPersonPersonalInfoSuffix);
            this.pnlSuffix.Controls.Add(this.lblPersonHeadSuffix);
            this.pnlSuffix.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSuffix.Location = new System.Drawing.Point(479, 0);
            this.pnlSuffix.Name = "pnlSuffix";
            this.pnlSuffix.Size = new System.Drawing.Size(54, 56);
            this.pnlSuffix.TabIndex = 5;
            this.pnlSuffix.Visible = false;
            // 
            // cboPersonPersonalInfoSuffix
            // 
            this.cboPersonPersonalInfoSuffix.BackColor = System.Drawing.Color.White;
            this.cboPersonPersonalInfoSuffix.ComboBoxText = "";
            this.cboPersonPersonalInfoSuffix.ComboID = 0;
            this.cboPersonPersonalInfoSuffix.ComboState = 0;
            this.cboPersonPersonalInfoSuffix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonPersonalInfoSuffix.IsDropDownList = true;
            this.cboPersonPersonalInfoSuffix.LoadingCommandForOtherTable = "";
            this.cboPersonPersonalInfoSuffix.Location = new System.Drawing.Point(-17, 18);
            this.cboPersonPersonalInfoSuffix.lstUnChangeableFields = null;
            this.cboPersonPersonalInfoSuffix.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonPersonalInfoSuffix.Name = "cboPersonPersonalInfoSuffix";
            this.cboPersonPersonalInfoSuffix.ReadOnly = false;
            this.cboPersonPersonalInfoSuffix.RetrieveIDs = false;
            this.cboPersonPersonalInfoSuffix.Size = new System.Drawing.Size(67, 26);
            this.cboPersonPersonalInfoSuffix.TabIndex = 191;
            this.cboPersonPersonalInfoSuffix.Text_MaxLength = 40;
            this.cboPersonPersonalInfoSuffix.Leave += new System.EventHandler(this.cboPersonPersonalInfoSuffix_Leave);
            // 
            // lblPersonHeadSuffix
            // 
            this.lblPersonHeadSuffix.AutoSize = true;
            this.lblPersonHeadSuffix.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadSuffix.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadSuffix.Location = new System.Drawing.Point(1, 2);
            this.lblPersonHeadSuffix.Name = "lblPersonHeadSuffix";
            this.lblPersonHeadSuffix.Size = new System.Drawing.Size(38, 14);
            this.lblPersonHeadSuffix.TabIndex = 190;
            this.lblPersonHeadSuffix.Text = "Suffix";
            // 
            // pnlPreferredName
            // 
            this.pnlPreferredName.Controls.Add(this.lblPersonHeadSalutation);
            this.pnlPreferredName.Controls.Add(this.txtPersonPersonalInfoPreferredName);
            this.pnlPreferredName.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPreferredName.Location = new System.Drawing.Point(369, 0);
            this.pnlPreferredName.Name = "pnlPreferredName";
            this.pnlPreferredName.Size = new System.Drawing.Size(110, 56);
            this.pnlPreferredName.TabIndex = 4;
            this.pnlPreferredName.Visible = false;
            // 
            // lblPersonHeadSalutation
            // 
            this.lblPersonHeadSalutation.AutoSize = true;
            this.lblPersonHeadSalutation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonHeadSalutation.ForeColor = System.Drawing.Color.Black;
            this.lblPersonHeadSalutation.Location = new System.Drawing.Point(1, 2);
            this.lblPersonHeadSalutation.Name = "lblPersonHeadSalutation";
            this.lblPersonHeadSalutation.Size = new System.Drawing.Size(61, 14);
            this.lblPersonHeadSalutation.TabIndex = 30;
            this.lblPersonHeadSalutation.Text = "Preferred";
            // 
            // txtPersonPersonalInfoPreferredName
            // 
            this.txtPersonPersonalInfoPreferredName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonPersonalInfoPreferredName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonPersonalInfoPreferredName.Location = new System.Drawing.Point(3, 20);
            this.txtPersonPersonalInfoPreferredName.MaxLength = 15;
            this.txtPersonPersonalInfoPreferredName.Name = "txtPersonPersonalInfoPreferredName";
            this.txtPersonPersonalInfoPreferredName.Size = new System.Drawing.Size(102, 22);
            this.txtPersonPersonalInfoPreferredName.TabIndex = 31;
            this.txtPersonPersonalInfoPreferredName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // pnlLastName
            // 
            this.pnlLastName.Controls.Add(this.txtLastName);
            this.pnlLastName.Controls.Add(this.lblLastName);
            this.pnlLastName.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLastName.Location = new System.Drawing.Point(243, 0);
            this.pnlLastName.Name = "pnlLastName";
            this.pnlLastName.Size = new System.Drawing.Size(126, 56);
            this.pnlLastName.TabIndex = 3;
            // 
            // txtLastName
            // 
            this.txtLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastName.Location = new System.Drawing.Point(3, 20);
            this.txtLastName.MaxLength = 30;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(118, 22);
            this.txtLastName.TabIndex = 5;
            this.txtLastName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastName.ForeColor = System.Drawing.Color.Black;
            this.lblLastName.Location = new System.Drawing.Point(1, 2);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(72, 14);
            this.lblLastName.TabIndex = 6;
            this.lblLastName.Text = "* Last name";
            // 
            // pnlMiddleName
            // 
            this.pnlMiddleName.Controls.Add(this.txtMiddleName);
            this.pnlMiddleName.Controls.Add(this.lblMiddleName);
            this.pnlMiddleName.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMiddleName.Location = new System.Drawing.Point(133, 0);
            this.pnlMiddleName.Name = "pnlMiddleName";
            this.pnlMiddleName.Size = new System.Drawing.Size(110, 56);
            this.pnlMiddleName.TabIndex = 2;
            this.pnlMiddleName.Visible = false;
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMiddleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMiddleName.Location = new System.Drawing.Point(3, 20);
            this.txtMiddleName.MaxLength = 15;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.Size = new System.Drawing.Size(102, 22);
            this.txtMiddleName.TabIndex = 5;
            this.txtMiddleName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtMiddleName.Visible = false;
            // 
            // lblMiddleName
            // 
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMiddleName.ForeColor = System.Drawing.Color.Black;
            this.lblMiddleName.Location = new System.Drawing.Point(1, 2);
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.Size = new System.Drawing.Size(78, 14);
            this.lblMiddleName.TabIndex = 6;
            this.lblMiddleName.Text = "Middle name";
            // 
            // pnlFirstName
            // 
            this.pnlFirstName.Controls.Add(this.txtFirstName);
            this.pnlFirstName.Controls.Add(this.lblFirstName);
            this.pnlFirstName.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFirstName.Location = new System.Drawing.Point(23, 0);
            this.pnlFirstName.Name = "pnlFirstName";
            this.pnlFirstName.Size = new System.Drawing.Size(110, 56);
            this.pnlFirstName.TabIndex = 1;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstName.Location = new System.Drawing.Point(3, 20);
            this.txtFirstName.MaxLength = 15;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(102, 22);
            this.txtFirstName.TabIndex = 0;
            this.txtFirstName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirstName.ForeColor = System.Drawing.Color.Black;
            this.lblFirstName.Location = new System.Drawing.Point(1, 2);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(73, 14);
            this.lblFirstName.TabIndex = 4;
            this.lblFirstName.Text = "* First name";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.picStatus);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(23, 56);
            this.pnlStatus.TabIndex = 0;
            // 
            // picStatus
            // 
            this.picStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.picStatus.Location = new System.Drawing.Point(2, 21);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(23, 23);
            this.picStatus.TabIndex = 0;
            this.picStatus.TabStop = false;
            this.picStatus.Visible = false;
            // 
            // pnlUserDefinedDate1
            // 
            this.pnlUserDefinedDate1.Controls.Add(this.lblUserDefinedDate1);
            this.pnlUserDefinedDate1.Controls.Add(this.dteUserDefined1);
            this.pnlUserDefinedDate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlUserDefinedDate1.Location = new System.Drawing.Point(627, 0);
            this.pnlUserDefinedDate1.Name = "pnlUserDefinedDate1";
            this.pnlUserDefinedDate1.Size = new System.Drawing.Size(122, 56);
            this.pnlUserDefinedDate1.TabIndex = 14;
            this.pnlUserDefinedDate1.Visible = false;
            // 
            // lblUserDefinedDate1
            // 
            this.lblUserDefinedDate1.AutoSize = true;
            this.lblUserDefinedDate1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserDefinedDate1.ForeColor = System.Drawing.Color.Black;
            this.lblUserDefinedDate1.Location = new System.Drawing.Point(1, 2);
            this.lblUserDefinedDate1.Name = "lblUserDefinedDate1";
            this.lblUserDefinedDate1.Size = new System.Drawing.Size(115, 14);
            this.lblUserDefinedDate1.TabIndex = 51;
            this.lblUserDefinedDate1.Text = "User-defined 1 Date";
            // 
            // dteUserDefined1
            // 
            this.dteUserDefined1.AllowSpecialDateFormatting = false;
            this.dteUserDefined1.BackColor = System.Drawing.Color.Transparent;
            this.dteUserDefined1.DateBoxText = "";
            this.dteUserDefined1.DateToggleState = 0;
            this.dteUserDefined1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteUserDefined1.Location = new System.Drawing.Point(4, 20);
            this.dteUserDefined1.Margin = new System.Windows.Forms.Padding(4);
            this.dteUserDefined1.Name = "dteUserDefined1";
            this.dteUserDefined1.Size = new System.Drawing.Size(96, 22);
            this.dteUserDefined1.SuppressYear100 = false;
            this.dteUserDefined1.TabIndex = 50;
            // 
            // pnlUserDefined1
            // 
            this.pnlUserDefined1.Controls.Add(this.rdoIsNotUserDefined1);
            this.pnlUserDefined1.Controls.Add(this.rdoIsUserDefined1);
            this.pnlUserDefined1.Controls.Add(this.lblIsUserDefined1);
            this.pnlUserDefined1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlUserDefined1.Location = new System.Drawing.Point(532, 0);
            this.pnlUserDefined1.Name = "pnlUserDefined1";
            this.pnlUserDefined1.Size = new System.Drawing.Size(95, 56);
            this.pnlUserDefined1.TabIndex = 13;
            this.pnlUserDefined1.Visible = false;
            // 
            // rdoIsNotUserDefined1
            // 
            this.rdoIsNotUserDefined1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoIsNotUserDefined1.BackColor = System.Drawing.Color.SkyBlue;
            this.rdoIsNotUserDefined1.Checked = true;
            this.rdoIsNotUserDefined1.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsNotUserDefined1.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsNotUserDefined1.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsNotUserDefined1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsNotUserDefined1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.rdoIsNotUserDefined1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoIsNotUserDefined1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.rdoIsNotUserDefined1.Location = new System.Drawing.Point(46, 17);
            this.rdoIsNotUserDefined1.Name = "rdoIsNotUserDefined1";
            this.rdoIsNotUserDefined1.Size = new System.Drawing.Size(39, 28);
            this.rdoIsNotUserDefined1.TabIndex = 206;
            this.rdoIsNotUserDefined1.TabStop = true;
            this.rdoIsNotUserDefined1.Text = "No";
            this.rdoIsNotUserDefined1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoIsNotUserDefined1.UseVisualStyleBackColor = false;
            // 
            // rdoIsUserDefined1
            // 
            this.rdoIsUserDefined1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoIsUserDefined1.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsUserDefined1.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsUserDefined1.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsUserDefined1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsUserDefined1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.rdoIsUserDefined1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoIsUserDefined1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoIsUserDefined1.Location = new System.Drawing.Point(3, 17);
            this.rdoIsUserDefined1.Name = "rdoIsUserDefined1";
            this.rdoIsUserDefined1.Size = new System.Drawing.Size(44, 28);
            this.rdoIsUserDefined1.TabIndex = 205;
            this.rdoIsUserDefined1.Text = "Yes";
            this.rdoIsUserDefined1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoIsUserDefined1.UseVisualStyleBackColor = true;
            // 
            // lblIsUserDefined1
            // 
            this.lblIsUserDefined1.AutoSize = true;
            this.lblIsUserDefined1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsUserDefined1.ForeColor = System.Drawing.Color.Black;
            this.lblIsUserDefined1.Location = new System.Drawing.Point(1, 2);
            this.lblIsUserDefined1.Name = "lblIsUserDefined1";
            this.lblIsUserDefined1.Size = new System.Drawing.Size(94, 14);
            this.lblIsUserDefined1.TabIndex = 204;
            this.lblIsUserDefined1.Text = "User Defined 1?";
            // 
            // pnlBaptismDate
            // 
            this.pnlBaptismDate.Controls.Add(this.lblPersonChurchBaptismDate);
            this.pnlBaptismDate.Controls.Add(this.dtePersonChurchBaptized);
            this.pnlBaptismDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBaptismDate.Location = new System.Drawing.Point(428, 0);
            this.pnlBaptismDate.Name = "pnlBaptismDate";
            this.pnlBaptismDate.Size = new System.Drawing.Size(104, 56);
            this.pnlBaptismDate.TabIndex = 12;
            this.pnlBaptismDate.Visible = false;
            // 
            // lblPersonChurchBaptismDate
            // 
            this.lblPersonChurchBaptismDate.AutoSize = true;
            this.lblPersonChurchBaptismDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchBaptismDate.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchBaptismDate.Location = new System.Drawing.Point(1, 2);
            this.lblPersonChurchBaptismDate.Name = "lblPersonChurchBaptismDate";
            this.lblPersonChurchBaptismDate.Size = new System.Drawing.Size(79, 14);
            this.lblPersonChurchBaptismDate.TabIndex = 49;
            this.lblPersonChurchBaptismDate.Text = "Baptism Date";
            // 
            // dtePersonChurchBaptized
            // 
            this.dtePersonChurchBaptized.AllowSpecialDateFormatting = false;
            this.dtePersonChurchBaptized.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonChurchBaptized.DateBoxText = "";
            this.dtePersonChurchBaptized.DateToggleState = 0;
            this.dtePersonChurchBaptized.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonChurchBaptized.Location = new System.Drawing.Point(4, 20);
            this.dtePersonChurchBaptized.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonChurchBaptized.Name = "dtePersonChurchBaptized";
            this.dtePersonChurchBaptized.Size = new System.Drawing.Size(96, 22);
            this.dtePersonChurchBaptized.SuppressYear100 = false;
            this.dtePersonChurchBaptized.TabIndex = 48;
            // 
            // pnlBaptism
            // 
            this.pnlBaptism.Controls.Add(this.rdoIsNotBaptized);
            this.pnlBaptism.Controls.Add(this.rdoIsBaptized);
            this.pnlBaptism.Controls.Add(this.lblIsBaptized);
            this.pnlBaptism.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBaptism.Location = new System.Drawing.Point(336, 0);
            this.pnlBaptism.Name = "pnlBaptism";
            this.pnlBaptism.Size = new System.Drawing.Size(92, 56);
            this.pnlBaptism.TabIndex = 11;
            this.pnlBaptism.Visible = false;
            // 
            // rdoIsNotBaptized
            // 
            this.rdoIsNotBaptized.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoIsNotBaptized.BackColor = System.Drawing.Color.White;
            this.rdoIsNotBaptized.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsNotBaptized.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsNotBaptized.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsNotBaptized.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsNotBaptized.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.rdoIsNotBaptized.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoIsNotBaptized.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdoIsNotBaptized.Location = new System.Drawing.Point(48, 17);
            this.rdoIsNotBaptized.Name = "rdoIsNotBaptized";
            this.rdoIsNotBaptized.Size = new System.Drawing.Size(39, 28);
            this.rdoIsNotBaptized.TabIndex = 203;
            this.rdoIsNotBaptized.Text = "No";
            this.rdoIsNotBaptized.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoIsNotBaptized.UseVisualStyleBackColor = false;
            // 
            // rdoIsBaptized
            // 
            this.rdoIsBaptized.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoIsBaptized.BackColor = System.Drawing.Color.SkyBlue;
            this.rdoIsBaptized.Checked = true;
            this.rdoIsBaptized.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsBaptized.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.rdoIsBaptized.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsBaptized.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.rdoIsBaptized.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.rdoIsBaptized.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoIsBaptized.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.rdoIsBaptized.Location = new System.Drawing.Point(5, 17);
            this.rdoIsBaptized.Name = "rdoIsBaptized";
            this.rdoIsBaptized.Size = new System.Drawing.Size(44, 28);
            this.rdoIsBaptized.TabIndex = 202;
            this.rdoIsBaptized.TabStop = true;
            this.rdoIsBaptized.Text = "Yes";
            this.rdoIsBaptized.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoIsBaptized.UseVisualStyleBackColor = false;
            // 
            // lblIsBaptized
            // 
            this.lblIsBaptized.AutoSize = true;
            this.lblIsBaptized.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsBaptized.ForeColor = System.Drawing.Color.Black;
            this.lblIsBaptized.Location = new System.Drawing.Point(3, 2);
            this.lblIsBaptized.Name = "lblIsBaptized";
            this.lblIsBaptized.Size = new System.Drawing.Size(61, 14);
            this.lblIsBaptized.TabIndex = 201;
            this.lblIsBaptized.Text = "Baptized?";
            // 
            // pnlReceivedBy
            // 
            this.pnlReceivedBy.Controls.Add(this.cboPersonChurchReceivedBy);
            this.pnlReceivedBy.Controls.Add(this.lblPersonChurchDateReceived);
            this.pnlReceivedBy.Controls.Add(this.dtePersonChurchDateReceived);
            this.pnlReceivedBy.Controls.Add(this.lblPersonChurchReceivedBy);
            this.pnlReceivedBy.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReceivedBy.Location = new System.Drawing.Point(81, 0);
            this.pnlReceivedBy.Name = "pnlReceivedBy";
            this.pnlReceivedBy.Size = new System.Drawing.Size(255, 56);
            this.pnlReceivedBy.TabIndex = 0;
            // 
            // cboPersonChurchReceivedBy
            // 
            this.cboPersonChurchReceivedBy.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchReceivedBy.ComboBoxText = "";
            this.cboPersonChurchReceivedBy.ComboID = 0;
            this.cboPersonChurchReceivedBy.ComboState = 0;
            this.cboPersonChurchReceivedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchReceivedBy.IsDropDownList = false;
            this.cboPersonChurchReceivedBy.LoadingCommandForOtherTable = "";
            this.cboPersonChurchReceivedBy.Location = new System.Drawing.Point(-18, 18);
            this.cboPersonChurchReceivedBy.lstUnChangeableFields = null;
            this.cboPersonChurchReceivedBy.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchReceivedBy.Name = "cboPersonChurchReceivedBy";
            this.cboPersonChurchReceivedBy.ReadOnly = false;
            this.cboPersonChurchReceivedBy.RetrieveIDs = false;
            this.cboPersonChurchReceivedBy.Size = new System.Drawing.Size(166, 26);
            this.cboPersonChurchReceivedBy.TabIndex = 0;
            this.cboPersonChurchReceivedBy.Text_MaxLength = 40;
            // 
            // lblPersonChurchDateReceived
            // 
            this.lblPersonChurchDateReceived.AutoSize = true;
            this.lblPersonChurchDateReceived.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchDateReceived.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchDateReceived.Location = new System.Drawing.Point(149, 2);
            this.lblPersonChurchDateReceived.Name = "lblPersonChurchDateReceived";
            this.lblPersonChurchDateReceived.Size = new System.Drawing.Size(89, 14);
            this.lblPersonChurchDateReceived.TabIndex = 199;
            this.lblPersonChurchDateReceived.Text = "* Date recei&ved";
            // 
            // dtePersonChurchDateReceived
            // 
            this.dtePersonChurchDateReceived.AllowSpecialDateFormatting = false;
            this.dtePersonChurchDateReceived.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonChurchDateReceived.DateBoxText = "";
            this.dtePersonChurchDateReceived.DateToggleState = 0;
            this.dtePersonChurchDateReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonChurchDateReceived.Location = new System.Drawing.Point(155, 20);
            this.dtePersonChurchDateReceived.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonChurchDateReceived.Name = "dtePersonChurchDateReceived";
            this.dtePersonChurchDateReceived.Size = new System.Drawing.Size(96, 22);
            this.dtePersonChurchDateReceived.SuppressYear100 = false;
            this.dtePersonChurchDateReceived.TabIndex = 1;
            // 
            // lblPersonChurchReceivedBy
            // 
            this.lblPersonChurchReceivedBy.AutoSize = true;
            this.lblPersonChurchReceivedBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchReceivedBy.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchReceivedBy.Location = new System.Drawing.Point(2, 2);
            this.lblPersonChurchReceivedBy.Name = "lblPersonChurchReceivedBy";
            this.lblPersonChurchReceivedBy.Size = new System.Drawing.Size(80, 14);
            this.lblPersonChurchReceivedBy.TabIndex = 197;
            this.lblPersonChurchReceivedBy.Text = "* Recei&ved by";
            // 
            // pnlMembershipCode
            // 
            this.pnlMembershipCode.Controls.Add(this.cboPersonChurchMembershipCode);
            this.pnlMembershipCode.Controls.Add(this.lblPersonChurchMembershipCode);
            this.pnlMembershipCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMembershipCode.Location = new System.Drawing.Point(749, 0);
            this.pnlMembershipCode.Name = "pnlMembershipCode";
            this.pnlMembershipCode.Size = new System.Drawing.Size(170, 56);
            this.pnlMembershipCode.TabIndex = 1;
            // 
            // cboPersonChurchMembershipCode
            // 
            this.cboPersonChurchMembershipCode.BackColor = System.Drawing.Color.White;
            this.cboPersonChurchMembershipCode.ComboBoxText = "";
            this.cboPersonChurchMembershipCode.ComboID = 0;
            this.cboPersonChurchMembershipCode.ComboState = 0;
            this.cboPersonChurchMembershipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonChurchMembershipCode.IsDropDownList = false;
            this.cboPersonChurchMembershipCode.LoadingCommandForOtherTable = "";
            this.cboPersonChurchMembershipCode.Location = new System.Drawing.Point(-18, 18);
            this.cboPersonChurchMembershipCode.lstUnChangeableFields = null;
            this.cboPersonChurchMembershipCode.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonChurchMembershipCode.Name = "cboPersonChurchMembershipCode";
            this.cboPersonChurchMembershipCode.ReadOnly = false;
            this.cboPersonChurchMembershipCode.RetrieveIDs = false;
            this.cboPersonChurchMembershipCode.Size = new System.Drawing.Size(184, 27);
            this.cboPersonChurchMembershipCode.TabIndex = 196;
            this.cboPersonChurchMembershipCode.Text_MaxLength = 40;
            // 
            // lblPersonChurchMembershipCode
            // 
            this.lblPersonChurchMembershipCode.AutoSize = true;
            this.lblPersonChurchMembershipCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchMembershipCode.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchMembershipCode.Location = new System.Drawing.Point(1, 2);
            this.lblPersonChurchMembershipCode.Name = "lblPersonChurchMembershipCode";
            this.lblPersonChurchMembershipCode.Size = new System.Drawing.Size(108, 14);
            this.lblPersonChurchMembershipCode.TabIndex = 195;
            this.lblPersonChurchMembershipCode.Text = "Member&ship code";
            // 
            // pnlRow2
            // 
            this.pnlRow2.Controls.Add(this.pnlMembershipCode);
            this.pnlRow2.Controls.Add(this.pnlUserDefinedDate1);
            this.pnlRow2.Controls.Add(this.pnlUserDefined1);
            this.pnlRow2.Controls.Add(this.pnlBaptismDate);
            this.pnlRow2.Controls.Add(this.pnlBaptism);
            this.pnlRow2.Controls.Add(this.pnlReceivedBy);
            this.pnlRow2.Controls.Add(this.pnlBlankSpace);
            this.pnlRow2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRow2.Location = new System.Drawing.Point(0, 56);
            this.pnlRow2.Name = "pnlRow2";
            this.pnlRow2.Size = new System.Drawing.Size(1082, 56);
            this.pnlRow2.TabIndex = 203;
            this.pnlRow2.Visible = false;
            // 
            // pnlBlankSpace
            // 
            this.pnlBlankSpace.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBlankSpace.Location = new System.Drawing.Point(0, 0);
            this.pnlBlankSpace.Name = "pnlBlankSpace";
            this.pnlBlankSpace.Size = new System.Drawing.Size(81, 56);
            this.pnlBlankSpace.TabIndex = 15;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // CtlSSPersonAddFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlRow2);
            this.Controls.Add(this.pnlRow1);
            this.DoubleBuffered = true;
            this.Name = "CtlSSPersonAddFields";
            this.Size = new System.Drawing.Size(1082, 112);
            this.Load += new System.EventHandler(this.CtlSSPersonAddFields_Load);
            this.pnlRow1.ResumeLayout(false);
            this.pnlClearButton.ResumeLayout(false);
            this.pnlBirthDate.ResumeLayout(false);
            this.pnlBirthDate.PerformLayout();
            this.pnlCellPhone.ResumeLayout(false);
            this.pnlCellPhone.PerformLayout();
            this.pnlIsMember.ResumeLayout(false);
            this.pnlIsMember.PerformLayout();
            this.pnlSequence.ResumeLayout(false);
            this.pnlSequence.PerformLayout();
            this.pnlSex.ResumeLayout(false);
            this.pnlSex.PerformLayout();
            this.pnlSuffix.ResumeLayout(false);
            this.pnlSuffix.PerformLayout();
            this.pnlPreferredName.ResumeLayout(false);
            this.pnlPreferredName.PerformLayout();
            this.pnlLastName.ResumeLayout(false);
            this.pnlLastName.PerformLayout();
            this.pnlMiddleName.ResumeLayout(false);
            this.pnlMiddleName.PerformLayout();
            this.pnlFirstName.ResumeLayout(false);
            this.pnlFirstName.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.pnlUserDefinedDate1.ResumeLayout(false);
            this.pnlUserDefinedDate1.PerformLayout();
            this.pnlUserDefined1.ResumeLayout(false);
            this.pnlUserDefined1.PerformLayout();
            this.pnlBaptismDate.ResumeLayout(false);
            this.pnlBaptismDate.PerformLayout();
            this.pnlBaptism.ResumeLayout(false);
            this.pnlBaptism.PerformLayout();
            this.pnlReceivedBy.ResumeLayout(false);
            this.pnlReceivedBy.PerformLayout();
            this.pnlMembershipCode.ResumeLayout(false);
            this.pnlMembershipCode.PerformLayout();
            this.pnlRow2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public enum emComboBoxStates
        { 
            Normal = 0,
            MemberCodeIsMember = 1,
            MemberCodeIsNotMember = 2
        }

        private Panel pnlLastName;
        private Label lblMiddleName;
        private Panel pnlFirstName;
        private Panel pnlSex;
        private Panel pnlIsMember;
        private Panel pnlSequence;
        private Label lblIsMember;
        public CtlSSTextBox txtFirstName;
        public CtlSSTextBox txtLastName;
        public CtlSSTextBox txtMiddleName;
        public ComboBox cboPersonPersonalInfoSequence;
        public CtlSSComboList cboPersonChurchReceivedBy;
        public CtlSSDateBox dtePersonChurchDateReceived;
        public Panel pnlRow1;
        public Panel pnlRow2;
        private Label lblPersonHeadSalutation;
        private Label lblPersonHeadSuffix;
        private Panel pnlCellPhone;
        private Label lblPersonCellPhone;
        private Label lblIsBaptized;
        private Label lblIsUserDefined1;
        public CtlSSRadioButton rdoMale;
        public CtlSSRadioButton rdoFemale;
        public CtlSSRadioButton rdoIsNotMember;
        public CtlSSRadioButton rdoIsMember;
        public CtlSSTextBox txtPersonPersonalInfoPreferredName;
        public CtlSSComboList cboPersonPersonalInfoSuffix;
        public CtlSSDateBox dtePersonPersonalInfoBirthDate;
        public CtlSSTextBox txtPersonCellPhone;
        public CtlSSRadioButton rdoIsNotBaptized;
        public CtlSSRadioButton rdoIsBaptized;
        public CtlSSDateBox dtePersonChurchBaptized;
        public CtlSSDateBox dteUserDefined1;
        public CtlSSRadioButton rdoIsNotUserDefined1;
        public CtlSSRadioButton rdoIsUserDefined1;
        public CtlSSComboList cboPersonChurchMembershipCode;
        public Panel pnlMembershipCode;
        private Panel pnlStatus;
        public PictureBox picStatus;
        public ToolTip toolTip1;
        public Panel pnlReceivedBy;
        public Panel pnlBirthDate;
        public Panel pnlBaptismDate;
        public Panel pnlUserDefinedDate1;
        private CtlSSButton btnDelete;
        public Panel pnlClearButton;
        private Panel pnlBlankSpace;
        public Label lblPersonHeadSequenceInHousehold;
        public Label lblLastName;
        public Label lblPersonPersonalInformationSex;
        public Label lblPersonChurchReceivedBy;
        public Label lblPersonChurchDateReceived;
        public Label lblPersonPersonalInfoBirthDate;
        public Label lblPersonChurchBaptismDate;
        public Label lblUserDefinedDate1;
        public Label lblFirstName;
        public Panel pnlMiddleName;
        public Panel pnlPreferredName;
        public Panel pnlBaptism;
        public Panel pnlUserDefined1;
        public Panel pnlSuffix;
        public Label lblPersonChurchMembershipCode;
    }
}
