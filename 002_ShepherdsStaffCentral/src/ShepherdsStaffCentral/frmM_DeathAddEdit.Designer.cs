
namespace ShepherdsStaffCentral
{
    partial class frmM_DeathAddEdit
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_DeathAddEdit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp = new CtlSSButton();
            this.btnNote = new CtlSSButton();
            this.btnCancel = new CtlSSButton();
            this.btnSave = new CtlSSButton();
            this.dteDate = new CtlSSDateBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblNameOfDeceased = new System.Windows.Forms.Label();
            this.txtNameOfDeceased = new CtlSSTextBox();
            this.cboRelationship = new CtlSSComboList();
            this.lblRelationship = new System.Windows.Forms.Label();
            this.pnlPerson = new System.Windows.Forms.Panel();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.pnlHouseholds = new System.Windows.Forms.Panel();
            this.lblHousehold = new System.Windows.Forms.Label();
            this.cboHousehold = new System.Windows.Forms.ComboBox();
            this.pnlPerson.SuspendLayout();
            this.pnlHouseholds.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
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
            this.btnHelp.Location = new System.Drawing.Point(402, 185);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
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
            this.btnNote.Location = new System.Drawing.Point(362, 127);
            this.btnNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnNote.Name = "btnNote";
            this.btnNote.OriginalImage = null;
            this.btnNote.Size = new System.Drawing.Size(112, 36);
            this.btnNote.TabIndex = 2;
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
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(362, 74);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 1;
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
            this.btnSave.Location = new System.Drawing.Point(362, 21);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dteDate
            // 
            this.dteDate.AllowSpecialDateFormatting = false;
            this.dteDate.BackColor = System.Drawing.Color.Transparent;
            this.dteDate.DateBoxText = "";
            this.dteDate.DateToggleState = 0;
            this.dteDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDate.Location = new System.Drawing.Point(23, 105);
            this.dteDate.Margin = new System.Windows.Forms.Padding(4);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(117, 22);
            this.dteDate.SuppressYear100 = false;
            this.dteDate.TabIndex = 6;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.Location = new System.Drawing.Point(20, 90);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(38, 14);
            this.lblDate.TabIndex = 169;
            this.lblDate.Text = "* Date";
            // 
            // lblNameOfDeceased
            // 
            this.lblNameOfDeceased.AutoSize = true;
            this.lblNameOfDeceased.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameOfDeceased.ForeColor = System.Drawing.Color.Black;
            this.lblNameOfDeceased.Location = new System.Drawing.Point(20, 156);
            this.lblNameOfDeceased.Name = "lblNameOfDeceased";
            this.lblNameOfDeceased.Size = new System.Drawing.Size(116, 14);
            this.lblNameOfDeceased.TabIndex = 170;
            this.lblNameOfDeceased.Text = "* Name of deceased";
            // 
            // txtNameOfDeceased
            // 
            this.txtNameOfDeceased.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameOfDeceased.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameOfDeceased.Location = new System.Drawing.Point(23, 172);
            this.txtNameOfDeceased.MaxLength = 35;
            this.txtNameOfDeceased.Name = "txtNameOfDeceased";
            this.txtNameOfDeceased.Size = new System.Drawing.Size(228, 22);
            this.txtNameOfDeceased.TabIndex = 7;
            this.txtNameOfDeceased.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            // 
            // cboRelationship
            // 
            this.cboRelationship.BackColor = System.Drawing.Color.White;
            this.cboRelationship.ComboBoxText = "";
            this.cboRelationship.ComboID = 0;
            this.cboRelationship.ComboState = 0;
            this.cboRelationship.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRelationship.IsDropDownList = false;
            this.cboRelationship.LoadingCommandForOtherTable = "";
            this.cboRelationship.Location = new System.Drawing.Point(3, 238);
            this.cboRelationship.lstUnChangeableFields = null;
            this.cboRelationship.Margin = new System.Windows.Forms.Padding(4);
            this.cboRelationship.Name = "cboRelationship";
            this.cboRelationship.ReadOnly = false;
            this.cboRelationship.RetrieveIDs = false;
            this.cboRelationship.Size = new System.Drawing.Size(249, 27);
            this.cboRelationship.TabIndex = 8;
            this.cboRelationship.Text_MaxLength = 20;
            // 
            // lblRelationship
            // 
            this.lblRelationship.AutoSize = true;
            this.lblRelationship.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelationship.ForeColor = System.Drawing.Color.Black;
            this.lblRelationship.Location = new System.Drawing.Point(20, 223);
            this.lblRelationship.Name = "lblRelationship";
            this.lblRelationship.Size = new System.Drawing.Size(75, 14);
            this.lblRelationship.TabIndex = 191;
            this.lblRelationship.Text = "&Relationship";
            // 
            // pnlPerson
            // 
            this.pnlPerson.Controls.Add(this.cboPerson);
            this.pnlPerson.Controls.Add(this.lblPerson);
            this.pnlPerson.Location = new System.Drawing.Point(17, 14);
            this.pnlPerson.Name = "pnlPerson";
            this.pnlPerson.Size = new System.Drawing.Size(287, 61);
            this.pnlPerson.TabIndex = 4;
            // 
            // cboPerson
            // 
            this.cboPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(6, 24);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(277, 24);
            this.cboPerson.TabIndex = 0;
            this.cboPerson.Leave += new System.EventHandler(this.cboPerson_Leave);
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerson.ForeColor = System.Drawing.Color.Black;
            this.lblPerson.Location = new System.Drawing.Point(3, 9);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(108, 14);
            this.lblPerson.TabIndex = 5;
            this.lblPerson.Text = "* Person impacted";
            // 
            // pnlHouseholds
            // 
            this.pnlHouseholds.Controls.Add(this.lblHousehold);
            this.pnlHouseholds.Controls.Add(this.cboHousehold);
            this.pnlHouseholds.Location = new System.Drawing.Point(17, 14);
            this.pnlHouseholds.Name = "pnlHouseholds";
            this.pnlHouseholds.Size = new System.Drawing.Size(287, 59);
            this.pnlHouseholds.TabIndex = 5;
            // 
            // lblHousehold
            // 
            this.lblHousehold.AutoSize = true;
            this.lblHousehold.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHousehold.ForeColor = System.Drawing.Color.Black;
            this.lblHousehold.Location = new System.Drawing.Point(4, 9);
            this.lblHousehold.Name = "lblHousehold";
            this.lblHousehold.Size = new System.Drawing.Size(127, 14);
            this.lblHousehold.TabIndex = 11;
            this.lblHousehold.Text = "* Household impacted";
            // 
            // cboHousehold
            // 
            this.cboHousehold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHousehold.FormattingEnabled = true;
            this.cboHousehold.Location = new System.Drawing.Point(6, 24);
            this.cboHousehold.Name = "cboHousehold";
            this.cboHousehold.Size = new System.Drawing.Size(277, 24);
            this.cboHousehold.TabIndex = 0;
            this.cboHousehold.Leave += new System.EventHandler(this.cboHousehold_Leave);
            // 
            // frmM_DeathAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(499, 295);
            this.ControlBox = false;
            this.Controls.Add(this.cboRelationship);
            this.Controls.Add(this.lblRelationship);
            this.Controls.Add(this.lblNameOfDeceased);
            this.Controls.Add(this.txtNameOfDeceased);
            this.Controls.Add(this.dteDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlPerson);
            this.Controls.Add(this.pnlHouseholds);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_DeathAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add death";
            this.Load += new System.EventHandler(this.frmM_DeathAddEdit_Load);
            this.pnlPerson.ResumeLayout(false);
            this.pnlPerson.PerformLayout();
            this.pnlHouseholds.ResumeLayout(false);
            this.pnlHouseholds.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CtlSSButton btnHelp;
        private CtlSSButton btnNote;
        private CtlSSButton btnCancel;
        private CtlSSButton btnSave;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CtlSSDateBox dteDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblNameOfDeceased;
        private CtlSSTextBox txtNameOfDeceased;
        private CtlSSComboList cboRelationship;
        private System.Windows.Forms.Label lblRelationship;
        private System.Windows.Forms.Panel pnlPerson;
        private System.Windows.Forms.ComboBox cboPerson;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.Panel pnlHouseholds;
        private System.Windows.Forms.Label lblHousehold;
        private System.Windows.Forms.ComboBox cboHousehold;
    }
}
