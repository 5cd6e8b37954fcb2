namespace ShepherdsStaffCentral
{
    partial class frmA_AttendanceDetailAddEditCopy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmA_AttendanceDetailAddEditCopy));
            this.cboPersonNames = new System.Windows.Forms.ComboBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.cboEventNames = new System.Windows.Forms.ComboBox();
            this.lblEvent = new System.Windows.Forms.Label();
            this.lblDateOfEvent = new System.Windows.Forms.Label();
            this.pnlAttendanceTypes = new System.Windows.Forms.Panel();
            this.chkType5 = new System.Windows.Forms.CheckBox();
            this.chkType4 = new System.Windows.Forms.CheckBox();
            this.chkType3 = new System.Windows.Forms.CheckBox();
            this.chkType2 = new System.Windows.Forms.CheckBox();
            this.chkType1 = new System.Windows.Forms.CheckBox();
            this.lblAttendanceTypes = new System.Windows.Forms.Label();
            this.chkVisitor = new System.Windows.Forms.CheckBox();
            this.chkAddMultiple = new System.Windows.Forms.CheckBox();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnNote = new ShepherdsStaffCentral.CtlSSButton();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.btnSave = new ShepherdsStaffCentral.CtlSSButton();
            this.ctlDatebox1 = new ShepherdsStaffCentral.CtlSSDateBox();
            this.lblEventWarning = new System.Windows.Forms.Label();
            this.pnlAttendanceTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboPersonNames
            // 
            this.cboPersonNames.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPersonNames.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPersonNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonNames.FormattingEnabled = true;
            this.cboPersonNames.Location = new System.Drawing.Point(39, 34);
            this.cboPersonNames.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonNames.Name = "cboPersonNames";
            this.cboPersonNames.Size = new System.Drawing.Size(257, 24);
            this.cboPersonNames.TabIndex = 1;
            this.cboPersonNames.SelectedIndexChanged += new System.EventHandler(this.cboPersonNames_SelectedIndexChanged);
            this.cboPersonNames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboPersonNames_KeyDown);
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerson.ForeColor = System.Drawing.Color.Black;
            this.lblPerson.Location = new System.Drawing.Point(36, 16);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(54, 14);
            this.lblPerson.TabIndex = 0;
            this.lblPerson.Text = "* &Person";
            // 
            // cboEventNames
            // 
            this.cboEventNames.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEventNames.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEventNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEventNames.FormattingEnabled = true;
            this.cboEventNames.Location = new System.Drawing.Point(39, 110);
            this.cboEventNames.Margin = new System.Windows.Forms.Padding(4);
            this.cboEventNames.Name = "cboEventNames";
            this.cboEventNames.Size = new System.Drawing.Size(257, 24);
            this.cboEventNames.TabIndex = 3;
            this.cboEventNames.SelectedIndexChanged += new System.EventHandler(this.cboEventNames_SelectedIndexChanged);
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvent.ForeColor = System.Drawing.Color.Black;
            this.lblEvent.Location = new System.Drawing.Point(36, 92);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(44, 14);
            this.lblEvent.TabIndex = 2;
            this.lblEvent.Text = "* &Event";
            // 
            // lblDateOfEvent
            // 
            this.lblDateOfEvent.AutoSize = true;
            this.lblDateOfEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfEvent.ForeColor = System.Drawing.Color.Black;
            this.lblDateOfEvent.Location = new System.Drawing.Point(36, 171);
            this.lblDateOfEvent.Name = "lblDateOfEvent";
            this.lblDateOfEvent.Size = new System.Drawing.Size(85, 14);
            this.lblDateOfEvent.TabIndex = 4;
            this.lblDateOfEvent.Text = "* &Date of Event";
            // 
            // pnlAttendanceTypes
            // 
            this.pnlAttendanceTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAttendanceTypes.Controls.Add(this.chkType5);
            this.pnlAttendanceTypes.Controls.Add(this.chkType4);
            this.pnlAttendanceTypes.Controls.Add(this.chkType3);
            this.pnlAttendanceTypes.Controls.Add(this.chkType2);
            this.pnlAttendanceTypes.Controls.Add(this.chkType1);
            this.pnlAttendanceTypes.Location = new System.Drawing.Point(39, 273);
            this.pnlAttendanceTypes.Name = "pnlAttendanceTypes";
            this.pnlAttendanceTypes.Size = new System.Drawing.Size(247, 152);
            this.pnlAttendanceTypes.TabIndex = 8;
            // 
            // chkType5
            // 
            this.chkType5.AutoSize = true;
            this.chkType5.Location = new System.Drawing.Point(15, 116);
            this.chkType5.Name = "chkType5";
            this.chkType5.Size = new System.Drawing.Size(66, 20);
            this.chkType5.TabIndex = 4;
            this.chkType5.Text = "Type5";
            this.chkType5.UseVisualStyleBackColor = true;
            // 
            // chkType4
            // 
            this.chkType4.AutoSize = true;
            this.chkType4.Location = new System.Drawing.Point(15, 90);
            this.chkType4.Name = "chkType4";
            this.chkType4.Size = new System.Drawing.Size(66, 20);
            this.chkType4.TabIndex = 3;
            this.chkType4.Text = "Type4";
            this.chkType4.UseVisualStyleBackColor = true;
            // 
            // chkType3
            // 
            this.chkType3.AutoSize = true;
            this.chkType3.Location = new System.Drawing.Point(15, 64);
            this.chkType3.Name = "chkType3";
            this.chkType3.Size = new System.Drawing.Size(66, 20);
            this.chkType3.TabIndex = 2;
            this.chkType3.Text = "Type3";
            this.chkType3.UseVisualStyleBackColor = true;
            // 
            // chkType2
            // 
            this.chkType2.AutoSize = true;
            this.chkType2.Location = new System.Drawing.Point(15, 38);
            this.chkType2.Name = "chkType2";
            this.chkType2.Size = new System.Drawing.Size(66, 20);
            this.chkType2.TabIndex = 1;
            this.chkType2.Text = "Type2";
            this.chkType2.UseVisualStyleBackColor = true;
            // 
            // chkType1
            // 
            this.chkType1.AutoSize = true;
            this.chkType1.Location = new System.Drawing.Point(15, 12);
            this.chkType1.Name = "chkType1";
            this.chkType1.Size = new System.Drawing.Size(66, 20);
            this.chkType1.TabIndex = 0;
            this.chkType1.Text = "Type1";
            this.chkType1.UseVisualStyleBackColor = true;
            // 
            // lblAttendanceTypes
            // 
            this.lblAttendanceTypes.AutoSize = true;
            this.lblAttendanceTypes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendanceTypes.ForeColor = System.Drawing.Color.Black;
            this.lblAttendanceTypes.Location = new System.Drawing.Point(36, 256);
            this.lblAttendanceTypes.Name = "lblAttendanceTypes";
            this.lblAttendanceTypes.Size = new System.Drawing.Size(55, 14);
            this.lblAttendanceTypes.TabIndex = 7;
            this.lblAttendanceTypes.Text = "* &Type(s)";
            // 
            // chkVisitor
            // 
            this.chkVisitor.AutoSize = true;
            this.chkVisitor.Location = new System.Drawing.Point(199, 191);
            this.chkVisitor.Name = "chkVisitor";
            this.chkVisitor.Size = new System.Drawing.Size(171, 20);
            this.chkVisitor.TabIndex = 6;
            this.chkVisitor.Text = "Visitor? (at time of event)";
            this.chkVisitor.UseVisualStyleBackColor = true;
            // 
            // chkAddMultiple
            // 
            this.chkAddMultiple.AutoSize = true;
            this.chkAddMultiple.Location = new System.Drawing.Point(391, 235);
            this.chkAddMultiple.Name = "chkAddMultiple";
            this.chkAddMultiple.Size = new System.Drawing.Size(108, 20);
            this.chkAddMultiple.TabIndex = 13;
            this.chkAddMultiple.Text = "Add Multiple?";
            this.chkAddMultiple.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(429, 180);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 12;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Save_16x_24.bmp");
            this.imageList1.Images.SetKeyName(1, "StatusHelp_16x_24.bmp");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            this.imageList1.Images.SetKeyName(3, "SaveStatusBar7_16x(Disabled).png");
            this.imageList1.Images.SetKeyName(4, "StatusHelp_grey_disabled_16x.png");
            this.imageList1.Images.SetKeyName(5, "Pushpin_cyan_16x(Disabled).png");
            // 
            // btnNote
            // 
            this.btnNote.AlternateImage = null;
            this.btnNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNote.BackColor = System.Drawing.Color.Transparent;
            this.btnNote.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.DisplayFocusCues = false;
            this.btnNote.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNote.ForeColor = System.Drawing.Color.Black;
            this.btnNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNote.ImageList = this.imageList1;
            this.btnNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNote.Location = new System.Drawing.Point(391, 123);
            this.btnNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnNote.Name = "btnNote";
            this.btnNote.OriginalImage = null;
            this.btnNote.Size = new System.Drawing.Size(112, 36);
            this.btnNote.TabIndex = 11;
            this.btnNote.Text = "&Note";
            this.btnNote.UseMouseOverBackColorAsSet = false;
            this.btnNote.UseVisualStyleBackColor = false;
            this.btnNote.Click += new System.EventHandler(this.btnNote_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(391, 70);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(391, 17);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ctlDatebox1
            // 
            this.ctlDatebox1.AllowSpecialDateFormatting = false;
            this.ctlDatebox1.BackColor = System.Drawing.Color.Transparent;
            this.ctlDatebox1.DateBoxText = "";
            this.ctlDatebox1.DateToggleState = 0;
            this.ctlDatebox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlDatebox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ctlDatebox1.Location = new System.Drawing.Point(39, 189);
            this.ctlDatebox1.Margin = new System.Windows.Forms.Padding(4);
            this.ctlDatebox1.Name = "ctlDatebox1";
            this.ctlDatebox1.Size = new System.Drawing.Size(128, 22);
            this.ctlDatebox1.SuppressYear100 = false;
            this.ctlDatebox1.TabIndex = 5;
            this.ctlDatebox1.DateBox_TextChanged += new System.EventHandler(this.ctlDatebox1_DateBox_TextChanged);
            // 
            // lblEventWarning
            // 
            this.lblEventWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblEventWarning.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventWarning.ForeColor = System.Drawing.Color.Maroon;
            this.lblEventWarning.Location = new System.Drawing.Point(0, 428);
            this.lblEventWarning.Name = "lblEventWarning";
            this.lblEventWarning.Size = new System.Drawing.Size(525, 24);
            this.lblEventWarning.TabIndex = 14;
            this.lblEventWarning.Text = "The event and date cannot be changed because the record is in a batch.";
            this.lblEventWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmA_AttendanceDetailAddEditCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(525, 452);
            this.ControlBox = false;
            this.Controls.Add(this.lblEventWarning);
            this.Controls.Add(this.chkAddMultiple);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.chkVisitor);
            this.Controls.Add(this.lblAttendanceTypes);
            this.Controls.Add(this.pnlAttendanceTypes);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDateOfEvent);
            this.Controls.Add(this.ctlDatebox1);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.cboEventNames);
            this.Controls.Add(this.lblPerson);
            this.Controls.Add(this.cboPersonNames);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(541, 491);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(541, 491);
            this.Name = "frmA_AttendanceDetailAddEditCopy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form Name?";
            this.Load += new System.EventHandler(this.frmA_AttendanceDetailAddEditCopy_Load);
            this.Shown += new System.EventHandler(this.frmA_AttendanceDetailAddEditCopy_Shown);
            this.pnlAttendanceTypes.ResumeLayout(false);
            this.pnlAttendanceTypes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboPersonNames;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.ComboBox cboEventNames;
        private System.Windows.Forms.Label lblEvent;
        private CtlSSDateBox ctlDatebox1;
        private System.Windows.Forms.Label lblDateOfEvent;
        private CtlSSButton btnSave;
        private CtlSSButton btnCancel;
        private System.Windows.Forms.Panel pnlAttendanceTypes;
        private System.Windows.Forms.Label lblAttendanceTypes;
        private System.Windows.Forms.CheckBox chkType5;
        private System.Windows.Forms.CheckBox chkType4;
        private System.Windows.Forms.CheckBox chkType3;
        private System.Windows.Forms.CheckBox chkType2;
        private System.Windows.Forms.CheckBox chkType1;
        private System.Windows.Forms.CheckBox chkVisitor;
        private CtlSSButton btnNote;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.CheckBox chkAddMultiple;
        private System.Windows.Forms.Label lblEventWarning;
        private System.Windows.Forms.ImageList imageList1;
    }
}
