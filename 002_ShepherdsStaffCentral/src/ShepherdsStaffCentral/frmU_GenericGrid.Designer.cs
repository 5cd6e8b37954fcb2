namespace ShepherdsStaffCentral
{
    partial class frmU_GenericGrid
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeading = new System.Windows.Forms.Label();
            this.grdGeneric = new ShepherdsStaffCentral.CtlSSDataGrid();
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
            // grdGeneric
            // 
            this.grdGeneric.BackColor = System.Drawing.Color.White;
            this.grdGeneric.ColumnNameForDisplayText = "";
            this.grdGeneric.DataGridID = 0;
            this.grdGeneric.DataGridIsLoading = false;
            this.grdGeneric.DataGridWasDoubleClicked = false;
            this.grdGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGeneric.Filter1Description = "";
            this.grdGeneric.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdGeneric.GridDisplayName = "";
            this.grdGeneric.InactiveRecordColumnName = "";
            this.grdGeneric.InactiveRecordColumnValue = false;
            this.grdGeneric.IsGridViewSourceRefreshRequired = false;
            this.grdGeneric.LimitValue = 0;
            this.grdGeneric.Location = new System.Drawing.Point(0, 32);
            this.grdGeneric.MaximumLengthOfNumericSearchText = 20;
            this.grdGeneric.Name = "grdGeneric";
            this.grdGeneric.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.grdGeneric.SelectedHouseID = 0;
            this.grdGeneric.SelectedListCategory = "";
            this.grdGeneric.SelectedListName = "";
            this.grdGeneric.SelectedListType = 0;
            this.grdGeneric.SelectedPersonID = 0;
            this.grdGeneric.SelectedPrintOption = "";
            this.grdGeneric.SelectedPrintOptionDisplayText = "";
            this.grdGeneric.SelectedSubgroupID = 0;
            this.grdGeneric.SelectedSubgroupTempTable = "";
            this.grdGeneric.ShowAddButton = true;
            this.grdGeneric.ShowAddToFavoritesButton = false;
            this.grdGeneric.ShowCloseButton = false;
            this.grdGeneric.ShowCommandButtonBar = true;
            this.grdGeneric.ShowCopyButton = true;
            this.grdGeneric.ShowCustom1Button = false;
            this.grdGeneric.ShowCustom2Button = false;
            this.grdGeneric.ShowCustom3Button = false;
            this.grdGeneric.ShowCustom4Button = false;
            this.grdGeneric.ShowDeleteButton = true;
            this.grdGeneric.ShowEditButton = true;
            this.grdGeneric.ShowLimitPanel = false;
            this.grdGeneric.ShowPrintButton = true;
            this.grdGeneric.ShowRowCount = true;
            this.grdGeneric.ShowSearchBar = true;
            this.grdGeneric.ShowSubgroupButton = false;
            this.grdGeneric.Size = new System.Drawing.Size(998, 512);
            this.grdGeneric.SuspendDataSourceRefresh = false;
            this.grdGeneric.TabIndex = 1;
            // 
            // pnlForm
            // 
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Controls.Add(this.btnCancel);
            this.pnlForm.Controls.Add(this.grdGeneric);
            this.pnlForm.Controls.Add(this.lblHeading);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(1000, 546);
            this.pnlForm.TabIndex = 23;
            // 
            // frmU_GenericGrid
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

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeading;
        private CtlSSDataGrid grdGeneric;
        private System.Windows.Forms.Panel pnlForm;
    }
}
