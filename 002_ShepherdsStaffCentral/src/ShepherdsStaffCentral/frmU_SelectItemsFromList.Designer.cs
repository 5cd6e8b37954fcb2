namespace ShepherdsStaffCentral
{
    partial class frmU_SelectItemsFromList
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

        private void InitializeComponent()
        {
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.btnClose = new CtlSSButton();
            this.btnSelect = new CtlSSButton();
            this.btnIncludeNone = new CtlSSButton();
            this.btnIncludeAll = new CtlSSButton();
            this.lboItems = new System.Windows.Forms.CheckedListBox();
            this.lblListItemCaption = new System.Windows.Forms.Label();
            this.pnlCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommands
            // 
            this.pnlCommands.Controls.Add(this.btnClose);
            this.pnlCommands.Controls.Add(this.btnSelect);
            this.pnlCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommands.Location = new System.Drawing.Point(0, 481);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Size = new System.Drawing.Size(933, 38);
            this.pnlCommands.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AlternateImage = null;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DefaultBorderColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisplayFocusCues = false;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(352, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.OriginalImage = null;
            this.btnClose.Size = new System.Drawing.Size(94, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseMouseOverBackColorAsSet = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.AlternateImage = null;
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.DefaultBorderColor = System.Drawing.Color.White;
            this.btnSelect.DisplayFocusCues = false;
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Location = new System.Drawing.Point(457, 5);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.OriginalImage = null;
            this.btnSelect.Size = new System.Drawing.Size(94, 30);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "&Select";
            this.btnSelect.UseMouseOverBackColorAsSet = false;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnIncludeNone
            // 
            this.btnIncludeNone.AlternateImage = null;
            this.btnIncludeNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIncludeNone.BackColor = System.Drawing.Color.Transparent;
            this.btnIncludeNone.DefaultBorderColor = System.Drawing.Color.White;
            this.btnIncludeNone.DisplayFocusCues = false;
            this.btnIncludeNone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnIncludeNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnIncludeNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIncludeNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncludeNone.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectNone_2;
            this.btnIncludeNone.Location = new System.Drawing.Point(902, 3);
            this.btnIncludeNone.Name = "btnIncludeNone";
            this.btnIncludeNone.OriginalImage = null;
            this.btnIncludeNone.Size = new System.Drawing.Size(19, 20);
            this.btnIncludeNone.TabIndex = 7;
            this.btnIncludeNone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIncludeNone.UseMouseOverBackColorAsSet = false;
            this.btnIncludeNone.UseVisualStyleBackColor = false;
            this.btnIncludeNone.Click += new System.EventHandler(this.btnIncludeNone_Click);
            // 
            // btnIncludeAll
            // 
            this.btnIncludeAll.AlternateImage = null;
            this.btnIncludeAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIncludeAll.BackColor = System.Drawing.Color.Transparent;
            this.btnIncludeAll.DefaultBorderColor = System.Drawing.Color.White;
            this.btnIncludeAll.DisplayFocusCues = false;
            this.btnIncludeAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnIncludeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnIncludeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIncludeAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncludeAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectAll_2;
            this.btnIncludeAll.Location = new System.Drawing.Point(878, 3);
            this.btnIncludeAll.Name = "btnIncludeAll";
            this.btnIncludeAll.OriginalImage = null;
            this.btnIncludeAll.Size = new System.Drawing.Size(19, 20);
            this.btnIncludeAll.TabIndex = 6;
            this.btnIncludeAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIncludeAll.UseMouseOverBackColorAsSet = false;
            this.btnIncludeAll.UseVisualStyleBackColor = false;
            this.btnIncludeAll.Click += new System.EventHandler(this.btnIncludeAll_Click);
            // 
            // lboItems
            // 
            this.lboItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboItems.CheckOnClick = true;
            this.lboItems.ColumnWidth = 280;
            this.lboItems.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboItems.FormattingEnabled = true;
            this.lboItems.IntegralHeight = false;
            this.lboItems.Location = new System.Drawing.Point(12, 27);
            this.lboItems.MultiColumn = true;
            this.lboItems.Name = "lboItems";
            this.lboItems.Size = new System.Drawing.Size(909, 448);
            this.lboItems.TabIndex = 5;
            // 
            // lblListItemCaption
            // 
            this.lblListItemCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListItemCaption.Location = new System.Drawing.Point(9, 9);
            this.lblListItemCaption.Name = "lblListItemCaption";
            this.lblListItemCaption.Size = new System.Drawing.Size(343, 18);
            this.lblListItemCaption.TabIndex = 4;
            this.lblListItemCaption.Text = ".....";
            this.lblListItemCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmU_SelectItemsFromList
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(933, 519);
            this.ControlBox = false;
            this.Controls.Add(this.btnIncludeNone);
            this.Controls.Add(this.btnIncludeAll);
            this.Controls.Add(this.lboItems);
            this.Controls.Add(this.lblListItemCaption);
            this.Controls.Add(this.pnlCommands);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmU_SelectItemsFromList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select items...";
            this.pnlCommands.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pnlCommands;
        private CtlSSButton btnClose;
        private CtlSSButton btnSelect;
        private CtlSSButton btnIncludeNone;
        private CtlSSButton btnIncludeAll;
        private System.Windows.Forms.CheckedListBox lboItems;
        private System.Windows.Forms.Label lblListItemCaption;
    }
}
