namespace ShepherdsStaffCentral
{
    partial class frmM_PersonHouseholdEdit
    {

        /// <summary>
        /// Every control configured here must already be constructed before this part runs.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_PersonHouseholdEdit));
            this.toolTip1.SetToolTip(this.btnPersonChurchViewChurchRegister, "View this person in the Church Register");
            this.btnPersonChurchViewChurchRegister.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchViewChurchRegister.UseVisualStyleBackColor = false;
            this.btnPersonChurchViewChurchRegister.Click += new System.EventHandler(this.btnPersonChurchViewChurchRegister_Click);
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
            // btnPersonChurchHeaderGoUp
            // 
            this.btnPersonChurchHeaderGoUp.AlternateImage = null;
            this.btnPersonChurchHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonChurchHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonChurchHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonChurchHeaderGoUp.DisplayFocusCues = false;
            this.btnPersonChurchHeaderGoUp.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonChurchHeaderGoUp.FlatAppearance.BorderSize = 0;
            this.btnPersonChurchHeaderGoUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonChurchHeaderGoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchHeaderGoUp.ImageIndex = 4;
            this.btnPersonChurchHeaderGoUp.ImageList = this.image16x16;
            this.btnPersonChurchHeaderGoUp.Location = new System.Drawing.Point(939, 2);
            this.btnPersonChurchHeaderGoUp.Name = "btnPersonChurchHeaderGoUp";
            this.btnPersonChurchHeaderGoUp.OriginalImage = null;
            this.btnPersonChurchHeaderGoUp.Size = new System.Drawing.Size(29, 27);
            this.btnPersonChurchHeaderGoUp.TabIndex = 26;
            this.toolTip1.SetToolTip(this.btnPersonChurchHeaderGoUp, "Collapse");
            this.btnPersonChurchHeaderGoUp.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchHeaderGoUp.UseVisualStyleBackColor = false;
            // 
            // btnPersonChurchHeaderGoDown
            // 
            this.btnPersonChurchHeaderGoDown.AlternateImage = null;
            this.btnPersonChurchHeaderGoDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonChurchHeaderGoDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchHeaderGoDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonChurchHeaderGoDown.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonChurchHeaderGoDown.DisplayFocusCues = false;
            this.btnPersonChurchHeaderGoDown.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonChurchHeaderGoDown.FlatAppearance.BorderSize = 0;
            this.btnPersonChurchHeaderGoDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonChurchHeaderGoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchHeaderGoDown.ImageIndex = 5;
            this.btnPersonChurchHeaderGoDown.ImageList = this.image16x16;
            this.btnPersonChurchHeaderGoDown.Location = new System.Drawing.Point(971, 2);
            this.btnPersonChurchHeaderGoDown.Name = "btnPersonChurchHeaderGoDown";
            this.btnPersonChurchHeaderGoDown.OriginalImage = null;
            this.btnPersonChurchHeaderGoDown.Size = new System.Drawing.Size(29, 27);
            this.btnPersonChurchHeaderGoDown.TabIndex = 27;
            this.toolTip1.SetToolTip(this.btnPersonChurchHeaderGoDown, "Collapse");
            this.btnPersonChurchHeaderGoDown.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchHeaderGoDown.UseVisualStyleBackColor = false;
            // 
            // txtPersonChurchRegisterNumber
            // 
            this.txtPersonChurchRegisterNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonChurchRegisterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonChurchRegisterNumber.Location = new System.Drawing.Point(526, 290);
            this.txtPersonChurchRegisterNumber.MaxLength = 25;
            this.txtPersonChurchRegisterNumber.Name = "txtPersonChurchRegisterNumber";
            this.txtPersonChurchRegisterNumber.NumberModeAllowNegatives = false;
            this.txtPersonChurchRegisterNumber.Size = new System.Drawing.Size(102, 22);
            this.txtPersonChurchRegisterNumber.TabIndex = 29;
            this.txtPersonChurchRegisterNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonChurchRegisterNumber
            // 
            this.lblPersonChurchRegisterNumber.AutoSize = true;
            this.lblPersonChurchRegisterNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchRegisterNumber.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchRegisterNumber.Location = new System.Drawing.Point(523, 275);
            this.lblPersonChurchRegisterNumber.Name = "lblPersonChurchRegisterNumber";
            this.lblPersonChurchRegisterNumber.Size = new System.Drawing.Size(101, 14);
            this.lblPersonChurchRegisterNumber.TabIndex = 28;
            this.lblPersonChurchRegisterNumber.Text = "Register number";
            // 
            // btnPersonChurchExpandCollapse
            // 
            this.btnPersonChurchExpandCollapse.AlternateImage = null;
            this.btnPersonChurchExpandCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonChurchExpandCollapse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchExpandCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonChurchExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnPersonChurchExpandCollapse.DisplayFocusCues = false;
            this.btnPersonChurchExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnPersonChurchExpandCollapse.FlatAppearance.BorderSize = 0;
            this.btnPersonChurchExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnPersonChurchExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchExpandCollapse.ImageIndex = 2;
            this.btnPersonChurchExpandCollapse.ImageList = this.image16x16;
            this.btnPersonChurchExpandCollapse.Location = new System.Drawing.Point(1001, 2);
            this.btnPersonChurchExpandCollapse.Name = "btnPersonChurchExpandCollapse";
            this.btnPersonChurchExpandCollapse.OriginalImage = null;
            this.btnPersonChurchExpandCollapse.Size = new System.Drawing.Size(29, 27);
            this.btnPersonChurchExpandCollapse.TabIndex = 28;
            this.toolTip1.SetToolTip(this.btnPersonChurchExpandCollapse, "Collapse");
            this.btnPersonChurchExpandCollapse.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchExpandCollapse.UseVisualStyleBackColor = false;
            // 
            // btnPersonChurchViewContributions
            // 
            this.btnPersonChurchViewContributions.AlternateImage = null;
            this.btnPersonChurchViewContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonChurchViewContributions.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonChurchViewContributions.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchViewContributions.DisplayFocusCues = false;
            this.btnPersonChurchViewContributions.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchViewContributions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchViewContributions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchViewContributions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonChurchViewContributions.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchViewContributions.Image = global::ShepherdsStaffCentral.Properties.Resources.Contributions;
            this.btnPersonChurchViewContributions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchViewContributions.Location = new System.Drawing.Point(978, 139);
            this.btnPersonChurchViewContributions.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchViewContributions.Name = "btnPersonChurchViewContributions";
            this.btnPersonChurchViewContributions.OriginalImage = null;
            this.btnPersonChurchViewContributions.Size = new System.Drawing.Size(54, 48);
            this.btnPersonChurchViewContributions.TabIndex = 23;
            this.toolTip1.SetToolTip(this.btnPersonChurchViewContributions, "View this person\'s contributions");
            this.btnPersonChurchViewContributions.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchViewContributions.UseVisualStyleBackColor = false;
            this.btnPersonChurchViewContributions.Visible = false;
            this.btnPersonChurchViewContributions.Click += new System.EventHandler(this.btnPersonChurchViewContributions_Click);
            // 
            // lblPersonChurchPanelHeader
            // 
            this.lblPersonChurchPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonChurchPanelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPersonChurchPanelHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPersonChurchPanelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchPanelHeader.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchPanelHeader.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPersonChurchPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.lblPersonChurchPanelHeader.Name = "lblPersonChurchPanelHeader";
            this.lblPersonChurchPanelHeader.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblPersonChurchPanelHeader.Size = new System.Drawing.Size(1035, 29);
            this.lblPersonChurchPanelHeader.TabIndex = 0;
            this.lblPersonChurchPanelHeader.Text = "Church";
            this.lblPersonChurchPanelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoPersonChurchIsMember
            // 
            this.rdoPersonChurchIsMember.AutoSize = true;
            this.rdoPersonChurchIsMember.Checked = true;
            this.rdoPersonChurchIsMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPersonChurchIsMember.Location = new System.Drawing.Point(22, 46);
            this.rdoPersonChurchIsMember.Name = "rdoPersonChurchIsMember";
            this.rdoPersonChurchIsMember.Size = new System.Drawing.Size(76, 20);
            this.rdoPersonChurchIsMember.TabIndex = 1;
            this.rdoPersonChurchIsMember.TabStop = true;
            this.rdoPersonChurchIsMember.Text = "&Member";
            this.rdoPersonChurchIsMember.UseVisualStyleBackColor = true;
            this.rdoPersonChurchIsMember.CheckedChanged += new System.EventHandler(this.rdoPersonChurchIsMember_CheckedChanged);
            // 
            // dtePersonChurchUserDefined3
            // 
            this.dtePersonChurchUserDefined3.AllowSpecialDateFormatting = false;
            this.dtePersonChurchUserDefined3.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonChurchUserDefined3.DateBoxText = "";
            this.dtePersonChurchUserDefined3.DateToggleState = 0;
            this.dtePersonChurchUserDefined3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonChurchUserDefined3.Location = new System.Drawing.Point(659, 181);
            this.dtePersonChurchUserDefined3.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonChurchUserDefined3.Name = "dtePersonChurchUserDefined3";
            this.dtePersonChurchUserDefined3.Size = new System.Drawing.Size(109, 22);
            this.dtePersonChurchUserDefined3.SuppressYear100 = false;
            this.dtePersonChurchUserDefined3.TabIndex = 19;
            this.dtePersonChurchUserDefined3.DateBox_TextChanged += new System.EventHandler(this.dtePersonChurchUserDefined3_DateBox_TextChanged);
            // 
            // lblPersonChurchMinistryGroup
            // 
            this.lblPersonChurchMinistryGroup.AutoSize = true;
            this.lblPersonChurchMinistryGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchMinistryGroup.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchMinistryGroup.Location = new System.Drawing.Point(20, 275);
            this.lblPersonChurchMinistryGroup.Name = "lblPersonChurchMinistryGroup";
            this.lblPersonChurchMinistryGroup.Size = new System.Drawing.Size(139, 14);
            this.lblPersonChurchMinistryGroup.TabIndex = 26;
            this.lblPersonChurchMinistryGroup.Text = "Ministry Group override";
            // 
            // txtPersonChurchEnvelope
            // 
            this.txtPersonChurchEnvelope.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonChurchEnvelope.Enabled = false;
            this.txtPersonChurchEnvelope.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPersonChurchEnvelope.Location = new System.Drawing.Point(526, 242);
            this.txtPersonChurchEnvelope.MaxLength = 25;
            this.txtPersonChurchEnvelope.Name = "txtPersonChurchEnvelope";
            this.txtPersonChurchEnvelope.NumberModeAllowNegatives = false;
            this.txtPersonChurchEnvelope.Size = new System.Drawing.Size(102, 22);
            this.txtPersonChurchEnvelope.TabIndex = 28;
            this.txtPersonChurchEnvelope.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblPersonChurchEnvelope
            // 
            this.lblPersonChurchEnvelope.AutoSize = true;
            this.lblPersonChurchEnvelope.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchEnvelope.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchEnvelope.Location = new System.Drawing.Point(523, 228);
            this.lblPersonChurchEnvelope.Name = "lblPersonChurchEnvelope";
            this.lblPersonChurchEnvelope.Size = new System.Drawing.Size(57, 14);
            this.lblPersonChurchEnvelope.TabIndex = 31;
            this.lblPersonChurchEnvelope.Text = "Envelope";
            // 
            // rdoPersonChurchIsNonMember
            // 
            this.rdoPersonChurchIsNonMember.AutoSize = true;
            this.rdoPersonChurchIsNonMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPersonChurchIsNonMember.Location = new System.Drawing.Point(119, 47);
            this.rdoPersonChurchIsNonMember.Name = "rdoPersonChurchIsNonMember";
            this.rdoPersonChurchIsNonMember.Size = new System.Drawing.Size(105, 20);
            this.rdoPersonChurchIsNonMember.TabIndex = 2;
            this.rdoPersonChurchIsNonMember.Text = "Non-mem&ber";
            this.rdoPersonChurchIsNonMember.UseVisualStyleBackColor = true;
            // 
            // lblPersonChurchSection
            // 
            this.lblPersonChurchSection.AutoSize = true;
            this.lblPersonChurchSection.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchSection.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchSection.Location = new System.Drawing.Point(223, 228);
            this.lblPersonChurchSection.Name = "lblPersonChurchSection";
            this.lblPersonChurchSection.Size = new System.Drawing.Size(48, 14);
            this.lblPersonChurchSection.TabIndex = 22;
            this.lblPersonChurchSection.Text = "Section";
            // 
            // chkPersonChurchIsUserDefined3
            // 
            this.chkPersonChurchIsUserDefined3.AutoSize = true;
            this.chkPersonChurchIsUserDefined3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonChurchIsUserDefined3.Location = new System.Drawing.Point(526, 183);
            this.chkPersonChurchIsUserDefined3.Name = "chkPersonChurchIsUserDefined3";
            this.chkPersonChurchIsUserDefined3.Size = new System.Drawing.Size(115, 20);
            this.chkPersonChurchIsUserDefined3.TabIndex = 18;
            this.chkPersonChurchIsUserDefined3.Text = "User-defined 3";
            this.chkPersonChurchIsUserDefined3.UseVisualStyleBackColor = true;
            // 
            // btnPersonChurchAttendance
            // 
            this.btnPersonChurchAttendance.AlternateImage = null;
            this.btnPersonChurchAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonChurchAttendance.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonChurchAttendance.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchAttendance.DisplayFocusCues = false;
            this.btnPersonChurchAttendance.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchAttendance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchAttendance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchAttendance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPersonChurchAttendance.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchAttendance.Image = global::ShepherdsStaffCentral.Properties.Resources.Attendance;
            this.btnPersonChurchAttendance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchAttendance.Location = new System.Drawing.Point(980, 86);
            this.btnPersonChurchAttendance.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchAttendance.Name = "btnPersonChurchAttendance";
            this.btnPersonChurchAttendance.OriginalImage = null;
            this.btnPersonChurchAttendance.Size = new System.Drawing.Size(50, 50);
            this.btnPersonChurchAttendance.TabIndex = 22;
            this.toolTip1.SetToolTip(this.btnPersonChurchAttendance, "Attendance summaries");
            this.btnPersonChurchAttendance.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchAttendance.UseVisualStyleBackColor = false;
            this.btnPersonChurchAttendance.Click += new System.EventHandler(this.btnPersonChurchAttendance_Click);
            // 
            // dtePersonChurchUserDefined2
            // 
            this.dtePersonChurchUserDefined2.AllowSpecialDateFormatting = false;
            this.dtePersonChurchUserDefined2.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonChurchUserDefined2.DateBoxText = "";
            this.dtePersonChurchUserDefined2.DateToggleState = 0;
            this.dtePersonChurchUserDefined2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonChurchUserDefined2.Location = new System.Drawing.Point(659, 151);
            this.dtePersonChurchUserDefined2.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonChurchUserDefined2.Name = "dtePersonChurchUserDefined2";
            this.dtePersonChurchUserDefined2.Size = new System.Drawing.Size(109, 22);
            this.dtePersonChurchUserDefined2.SuppressYear100 = false;
            this.dtePersonChurchUserDefined2.TabIndex = 16;
            this.dtePersonChurchUserDefined2.DateBox_TextChanged += new System.EventHandler(this.dtePersonChurchUserDefined2_DateBox_TextChanged);
            // 
            // btnPersonChurchAST
            // 
            this.btnPersonChurchAST.AlternateImage = null;
            this.btnPersonChurchAST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonChurchAST.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonChurchAST.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchAST.DisplayFocusCues = false;
            this.btnPersonChurchAST.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchAST.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchAST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchAST.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonChurchAST.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchAST.Image = global::ShepherdsStaffCentral.Properties.Resources.A_S_T;
            this.btnPersonChurchAST.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchAST.Location = new System.Drawing.Point(980, 33);
            this.btnPersonChurchAST.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchAST.Name = "btnPersonChurchAST";
            this.btnPersonChurchAST.OriginalImage = null;
            this.btnPersonChurchAST.Size = new System.Drawing.Size(50, 50);
            this.btnPersonChurchAST.TabIndex = 21;
            this.toolTip1.SetToolTip(this.btnPersonChurchAST, "Activities/Skills/Spiritual Gifts/Training Classes");
            this.btnPersonChurchAST.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchAST.UseVisualStyleBackColor = false;
            this.btnPersonChurchAST.Click += new System.EventHandler(this.btnPersonChurchAST_Click);
            // 
            // lblPersonChurchAssigned
            // 
            this.lblPersonChurchAssigned.AutoSize = true;
            this.lblPersonChurchAssigned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchAssigned.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchAssigned.Location = new System.Drawing.Point(225, 275);
            this.lblPersonChurchAssigned.Name = "lblPersonChurchAssigned";
            this.lblPersonChurchAssigned.Size = new System.Drawing.Size(153, 14);
            this.lblPersonChurchAssigned.TabIndex = 24;
            this.lblPersonChurchAssigned.Text = "Person Assigned override";
            // 
            // chkPersonChurchIsUserDefined2
            // 
            this.chkPersonChurchIsUserDefined2.AutoSize = true;
            this.chkPersonChurchIsUserDefined2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonChurchIsUserDefined2.Location = new System.Drawing.Point(526, 153);
            this.chkPersonChurchIsUserDefined2.Name = "chkPersonChurchIsUserDefined2";
            this.chkPersonChurchIsUserDefined2.Size = new System.Drawing.Size(124, 20);
            this.chkPersonChurchIsUserDefined2.TabIndex = 15;
            this.chkPersonChurchIsUserDefined2.Text = "First communion";
            this.chkPersonChurchIsUserDefined2.UseVisualStyleBackColor = true;
            // 
            // lblPersonChurchSundaySchoolGrade
            // 
            this.lblPersonChurchSundaySchoolGrade.AutoSize = true;
            this.lblPersonChurchSundaySchoolGrade.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchSundaySchoolGrade.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchSundaySchoolGrade.Location = new System.Drawing.Point(19, 228);
            this.lblPersonChurchSundaySchoolGrade.Name = "lblPersonChurchSundaySchoolGrade";
            this.lblPersonChurchSundaySchoolGrade.Size = new System.Drawing.Size(122, 14);
            this.lblPersonChurchSundaySchoolGrade.TabIndex = 20;
            this.lblPersonChurchSundaySchoolGrade.Text = "Sunday school grade";
            // 
            // btnPersonChurchSubgroups
            // 
            this.btnPersonChurchSubgroups.AlternateImage = null;
            this.btnPersonChurchSubgroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPersonChurchSubgroups.BackColor = System.Drawing.Color.DarkRed;
            this.btnPersonChurchSubgroups.DefaultBorderColor = System.Drawing.Color.White;
            this.btnPersonChurchSubgroups.DisplayFocusCues = false;
            this.btnPersonChurchSubgroups.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPersonChurchSubgroups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPersonChurchSubgroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonChurchSubgroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersonChurchSubgroups.ForeColor = System.Drawing.Color.Black;
            this.btnPersonChurchSubgroups.ImageIndex = 0;
            this.btnPersonChurchSubgroups.ImageList = this.image48x48;
            this.btnPersonChurchSubgroups.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPersonChurchSubgroups.Location = new System.Drawing.Point(980, 195);
            this.btnPersonChurchSubgroups.Margin = new System.Windows.Forms.Padding(4);
            this.btnPersonChurchSubgroups.Name = "btnPersonChurchSubgroups";
            this.btnPersonChurchSubgroups.OriginalImage = null;
            this.btnPersonChurchSubgroups.Size = new System.Drawing.Size(50, 50);
            this.btnPersonChurchSubgroups.TabIndex = 36;
            this.toolTip1.SetToolTip(this.btnPersonChurchSubgroups, "Subgroups this person is in");
            this.btnPersonChurchSubgroups.UseMouseOverBackColorAsSet = false;
            this.btnPersonChurchSubgroups.UseVisualStyleBackColor = false;
            this.btnPersonChurchSubgroups.Visible = false;
            this.btnPersonChurchSubgroups.Click += new System.EventHandler(this.btnPersonChurchSubgroups_Click);
            // 
            // image48x48
            // 
            this.image48x48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("image48x48.ImageStream")));
            this.image48x48.TransparentColor = System.Drawing.Color.Fuchsia;
            this.image48x48.Images.SetKeyName(0, "SS_IconMembership_Subgroups-2.bmp");
            // 
            // dtePersonChurchUserDefined1
            // 
            this.dtePersonChurchUserDefined1.AllowSpecialDateFormatting = false;
            this.dtePersonChurchUserDefined1.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonChurchUserDefined1.DateBoxText = "";
            this.dtePersonChurchUserDefined1.DateToggleState = 0;
            this.dtePersonChurchUserDefined1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonChurchUserDefined1.Location = new System.Drawing.Point(659, 121);
            this.dtePersonChurchUserDefined1.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonChurchUserDefined1.Name = "dtePersonChurchUserDefined1";
            this.dtePersonChurchUserDefined1.Size = new System.Drawing.Size(109, 22);
            this.dtePersonChurchUserDefined1.SuppressYear100 = false;
            this.dtePersonChurchUserDefined1.TabIndex = 13;
            this.dtePersonChurchUserDefined1.DateBox_TextChanged += new System.EventHandler(this.dtePersonChurchUserDefined1_DateBox_TextChanged);
            // 
            // chkPersonChurchIsUserDefined1
            // 
            this.chkPersonChurchIsUserDefined1.AutoSize = true;
            this.chkPersonChurchIsUserDefined1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonChurchIsUserDefined1.Location = new System.Drawing.Point(526, 123);
            this.chkPersonChurchIsUserDefined1.Name = "chkPersonChurchIsUserDefined1";
            this.chkPersonChurchIsUserDefined1.Size = new System.Drawing.Size(88, 20);
            this.chkPersonChurchIsUserDefined1.TabIndex = 12;
            this.chkPersonChurchIsUserDefined1.Text = "Confirmed";
            this.chkPersonChurchIsUserDefined1.UseVisualStyleBackColor = true;
            // 
            // lblPersonChurchParticipation
            // 
            this.lblPersonChurchParticipation.AutoSize = true;
            this.lblPersonChurchParticipation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchParticipation.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchParticipation.Location = new System.Drawing.Point(19, 77);
            this.lblPersonChurchParticipation.Name = "lblPersonChurchParticipation";
            this.lblPersonChurchParticipation.Size = new System.Drawing.Size(82, 14);
            this.lblPersonChurchParticipation.TabIndex = 29;
            this.lblPersonChurchParticipation.Text = "* Participation";
            // 
            // lblPersonChurchDateHeader
            // 
            this.lblPersonChurchDateHeader.AutoSize = true;
            this.lblPersonChurchDateHeader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchDateHeader.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchDateHeader.Location = new System.Drawing.Point(656, 74);
            this.lblPersonChurchDateHeader.Name = "lblPersonChurchDateHeader";
            this.lblPersonChurchDateHeader.Size = new System.Drawing.Size(31, 14);
            this.lblPersonChurchDateHeader.TabIndex = 47;
            this.lblPersonChurchDateHeader.Text = "Date";
            // 
            // dtePersonChurchBaptized
            // 
            this.dtePersonChurchBaptized.AllowSpecialDateFormatting = false;
            this.dtePersonChurchBaptized.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonChurchBaptized.DateBoxText = "";
            this.dtePersonChurchBaptized.DateToggleState = 0;
            this.dtePersonChurchBaptized.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonChurchBaptized.Location = new System.Drawing.Point(659, 91);
            this.dtePersonChurchBaptized.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonChurchBaptized.Name = "dtePersonChurchBaptized";
            this.dtePersonChurchBaptized.Size = new System.Drawing.Size(109, 22);
            this.dtePersonChurchBaptized.SuppressYear100 = false;
            this.dtePersonChurchBaptized.TabIndex = 10;
            this.dtePersonChurchBaptized.DateBox_TextChanged += new System.EventHandler(this.dtePersonChurchBaptized_DateBox_TextChanged);
            // 
            // lblPersonChurchMembershipCode
            // 
            this.lblPersonChurchMembershipCode.AutoSize = true;
            this.lblPersonChurchMembershipCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchMembershipCode.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchMembershipCode.Location = new System.Drawing.Point(224, 77);
            this.lblPersonChurchMembershipCode.Name = "lblPersonChurchMembershipCode";
            this.lblPersonChurchMembershipCode.Size = new System.Drawing.Size(108, 14);
            this.lblPersonChurchMembershipCode.TabIndex = 31;
            this.lblPersonChurchMembershipCode.Text = "Member&ship code";
            // 
            // chkPersonChurchIsBaptized
            // 
            this.chkPersonChurchIsBaptized.AutoSize = true;
            this.chkPersonChurchIsBaptized.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPersonChurchIsBaptized.Location = new System.Drawing.Point(526, 93);
            this.chkPersonChurchIsBaptized.Name = "chkPersonChurchIsBaptized";
            this.chkPersonChurchIsBaptized.Size = new System.Drawing.Size(80, 20);
            this.chkPersonChurchIsBaptized.TabIndex = 9;
            this.chkPersonChurchIsBaptized.Text = "Baptized";
            this.chkPersonChurchIsBaptized.UseVisualStyleBackColor = true;
            // 
            // lblPersonChurchDateRemoved
            // 
            this.lblPersonChurchDateRemoved.AutoSize = true;
            this.lblPersonChurchDateRemoved.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchDateRemoved.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchDateRemoved.Location = new System.Drawing.Point(224, 172);
            this.lblPersonChurchDateRemoved.Name = "lblPersonChurchDateRemoved";
            this.lblPersonChurchDateRemoved.Size = new System.Drawing.Size(84, 14);
            this.lblPersonChurchDateRemoved.TabIndex = 39;
            this.lblPersonChurchDateRemoved.Text = "Date removed";
            // 
            // lblPersonChurchReceivedBy
            // 
            this.lblPersonChurchReceivedBy.AutoSize = true;
            this.lblPersonChurchReceivedBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchReceivedBy.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchReceivedBy.Location = new System.Drawing.Point(19, 124);
            this.lblPersonChurchReceivedBy.Name = "lblPersonChurchReceivedBy";
            this.lblPersonChurchReceivedBy.Size = new System.Drawing.Size(73, 14);
            this.lblPersonChurchReceivedBy.TabIndex = 33;
            this.lblPersonChurchReceivedBy.Text = "Recei&ved by";
            // 
            // dtePersonChurchDateRemoved
            // 
            this.dtePersonChurchDateRemoved.AllowSpecialDateFormatting = false;
            this.dtePersonChurchDateRemoved.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonChurchDateRemoved.DateBoxText = "";
            this.dtePersonChurchDateRemoved.DateToggleState = 0;
            this.dtePersonChurchDateRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonChurchDateRemoved.Location = new System.Drawing.Point(227, 187);
            this.dtePersonChurchDateRemoved.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonChurchDateRemoved.Name = "dtePersonChurchDateRemoved";
            this.dtePersonChurchDateRemoved.Size = new System.Drawing.Size(109, 22);
            this.dtePersonChurchDateRemoved.SuppressYear100 = false;
            this.dtePersonChurchDateRemoved.TabIndex = 8;
            // 
            // dtePersonChurchDateReceived
            // 
            this.dtePersonChurchDateReceived.AllowSpecialDateFormatting = false;
            this.dtePersonChurchDateReceived.BackColor = System.Drawing.Color.Transparent;
            this.dtePersonChurchDateReceived.DateBoxText = "";
            this.dtePersonChurchDateReceived.DateToggleState = 0;
            this.dtePersonChurchDateReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtePersonChurchDateReceived.Location = new System.Drawing.Point(227, 139);
            this.dtePersonChurchDateReceived.Margin = new System.Windows.Forms.Padding(4);
            this.dtePersonChurchDateReceived.Name = "dtePersonChurchDateReceived";
            this.dtePersonChurchDateReceived.Size = new System.Drawing.Size(109, 22);
            this.dtePersonChurchDateReceived.SuppressYear100 = false;
            this.dtePersonChurchDateReceived.TabIndex = 6;
            // 
            // lblPersonChurchRemovedBy
            // 
            this.lblPersonChurchRemovedBy.AutoSize = true;
            this.lblPersonChurchRemovedBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchRemovedBy.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchRemovedBy.Location = new System.Drawing.Point(19, 172);
            this.lblPersonChurchRemovedBy.Name = "lblPersonChurchRemovedBy";
            this.lblPersonChurchRemovedBy.Size = new System.Drawing.Size(75, 14);
            this.lblPersonChurchRemovedBy.TabIndex = 37;
            this.lblPersonChurchRemovedBy.Text = "Removed by";
            // 
            // lblPersonChurchDateReceived
            // 
            this.lblPersonChurchDateReceived.AutoSize = true;
            this.lblPersonChurchDateReceived.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonChurchDateReceived.ForeColor = System.Drawing.Color.Black;
            this.lblPersonChurchDateReceived.Location = new System.Drawing.Point(224, 124);
            this.lblPersonChurchDateReceived.Name = "lblPersonChurchDateReceived";
            this.lblPersonChurchDateReceived.Size = new System.Drawing.Size(82, 14);
            this.lblPersonChurchDateReceived.TabIndex = 35;
            this.lblPersonChurchDateReceived.Text = "Date recei&ved";
            // 
            // pnlHouseholdData
            // 
            this.pnlHouseholdData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdData.Controls.Add(this.pnlHouseholdBasicInfoContainer);
            this.pnlHouseholdData.Controls.Add(this.pnlScrollingHouseholdData);
            this.pnlHouseholdData.Location = new System.Drawing.Point(248, 30);
            this.pnlHouseholdData.Name = "pnlHouseholdData";
            this.pnlHouseholdData.Size = new System.Drawing.Size(1036, 599);
            this.pnlHouseholdData.TabIndex = 6;
            // 
            // pnlHouseholdBasicInfoContainer
            // 
            this.pnlHouseholdBasicInfoContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdBasicInfoContainer.BackColor = System.Drawing.Color.DarkGray;
            this.pnlHouseholdBasicInfoContainer.Controls.Add(this.pnlHouseholdBasicInfo);
            this.pnlHouseholdBasicInfoContainer.Location = new System.Drawing.Point(0, -1);
            this.pnlHouseholdBasicInfoContainer.Name = "pnlHouseholdBasicInfoContainer";
            this.pnlHouseholdBasicInfoContainer.Size = new System.Drawing.Size(1038, 185);
            this.pnlHouseholdBasicInfoContainer.TabIndex = 0;
            // 
            // pnlHouseholdBasicInfo
            // 
            this.pnlHouseholdBasicInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdBasicInfo.BackColor = System.Drawing.Color.White;
            this.pnlHouseholdBasicInfo.Controls.Add(this.picHouseholdHeadEmailIsPrivate);
            this.pnlHouseholdBasicInfo.Controls.Add(this.picHouseholdHeadHomePhone2IsPrivate);
            this.pnlHouseholdBasicInfo.Controls.Add(this.picHouseholdHeadHomePhone1IsPrivate);
            this.pnlHouseholdBasicInfo.Controls.Add(this.txtHouseholdHeadEmail);
            this.pnlHouseholdBasicInfo.Controls.Add(this.lblHouseholdHeadEmail);
            this.pnlHouseholdBasicInfo.Controls.Add(this.txtHouseholdHeadMinistryGroup);
            this.pnlHouseholdBasicInfo.Controls.Add(this.lblHouseholdHeadMinistryGroup);
            this.pnlHouseholdBasicInfo.Controls.Add(this.txtHouseholdHeadPersonAssigned);
            this.pnlHouseholdBasicInfo.Controls.Add(this.lblHouseholdHeadPersonAssigned);
            this.pnlHouseholdBasicInfo.Controls.Add(this.txtHouseholdHeadType);
            this.pnlHouseholdBasicInfo.Controls.Add(this.lblHouseholdHeadType);
            this.pnlHouseholdBasicInfo.Controls.Add(this.txtHouseholdHeadPhone2);
            this.pnlHouseholdBasicInfo.Controls.Add(this.lblHouseholdHeadPhone2);
            this.pnlHouseholdBasicInfo.Controls.Add(this.txtHouseholdHeadPhone1);
            this.pnlHouseholdBasicInfo.Controls.Add(this.lblHouseholdHeadPhone1);
            this.pnlHouseholdBasicInfo.Controls.Add(this.txtHouseholdHeadMailingAddress);
            this.pnlHouseholdBasicInfo.Controls.Add(this.lblHouseholdHeadMailingAddress);
            this.pnlHouseholdBasicInfo.Location = new System.Drawing.Point(-1, 1);
            this.pnlHouseholdBasicInfo.Name = "pnlHouseholdBasicInfo";
            this.pnlHouseholdBasicInfo.Size = new System.Drawing.Size(1038, 183);
            this.pnlHouseholdBasicInfo.TabIndex = 0;
            // 
            // picHouseholdHeadEmailIsPrivate
            // 
            this.picHouseholdHeadEmailIsPrivate.Image = ((System.Drawing.Image)(resources.GetObject("picHouseholdHeadEmailIsPrivate.Image")));
            this.picHouseholdHeadEmailIsPrivate.Location = new System.Drawing.Point(445, 17);
            this.picHouseholdHeadEmailIsPrivate.Name = "picHouseholdHeadEmailIsPrivate";
            this.picHouseholdHeadEmailIsPrivate.Size = new System.Drawing.Size(16, 17);
            this.picHouseholdHeadEmailIsPrivate.TabIndex = 214;
            this.picHouseholdHeadEmailIsPrivate.TabStop = false;
            this.toolTip1.SetToolTip(this.picHouseholdHeadEmailIsPrivate, "This email is private.");
            this.picHouseholdHeadEmailIsPrivate.Visible = false;
            // 
            // picHouseholdHeadHomePhone2IsPrivate
            // 
            this.picHouseholdHeadHomePhone2IsPrivate.Image = ((System.Drawing.Image)(resources.GetObject("picHouseholdHeadHomePhone2IsPrivate.Image")));
            this.picHouseholdHeadHomePhone2IsPrivate.Location = new System.Drawing.Point(5, 140);
            this.picHouseholdHeadHomePhone2IsPrivate.Name = "picHouseholdHeadHomePhone2IsPrivate";
            this.picHouseholdHeadHomePhone2IsPrivate.Size = new System.Drawing.Size(16, 17);
            this.picHouseholdHeadHomePhone2IsPrivate.TabIndex = 213;
            this.picHouseholdHeadHomePhone2IsPrivate.TabStop = false;
            this.toolTip1.SetToolTip(this.picHouseholdHeadHomePhone2IsPrivate, "This home phone number is private.");
            this.picHouseholdHeadHomePhone2IsPrivate.Visible = false;
            // 
            // picHouseholdHeadHomePhone1IsPrivate
            // 
            this.picHouseholdHeadHomePhone1IsPrivate.Image = ((System.Drawing.Image)(resources.GetObject("picHouseholdHeadHomePhone1IsPrivate.Image")));
            this.picHouseholdHeadHomePhone1IsPrivate.Location = new System.Drawing.Point(5, 98);
            this.picHouseholdHeadHomePhone1IsPrivate.Name = "picHouseholdHeadHomePhone1IsPrivate";
            this.picHouseholdHeadHomePhone1IsPrivate.Size = new System.Drawing.Size(16, 17);
            this.picHouseholdHeadHomePhone1IsPrivate.TabIndex = 212;
            this.picHouseholdHeadHomePhone1IsPrivate.TabStop = false;
            this.toolTip1.SetToolTip(this.picHouseholdHeadHomePhone1IsPrivate, "This home phone number is private.");
            this.picHouseholdHeadHomePhone1IsPrivate.Visible = false;
            // 
            // txtHouseholdHeadEmail
            // 
            this.txtHouseholdHeadEmail.BackColor = System.Drawing.Color.White;
            this.txtHouseholdHeadEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdHeadEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdHeadEmail.Location = new System.Drawing.Point(523, 16);
            this.txtHouseholdHeadEmail.MaxLength = 100;
            this.txtHouseholdHeadEmail.Multiline = true;
            this.txtHouseholdHeadEmail.Name = "txtHouseholdHeadEmail";
            this.txtHouseholdHeadEmail.NumberModeAllowNegatives = false;
            this.txtHouseholdHeadEmail.ReadOnly = true;
            this.txtHouseholdHeadEmail.Size = new System.Drawing.Size(258, 31);
            this.txtHouseholdHeadEmail.TabIndex = 3;
            this.txtHouseholdHeadEmail.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdHeadEmail
            // 
            this.lblHouseholdHeadEmail.AutoSize = true;
            this.lblHouseholdHeadEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdHeadEmail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHeadEmail.Location = new System.Drawing.Point(466, 18);
            this.lblHouseholdHeadEmail.Name = "lblHouseholdHeadEmail";
            this.lblHouseholdHeadEmail.Size = new System.Drawing.Size(52, 16);
            this.lblHouseholdHeadEmail.TabIndex = 211;
            this.lblHouseholdHeadEmail.Text = "E-mail:";
            // 
            // txtHouseholdHeadMinistryGroup
            // 
            this.txtHouseholdHeadMinistryGroup.BackColor = System.Drawing.Color.White;
            this.txtHouseholdHeadMinistryGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdHeadMinistryGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdHeadMinistryGroup.Location = new System.Drawing.Point(523, 139);
            this.txtHouseholdHeadMinistryGroup.MaxLength = 20;
            this.txtHouseholdHeadMinistryGroup.Multiline = true;
            this.txtHouseholdHeadMinistryGroup.Name = "txtHouseholdHeadMinistryGroup";
            this.txtHouseholdHeadMinistryGroup.NumberModeAllowNegatives = false;
            this.txtHouseholdHeadMinistryGroup.ReadOnly = true;
            this.txtHouseholdHeadMinistryGroup.Size = new System.Drawing.Size(258, 26);
            this.txtHouseholdHeadMinistryGroup.TabIndex = 6;
            this.txtHouseholdHeadMinistryGroup.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdHeadMinistryGroup
            // 
            this.lblHouseholdHeadMinistryGroup.AutoSize = true;
            this.lblHouseholdHeadMinistryGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdHeadMinistryGroup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHeadMinistryGroup.Location = new System.Drawing.Point(418, 141);
            this.lblHouseholdHeadMinistryGroup.Name = "lblHouseholdHeadMinistryGroup";
            this.lblHouseholdHeadMinistryGroup.Size = new System.Drawing.Size(102, 16);
            this.lblHouseholdHeadMinistryGroup.TabIndex = 209;
            this.lblHouseholdHeadMinistryGroup.Text = "Ministry group:";
            // 
            // txtHouseholdHeadPersonAssigned
            // 
            this.txtHouseholdHeadPersonAssigned.BackColor = System.Drawing.Color.White;
            this.txtHouseholdHeadPersonAssigned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdHeadPersonAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdHeadPersonAssigned.Location = new System.Drawing.Point(523, 96);
            this.txtHouseholdHeadPersonAssigned.MaxLength = 25;
            this.txtHouseholdHeadPersonAssigned.Multiline = true;
            this.txtHouseholdHeadPersonAssigned.Name = "txtHouseholdHeadPersonAssigned";
            this.txtHouseholdHeadPersonAssigned.NumberModeAllowNegatives = false;
            this.txtHouseholdHeadPersonAssigned.ReadOnly = true;
            this.txtHouseholdHeadPersonAssigned.Size = new System.Drawing.Size(258, 27);
            this.txtHouseholdHeadPersonAssigned.TabIndex = 5;
            this.txtHouseholdHeadPersonAssigned.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdHeadPersonAssigned
            // 
            this.lblHouseholdHeadPersonAssigned.AutoSize = true;
            this.lblHouseholdHeadPersonAssigned.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdHeadPersonAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHeadPersonAssigned.Location = new System.Drawing.Point(404, 98);
            this.lblHouseholdHeadPersonAssigned.Name = "lblHouseholdHeadPersonAssigned";
            this.lblHouseholdHeadPersonAssigned.Size = new System.Drawing.Size(116, 16);
            this.lblHouseholdHeadPersonAssigned.TabIndex = 207;
            this.lblHouseholdHeadPersonAssigned.Text = "Person assigned:";
            // 
            // txtHouseholdHeadType
            // 
            this.txtHouseholdHeadType.BackColor = System.Drawing.Color.White;
            this.txtHouseholdHeadType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdHeadType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdHeadType.Location = new System.Drawing.Point(523, 55);
            this.txtHouseholdHeadType.Multiline = true;
            this.txtHouseholdHeadType.Name = "txtHouseholdHeadType";
            this.txtHouseholdHeadType.NumberModeAllowNegatives = false;
            this.txtHouseholdHeadType.ReadOnly = true;
            this.txtHouseholdHeadType.Size = new System.Drawing.Size(258, 30);
            this.txtHouseholdHeadType.TabIndex = 4;
            this.txtHouseholdHeadType.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdHeadType
            // 
            this.lblHouseholdHeadType.AutoSize = true;
            this.lblHouseholdHeadType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdHeadType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHeadType.Location = new System.Drawing.Point(406, 57);
            this.lblHouseholdHeadType.Name = "lblHouseholdHeadType";
            this.lblHouseholdHeadType.Size = new System.Drawing.Size(110, 16);
            this.lblHouseholdHeadType.TabIndex = 205;
            this.lblHouseholdHeadType.Text = "Household type:";
            // 
            // txtHouseholdHeadPhone2
            // 
            this.txtHouseholdHeadPhone2.BackColor = System.Drawing.Color.White;
            this.txtHouseholdHeadPhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdHeadPhone2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdHeadPhone2.Location = new System.Drawing.Point(134, 139);
            this.txtHouseholdHeadPhone2.MaxLength = 20;
            this.txtHouseholdHeadPhone2.Name = "txtHouseholdHeadPhone2";
            this.txtHouseholdHeadPhone2.NumberModeAllowNegatives = false;
            this.txtHouseholdHeadPhone2.ReadOnly = true;
            this.txtHouseholdHeadPhone2.Size = new System.Drawing.Size(129, 26);
            this.txtHouseholdHeadPhone2.TabIndex = 2;
            this.txtHouseholdHeadPhone2.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdHeadPhone2
            // 
            this.lblHouseholdHeadPhone2.AutoSize = true;
            this.lblHouseholdHeadPhone2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdHeadPhone2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHeadPhone2.Location = new System.Drawing.Point(25, 141);
            this.lblHouseholdHeadPhone2.Name = "lblHouseholdHeadPhone2";
            this.lblHouseholdHeadPhone2.Size = new System.Drawing.Size(104, 16);
            this.lblHouseholdHeadPhone2.TabIndex = 203;
            this.lblHouseholdHeadPhone2.Text = "Home phone 2:";
            // 
            // txtHouseholdHeadPhone1
            // 
            this.txtHouseholdHeadPhone1.BackColor = System.Drawing.Color.White;
            this.txtHouseholdHeadPhone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdHeadPhone1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdHeadPhone1.Location = new System.Drawing.Point(134, 97);
            this.txtHouseholdHeadPhone1.MaxLength = 20;
            this.txtHouseholdHeadPhone1.Name = "txtHouseholdHeadPhone1";
            this.txtHouseholdHeadPhone1.NumberModeAllowNegatives = false;
            this.txtHouseholdHeadPhone1.ReadOnly = true;
            this.txtHouseholdHeadPhone1.Size = new System.Drawing.Size(129, 26);
            this.txtHouseholdHeadPhone1.TabIndex = 1;
            this.txtHouseholdHeadPhone1.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdHeadPhone1
            // 
            this.lblHouseholdHeadPhone1.AutoSize = true;
            this.lblHouseholdHeadPhone1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdHeadPhone1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHeadPhone1.Location = new System.Drawing.Point(25, 99);
            this.lblHouseholdHeadPhone1.Name = "lblHouseholdHeadPhone1";
            this.lblHouseholdHeadPhone1.Size = new System.Drawing.Size(104, 16);
            this.lblHouseholdHeadPhone1.TabIndex = 201;
            this.lblHouseholdHeadPhone1.Text = "Home phone 1:";
            // 
            // txtHouseholdHeadMailingAddress
            // 
            this.txtHouseholdHeadMailingAddress.BackColor = System.Drawing.Color.White;
            this.txtHouseholdHeadMailingAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHouseholdHeadMailingAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHouseholdHeadMailingAddress.Location = new System.Drawing.Point(134, 18);
            this.txtHouseholdHeadMailingAddress.MaxLength = 100;
            this.txtHouseholdHeadMailingAddress.Multiline = true;
            this.txtHouseholdHeadMailingAddress.Name = "txtHouseholdHeadMailingAddress";
            this.txtHouseholdHeadMailingAddress.NumberModeAllowNegatives = false;
            this.txtHouseholdHeadMailingAddress.ReadOnly = true;
            this.txtHouseholdHeadMailingAddress.Size = new System.Drawing.Size(267, 61);
            this.txtHouseholdHeadMailingAddress.TabIndex = 0;
            this.txtHouseholdHeadMailingAddress.TabStop = false;
            this.txtHouseholdHeadMailingAddress.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // lblHouseholdHeadMailingAddress
            // 
            this.lblHouseholdHeadMailingAddress.AutoSize = true;
            this.lblHouseholdHeadMailingAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHouseholdHeadMailingAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouseholdHeadMailingAddress.Location = new System.Drawing.Point(15, 20);
            this.lblHouseholdHeadMailingAddress.Name = "lblHouseholdHeadMailingAddress";
            this.lblHouseholdHeadMailingAddress.Size = new System.Drawing.Size(112, 16);
            this.lblHouseholdHeadMailingAddress.TabIndex = 199;
            this.lblHouseholdHeadMailingAddress.Text = "Mailing address:";
            // 
            // pnlScrollingHouseholdData
            // 
            this.pnlScrollingHouseholdData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlScrollingHouseholdData.Controls.Add(this.pnlHouseholdTouchpoints);
            this.pnlScrollingHouseholdData.Controls.Add(this.pnlHouseholdContact);
            this.pnlScrollingHouseholdData.Controls.Add(this.pnlHouseholdHouseholdInfo);
            this.pnlScrollingHouseholdData.Controls.Add(this.pnlHouseholdMailing);
            this.pnlScrollingHouseholdData.Controls.Add(this.pnlHouseholdOther);
            this.pnlScrollingHouseholdData.Controls.Add(this.pnlHouseholdAddress);
            this.pnlScrollingHouseholdData.Controls.Add(this.pnlHouseholdFamily);
            this.pnlScrollingHouseholdData.Location = new System.Drawing.Point(0, 185);
            this.pnlScrollingHouseholdData.Name = "pnlScrollingHouseholdData";
            this.pnlScrollingHouseholdData.Size = new System.Drawing.Size(1036, 413);
            this.pnlScrollingHouseholdData.TabIndex = 1;
            // 
            // pnlHouseholdTouchpoints
            // 
            this.pnlHouseholdTouchpoints.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHouseholdTouchpoints.Controls.Add(this.grdHouseholdTouchpoints);
            this.pnlHouseholdTouchpoints.Controls.Add(this.picWarningHeaderHHTouchpoint);
            this.pnlHouseholdTouchpoints.Controls.Add(this.btnHouseholdTouchpointHeaderGoUp);
            this.pnlHouseholdTouchpoints.Controls.Add(this.btnHouseholdTouchpointHeaderGoDown);
            this.pnlHouseholdTouchpoints.Controls.Add(this.btnHouseholdTouchpointExpandCollapse);
            this.pnlHouseholdTouchpoints.Controls.Add(this.lblHouseholdTouchpointPanelHeader);
            this.pnlHouseholdTouchpoints.Location = new System.Drawing.Point(0, 23831);
            this.pnlHouseholdTouchpoints.Name = "pnlHouseholdTouchpoints";
            this.pnlHouseholdTouchpoints.Size = new System.Drawing.Size(1039, 222);
            this.pnlHouseholdTouchpoints.TabIndex = 6;
            // 
            // grdHouseholdTouchpoints
            // 
            this.grdHouseholdTouchpoints.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHouseholdTouchpoints.BackColor = System.Drawing.Color.White;
            this.grdHouseholdTouchpoints.ColumnNameForDisplayText = "";
            this.grdHouseholdTouchpoints.DataGridID = 0;
            this.grdHouseholdTouchpoints.DataGridIsLoading = false;
            this.grdHouseholdTouchpoints.DataGridWasDoubleClicked = false;
            this.grdHouseholdTouchpoints.Filter1Description = "";
            this.grdHouseholdTouchpoints.GridDisplayName = "";
            this.grdHouseholdTouchpoints.HasMonthSearchColumn = false;
            this.grdHouseholdTouchpoints.InactiveRecordColumnName = "";
            this.grdHouseholdTouchpoints.InactiveRecordColumnValue = false;
            this.grdHouseholdTouchpoints.IsGridViewSourceRefreshRequired = false;
            this.grdHouseholdTouchpoints.LimitValue = 0;
            this.grdHouseholdTouchpoints.Location = new System.Drawing.Point(0, 29);
            this.grdHouseholdTouchpoints.MaximumLengthOfNumericSearchText = 20;
            this.grdHouseholdTouchpoints.Name = "grdHouseholdTouchpoints";
            this.grdHouseholdTouchpoints.PrintSubOption1 = "";
            this.grdHouseholdTouchpoints.PrintSubOption2 = "";
            this.grdHouseholdTouchpoints.PrintSubOption3 = "";
            this.grdHouseholdTouchpoints.SelectedHouseID = 0;
            this.grdHouseholdTouchpoints.SelectedListCategory = "";
            this.grdHouseholdTouchpoints.SelectedListName = "";
            this.grdHouseholdTouchpoints.SelectedListType = 0;
            this.grdHouseholdTouchpoints.SelectedPersonID = 0;
            this.grdHouseholdTouchpoints.SelectedPrintOption = "";
            this.grdHouseholdTouchpoints.SelectedPrintOptionDisplayText = "";
            this.grdHouseholdTouchpoints.SelectedPrintSubOption = 0;
            this.grdHouseholdTouchpoints.SelectedSubgroupID = 0;
            this.grdHouseholdTouchpoints.SelectedSubgroupTempTable = "";
            this.grdHouseholdTouchpoints.ShowAddButton = true;
            this.grdHouseholdTouchpoints.ShowAddToFavoritesButton = false;
            this.grdHouseholdTouchpoints.ShowCloseButton = false;
            this.grdHouseholdTouchpoints.ShowCommandButtonBar = true;
            this.grdHouseholdTouchpoints.ShowCopyButton = true;
            this.grdHouseholdTouchpoints.ShowCustom1Button = false;
            this.grdHouseholdTouchpoints.ShowCustom2Button = false;
            this.grdHouseholdTouchpoints.ShowCustom3Button = false;
            this.grdHouseholdTouchpoints.ShowCustom4Button = false;
            this.grdHouseholdTouchpoints.ShowDeleteButton = true;
            this.grdHouseholdTouchpoints.ShowEditButton = true;
            this.grdHouseholdTouchpoints.ShowLimitPanel = false;
            this.grdHouseholdTouchpoints.ShowPrintButton = true;
            this.grdHouseholdTouchpoints.ShowRowCount = true;
            this.grdHouseholdTouchpoints.ShowSearchBar = false;
            this.grdHouseholdTouchpoints.ShowSubgroupButton = false;
            this.grdHouseholdTouchpoints.Size = new System.Drawing.Size(1038, 191);
            this.grdHouseholdTouchpoints.SuspendDataSourceRefresh = false;
            this.grdHouseholdTouchpoints.TabIndex = 0;
            // 
            // picWarningHeaderHHTouchpoint
            // 
            this.picWarningHeaderHHTouchpoint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWarningHeaderHHTouchpoint.Image = global::ShepherdsStaffCentral.Properties.Resources.StatusWarning_exp_16x;
            this.picWarningHeaderHHTouchpoint.Location = new System.Drawing.Point(200, 6);
            this.picWarningHeaderHHTouchpoint.Name = "picWarningHeaderHHTouchpoint";
            this.picWarningHeaderHHTouchpoint.Size = new System.Drawing.Size(17, 17);
            this.picWarningHeaderHHTouchpoint.TabIndex = 203;
            this.picWarningHeaderHHTouchpoint.TabStop = false;
            this.picWarningHeaderHHTouchpoint.Visible = false;
            // 
            // btnHouseholdTouchpointHeaderGoUp
            // 
            this.btnHouseholdTouchpointHeaderGoUp.AlternateImage = null;
            this.btnHouseholdTouchpointHeaderGoUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHouseholdTouchpointHeaderGoUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHouseholdTouchpointHeaderGoUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseholdTouchpointHeaderGoUp.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnHouseholdTouchpointHeaderGoUp.DisplayFocusCues = false;
        }
    }
}
