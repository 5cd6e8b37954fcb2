namespace ShepherdsStaffCentral
{
    partial class frmM_ASTGridPersonEdit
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeading = new System.Windows.Forms.Label();
            this.grdAST = new CtlSSDataGrid();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.pnlForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Gold;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Maroon;
            this.btnCancel.Location = new System.Drawing.Point(928, -1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 31);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // lblHeading
            // 
            this.lblHeading.BackColor = System.Drawing.Color.Gold;
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(998, 32);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "<title here>";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeading.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeading.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeading.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // grdAST
            // 
            this.grdAST.BackColor = System.Drawing.Color.White;
            this.grdAST.ColumnNameForDisplayText = "";
            this.grdAST.DataGridID = 0;
            this.grdAST.DataGridIsLoading = false;
            this.grdAST.DataGridWasDoubleClicked = false;
            this.grdAST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAST.Filter1Description = "";
            this.grdAST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAST.GridDisplayName = "";
            this.grdAST.InactiveRecordColumnName = "";
            this.grdAST.InactiveRecordColumnValue = false;
            this.grdAST.IsGridViewSourceRefreshRequired = false;
            this.grdAST.LimitValue = 0;
            this.grdAST.Location = new System.Drawing.Point(0, 32);
            this.grdAST.MaximumLengthOfNumericSearchText = 20;
            this.grdAST.Name = "grdGeneric";
            this.grdAST.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.grdAST.SelectedHouseID = 0;
            this.grdAST.SelectedListCategory = "";
            this.grdAST.SelectedListName = "";
            this.grdAST.SelectedListType = 0;
            this.grdAST.SelectedPersonID = 0;
            this.grdAST.SelectedPrintOption = "";
            this.grdAST.SelectedPrintOptionDisplayText = "";
            this.grdAST.SelectedSubgroupID = 0;
            this.grdAST.SelectedSubgroupTempTable = "";
            this.grdAST.ShowAddButton = true;
            this.grdAST.ShowAddToFavoritesButton = false;
            this.grdAST.ShowCloseButton = false;
            this.grdAST.ShowCommandButtonBar = true;
            this.grdAST.ShowCopyButton = true;
            this.grdAST.ShowCustom1Button = false;
            this.grdAST.ShowCustom2Button = false;
            this.grdAST.ShowCustom3Button = false;
            this.grdAST.ShowCustom4Button = false;
            this.grdAST.ShowDeleteButton = true;
            this.grdAST.ShowEditButton = true;
            this.grdAST.ShowLimitPanel = false;
            this.grdAST.ShowPrintButton = true;
            this.grdAST.ShowRowCount = true;
            this.grdAST.ShowSearchBar = true;
            this.grdAST.ShowSubgroupButton = false;
            this.grdAST.Size = new System.Drawing.Size(998, 512);
            this.grdAST.SuspendDataSourceRefresh = false;
            this.grdAST.TabIndex = 1;
            // 
            // pnlForm
            // 
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Controls.Add(this.btnCancel);
            this.pnlForm.Controls.Add(this.grdAST);
            this.pnlForm.Controls.Add(this.lblHeading);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(1000, 546);
            this.pnlForm.TabIndex = 23;
            // 
            // frmM_ASTGridPersonEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1000, 546);
            this.Controls.Add(this.pnlForm);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmU_GenericGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmU_GenericGrid";
            this.Load += new System.EventHandler(this.frmU_GenericGrid_Load);
            this.pnlForm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeading;
        private CtlSSDataGrid grdAST;
        private System.Windows.Forms.Panel pnlForm;
    }
}
