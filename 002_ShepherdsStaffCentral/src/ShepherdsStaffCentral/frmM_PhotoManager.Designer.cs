namespace ShepherdsStaffCentral {
  partial class frmM_PhotoManager {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_PhotoManager));
      this.btnSave = new CtlSSButton();
      this.btnCancel = new CtlSSButton();
      this.picOriginal = new System.Windows.Forms.PictureBox();
      this.btnFile = new CtlSSButton();
      this.btnPaste = new CtlSSButton();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.btnDelete = new CtlSSButton();
      this.btnGetPhotoDescription = new CtlSSButton();
      this.picLargeSquare = new System.Windows.Forms.PictureBox();
      this.picSmallSquare = new System.Windows.Forms.PictureBox();
      this.lblLargeSquare = new System.Windows.Forms.Label();
      this.lblSmallSquare = new System.Windows.Forms.Label();
      this.lblOriginal = new System.Windows.Forms.Label();
      this.btnHelp = new CtlSSButton();
      this.picSource = new System.Windows.Forms.PictureBox();
      this.txtPhotoDescription = new System.Windows.Forms.TextBox();
      this.lblPhotoDescription = new System.Windows.Forms.Label();
      this.lblPhotoDate = new System.Windows.Forms.Label();
      this.cboDefaultImageSize = new System.Windows.Forms.ComboBox();
      this.lblDefaultImageSize = new System.Windows.Forms.Label();
      this.updnClippingDiameter = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.txtPhotoDate = new CtlSSDateBox();
      this.lblInstructions = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.picOriginal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLargeSquare)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSmallSquare)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.updnClippingDiameter)).BeginInit();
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
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.ForeColor = System.Drawing.Color.Black;
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(854, 18);
      this.btnSave.Margin = new System.Windows.Forms.Padding(4);
      this.btnSave.Name = "btnSave";
      this.btnSave.OriginalImage = null;
      this.btnSave.Size = new System.Drawing.Size(112, 36);
      this.btnSave.TabIndex = 15;
      this.btnSave.Text = "&Save";
      this.btnSave.UseVisualStyleBackColor = false;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
      this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCancel.ForeColor = System.Drawing.Color.Black;
      this.btnCancel.Location = new System.Drawing.Point(854, 67);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.OriginalImage = null;
      this.btnCancel.Size = new System.Drawing.Size(112, 36);
      this.btnCancel.TabIndex = 16;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // picOriginal
      // 
      this.picOriginal.BackColor = System.Drawing.Color.WhiteSmoke;
      this.picOriginal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picOriginal.Location = new System.Drawing.Point(3, 332);
      this.picOriginal.Name = "picOriginal";
      this.picOriginal.Size = new System.Drawing.Size(85, 77);
      this.picOriginal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picOriginal.TabIndex = 5;
      this.picOriginal.TabStop = false;
      this.picOriginal.Visible = false;
      // 
      // btnFile
      // 
      this.btnFile.AlternateImage = null;
      this.btnFile.BackColor = System.Drawing.Color.Transparent;
      this.btnFile.DefaultBorderColor = System.Drawing.Color.DarkGray;
      this.btnFile.DisplayFocusCues = false;
      this.btnFile.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
      this.btnFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
      this.btnFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnFile.ForeColor = System.Drawing.Color.Black;
      this.btnFile.Image = global::ShepherdsStaffCentral.Properties.Resources.OpenFolder_16x;
      this.btnFile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnFile.Location = new System.Drawing.Point(16, 117);
      this.btnFile.Margin = new System.Windows.Forms.Padding(4);
      this.btnFile.Name = "btnFile";
      this.btnFile.OriginalImage = null;
      this.btnFile.Size = new System.Drawing.Size(72, 50);
      this.btnFile.TabIndex = 0;
      this.btnFile.Text = "&File...";
      this.btnFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTip1.SetToolTip(this.btnFile, "Load a picture file");
      this.btnFile.UseVisualStyleBackColor = false;
      this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
      // 
      // btnPaste
      // 
      this.btnPaste.AlternateImage = null;
      this.btnPaste.BackColor = System.Drawing.Color.Transparent;
      this.btnPaste.DefaultBorderColor = System.Drawing.Color.DarkGray;
      this.btnPaste.DisplayFocusCues = false;
      this.btnPaste.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
      this.btnPaste.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
      this.btnPaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnPaste.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPaste.ForeColor = System.Drawing.Color.Black;
      this.btnPaste.Image = global::ShepherdsStaffCentral.Properties.Resources.Paste_16x;
      this.btnPaste.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnPaste.Location = new System.Drawing.Point(16, 175);
      this.btnPaste.Margin = new System.Windows.Forms.Padding(4);
      this.btnPaste.Name = "btnPaste";
      this.btnPaste.OriginalImage = null;
      this.btnPaste.Size = new System.Drawing.Size(72, 50);
      this.btnPaste.TabIndex = 1;
      this.btnPaste.Text = "&Paste";
      this.btnPaste.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTip1.SetToolTip(this.btnPaste, "Copy a picture from the Windows clipboard");
      this.btnPaste.UseVisualStyleBackColor = false;
      this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.AlternateImage = null;
      this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDelete.BackColor = System.Drawing.Color.Transparent;
      this.btnDelete.DefaultBorderColor = System.Drawing.Color.DarkGray;
      this.btnDelete.DisplayFocusCues = false;
      this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
      this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
      this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDelete.ForeColor = System.Drawing.Color.Black;
      this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnDelete.Location = new System.Drawing.Point(854, 165);
      this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.OriginalImage = null;
      this.btnDelete.Size = new System.Drawing.Size(112, 36);
      this.btnDelete.TabIndex = 18;
      this.btnDelete.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDelete, "Clear the photo and photo information");
      this.btnDelete.UseVisualStyleBackColor = false;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnGetPhotoDescription
      // 
      this.btnGetPhotoDescription.AlternateImage = null;
      this.btnGetPhotoDescription.BackColor = System.Drawing.Color.Transparent;
      this.btnGetPhotoDescription.DefaultBorderColor = System.Drawing.Color.DarkGray;
      this.btnGetPhotoDescription.DisplayFocusCues = false;
      this.btnGetPhotoDescription.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
      this.btnGetPhotoDescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
      this.btnGetPhotoDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnGetPhotoDescription.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnGetPhotoDescription.ForeColor = System.Drawing.Color.Black;
      this.btnGetPhotoDescription.Image = ((System.Drawing.Image)(resources.GetObject("btnGetPhotoDescription.Image")));
      this.btnGetPhotoDescription.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnGetPhotoDescription.Location = new System.Drawing.Point(16, 34);
      this.btnGetPhotoDescription.Margin = new System.Windows.Forms.Padding(4);
      this.btnGetPhotoDescription.Name = "btnGetPhotoDescription";
      this.btnGetPhotoDescription.OriginalImage = null;
      this.btnGetPhotoDescription.Size = new System.Drawing.Size(72, 50);
      this.btnGetPhotoDescription.TabIndex = 5;
      this.btnGetPhotoDescription.Text = "&Get";
      this.btnGetPhotoDescription.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.toolTip1.SetToolTip(this.btnGetPhotoDescription, "Create a description for this photo based on existing data");
      this.btnGetPhotoDescription.UseVisualStyleBackColor = false;
      this.btnGetPhotoDescription.Click += new System.EventHandler(this.btnGetPhotoDescription_Click);
      // 
      // picLargeSquare
      // 
      this.picLargeSquare.BackColor = System.Drawing.Color.WhiteSmoke;
      this.picLargeSquare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picLargeSquare.Location = new System.Drawing.Point(591, 117);
      this.picLargeSquare.Name = "picLargeSquare";
      this.picLargeSquare.Size = new System.Drawing.Size(240, 240);
      this.picLargeSquare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.picLargeSquare.TabIndex = 8;
      this.picLargeSquare.TabStop = false;
      // 
      // picSmallSquare
      // 
      this.picSmallSquare.BackColor = System.Drawing.Color.WhiteSmoke;
      this.picSmallSquare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picSmallSquare.Location = new System.Drawing.Point(591, 389);
      this.picSmallSquare.Name = "picSmallSquare";
      this.picSmallSquare.Size = new System.Drawing.Size(120, 120);
      this.picSmallSquare.TabIndex = 9;
      this.picSmallSquare.TabStop = false;
      // 
      // lblLargeSquare
      // 
      this.lblLargeSquare.AutoSize = true;
      this.lblLargeSquare.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLargeSquare.Location = new System.Drawing.Point(588, 100);
      this.lblLargeSquare.Name = "lblLargeSquare";
      this.lblLargeSquare.Size = new System.Drawing.Size(46, 14);
      this.lblLargeSquare.TabIndex = 12;
      this.lblLargeSquare.Text = "Large *";
      // 
      // lblSmallSquare
      // 
      this.lblSmallSquare.AutoSize = true;
      this.lblSmallSquare.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSmallSquare.Location = new System.Drawing.Point(588, 372);
      this.lblSmallSquare.Name = "lblSmallSquare";
      this.lblSmallSquare.Size = new System.Drawing.Size(44, 14);
      this.lblSmallSquare.TabIndex = 13;
      this.lblSmallSquare.Text = "Small *";
      // 
      // lblOriginal
      // 
      this.lblOriginal.AutoSize = true;
      this.lblOriginal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblOriginal.Location = new System.Drawing.Point(98, 100);
      this.lblOriginal.Name = "lblOriginal";
      this.lblOriginal.Size = new System.Drawing.Size(49, 14);
      this.lblOriginal.TabIndex = 4;
      this.lblOriginal.Text = "Original";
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
      this.btnHelp.Location = new System.Drawing.Point(894, 118);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.OriginalImage = null;
      this.btnHelp.Size = new System.Drawing.Size(32, 32);
      this.btnHelp.TabIndex = 17;
      this.btnHelp.UseVisualStyleBackColor = false;
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // picSource
      // 
      this.picSource.BackColor = System.Drawing.Color.WhiteSmoke;
      this.picSource.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.picSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picSource.Location = new System.Drawing.Point(101, 117);
      this.picSource.Margin = new System.Windows.Forms.Padding(0);
      this.picSource.Name = "picSource";
      this.picSource.Size = new System.Drawing.Size(470, 470);
      this.picSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.picSource.TabIndex = 15;
      this.picSource.TabStop = false;
      this.picSource.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSource_MouseDown);
      this.picSource.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSource_MouseMove);
      this.picSource.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSource_MouseUp);
      // 
      // txtPhotoDescription
      // 
      this.txtPhotoDescription.BackColor = System.Drawing.Color.White;
      this.txtPhotoDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.txtPhotoDescription.ForeColor = System.Drawing.Color.Black;
      this.txtPhotoDescription.Location = new System.Drawing.Point(101, 34);
      this.txtPhotoDescription.MaxLength = 255;
      this.txtPhotoDescription.Multiline = true;
      this.txtPhotoDescription.Name = "txtPhotoDescription";
      this.txtPhotoDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtPhotoDescription.Size = new System.Drawing.Size(241, 49);
      this.txtPhotoDescription.TabIndex = 7;
      // 
      // lblPhotoDescription
      // 
      this.lblPhotoDescription.AutoSize = true;
      this.lblPhotoDescription.BackColor = System.Drawing.Color.Transparent;
      this.lblPhotoDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblPhotoDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPhotoDescription.Location = new System.Drawing.Point(98, 17);
      this.lblPhotoDescription.Name = "lblPhotoDescription";
      this.lblPhotoDescription.Size = new System.Drawing.Size(70, 14);
      this.lblPhotoDescription.TabIndex = 6;
      this.lblPhotoDescription.Text = "&Description";
      // 
      // lblPhotoDate
      // 
      this.lblPhotoDate.AutoSize = true;
      this.lblPhotoDate.BackColor = System.Drawing.Color.Transparent;
      this.lblPhotoDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblPhotoDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPhotoDate.Location = new System.Drawing.Point(376, 17);
      this.lblPhotoDate.Name = "lblPhotoDate";
      this.lblPhotoDate.Size = new System.Drawing.Size(65, 14);
      this.lblPhotoDate.TabIndex = 8;
      this.lblPhotoDate.Text = "Date &taken";
      // 
      // cboDefaultImageSize
      // 
      this.cboDefaultImageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDefaultImageSize.FormattingEnabled = true;
      this.cboDefaultImageSize.Location = new System.Drawing.Point(554, 34);
      this.cboDefaultImageSize.Name = "cboDefaultImageSize";
      this.cboDefaultImageSize.Size = new System.Drawing.Size(136, 24);
      this.cboDefaultImageSize.TabIndex = 11;
      // 
      // lblDefaultImageSize
      // 
      this.lblDefaultImageSize.AutoSize = true;
      this.lblDefaultImageSize.BackColor = System.Drawing.Color.Transparent;
      this.lblDefaultImageSize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblDefaultImageSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblDefaultImageSize.Location = new System.Drawing.Point(551, 17);
      this.lblDefaultImageSize.Name = "lblDefaultImageSize";
      this.lblDefaultImageSize.Size = new System.Drawing.Size(108, 14);
      this.lblDefaultImageSize.TabIndex = 10;
      this.lblDefaultImageSize.Text = "Default image si&ze";
      // 
      // updnClippingDiameter
      // 
      this.updnClippingDiameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.updnClippingDiameter.Increment = new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.updnClippingDiameter.Location = new System.Drawing.Point(16, 278);
      this.updnClippingDiameter.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
      this.updnClippingDiameter.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
      this.updnClippingDiameter.Name = "updnClippingDiameter";
      this.updnClippingDiameter.Size = new System.Drawing.Size(63, 24);
      this.updnClippingDiameter.TabIndex = 3;
      this.updnClippingDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.updnClippingDiameter.Value = new decimal(new int[] {
            280,
            0,
            0,
            0});
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label1.Location = new System.Drawing.Point(13, 261);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(60, 14);
      this.label1.TabIndex = 2;
      this.label1.Text = "&Crop size";
      // 
      // txtPhotoDate
      // 
      this.txtPhotoDate.AllowSpecialDateFormatting = false;
      this.txtPhotoDate.BackColor = System.Drawing.Color.Transparent;
      this.txtPhotoDate.DateBoxText = "";
      this.txtPhotoDate.DateToggleState = 0;
      this.txtPhotoDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtPhotoDate.Location = new System.Drawing.Point(379, 35);
      this.txtPhotoDate.Margin = new System.Windows.Forms.Padding(4);
      this.txtPhotoDate.Name = "txtPhotoDate";
      this.txtPhotoDate.Size = new System.Drawing.Size(134, 23);
      this.txtPhotoDate.TabIndex = 9;
      // 
      // lblInstructions
      // 
      this.lblInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInstructions.ForeColor = System.Drawing.Color.Maroon;
      this.lblInstructions.Location = new System.Drawing.Point(591, 538);
      this.lblInstructions.Name = "lblInstructions";
      this.lblInstructions.Size = new System.Drawing.Size(381, 49);
      this.lblInstructions.TabIndex = 14;
      this.lblInstructions.Text = "* Click and drag inside the Original image to select the square.";
      this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frmM_PhotoManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(984, 611);
      this.ControlBox = false;
      this.Controls.Add(this.lblInstructions);
      this.Controls.Add(this.txtPhotoDate);
      this.Controls.Add(this.btnGetPhotoDescription);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.updnClippingDiameter);
      this.Controls.Add(this.lblDefaultImageSize);
      this.Controls.Add(this.cboDefaultImageSize);
      this.Controls.Add(this.lblPhotoDate);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.txtPhotoDescription);
      this.Controls.Add(this.lblPhotoDescription);
      this.Controls.Add(this.picSource);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.lblOriginal);
      this.Controls.Add(this.lblSmallSquare);
      this.Controls.Add(this.lblLargeSquare);
      this.Controls.Add(this.picSmallSquare);
      this.Controls.Add(this.picLargeSquare);
      this.Controls.Add(this.btnPaste);
      this.Controls.Add(this.btnFile);
      this.Controls.Add(this.picOriginal);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.btnCancel);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1000, 600);
      this.Name = "frmM_PhotoManager";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Photo Manager";
      this.Load += new System.EventHandler(this.frmM_PhotoManager_Load);
      ((System.ComponentModel.ISupportInitialize)(this.picOriginal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLargeSquare)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSmallSquare)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.updnClippingDiameter)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private CtlSSButton btnSave;
    private CtlSSButton btnCancel;
    private System.Windows.Forms.PictureBox picOriginal;
    private CtlSSButton btnFile;
    private CtlSSButton btnPaste;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.PictureBox picLargeSquare;
    private System.Windows.Forms.PictureBox picSmallSquare;
    private System.Windows.Forms.Label lblLargeSquare;
    private System.Windows.Forms.Label lblSmallSquare;
    private System.Windows.Forms.Label lblOriginal;
    private CtlSSButton btnHelp;
    private System.Windows.Forms.PictureBox picSource;
    private System.Windows.Forms.TextBox txtPhotoDescription;
    private System.Windows.Forms.Label lblPhotoDescription;
    private CtlSSButton btnDelete;
    private System.Windows.Forms.Label lblPhotoDate;
    private System.Windows.Forms.ComboBox cboDefaultImageSize;
    private System.Windows.Forms.Label lblDefaultImageSize;
    private System.Windows.Forms.NumericUpDown updnClippingDiameter;
    private System.Windows.Forms.Label label1;
    private CtlSSButton btnGetPhotoDescription;
    private CtlSSDateBox txtPhotoDate;
    private System.Windows.Forms.Label lblInstructions;
  }
}
