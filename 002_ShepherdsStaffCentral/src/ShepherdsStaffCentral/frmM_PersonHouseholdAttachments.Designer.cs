using System.Drawing;

namespace ShepherdsStaffCentral
{
    partial class frmM_PersonHouseholdAttachments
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
            this.grd = new ShepherdsStaffCentral.CtlSSDataGrid();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.BackColor = System.Drawing.Color.White;
            this.grd.ColumnNameForDisplayText = "";
            this.grd.DataGridID = 0;
            this.grd.DataGridIsLoading = false;
            this.grd.DataGridWasDoubleClicked = false;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Filter1Description = "";
            this.grd.GridDisplayName = "";
            this.grd.InactiveRecordColumnName = "";
            this.grd.InactiveRecordColumnValue = false;
            this.grd.IsGridViewSourceRefreshRequired = false;
            this.grd.LimitValue = 0;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MaximumLengthOfNumericSearchText = 20;
            this.grd.Name = "grd";
            this.grd.PrintSubOption1 = "";
            this.grd.PrintSubOption2 = "";
            this.grd.PrintSubOption3 = "";
            this.grd.SelectedHouseID = 0;
            this.grd.SelectedListCategory = "";
            this.grd.SelectedListName = "";
            this.grd.SelectedListType = 0;
            this.grd.SelectedPersonID = 0;
            this.grd.SelectedPrintOption = "";
            this.grd.SelectedPrintOptionDisplayText = "";
            this.grd.SelectedPrintSubOption = 0;
            this.grd.SelectedSubgroupID = 0;
            this.grd.SelectedSubgroupTempTable = "";
            this.grd.ShowAddButton = true;
            this.grd.ShowAddToFavoritesButton = false;
            this.grd.ShowCloseButton = false;
            this.grd.ShowCommandButtonBar = true;
            this.grd.ShowCopyButton = true;
            this.grd.ShowCustom1Button = false;
            this.grd.ShowCustom2Button = false;
            this.grd.ShowCustom3Button = false;
            this.grd.ShowCustom4Button = false;
            this.grd.ShowDeleteButton = true;
            this.grd.ShowEditButton = true;
            this.grd.ShowLimitPanel = false;
            this.grd.ShowPrintButton = true;
            this.grd.ShowRowCount = true;
            this.grd.ShowSearchBar = false;
            this.grd.ShowSubgroupButton = false;
            this.grd.Size = new System.Drawing.Size(684, 413);
            this.grd.SuspendDataSourceRefresh = false;
            this.grd.TabIndex = 1;
            this.grd.Load += new System.EventHandler(this.grd_Load);
            // 
            // frmM_PersonHouseholdAttachments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(684, 413);
            this.Controls.Add(this.grd);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_PersonHouseholdAttachments";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Attachments: ";
            this.Load += new System.EventHandler(this.frmM_PersonHouseholdAttachments_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private CtlSSDataGrid grd;
    }
}
