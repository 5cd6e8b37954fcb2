namespace ShepherdsStaffCentral
{
    partial class frmU_UniteSync_HistoryOfChangesFromUnite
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching = new CtlSSDataGrid();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.pnlBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(894, 32);
            this.lblHeader.TabIndex = 23;
            this.lblHeader.Text = "History of changes from Unite";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Gold;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.btnClose.ForeColor = System.Drawing.Color.DarkRed;
            this.btnClose.Location = new System.Drawing.Point(756, -1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(138, 32);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ctlSSDataGrid4HistoryOfChangesInUniteSynching
            // 
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.BackColor = System.Drawing.Color.White;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ColumnNameForDisplayText = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.DataGridID = 0;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.DataGridIsLoading = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.DataGridWasDoubleClicked = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.Filter1Description = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.GridDisplayName = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.InactiveRecordColumnName = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.InactiveRecordColumnValue = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.IsGridViewSourceRefreshRequired = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.LimitValue = 0;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.Location = new System.Drawing.Point(0, 33);
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.MaximumLengthOfNumericSearchText = 20;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.Name = "ctlSSDataGrid4HistoryOfChangesInUniteSynching";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedHouseID = 0;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedListCategory = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedListName = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedListType = 0;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedPersonID = 0;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedPrintOption = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedPrintOptionDisplayText = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedSubgroupID = 0;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SelectedSubgroupTempTable = "";
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowAddButton = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowAddToFavoritesButton = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowCloseButton = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowCommandButtonBar = true;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowCopyButton = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowCustom1Button = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowCustom2Button = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowCustom3Button = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowCustom4Button = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowDeleteButton = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowEditButton = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowLimitPanel = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowPrintButton = true;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowRowCount = true;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowSearchBar = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowSubgroupButton = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.Size = new System.Drawing.Size(893, 404);
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.SuspendDataSourceRefresh = false;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.TabIndex = 25;
            this.ctlSSDataGrid4HistoryOfChangesInUniteSynching.Load += new System.EventHandler(this.ctlSSDataGrid4HistoryOfChangesInUniteSynching_Load);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.btnClose);
            this.pnlBorder.Controls.Add(this.lblHeader);
            this.pnlBorder.Controls.Add(this.ctlSSDataGrid4HistoryOfChangesInUniteSynching);
            this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(896, 440);
            this.pnlBorder.TabIndex = 26;
            // 
            // frmU_UniteSync_HistoryOfChangesFromUnite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(896, 440);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBorder);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmU_UniteSync_HistoryOfChangesFromUnite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnClose;
        private CtlSSDataGrid ctlSSDataGrid4HistoryOfChangesInUniteSynching;
        private System.Windows.Forms.Panel pnlBorder;
    }
}
