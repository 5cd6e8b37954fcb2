namespace ShepherdsStaffCentral
{
    partial class CtlSSFavoritesList
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlSSFavoritesList));
            this.lboFavorites = new System.Windows.Forms.ListBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlFavorites = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExpandCollapse = new CtlSSButton();
            this.pnlTop.SuspendLayout();
            this.pnlFavorites.SuspendLayout();
            this.SuspendLayout();
            // 
            // lboFavorites
            // 
            this.lboFavorites.BackColor = System.Drawing.Color.White;
            this.lboFavorites.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lboFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lboFavorites.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboFavorites.ForeColor = System.Drawing.Color.Black;
            this.lboFavorites.FormattingEnabled = true;
            this.lboFavorites.HorizontalScrollbar = true;
            this.lboFavorites.IntegralHeight = false;
            this.lboFavorites.ItemHeight = 16;
            this.lboFavorites.Location = new System.Drawing.Point(0, 0);
            this.lboFavorites.Name = "lboFavorites";
            this.lboFavorites.Size = new System.Drawing.Size(292, 243);
            this.lboFavorites.TabIndex = 0;
            this.lboFavorites.SelectedIndexChanged += new System.EventHandler(this.lboFavorites_SelectedIndexChanged);
            this.lboFavorites.DragDrop += new System.Windows.Forms.DragEventHandler(this.lboFavorites_DragDrop);
            this.lboFavorites.DragOver += new System.Windows.Forms.DragEventHandler(this.lboFavorites_DragOver);
            this.lboFavorites.DoubleClick += new System.EventHandler(this.lboFavorites_DoubleClick);
            this.lboFavorites.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lboFavorites_KeyDown);
            this.lboFavorites.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lboFavorites_MouseDown);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.DimGray;
            this.pnlTop.Controls.Add(this.lblCaption);
            this.pnlTop.Controls.Add(this.btnExpandCollapse);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(292, 27);
            this.pnlTop.TabIndex = 1;
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = System.Drawing.Color.White;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblCaption.Size = new System.Drawing.Size(247, 27);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "<caption>";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Collapse_16x_white.png");
            this.imageList1.Images.SetKeyName(1, "Expand_16x_white.png");
            // 
            // pnlFavorites
            // 
            this.pnlFavorites.BackColor = System.Drawing.Color.Transparent;
            this.pnlFavorites.Controls.Add(this.lboFavorites);
            this.pnlFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFavorites.Location = new System.Drawing.Point(0, 31);
            this.pnlFavorites.Name = "pnlFavorites";
            this.pnlFavorites.Size = new System.Drawing.Size(292, 243);
            this.pnlFavorites.TabIndex = 0;
            // 
            // btnExpandCollapse
            // 
            this.btnExpandCollapse.AlternateImage = null;
            this.btnExpandCollapse.BackColor = System.Drawing.Color.DimGray;
            this.btnExpandCollapse.DefaultBorderColor = System.Drawing.Color.DimGray;
            this.btnExpandCollapse.DisplayFocusCues = false;
            this.btnExpandCollapse.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnExpandCollapse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnExpandCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExpandCollapse.ImageIndex = 0;
            this.btnExpandCollapse.ImageList = this.imageList1;
            this.btnExpandCollapse.Location = new System.Drawing.Point(250, 0);
            this.btnExpandCollapse.Name = "btnExpandCollapse";
            this.btnExpandCollapse.OriginalImage = null;
            this.btnExpandCollapse.Size = new System.Drawing.Size(26, 27);
            this.btnExpandCollapse.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnExpandCollapse, "Collapse");
            this.btnExpandCollapse.UseVisualStyleBackColor = false;
            this.btnExpandCollapse.Click += new System.EventHandler(this.btnExpandCollapse_Click);
            // 
            // CtlSSFavoritesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlFavorites);
            this.Controls.Add(this.pnlTop);
            this.Name = "CtlSSFavoritesList";
            this.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.Size = new System.Drawing.Size(292, 278);
            this.Load += new System.EventHandler(this.CtlSSFavoritesList_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlFavorites.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ListBox lboFavorites;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Panel pnlFavorites;
        private CtlSSButton btnExpandCollapse;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
