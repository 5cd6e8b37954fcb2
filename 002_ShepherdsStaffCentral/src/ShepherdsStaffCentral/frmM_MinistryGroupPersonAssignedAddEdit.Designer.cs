namespace ShepherdsStaffCentral
{
    partial class frmM_MinistryGroupPersonAssignedAddEdit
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_MinistryGroupPersonAssignedAddEdit));
            this.lblPerson = new System.Windows.Forms.Label();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.btnSave = new ShepherdsStaffCentral.CtlSSButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblIWantTo = new System.Windows.Forms.Label();
            this.rdoHousehold = new System.Windows.Forms.RadioButton();
            this.rdoIndividual = new System.Windows.Forms.RadioButton();
            this.pnlPerson = new System.Windows.Forms.Panel();
            this.cboHousehold = new System.Windows.Forms.ComboBox();
            this.lblHousehold = new System.Windows.Forms.Label();
            this.lblMinistryGroup = new System.Windows.Forms.Label();
            this.cboMinistryGroup = new ShepherdsStaffCentral.CtlSSComboList();
            this.pnlPersonAssigned = new System.Windows.Forms.Panel();
            this.cboPersonAssigned = new ShepherdsStaffCentral.CtlSSComboList();
            this.lblPersonAssigned = new System.Windows.Forms.Label();
            this.pnlRadioButtons = new System.Windows.Forms.Panel();
            this.pnlMinistryGroup = new System.Windows.Forms.Panel();
            this.pnlHouseholds = new System.Windows.Forms.Panel();
            this.pnlPerson.SuspendLayout();
            this.pnlPersonAssigned.SuspendLayout();
            this.pnlRadioButtons.SuspendLayout();
            this.pnlMinistryGroup.SuspendLayout();
            this.pnlHouseholds.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerson.ForeColor = System.Drawing.Color.Black;
            this.lblPerson.Location = new System.Drawing.Point(3, 9);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(54, 14);
            this.lblPerson.TabIndex = 5;
            this.lblPerson.Text = "* Person";
            // 
            // cboPerson
            // 
            this.cboPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(6, 24);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(277, 24);
            this.cboPerson.TabIndex = 6;
            this.cboPerson.Leave += new System.EventHandler(this.cboPerson_Leave);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(353, 72);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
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
            this.btnSave.Location = new System.Drawing.Point(353, 19);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblIWantTo
            // 
            this.lblIWantTo.AutoSize = true;
            this.lblIWantTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIWantTo.Location = new System.Drawing.Point(17, 18);
            this.lblIWantTo.Name = "lblIWantTo";
            this.lblIWantTo.Size = new System.Drawing.Size(173, 20);
            this.lblIWantTo.TabIndex = 7;
            this.lblIWantTo.Text = "I want to add a [ ] to a...";
            // 
            // rdoHousehold
            // 
            this.rdoHousehold.AutoSize = true;
            this.rdoHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHousehold.Location = new System.Drawing.Point(6, 7);
            this.rdoHousehold.Name = "rdoHousehold";
            this.rdoHousehold.Size = new System.Drawing.Size(92, 20);
            this.rdoHousehold.TabIndex = 3;
            this.rdoHousehold.TabStop = true;
            this.rdoHousehold.Text = "Household";
            this.rdoHousehold.UseVisualStyleBackColor = true;
            this.rdoHousehold.CheckedChanged += new System.EventHandler(this.rdoHousehold_CheckedChanged);
            // 
            // rdoIndividual
            // 
            this.rdoIndividual.AutoSize = true;
            this.rdoIndividual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoIndividual.Location = new System.Drawing.Point(113, 7);
            this.rdoIndividual.Name = "rdoIndividual";
            this.rdoIndividual.Size = new System.Drawing.Size(69, 20);
            this.rdoIndividual.TabIndex = 4;
            this.rdoIndividual.TabStop = true;
            this.rdoIndividual.Text = "Person";
            this.rdoIndividual.UseVisualStyleBackColor = true;
            this.rdoIndividual.CheckedChanged += new System.EventHandler(this.rdoIndividual_CheckedChanged);
            // 
            // pnlPerson
            // 
            this.pnlPerson.Controls.Add(this.cboPerson);
            this.pnlPerson.Controls.Add(this.lblPerson);
            this.pnlPerson.Location = new System.Drawing.Point(17, 88);
            this.pnlPerson.Name = "pnlPerson";
            this.pnlPerson.Size = new System.Drawing.Size(318, 61);
            this.pnlPerson.TabIndex = 5;
            this.pnlPerson.Visible = false;
            // 
            // cboHousehold
            // 
            this.cboHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHousehold.FormattingEnabled = true;
            this.cboHousehold.Location = new System.Drawing.Point(6, 24);
            this.cboHousehold.Name = "cboHousehold";
            this.cboHousehold.Size = new System.Drawing.Size(277, 24);
            this.cboHousehold.TabIndex = 12;
            this.cboHousehold.Leave += new System.EventHandler(this.cboHousehold_Leave);
            // 
            // lblHousehold
            // 
            this.lblHousehold.AutoSize = true;
            this.lblHousehold.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHousehold.ForeColor = System.Drawing.Color.Black;
            this.lblHousehold.Location = new System.Drawing.Point(4, 9);
            this.lblHousehold.Name = "lblHousehold";
            this.lblHousehold.Size = new System.Drawing.Size(73, 14);
            this.lblHousehold.TabIndex = 11;
            this.lblHousehold.Text = "* Household";
            // 
            // lblMinistryGroup
            // 
            this.lblMinistryGroup.AutoSize = true;
            this.lblMinistryGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinistryGroup.ForeColor = System.Drawing.Color.Black;
            this.lblMinistryGroup.Location = new System.Drawing.Point(19, 4);
            this.lblMinistryGroup.Name = "lblMinistryGroup";
            this.lblMinistryGroup.Size = new System.Drawing.Size(95, 14);
            this.lblMinistryGroup.TabIndex = 13;
            this.lblMinistryGroup.Text = "* Ministry group";
            // 
            // cboMinistryGroup
            // 
            this.cboMinistryGroup.BackColor = System.Drawing.Color.White;
            this.cboMinistryGroup.ComboBoxText = "";
            this.cboMinistryGroup.ComboID = 0;
            this.cboMinistryGroup.ComboState = 0;
            this.cboMinistryGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMinistryGroup.IsDropDownList = false;
            this.cboMinistryGroup.LoadingCommandForOtherTable = "";
            this.cboMinistryGroup.Location = new System.Drawing.Point(1, 18);
            this.cboMinistryGroup.lstUnChangeableFields = null;
            this.cboMinistryGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cboMinistryGroup.Name = "cboMinistryGroup";
            this.cboMinistryGroup.ReadOnly = false;
            this.cboMinistryGroup.RetrieveIDs = false;
            this.cboMinistryGroup.Size = new System.Drawing.Size(300, 27);
            this.cboMinistryGroup.TabIndex = 14;
            this.cboMinistryGroup.Text_MaxLength = 40;
            // 
            // pnlPersonAssigned
            // 
            this.pnlPersonAssigned.Controls.Add(this.cboPersonAssigned);
            this.pnlPersonAssigned.Controls.Add(this.lblPersonAssigned);
            this.pnlPersonAssigned.Location = new System.Drawing.Point(1, 153);
            this.pnlPersonAssigned.Name = "pnlPersonAssigned";
            this.pnlPersonAssigned.Size = new System.Drawing.Size(334, 53);
            this.pnlPersonAssigned.TabIndex = 15;
            this.pnlPersonAssigned.Visible = false;
            // 
            // cboPersonAssigned
            // 
            this.cboPersonAssigned.BackColor = System.Drawing.Color.White;
            this.cboPersonAssigned.ComboBoxText = "";
            this.cboPersonAssigned.ComboID = 0;
            this.cboPersonAssigned.ComboState = 0;
            this.cboPersonAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPersonAssigned.IsDropDownList = false;
            this.cboPersonAssigned.LoadingCommandForOtherTable = "";
            this.cboPersonAssigned.Location = new System.Drawing.Point(1, 18);
            this.cboPersonAssigned.lstUnChangeableFields = null;
            this.cboPersonAssigned.Margin = new System.Windows.Forms.Padding(4);
            this.cboPersonAssigned.Name = "cboPersonAssigned";
            this.cboPersonAssigned.ReadOnly = false;
            this.cboPersonAssigned.RetrieveIDs = false;
            this.cboPersonAssigned.Size = new System.Drawing.Size(300, 27);
            this.cboPersonAssigned.TabIndex = 16;
            this.cboPersonAssigned.Text_MaxLength = 40;
            // 
            // lblPersonAssigned
            // 
            this.lblPersonAssigned.AutoSize = true;
            this.lblPersonAssigned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonAssigned.ForeColor = System.Drawing.Color.Black;
            this.lblPersonAssigned.Location = new System.Drawing.Point(19, 4);
            this.lblPersonAssigned.Name = "lblPersonAssigned";
            this.lblPersonAssigned.Size = new System.Drawing.Size(108, 14);
            this.lblPersonAssigned.TabIndex = 15;
            this.lblPersonAssigned.Text = "* Person assigned";
            // 
            // pnlRadioButtons
            // 
            this.pnlRadioButtons.Controls.Add(this.rdoIndividual);
            this.pnlRadioButtons.Controls.Add(this.rdoHousehold);
            this.pnlRadioButtons.Location = new System.Drawing.Point(17, 49);
            this.pnlRadioButtons.Name = "pnlRadioButtons";
            this.pnlRadioButtons.Size = new System.Drawing.Size(202, 36);
            this.pnlRadioButtons.TabIndex = 16;
            // 
            // pnlMinistryGroup
            // 
            this.pnlMinistryGroup.Controls.Add(this.cboMinistryGroup);
            this.pnlMinistryGroup.Controls.Add(this.lblMinistryGroup);
            this.pnlMinistryGroup.Location = new System.Drawing.Point(1, 153);
            this.pnlMinistryGroup.Name = "pnlMinistryGroup";
            this.pnlMinistryGroup.Size = new System.Drawing.Size(334, 53);
            this.pnlMinistryGroup.TabIndex = 18;
            this.pnlMinistryGroup.Visible = false;
            // 
            // pnlHouseholds
            // 
            this.pnlHouseholds.Controls.Add(this.lblHousehold);
            this.pnlHouseholds.Controls.Add(this.cboHousehold);
            this.pnlHouseholds.Location = new System.Drawing.Point(17, 88);
            this.pnlHouseholds.Name = "pnlHouseholds";
            this.pnlHouseholds.Size = new System.Drawing.Size(318, 59);
            this.pnlHouseholds.TabIndex = 7;
            this.pnlHouseholds.Visible = false;
            // 
            // frmM_MinistryGroupPersonAssignedAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(487, 223);
            this.ControlBox = false;
            this.Controls.Add(this.lblIWantTo);
            this.Controls.Add(this.pnlRadioButtons);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlPersonAssigned);
            this.Controls.Add(this.pnlHouseholds);
            this.Controls.Add(this.pnlMinistryGroup);
            this.Controls.Add(this.pnlPerson);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_MinistryGroupPersonAssignedAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add person assigned";
            this.Load += new System.EventHandler(this.frmM_MinistryGroupPersonAssignedForm_Load);
            this.pnlPerson.ResumeLayout(false);
            this.pnlPerson.PerformLayout();
            this.pnlPersonAssigned.ResumeLayout(false);
            this.pnlPersonAssigned.PerformLayout();
            this.pnlRadioButtons.ResumeLayout(false);
            this.pnlRadioButtons.PerformLayout();
            this.pnlMinistryGroup.ResumeLayout(false);
            this.pnlMinistryGroup.PerformLayout();
            this.pnlHouseholds.ResumeLayout(false);
            this.pnlHouseholds.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.ComboBox cboPerson;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblIWantTo;
        private System.Windows.Forms.RadioButton rdoHousehold;
        private System.Windows.Forms.RadioButton rdoIndividual;
        private System.Windows.Forms.Panel pnlPerson;
        private System.Windows.Forms.ComboBox cboHousehold;
        private System.Windows.Forms.Label lblHousehold;
        private System.Windows.Forms.Label lblMinistryGroup;
        private CtlSSComboList cboMinistryGroup;
        private System.Windows.Forms.Panel pnlPersonAssigned;
        private CtlSSComboList cboPersonAssigned;
        private System.Windows.Forms.Label lblPersonAssigned;
        private System.Windows.Forms.Panel pnlRadioButtons;
        private System.Windows.Forms.Panel pnlMinistryGroup;
        private System.Windows.Forms.Panel pnlHouseholds;
    }
}
