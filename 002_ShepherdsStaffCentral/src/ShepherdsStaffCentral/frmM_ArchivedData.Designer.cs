namespace ShepherdsStaffCentral
{
    partial class frmM_ArchivedData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmM_ArchivedData));
            this.grdArchived = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.SuspendLayout();
            // 
            // grdArchived
            // 
            this.grdArchived.BackColor = System.Drawing.Color.White;
            this.grdArchived.ColumnNameForDisplayText = "";
            this.grdArchived.DataGridID = 0;
            this.grdArchived.DataGridIsLoading = false;
            this.grdArchived.DataGridWasDoubleClicked = false;
            this.grdArchived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdArchived.Filter1Description = "";
            this.grdArchived.GridDisplayName = "";
            this.grdArchived.InactiveRecordColumnName = "";
            this.grdArchived.InactiveRecordColumnValue = false;
            this.grdArchived.IsGridViewSourceRefreshRequired = false;
            this.grdArchived.LimitValue = 0;
            this.grdArchived.Location = new System.Drawing.Point(0, 0);
            this.grdArchived.Margin = new System.Windows.Forms.Padding(0);
            this.grdArchived.MaximumLengthOfNumericSearchText = 20;
            this.grdArchived.Name = "grdArchived";
            this.grdArchived.SelectedHouseID = 0;
            this.grdArchived.SelectedListCategory = "";
            this.grdArchived.SelectedListName = "";
            this.grdArchived.SelectedListType = 0;
            this.grdArchived.SelectedPersonID = 0;
            this.grdArchived.SelectedPrintOption = "";
            this.grdArchived.SelectedPrintOptionDisplayText = "";
            this.grdArchived.SelectedSubgroupID = 0;
            this.grdArchived.SelectedSubgroupTempTable = "";
            this.grdArchived.ShowAddButton = false;
            this.grdArchived.ShowAddToFavoritesButton = false;
            this.grdArchived.ShowCloseButton = false;
            this.grdArchived.ShowCommandButtonBar = false;
            this.grdArchived.ShowCopyButton = false;
            this.grdArchived.ShowCustom1Button = false;
            this.grdArchived.ShowCustom2Button = false;
            this.grdArchived.ShowCustom3Button = false;
            this.grdArchived.ShowCustom4Button = false;
            this.grdArchived.ShowDeleteButton = false;
            this.grdArchived.ShowEditButton = false;
            this.grdArchived.ShowLimitPanel = false;
            this.grdArchived.ShowPrintButton = false;
            this.grdArchived.ShowRowCount = false;
            this.grdArchived.ShowSearchBar = false;
            this.grdArchived.ShowSubgroupButton = false;
            this.grdArchived.Size = new System.Drawing.Size(1198, 603);
            this.grdArchived.SuspendDataSourceRefresh = false;
            this.grdArchived.TabIndex = 8;
            // 
            // frmM_ArchivedData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1198, 603);
            this.Controls.Add(this.grdArchived);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_ArchivedData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Archives";
            this.Load += new System.EventHandler(this.frmM_ArchivedData_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CtlSSDataGrid grdArchived;
    }
}
