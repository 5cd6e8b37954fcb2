namespace ShepherdsStaffCentral
{
    partial class frmM_PhoneCarriers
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
            this.grdPhoneCarriers = new CtlSSDataGrid();
            this.SuspendLayout();
            //
            // grdPhoneCarriers
            //
            this.grdPhoneCarriers.BackColor = System.Drawing.Color.White;
            this.grdPhoneCarriers.ColumnNameForDisplayText = "";
            this.grdPhoneCarriers.DataGridID = 0;
            this.grdPhoneCarriers.DataGridIsLoading = false;
            this.grdPhoneCarriers.DataGridWasDoubleClicked = false;
            this.grdPhoneCarriers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPhoneCarriers.Filter1Description = "";
            this.grdPhoneCarriers.GridDisplayName = "";
            this.grdPhoneCarriers.InactiveRecordColumnName = "";
            this.grdPhoneCarriers.InactiveRecordColumnValue = false;
            this.grdPhoneCarriers.IsGridViewSourceRefreshRequired = false;
            this.grdPhoneCarriers.LimitValue = 0;
            this.grdPhoneCarriers.Location = new System.Drawing.Point(0, 0);
            this.grdPhoneCarriers.MaximumLengthOfNumericSearchText = 20;
            this.grdPhoneCarriers.Name = "grdPhoneCarriers";
            this.grdPhoneCarriers.SelectedHouseID = 0;
            this.grdPhoneCarriers.SelectedListCategory = "";
            this.grdPhoneCarriers.SelectedListName = "";
            this.grdPhoneCarriers.SelectedListType = 0;
            this.grdPhoneCarriers.SelectedPersonID = 0;
            this.grdPhoneCarriers.SelectedPrintOption = "";
            this.grdPhoneCarriers.SelectedPrintOptionDisplayText = "";
            this.grdPhoneCarriers.SelectedSubgroupID = 0;
            this.grdPhoneCarriers.SelectedSubgroupTempTable = "";
            this.grdPhoneCarriers.ShowAddButton = false;
            this.grdPhoneCarriers.ShowAddToFavoritesButton = false;
            this.grdPhoneCarriers.ShowCloseButton = false;
            this.grdPhoneCarriers.ShowCommandButtonBar = false;
            this.grdPhoneCarriers.ShowCopyButton = false;
            this.grdPhoneCarriers.ShowCustom1Button = false;
            this.grdPhoneCarriers.ShowCustom2Button = false;
            this.grdPhoneCarriers.ShowCustom3Button = false;
            this.grdPhoneCarriers.ShowCustom4Button = false;
            this.grdPhoneCarriers.ShowDeleteButton = false;
            this.grdPhoneCarriers.ShowEditButton = false;
            this.grdPhoneCarriers.ShowLimitPanel = false;
            this.grdPhoneCarriers.ShowPrintButton = false;
            this.grdPhoneCarriers.ShowRowCount = false;
            this.grdPhoneCarriers.ShowSearchBar = false;
            this.grdPhoneCarriers.ShowSubgroupButton = false;
            this.grdPhoneCarriers.Size = new System.Drawing.Size(422, 471);
            this.grdPhoneCarriers.SuspendDataSourceRefresh = false;
            this.grdPhoneCarriers.TabIndex = 0;
            //
            // frmM_PhoneCarriers
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(422, 471);
            this.Controls.Add(this.grdPhoneCarriers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_PhoneCarriers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or change cell phone carriers";
            this.Load += new System.EventHandler(this.frmM_PhoneCarriers_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private CtlSSDataGrid grdPhoneCarriers;
    }
}
