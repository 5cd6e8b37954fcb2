namespace ShepherdsStaffCentral
{
	partial class frmSubgroupCombinedAddEdit
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubgroupCombinedAddEdit));
			this.btnSave = new CtlSSButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnCancel = new CtlSSButton();
			this.txtSubgroupName = new CtlSSTextBox();
			this.txtSubgroupDescription = new System.Windows.Forms.TextBox();
			this.lblSubgroupDescription = new System.Windows.Forms.Label();
			this.lblSubgroupName = new System.Windows.Forms.Label();
			this.lblSubgroupCategory = new System.Windows.Forms.Label();
			this.cboStartWithSubgroup = new System.Windows.Forms.ComboBox();
			this.cboSubgroup1 = new System.Windows.Forms.ComboBox();
			this.cboSubgroup2 = new System.Windows.Forms.ComboBox();
			this.cboSubgroup3 = new System.Windows.Forms.ComboBox();
			this.cboSubgroup4 = new System.Windows.Forms.ComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lblStartWithSubgroup = new System.Windows.Forms.Label();
			this.btnHelp = new CtlSSButton();
			this.btnSubgroup4 = new CtlSSButton();
			this.btnSubgroup3 = new CtlSSButton();
			this.btnSubgroup2 = new CtlSSButton();
			this.btnSubgroup1 = new CtlSSButton();
			this.cboSubgroupCategory = new CtlSSComboList();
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
			this.btnSave.Location = new System.Drawing.Point(633, 15);
			this.btnSave.Margin = new System.Windows.Forms.Padding(4);
			this.btnSave.Name = "btnSave";
			this.btnSave.OriginalImage = null;
			this.btnSave.Size = new System.Drawing.Size(112, 36);
			this.btnSave.TabIndex = 16;
			this.btnSave.Text = "&Save";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList1.Images.SetKeyName(0, "Save-3.bmp");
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
			this.btnCancel.Location = new System.Drawing.Point(633, 64);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.OriginalImage = null;
			this.btnCancel.Size = new System.Drawing.Size(112, 36);
			this.btnCancel.TabIndex = 17;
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
			this.txtSubgroupName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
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
			this.txtSubgroupDescription.Size = new System.Drawing.Size(301, 79);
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
			// cboStartWithSubgroup
			// 
			this.cboStartWithSubgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStartWithSubgroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboStartWithSubgroup.FormattingEnabled = true;
			this.cboStartWithSubgroup.IntegralHeight = false;
			this.cboStartWithSubgroup.Location = new System.Drawing.Point(316, 149);
			this.cboStartWithSubgroup.Name = "cboStartWithSubgroup";
			this.cboStartWithSubgroup.Size = new System.Drawing.Size(301, 24);
			this.cboStartWithSubgroup.TabIndex = 7;
			this.cboStartWithSubgroup.SelectedIndexChanged += new System.EventHandler(this.cboStartWithSubgroup_SelectedIndexChanged);
			// 
			// cboSubgroup1
			// 
			this.cboSubgroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubgroup1.Enabled = false;
			this.cboSubgroup1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboSubgroup1.FormattingEnabled = true;
			this.cboSubgroup1.IntegralHeight = false;
			this.cboSubgroup1.Location = new System.Drawing.Point(316, 190);
			this.cboSubgroup1.Name = "cboSubgroup1";
			this.cboSubgroup1.Size = new System.Drawing.Size(301, 24);
			this.cboSubgroup1.TabIndex = 9;
			this.cboSubgroup1.SelectedIndexChanged += new System.EventHandler(this.cboSubgroup1_SelectedIndexChanged);
			// 
			// cboSubgroup2
			// 
			this.cboSubgroup2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubgroup2.Enabled = false;
			this.cboSubgroup2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboSubgroup2.FormattingEnabled = true;
			this.cboSubgroup2.IntegralHeight = false;
			this.cboSubgroup2.Location = new System.Drawing.Point(316, 230);
			this.cboSubgroup2.Name = "cboSubgroup2";
			this.cboSubgroup2.Size = new System.Drawing.Size(301, 24);
			this.cboSubgroup2.TabIndex = 11;
			this.cboSubgroup2.SelectedIndexChanged += new System.EventHandler(this.cboSubgroup2_SelectedIndexChanged);
			// 
			// cboSubgroup3
			// 
			this.cboSubgroup3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubgroup3.Enabled = false;
			this.cboSubgroup3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboSubgroup3.FormattingEnabled = true;
			this.cboSubgroup3.IntegralHeight = false;
			this.cboSubgroup3.Location = new System.Drawing.Point(316, 271);
			this.cboSubgroup3.Name = "cboSubgroup3";
			this.cboSubgroup3.Size = new System.Drawing.Size(301, 24);
			this.cboSubgroup3.TabIndex = 13;
			this.cboSubgroup3.SelectedIndexChanged += new System.EventHandler(this.cboSubgroup3_SelectedIndexChanged);
			// 
			// cboSubgroup4
			// 
			this.cboSubgroup4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubgroup4.Enabled = false;
			this.cboSubgroup4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboSubgroup4.FormattingEnabled = true;
			this.cboSubgroup4.IntegralHeight = false;
			this.cboSubgroup4.Location = new System.Drawing.Point(316, 310);
			this.cboSubgroup4.Name = "cboSubgroup4";
			this.cboSubgroup4.Size = new System.Drawing.Size(301, 24);
			this.cboSubgroup4.TabIndex = 15;
			this.cboSubgroup4.SelectedIndexChanged += new System.EventHandler(this.cboSubgroup4_SelectedIndexChanged);
			// 
			// lblStartWithSubgroup
			// 
			this.lblStartWithSubgroup.BackColor = System.Drawing.Color.Transparent;
			this.lblStartWithSubgroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblStartWithSubgroup.ForeColor = System.Drawing.Color.Black;
			this.lblStartWithSubgroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStartWithSubgroup.Location = new System.Drawing.Point(177, 148);
			this.lblStartWithSubgroup.Name = "lblStartWithSubgroup";
			this.lblStartWithSubgroup.Size = new System.Drawing.Size(128, 27);
			this.lblStartWithSubgroup.TabIndex = 6;
			this.lblStartWithSubgroup.Text = "&Start with";
			this.lblStartWithSubgroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.btnHelp.Location = new System.Drawing.Point(673, 116);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.OriginalImage = null;
			this.btnHelp.Size = new System.Drawing.Size(32, 32);
			this.btnHelp.TabIndex = 18;
			this.btnHelp.UseVisualStyleBackColor = false;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnSubgroup4
			// 
			this.btnSubgroup4.AlternateImage = null;
			this.btnSubgroup4.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroup4.DisplayFocusCues = false;
			this.btnSubgroup4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.btnSubgroup4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroup4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubgroup4.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
			this.btnSubgroup4.Location = new System.Drawing.Point(279, 307);
			this.btnSubgroup4.Margin = new System.Windows.Forms.Padding(0);
			this.btnSubgroup4.Name = "btnSubgroup4";
			this.btnSubgroup4.OriginalImage = null;
			this.btnSubgroup4.Size = new System.Drawing.Size(30, 30);
			this.btnSubgroup4.TabIndex = 14;
			this.btnSubgroup4.UseVisualStyleBackColor = true;
			this.btnSubgroup4.Click += new System.EventHandler(this.btnSubgroup4_Click);
			// 
			// btnSubgroup3
			// 
			this.btnSubgroup3.AlternateImage = null;
			this.btnSubgroup3.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroup3.DisplayFocusCues = false;
			this.btnSubgroup3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.btnSubgroup3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubgroup3.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
			this.btnSubgroup3.Location = new System.Drawing.Point(279, 268);
			this.btnSubgroup3.Margin = new System.Windows.Forms.Padding(0);
			this.btnSubgroup3.Name = "btnSubgroup3";
			this.btnSubgroup3.OriginalImage = null;
			this.btnSubgroup3.Size = new System.Drawing.Size(30, 30);
			this.btnSubgroup3.TabIndex = 12;
			this.btnSubgroup3.UseVisualStyleBackColor = true;
			this.btnSubgroup3.Click += new System.EventHandler(this.btnSubgroup3_Click);
			// 
			// btnSubgroup2
			// 
			this.btnSubgroup2.AlternateImage = null;
			this.btnSubgroup2.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroup2.DisplayFocusCues = false;
			this.btnSubgroup2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.btnSubgroup2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubgroup2.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
			this.btnSubgroup2.Location = new System.Drawing.Point(279, 227);
			this.btnSubgroup2.Margin = new System.Windows.Forms.Padding(0);
			this.btnSubgroup2.Name = "btnSubgroup2";
			this.btnSubgroup2.OriginalImage = null;
			this.btnSubgroup2.Size = new System.Drawing.Size(30, 30);
			this.btnSubgroup2.TabIndex = 10;
			this.btnSubgroup2.UseVisualStyleBackColor = true;
			this.btnSubgroup2.Click += new System.EventHandler(this.btnSubgroup2_Click);
			// 
			// btnSubgroup1
			// 
			this.btnSubgroup1.AlternateImage = null;
			this.btnSubgroup1.DefaultBorderColor = System.Drawing.Color.DarkGray;
			this.btnSubgroup1.DisplayFocusCues = false;
			this.btnSubgroup1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
			this.btnSubgroup1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSubgroup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSubgroup1.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
			this.btnSubgroup1.Location = new System.Drawing.Point(279, 188);
			this.btnSubgroup1.Margin = new System.Windows.Forms.Padding(0);
			this.btnSubgroup1.Name = "btnSubgroup1";
			this.btnSubgroup1.OriginalImage = null;
			this.btnSubgroup1.Size = new System.Drawing.Size(30, 30);
			this.btnSubgroup1.TabIndex = 8;
			this.btnSubgroup1.UseVisualStyleBackColor = true;
			this.btnSubgroup1.Click += new System.EventHandler(this.btnSubgroup1_Click);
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
			this.cboSubgroupCategory.Location = new System.Drawing.Point(1, 87);
			this.cboSubgroupCategory.lstUnChangeableFields = null;
			this.cboSubgroupCategory.Margin = new System.Windows.Forms.Padding(4);
			this.cboSubgroupCategory.Name = "cboSubgroupCategory";
			this.cboSubgroupCategory.ReadOnly = false;
			this.cboSubgroupCategory.RetrieveIDs = false;
			this.cboSubgroupCategory.Size = new System.Drawing.Size(276, 25);
			this.cboSubgroupCategory.TabIndex = 5;
			this.cboSubgroupCategory.Text_MaxLength = 40;
			// 
			// frmSubgroupCombinedAddEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(758, 378);
			this.ControlBox = false;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnSubgroup4);
			this.Controls.Add(this.btnSubgroup3);
			this.Controls.Add(this.btnSubgroup2);
			this.Controls.Add(this.lblStartWithSubgroup);
			this.Controls.Add(this.btnSubgroup1);
			this.Controls.Add(this.cboSubgroup4);
			this.Controls.Add(this.cboSubgroup3);
			this.Controls.Add(this.cboSubgroup2);
			this.Controls.Add(this.cboSubgroup1);
			this.Controls.Add(this.cboStartWithSubgroup);
			this.Controls.Add(this.cboSubgroupCategory);
			this.Controls.Add(this.txtSubgroupName);
			this.Controls.Add(this.txtSubgroupDescription);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblSubgroupDescription);
			this.Controls.Add(this.lblSubgroupName);
			this.Controls.Add(this.lblSubgroupCategory);
			this.MaximumSize = new System.Drawing.Size(774, 417);
			this.MinimumSize = new System.Drawing.Size(774, 417);
			this.Name = "frmSubgroupCombinedAddEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Combined subgroup";
			this.Load += new System.EventHandler(this.frmSubgroupCombinedAddEdit_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSubgroupCombinedAddEdit_KeyPress);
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
		private System.Windows.Forms.ComboBox cboStartWithSubgroup;
		private System.Windows.Forms.ComboBox cboSubgroup1;
		private System.Windows.Forms.ComboBox cboSubgroup2;
		private System.Windows.Forms.ComboBox cboSubgroup3;
		private System.Windows.Forms.ComboBox cboSubgroup4;
		private System.Windows.Forms.ImageList imageList1;
		private CtlSSButton btnSubgroup1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lblStartWithSubgroup;
		private CtlSSButton btnSubgroup2;
		private CtlSSButton btnSubgroup3;
		private CtlSSButton btnSubgroup4;
		private CtlSSButton btnHelp;
	}
}
