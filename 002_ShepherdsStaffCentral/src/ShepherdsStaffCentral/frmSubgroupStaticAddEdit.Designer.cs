namespace ShepherdsStaffCentral
{
    partial class frmSubgroupStaticAddEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubgroupStaticAddEdit));
            this.btnSave = new ShepherdsStaffCentral.CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.txtSubgroupName = new ShepherdsStaffCentral.CtlSSTextBox();
            this.txtSubgroupDescription = new System.Windows.Forms.TextBox();
            this.lblSubgroupDescription = new System.Windows.Forms.Label();
            this.lblSubgroupName = new System.Windows.Forms.Label();
            this.lblSubgroupCategory = new System.Windows.Forms.Label();
            this.pnlListboxCommands = new System.Windows.Forms.Panel();
            this.btnRemoveAll = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAddAll = new ShepherdsStaffCentral.CtlSSButton();
            this.btnRemoveOne = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAddOne = new ShepherdsStaffCentral.CtlSSButton();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cboFilter = new System.Windows.Forms.ComboBox();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.lboSelected = new ShepherdsStaffCentral.CtlSSListBox();
            this.lboPossible = new ShepherdsStaffCentral.CtlSSListBox();
            this.cboSubgroupCategory = new ShepherdsStaffCentral.CtlSSComboList();
            this.pnlListboxCommands.SuspendLayout();
            this.SuspendLayout();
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
            this.btnSave.Location = new System.Drawing.Point(717, 19);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new System.Drawing.Size(112, 36);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Save_16x_24.bmp");
            this.imageList1.Images.SetKeyName(1, "StatusHelp_16x_24.bmp");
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
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(717, 70);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtSubgroupName
            // 
            this.txtSubgroupName.BackColor = System.Drawing.Color.White;
            this.txtSubgroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSubgroupName.ForeColor = System.Drawing.Color.Black;
            this.txtSubgroupName.Location = new System.Drawing.Point(21, 33);
            this.txtSubgroupName.MaxLength = 40;
            this.txtSubgroupName.Name = "txtSubgroupName";
            this.txtSubgroupName.Size = new System.Drawing.Size(276, 22);
            this.txtSubgroupName.TabIndex = 1;
            this.txtSubgroupName.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Autocap;
            this.txtSubgroupName.TextChanged += new System.EventHandler(this.txtSubgroupName_TextChanged);
            // 
            // txtSubgroupDescription
            // 
            this.txtSubgroupDescription.BackColor = System.Drawing.Color.White;
            this.txtSubgroupDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSubgroupDescription.ForeColor = System.Drawing.Color.Black;
            this.txtSubgroupDescription.Location = new System.Drawing.Point(316, 32);
            this.txtSubgroupDescription.MaxLength = 255;
            this.txtSubgroupDescription.Multiline = true;
            this.txtSubgroupDescription.Name = "txtSubgroupDescription";
            this.txtSubgroupDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSubgroupDescription.Size = new System.Drawing.Size(361, 79);
            this.txtSubgroupDescription.TabIndex = 3;
            this.txtSubgroupDescription.TextChanged += new System.EventHandler(this.txtSubgroupDescription_TextChanged);
            // 
            // lblSubgroupDescription
            // 
            this.lblSubgroupDescription.AutoSize = true;
            this.lblSubgroupDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblSubgroupDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSubgroupDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSubgroupDescription.Location = new System.Drawing.Point(313, 15);
            this.lblSubgroupDescription.Name = "lblSubgroupDescription";
            this.lblSubgroupDescription.Size = new System.Drawing.Size(70, 14);
            this.lblSubgroupDescription.TabIndex = 2;
            this.lblSubgroupDescription.Text = "Description";
            // 
            // lblSubgroupName
            // 
            this.lblSubgroupName.AutoSize = true;
            this.lblSubgroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblSubgroupName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSubgroupName.ForeColor = System.Drawing.Color.Blue;
            this.lblSubgroupName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSubgroupName.Location = new System.Drawing.Point(18, 18);
            this.lblSubgroupName.Name = "lblSubgroupName";
            this.lblSubgroupName.Size = new System.Drawing.Size(95, 14);
            this.lblSubgroupName.TabIndex = 0;
            this.lblSubgroupName.Text = "Subgroup name";
            // 
            // lblSubgroupCategory
            // 
            this.lblSubgroupCategory.AutoSize = true;
            this.lblSubgroupCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblSubgroupCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSubgroupCategory.ForeColor = System.Drawing.Color.Black;
            this.lblSubgroupCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSubgroupCategory.Location = new System.Drawing.Point(18, 70);
            this.lblSubgroupCategory.Name = "lblSubgroupCategory";
            this.lblSubgroupCategory.Size = new System.Drawing.Size(57, 14);
            this.lblSubgroupCategory.TabIndex = 4;
            this.lblSubgroupCategory.Text = "Category";
            // 
            // pnlListboxCommands
            // 
            this.pnlListboxCommands.BackColor = System.Drawing.Color.Transparent;
            this.pnlListboxCommands.Controls.Add(this.btnRemoveAll);
            this.pnlListboxCommands.Controls.Add(this.btnAddAll);
            this.pnlListboxCommands.Controls.Add(this.btnRemoveOne);
            this.pnlListboxCommands.Controls.Add(this.btnAddOne);
            this.pnlListboxCommands.Location = new System.Drawing.Point(312, 182);
            this.pnlListboxCommands.Name = "pnlListboxCommands";
            this.pnlListboxCommands.Size = new System.Drawing.Size(78, 361);
            this.pnlListboxCommands.TabIndex = 9;
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.AlternateImage = null;
            this.btnRemoveAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveAll.DisplayFocusCues = false;
            this.btnRemoveAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SubtractAll_16x;
            this.btnRemoveAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemoveAll.Location = new System.Drawing.Point(3, 205);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.OriginalImage = null;
            this.btnRemoveAll.Size = new System.Drawing.Size(72, 50);
            this.btnRemoveAll.TabIndex = 3;
            this.btnRemoveAll.Text = "Remove all";
            this.btnRemoveAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.AlternateImage = null;
            this.btnAddAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnAddAll.DisplayFocusCues = false;
            this.btnAddAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAddAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAll.Image = global::ShepherdsStaffCentral.Properties.Resources.AddAll_16x;
            this.btnAddAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddAll.Location = new System.Drawing.Point(3, 149);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.OriginalImage = null;
            this.btnAddAll.Size = new System.Drawing.Size(72, 50);
            this.btnAddAll.TabIndex = 2;
            this.btnAddAll.Text = "Add all";
            this.btnAddAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemoveOne
            // 
            this.btnRemoveOne.AlternateImage = null;
            this.btnRemoveOne.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveOne.DisplayFocusCues = false;
            this.btnRemoveOne.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveOne.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveOne.Image = global::ShepherdsStaffCentral.Properties.Resources.Subtract_16x;
            this.btnRemoveOne.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemoveOne.Location = new System.Drawing.Point(3, 59);
            this.btnRemoveOne.Name = "btnRemoveOne";
            this.btnRemoveOne.OriginalImage = null;
            this.btnRemoveOne.Size = new System.Drawing.Size(72, 50);
            this.btnRemoveOne.TabIndex = 1;
            this.btnRemoveOne.Text = "&Remove";
            this.btnRemoveOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemoveOne.UseVisualStyleBackColor = true;
            this.btnRemoveOne.Click += new System.EventHandler(this.btnRemoveOne_Click);
            // 
            // btnAddOne
            // 
            this.btnAddOne.AlternateImage = null;
            this.btnAddOne.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnAddOne.DisplayFocusCues = false;
            this.btnAddOne.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAddOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddOne.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOne.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_16x;
            this.btnAddOne.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddOne.Location = new System.Drawing.Point(3, 3);
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.OriginalImage = null;
            this.btnAddOne.Size = new System.Drawing.Size(72, 50);
            this.btnAddOne.TabIndex = 0;
            this.btnAddOne.Text = "&Add";
            this.btnAddOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddOne.UseVisualStyleBackColor = true;
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // lblFilter
            // 
            this.lblFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.Location = new System.Drawing.Point(34, 550);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(54, 23);
            this.lblFilter.TabIndex = 7;
            this.lblFilter.Text = "&Filter";
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboFilter
            // 
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.FormattingEnabled = true;
            this.cboFilter.Location = new System.Drawing.Point(94, 550);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Size = new System.Drawing.Size(153, 21);
            this.cboFilter.TabIndex = 8;
            this.cboFilter.SelectedIndexChanged += new System.EventHandler(this.cboFilter_SelectedIndexChanged);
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
            this.btnHelp.Location = new System.Drawing.Point(756, 124);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lboSelected
            // 
            this.lboSelected.BackColor = System.Drawing.Color.Transparent;
            this.lboSelected.ListCaption = "In the subgroup";
            this.lboSelected.Location = new System.Drawing.Point(405, 128);
            this.lboSelected.Margin = new System.Windows.Forms.Padding(5);
            this.lboSelected.Name = "lboSelected";
            this.lboSelected.Size = new System.Drawing.Size(272, 415);
            this.lboSelected.TabIndex = 1;
            // 
            // lboPossible
            // 
            this.lboPossible.BackColor = System.Drawing.Color.Transparent;
            this.lboPossible.ListCaption = "Not in the subgroup";
            this.lboPossible.Location = new System.Drawing.Point(21, 128);
            this.lboPossible.Margin = new System.Windows.Forms.Padding(4);
            this.lboPossible.Name = "lboPossible";
            this.lboPossible.Size = new System.Drawing.Size(276, 415);
            this.lboPossible.TabIndex = 6;
            // 
            // cboSubgroupCategory
            // 
            this.cboSubgroupCategory.BackColor = System.Drawing.Color.Transparent;
            this.cboSubgroupCategory.ComboBoxText = "";
            this.cboSubgroupCategory.ComboID = 0;
            this.cboSubgroupCategory.ComboState = 0;
            this.cboSubgroupCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSubgroupCategory.IsDropDownList = false;
            this.cboSubgroupCategory.LoadingCommandForOtherTable = "";
            this.cboSubgroupCategory.Location = new System.Drawing.Point(2, 87);
            this.cboSubgroupCategory.lstUnChangeableFields = null;
            this.cboSubgroupCategory.Margin = new System.Windows.Forms.Padding(4);
            this.cboSubgroupCategory.Name = "cboSubgroupCategory";
            this.cboSubgroupCategory.ReadOnly = false;
            this.cboSubgroupCategory.RetrieveIDs = false;
            this.cboSubgroupCategory.Size = new System.Drawing.Size(295, 25);
            this.cboSubgroupCategory.TabIndex = 5;
            this.cboSubgroupCategory.Text_MaxLength = 40;
            // 
            // frmSubgroupStaticAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(853, 595);
            this.ControlBox = false;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.cboFilter);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.lboSelected);
            this.Controls.Add(this.lboPossible);
            this.Controls.Add(this.pnlListboxCommands);
            this.Controls.Add(this.cboSubgroupCategory);
            this.Controls.Add(this.txtSubgroupName);
            this.Controls.Add(this.txtSubgroupDescription);
            this.Controls.Add(this.lblSubgroupDescription);
            this.Controls.Add(this.lblSubgroupName);
            this.Controls.Add(this.lblSubgroupCategory);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(869, 634);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(869, 634);
            this.Name = "frmSubgroupStaticAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Static subgroup";
            this.Load += new System.EventHandler(this.frmSubgroupStaticAddEdit_Load);
            this.Shown += new System.EventHandler(this.frmSubgroupStaticAddEdit_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSubgroupStaticAddEdit_KeyPress);
            this.pnlListboxCommands.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CtlSSButton btnSave;
        private CtlSSButton btnCancel;
        private CtlSSComboList cboSubgroupCategory;
        private CtlSSTextBox txtSubgroupName;
        private System.Windows.Forms.TextBox txtSubgroupDescription;
        private System.Windows.Forms.Label lblSubgroupDescription;
        private System.Windows.Forms.Label lblSubgroupName;
        private System.Windows.Forms.Label lblSubgroupCategory;
        private CtlSSListBox lboSelected;
        private CtlSSListBox lboPossible;
        private System.Windows.Forms.Panel pnlListboxCommands;
        private CtlSSButton btnRemoveAll;
        private CtlSSButton btnAddAll;
        private CtlSSButton btnRemoveOne;
        private CtlSSButton btnAddOne;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.ComboBox cboFilter;
        private CtlSSButton btnHelp;
    }
}
