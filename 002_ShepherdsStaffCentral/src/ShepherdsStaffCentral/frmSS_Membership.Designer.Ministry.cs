namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            // 
            // grdPeople
            // 
            this.grdPeople.ShowCustom4Button = false;
            this.grdPeople.ShowDeleteButton = false;
            this.grdPeople.ShowEditButton = false;
            this.grdPeople.ShowLimitPanel = false;
            this.grdPeople.ShowPrintButton = false;
            this.grdPeople.ShowRowCount = false;
            this.grdPeople.ShowSearchBar = false;
            this.grdPeople.ShowSubgroupButton = false;
            this.grdPeople.Size = new System.Drawing.Size(757, 606);
            this.grdPeople.SuspendDataSourceRefresh = false;
            this.grdPeople.TabIndex = 7;
            // 
            // pgHouseholds
            // 
            this.pgHouseholds.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pgHouseholds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgHouseholds.Controls.Add(this.grdHouseholds);
            this.pgHouseholds.Location = new System.Drawing.Point(154, 4);
            this.pgHouseholds.Name = "pgHouseholds";
            this.pgHouseholds.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgHouseholds.Size = new System.Drawing.Size(759, 615);
            this.pgHouseholds.TabIndex = 5;
            this.pgHouseholds.Text = "Households";
            this.pgHouseholds.UseVisualStyleBackColor = true;
            // 
            // grdHouseholds
            // 
            this.grdHouseholds.BackColor = System.Drawing.Color.White;
            this.grdHouseholds.ColumnNameForDisplayText = "";
            this.grdHouseholds.DataGridID = 0;
            this.grdHouseholds.DataGridIsLoading = false;
            this.grdHouseholds.DataGridWasDoubleClicked = false;
            this.grdHouseholds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHouseholds.Filter1Description = "";
            this.grdHouseholds.GridDisplayName = "";
            this.grdHouseholds.InactiveRecordColumnName = "";
            this.grdHouseholds.InactiveRecordColumnValue = false;
            this.grdHouseholds.IsGridViewSourceRefreshRequired = false;
            this.grdHouseholds.LimitValue = 0;
            this.grdHouseholds.Location = new System.Drawing.Point(0, 7);
            this.grdHouseholds.MaximumLengthOfNumericSearchText = 20;
            this.grdHouseholds.Name = "grdHouseholds";
            this.grdHouseholds.PrintSubOption1 = "";
            this.grdHouseholds.PrintSubOption2 = "";
            this.grdHouseholds.PrintSubOption3 = "";
            this.grdHouseholds.SelectedHouseID = 0;
            this.grdHouseholds.SelectedListCategory = "";
            this.grdHouseholds.SelectedListName = "";
            this.grdHouseholds.SelectedListType = 0;
            this.grdHouseholds.SelectedPersonID = 0;
            this.grdHouseholds.SelectedPrintOption = "";
            this.grdHouseholds.SelectedPrintOptionDisplayText = "";
            this.grdHouseholds.SelectedPrintSubOption = 0;
            this.grdHouseholds.SelectedSubgroupID = 0;
            this.grdHouseholds.SelectedSubgroupTempTable = "";
            this.grdHouseholds.ShowAddButton = false;
            this.grdHouseholds.ShowAddToFavoritesButton = false;
            this.grdHouseholds.ShowCloseButton = false;
            this.grdHouseholds.ShowCommandButtonBar = false;
            this.grdHouseholds.ShowCopyButton = false;
            this.grdHouseholds.ShowCustom1Button = false;
            this.grdHouseholds.ShowCustom2Button = false;
            this.grdHouseholds.ShowCustom3Button = false;
            this.grdHouseholds.ShowCustom4Button = false;
            this.grdHouseholds.ShowDeleteButton = false;
            this.grdHouseholds.ShowEditButton = false;
            this.grdHouseholds.ShowLimitPanel = false;
            this.grdHouseholds.ShowPrintButton = false;
            this.grdHouseholds.ShowRowCount = false;
            this.grdHouseholds.ShowSearchBar = false;
            this.grdHouseholds.ShowSubgroupButton = false;
            this.grdHouseholds.Size = new System.Drawing.Size(757, 606);
            this.grdHouseholds.SuspendDataSourceRefresh = false;
            this.grdHouseholds.TabIndex = 3;
            // 
            // pgNonHouseholds
            // 
            this.pgNonHouseholds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgNonHouseholds.Controls.Add(this.grdNonHouseholds);
            this.pgNonHouseholds.Location = new System.Drawing.Point(154, 4);
            this.pgNonHouseholds.Name = "pgNonHouseholds";
            this.pgNonHouseholds.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgNonHouseholds.Size = new System.Drawing.Size(759, 615);
            this.pgNonHouseholds.TabIndex = 15;
            this.pgNonHouseholds.Text = "Non-households";
            this.pgNonHouseholds.UseVisualStyleBackColor = true;
            // 
            // grdNonHouseholds
            // 
            this.grdNonHouseholds.BackColor = System.Drawing.Color.White;
            this.grdNonHouseholds.ColumnNameForDisplayText = "";
            this.grdNonHouseholds.DataGridID = 0;
            this.grdNonHouseholds.DataGridIsLoading = false;
            this.grdNonHouseholds.DataGridWasDoubleClicked = false;
            this.grdNonHouseholds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNonHouseholds.Filter1Description = "";
            this.grdNonHouseholds.GridDisplayName = "";
            this.grdNonHouseholds.InactiveRecordColumnName = "";
            this.grdNonHouseholds.InactiveRecordColumnValue = false;
            this.grdNonHouseholds.IsGridViewSourceRefreshRequired = false;
            this.grdNonHouseholds.LimitValue = 0;
            this.grdNonHouseholds.Location = new System.Drawing.Point(0, 7);
            this.grdNonHouseholds.MaximumLengthOfNumericSearchText = 20;
            this.grdNonHouseholds.Name = "grdNonHouseholds";
            this.grdNonHouseholds.PrintSubOption1 = "";
            this.grdNonHouseholds.PrintSubOption2 = "";
            this.grdNonHouseholds.PrintSubOption3 = "";
            this.grdNonHouseholds.SelectedHouseID = 0;
            this.grdNonHouseholds.SelectedListCategory = "";
            this.grdNonHouseholds.SelectedListName = "";
            this.grdNonHouseholds.SelectedListType = 0;
            this.grdNonHouseholds.SelectedPersonID = 0;
            this.grdNonHouseholds.SelectedPrintOption = "";
            this.grdNonHouseholds.SelectedPrintOptionDisplayText = "";
            this.grdNonHouseholds.SelectedPrintSubOption = 0;
            this.grdNonHouseholds.SelectedSubgroupID = 0;
            this.grdNonHouseholds.SelectedSubgroupTempTable = "";
            this.grdNonHouseholds.ShowAddButton = false;
            this.grdNonHouseholds.ShowAddToFavoritesButton = false;
            this.grdNonHouseholds.ShowCloseButton = false;
            this.grdNonHouseholds.ShowCommandButtonBar = false;
            this.grdNonHouseholds.ShowCopyButton = false;
            this.grdNonHouseholds.ShowCustom1Button = false;
            this.grdNonHouseholds.ShowCustom2Button = false;
            this.grdNonHouseholds.ShowCustom3Button = false;
            this.grdNonHouseholds.ShowCustom4Button = false;
            this.grdNonHouseholds.ShowDeleteButton = false;
            this.grdNonHouseholds.ShowEditButton = false;
            this.grdNonHouseholds.ShowLimitPanel = false;
            this.grdNonHouseholds.ShowPrintButton = false;
            this.grdNonHouseholds.ShowRowCount = false;
            this.grdNonHouseholds.ShowSearchBar = false;
            this.grdNonHouseholds.ShowSubgroupButton = false;
            this.grdNonHouseholds.Size = new System.Drawing.Size(757, 606);
            this.grdNonHouseholds.SuspendDataSourceRefresh = false;
            this.grdNonHouseholds.TabIndex = 4;
            // 
            // pgLists
            // 
            this.pgLists.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgLists.Controls.Add(this.grdLists);
            this.pgLists.Location = new System.Drawing.Point(154, 4);
            this.pgLists.Name = "pgLists";
            this.pgLists.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgLists.Size = new System.Drawing.Size(759, 615);
            this.pgLists.TabIndex = 9;
            this.pgLists.Text = "Lists";
            this.pgLists.UseVisualStyleBackColor = true;
            // 
            // grdLists
            // 
            this.grdLists.BackColor = System.Drawing.Color.White;
            this.grdLists.ColumnNameForDisplayText = "";
            this.grdLists.DataGridID = 0;
            this.grdLists.DataGridIsLoading = false;
            this.grdLists.DataGridWasDoubleClicked = false;
            this.grdLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLists.Filter1Description = "";
            this.grdLists.GridDisplayName = "";
            this.grdLists.InactiveRecordColumnName = "";
            this.grdLists.InactiveRecordColumnValue = false;
            this.grdLists.IsGridViewSourceRefreshRequired = false;
            this.grdLists.LimitValue = 0;
            this.grdLists.Location = new System.Drawing.Point(0, 7);
            this.grdLists.MaximumLengthOfNumericSearchText = 20;
            this.grdLists.Name = "grdLists";
            this.grdLists.PrintSubOption1 = "";
            this.grdLists.PrintSubOption2 = "";
            this.grdLists.PrintSubOption3 = "";
            this.grdLists.SelectedHouseID = 0;
            this.grdLists.SelectedListCategory = "";
            this.grdLists.SelectedListName = "";
            this.grdLists.SelectedListType = 0;
            this.grdLists.SelectedPersonID = 0;
            this.grdLists.SelectedPrintOption = "";
            this.grdLists.SelectedPrintOptionDisplayText = "";
            this.grdLists.SelectedPrintSubOption = 0;
            this.grdLists.SelectedSubgroupID = 0;
            this.grdLists.SelectedSubgroupTempTable = "";
            this.grdLists.ShowAddButton = false;
            this.grdLists.ShowAddToFavoritesButton = false;
            this.grdLists.ShowCloseButton = false;
            this.grdLists.ShowCommandButtonBar = false;
            this.grdLists.ShowCopyButton = false;
            this.grdLists.ShowCustom1Button = false;
            this.grdLists.ShowCustom2Button = false;
            this.grdLists.ShowCustom3Button = false;
            this.grdLists.ShowCustom4Button = false;
            this.grdLists.ShowDeleteButton = false;
            this.grdLists.ShowEditButton = false;
            this.grdLists.ShowLimitPanel = false;
            this.grdLists.ShowPrintButton = false;
            this.grdLists.ShowRowCount = false;
            this.grdLists.ShowSearchBar = false;
            this.grdLists.ShowSubgroupButton = false;
            this.grdLists.Size = new System.Drawing.Size(757, 606);
            this.grdLists.SuspendDataSourceRefresh = false;
            this.grdLists.TabIndex = 4;
            // 
            // pgAnniversaries
            // 
            this.pgAnniversaries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgAnniversaries.Controls.Add(this.grdAnniversaries);
            this.pgAnniversaries.Location = new System.Drawing.Point(154, 4);
            this.pgAnniversaries.Name = "pgAnniversaries";
            this.pgAnniversaries.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgAnniversaries.Size = new System.Drawing.Size(759, 615);
            this.pgAnniversaries.TabIndex = 10;
            this.pgAnniversaries.Text = "Anniversaries";
            this.pgAnniversaries.UseVisualStyleBackColor = true;
            // 
            // grdAnniversaries
            // 
            this.grdAnniversaries.BackColor = System.Drawing.Color.White;
            this.grdAnniversaries.ColumnNameForDisplayText = "";
            this.grdAnniversaries.DataGridID = 0;
            this.grdAnniversaries.DataGridIsLoading = false;
            this.grdAnniversaries.DataGridWasDoubleClicked = false;
            this.grdAnniversaries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAnniversaries.Filter1Description = "";
            this.grdAnniversaries.GridDisplayName = "";
            this.grdAnniversaries.InactiveRecordColumnName = "";
            this.grdAnniversaries.InactiveRecordColumnValue = false;
            this.grdAnniversaries.IsGridViewSourceRefreshRequired = false;
            this.grdAnniversaries.LimitValue = 0;
            this.grdAnniversaries.Location = new System.Drawing.Point(0, 7);
            this.grdAnniversaries.MaximumLengthOfNumericSearchText = 20;
            this.grdAnniversaries.Name = "grdAnniversaries";
            this.grdAnniversaries.PrintSubOption1 = "";
            this.grdAnniversaries.PrintSubOption2 = "";
            this.grdAnniversaries.PrintSubOption3 = "";
            this.grdAnniversaries.SelectedHouseID = 0;
            this.grdAnniversaries.SelectedListCategory = "";
            this.grdAnniversaries.SelectedListName = "";
            this.grdAnniversaries.SelectedListType = 0;
            this.grdAnniversaries.SelectedPersonID = 0;
            this.grdAnniversaries.SelectedPrintOption = "";
            this.grdAnniversaries.SelectedPrintOptionDisplayText = "";
            this.grdAnniversaries.SelectedPrintSubOption = 0;
            this.grdAnniversaries.SelectedSubgroupID = 0;
            this.grdAnniversaries.SelectedSubgroupTempTable = "";
            this.grdAnniversaries.ShowAddButton = false;
            this.grdAnniversaries.ShowAddToFavoritesButton = false;
            this.grdAnniversaries.ShowCloseButton = false;
            this.grdAnniversaries.ShowCommandButtonBar = false;
            this.grdAnniversaries.ShowCopyButton = false;
            this.grdAnniversaries.ShowCustom1Button = false;
            this.grdAnniversaries.ShowCustom2Button = false;
            this.grdAnniversaries.ShowCustom3Button = false;
            this.grdAnniversaries.ShowCustom4Button = false;
            this.grdAnniversaries.ShowDeleteButton = false;
            this.grdAnniversaries.ShowEditButton = false;
            this.grdAnniversaries.ShowLimitPanel = false;
            this.grdAnniversaries.ShowPrintButton = false;
            this.grdAnniversaries.ShowRowCount = false;
            this.grdAnniversaries.ShowSearchBar = false;
            this.grdAnniversaries.ShowSubgroupButton = false;
            this.grdAnniversaries.Size = new System.Drawing.Size(757, 606);
            this.grdAnniversaries.SuspendDataSourceRefresh = false;
            this.grdAnniversaries.TabIndex = 5;
            // 
            // pgVolunteerSearch
            // 
            this.pgVolunteerSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pgVolunteerSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgVolunteerSearch.Controls.Add(this.pnlVolunteerSearch);
            this.pgVolunteerSearch.Location = new System.Drawing.Point(154, 4);
            this.pgVolunteerSearch.Name = "pgVolunteerSearch";
            this.pgVolunteerSearch.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgVolunteerSearch.Size = new System.Drawing.Size(759, 615);
            this.pgVolunteerSearch.TabIndex = 11;
            this.pgVolunteerSearch.Text = "Volunteer search";
            this.pgVolunteerSearch.UseVisualStyleBackColor = true;
            // 
            // pnlVolunteerSearch
            // 
            this.pnlVolunteerSearch.BackColor = System.Drawing.Color.White;
            this.pnlVolunteerSearch.Controls.Add(this.pnlVolunteerQualifiedPeople);
            this.pnlVolunteerSearch.Controls.Add(this.pnlVolunteerPositions);
            this.pnlVolunteerSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVolunteerSearch.Location = new System.Drawing.Point(0, 7);
            this.pnlVolunteerSearch.Name = "pnlVolunteerSearch";
            this.pnlVolunteerSearch.Size = new System.Drawing.Size(757, 606);
            this.pnlVolunteerSearch.TabIndex = 2;
            // 
            // pnlVolunteerQualifiedPeople
            // 
            this.pnlVolunteerQualifiedPeople.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlVolunteerQualifiedPeople.Controls.Add(this.grdVolunteerQualifiedPeople);
            this.pnlVolunteerQualifiedPeople.Controls.Add(this.lblVolunteerQualifiedPeople);
            this.pnlVolunteerQualifiedPeople.Location = new System.Drawing.Point(3, 286);
            this.pnlVolunteerQualifiedPeople.Name = "pnlVolunteerQualifiedPeople";
            this.pnlVolunteerQualifiedPeople.Size = new System.Drawing.Size(753, 316);
            this.pnlVolunteerQualifiedPeople.TabIndex = 5;
            // 
            // grdVolunteerQualifiedPeople
            // 
            this.grdVolunteerQualifiedPeople.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdVolunteerQualifiedPeople.BackColor = System.Drawing.Color.White;
            this.grdVolunteerQualifiedPeople.ColumnNameForDisplayText = "";
            this.grdVolunteerQualifiedPeople.DataGridID = 0;
            this.grdVolunteerQualifiedPeople.DataGridIsLoading = false;
            this.grdVolunteerQualifiedPeople.DataGridWasDoubleClicked = false;
            this.grdVolunteerQualifiedPeople.Filter1Description = "";
            this.grdVolunteerQualifiedPeople.GridDisplayName = "";
            this.grdVolunteerQualifiedPeople.InactiveRecordColumnName = "";
            this.grdVolunteerQualifiedPeople.InactiveRecordColumnValue = false;
            this.grdVolunteerQualifiedPeople.IsGridViewSourceRefreshRequired = false;
            this.grdVolunteerQualifiedPeople.LimitValue = 0;
            this.grdVolunteerQualifiedPeople.Location = new System.Drawing.Point(0, 27);
            this.grdVolunteerQualifiedPeople.MaximumLengthOfNumericSearchText = 20;
            this.grdVolunteerQualifiedPeople.Name = "grdVolunteerQualifiedPeople";
            this.grdVolunteerQualifiedPeople.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.grdVolunteerQualifiedPeople.PrintSubOption1 = "";
            this.grdVolunteerQualifiedPeople.PrintSubOption2 = "";
            this.grdVolunteerQualifiedPeople.PrintSubOption3 = "";
            this.grdVolunteerQualifiedPeople.SelectedHouseID = 0;
            this.grdVolunteerQualifiedPeople.SelectedListCategory = "";
            this.grdVolunteerQualifiedPeople.SelectedListName = "";
            this.grdVolunteerQualifiedPeople.SelectedListType = 0;
            this.grdVolunteerQualifiedPeople.SelectedPersonID = 0;
            this.grdVolunteerQualifiedPeople.SelectedPrintOption = "";
            this.grdVolunteerQualifiedPeople.SelectedPrintOptionDisplayText = "";
            this.grdVolunteerQualifiedPeople.SelectedPrintSubOption = 0;
            this.grdVolunteerQualifiedPeople.SelectedSubgroupID = 0;
            this.grdVolunteerQualifiedPeople.SelectedSubgroupTempTable = "";
            this.grdVolunteerQualifiedPeople.ShowAddButton = false;
            this.grdVolunteerQualifiedPeople.ShowAddToFavoritesButton = false;
            this.grdVolunteerQualifiedPeople.ShowCloseButton = false;
            this.grdVolunteerQualifiedPeople.ShowCommandButtonBar = false;
            this.grdVolunteerQualifiedPeople.ShowCopyButton = false;
            this.grdVolunteerQualifiedPeople.ShowCustom1Button = false;
            this.grdVolunteerQualifiedPeople.ShowCustom2Button = false;
            this.grdVolunteerQualifiedPeople.ShowCustom3Button = false;
            this.grdVolunteerQualifiedPeople.ShowCustom4Button = false;
            this.grdVolunteerQualifiedPeople.ShowDeleteButton = false;
            this.grdVolunteerQualifiedPeople.ShowEditButton = false;
            this.grdVolunteerQualifiedPeople.ShowLimitPanel = false;
            this.grdVolunteerQualifiedPeople.ShowPrintButton = false;
            this.grdVolunteerQualifiedPeople.ShowRowCount = false;
            this.grdVolunteerQualifiedPeople.ShowSearchBar = false;
            this.grdVolunteerQualifiedPeople.ShowSubgroupButton = false;
            this.grdVolunteerQualifiedPeople.Size = new System.Drawing.Size(753, 293);
            this.grdVolunteerQualifiedPeople.SuspendDataSourceRefresh = false;
            this.grdVolunteerQualifiedPeople.TabIndex = 6;
            // 
            // lblVolunteerQualifiedPeople
            // 
            this.lblVolunteerQualifiedPeople.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVolunteerQualifiedPeople.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolunteerQualifiedPeople.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblVolunteerQualifiedPeople.Location = new System.Drawing.Point(0, 0);
            this.lblVolunteerQualifiedPeople.Name = "lblVolunteerQualifiedPeople";
            this.lblVolunteerQualifiedPeople.Size = new System.Drawing.Size(753, 24);
            this.lblVolunteerQualifiedPeople.TabIndex = 5;
            this.lblVolunteerQualifiedPeople.Text = "People qualified for the selected position";
            this.lblVolunteerQualifiedPeople.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlVolunteerPositions
            // 
            this.pnlVolunteerPositions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVolunteerPositions.Controls.Add(this.lblVolunteerPositions);
            this.pnlVolunteerPositions.Controls.Add(this.grdVolunteerPositions);
            this.pnlVolunteerPositions.Location = new System.Drawing.Point(3, 3);
            this.pnlVolunteerPositions.Name = "pnlVolunteerPositions";
            this.pnlVolunteerPositions.Size = new System.Drawing.Size(753, 277);
            this.pnlVolunteerPositions.TabIndex = 4;
            // 
            // lblVolunteerPositions
            // 
            this.lblVolunteerPositions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVolunteerPositions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolunteerPositions.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblVolunteerPositions.Location = new System.Drawing.Point(0, 0);
            this.lblVolunteerPositions.Name = "lblVolunteerPositions";
            this.lblVolunteerPositions.Size = new System.Drawing.Size(753, 24);
            this.lblVolunteerPositions.TabIndex = 4;
            this.lblVolunteerPositions.Text = "Positions in the Church";
            this.lblVolunteerPositions.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // grdVolunteerPositions
            // 
            this.grdVolunteerPositions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVolunteerPositions.BackColor = System.Drawing.Color.White;
            this.grdVolunteerPositions.ColumnNameForDisplayText = "";
            this.grdVolunteerPositions.DataGridID = 0;
            this.grdVolunteerPositions.DataGridIsLoading = false;
            this.grdVolunteerPositions.DataGridWasDoubleClicked = false;
            this.grdVolunteerPositions.Filter1Description = "";
            this.grdVolunteerPositions.GridDisplayName = "";
            this.grdVolunteerPositions.InactiveRecordColumnName = "";
            this.grdVolunteerPositions.InactiveRecordColumnValue = false;
            this.grdVolunteerPositions.IsGridViewSourceRefreshRequired = false;
            this.grdVolunteerPositions.LimitValue = 0;
            this.grdVolunteerPositions.Location = new System.Drawing.Point(0, 27);
            this.grdVolunteerPositions.MaximumLengthOfNumericSearchText = 20;
            this.grdVolunteerPositions.Name = "grdVolunteerPositions";
            this.grdVolunteerPositions.PrintSubOption1 = "";
            this.grdVolunteerPositions.PrintSubOption2 = "";
            this.grdVolunteerPositions.PrintSubOption3 = "";
            this.grdVolunteerPositions.SelectedHouseID = 0;
            this.grdVolunteerPositions.SelectedListCategory = "";
            this.grdVolunteerPositions.SelectedListName = "";
            this.grdVolunteerPositions.SelectedListType = 0;
            this.grdVolunteerPositions.SelectedPersonID = 0;
            this.grdVolunteerPositions.SelectedPrintOption = "";
            this.grdVolunteerPositions.SelectedPrintOptionDisplayText = "";
            this.grdVolunteerPositions.SelectedPrintSubOption = 0;
            this.grdVolunteerPositions.SelectedSubgroupID = 0;
            this.grdVolunteerPositions.SelectedSubgroupTempTable = "";
            this.grdVolunteerPositions.ShowAddButton = false;
            this.grdVolunteerPositions.ShowAddToFavoritesButton = false;
            this.grdVolunteerPositions.ShowCloseButton = false;
            this.grdVolunteerPositions.ShowCommandButtonBar = false;
            this.grdVolunteerPositions.ShowCopyButton = false;
            this.grdVolunteerPositions.ShowCustom1Button = false;
            this.grdVolunteerPositions.ShowCustom2Button = false;
            this.grdVolunteerPositions.ShowCustom3Button = false;
            this.grdVolunteerPositions.ShowCustom4Button = false;
            this.grdVolunteerPositions.ShowDeleteButton = false;
            this.grdVolunteerPositions.ShowEditButton = false;
            this.grdVolunteerPositions.ShowLimitPanel = false;
            this.grdVolunteerPositions.ShowPrintButton = false;
            this.grdVolunteerPositions.ShowRowCount = false;
            this.grdVolunteerPositions.ShowSearchBar = false;
            this.grdVolunteerPositions.ShowSubgroupButton = false;
            this.grdVolunteerPositions.Size = new System.Drawing.Size(754, 247);
            this.grdVolunteerPositions.SuspendDataSourceRefresh = false;
            this.grdVolunteerPositions.TabIndex = 3;
            // 
            // pgParentsSearch
            // 
            this.pgParentsSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgParentsSearch.Controls.Add(this.pnlTopParents);
            this.pgParentsSearch.Controls.Add(this.grdParents);
            this.pgParentsSearch.Location = new System.Drawing.Point(154, 4);
            this.pgParentsSearch.Name = "pgParentsSearch";
            this.pgParentsSearch.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgParentsSearch.Size = new System.Drawing.Size(759, 615);
            this.pgParentsSearch.TabIndex = 16;
            this.pgParentsSearch.Text = "Parents search";
            this.pgParentsSearch.UseVisualStyleBackColor = true;
            // 
            // pnlTopParents
            // 
            this.pnlTopParents.BackColor = System.Drawing.Color.White;
            this.pnlTopParents.Controls.Add(this.lblParentsChildAgeRange);
            this.pnlTopParents.Controls.Add(this.lblParents_HeadOfHHMarital);
            this.pnlTopParents.Controls.Add(this.cboParents_HeadOfHHMarital);
            this.pnlTopParents.Controls.Add(this.lblParents_ChildSchoolName);
            this.pnlTopParents.Controls.Add(this.chkParents_ChildrenNoInactiveOrRemoved);
            this.pnlTopParents.Controls.Add(this.updnParents_ChildAgeTo);
            this.pnlTopParents.Controls.Add(this.updnParents_ChildAgeFrom);
            this.pnlTopParents.Controls.Add(this.btnParents_Find);
            this.pnlTopParents.Controls.Add(this.lblParentsFilter);
            this.pnlTopParents.Controls.Add(this.cboParentsMemberFilter);
            this.pnlTopParents.Controls.Add(this.cboParents_ChildSchoolName);
            this.pnlTopParents.Controls.Add(this.cboParentsChildrenWho);
            this.pnlTopParents.Controls.Add(this.lblParentsChildrenWhoDisplayText);
            this.pnlTopParents.Controls.Add(this.lblParentsChildrenWho);
            this.pnlTopParents.Controls.Add(this.lblParents_ChildAgeTo);
            this.pnlTopParents.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopParents.Location = new System.Drawing.Point(0, 7);
            this.pnlTopParents.Name = "pnlTopParents";
            this.pnlTopParents.Size = new System.Drawing.Size(757, 183);
            this.pnlTopParents.TabIndex = 0;
            // 
            // lblParentsChildAgeRange
            // 
            this.lblParentsChildAgeRange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParentsChildAgeRange.ForeColor = System.Drawing.Color.Black;
            this.lblParentsChildAgeRange.Location = new System.Drawing.Point(248, 21);
            this.lblParentsChildAgeRange.Name = "lblParentsChildAgeRange";
            this.lblParentsChildAgeRange.Size = new System.Drawing.Size(123, 25);
            this.lblParentsChildAgeRange.TabIndex = 15;
            this.lblParentsChildAgeRange.Text = "In this age range";
            this.lblParentsChildAgeRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParents_HeadOfHHMarital
            // 
            this.lblParents_HeadOfHHMarital.AutoSize = true;
            this.lblParents_HeadOfHHMarital.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParents_HeadOfHHMarital.ForeColor = System.Drawing.Color.Black;
            this.lblParents_HeadOfHHMarital.Location = new System.Drawing.Point(271, 58);
            this.lblParents_HeadOfHHMarital.Name = "lblParents_HeadOfHHMarital";
            this.lblParents_HeadOfHHMarital.Size = new System.Drawing.Size(123, 14);
            this.lblParents_HeadOfHHMarital.TabIndex = 9;
            this.lblParents_HeadOfHHMarital.Text = "Head of household is";
            this.lblParents_HeadOfHHMarital.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboParents_HeadOfHHMarital
            // 
            this.cboParents_HeadOfHHMarital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParents_HeadOfHHMarital.FormattingEnabled = true;
            this.cboParents_HeadOfHHMarital.Location = new System.Drawing.Point(274, 75);
            this.cboParents_HeadOfHHMarital.MaxDropDownItems = 10;
            this.cboParents_HeadOfHHMarital.Name = "cboParents_HeadOfHHMarital";
            this.cboParents_HeadOfHHMarital.Size = new System.Drawing.Size(134, 24);
            this.cboParents_HeadOfHHMarital.TabIndex = 10;
            this.cboParents_HeadOfHHMarital.SelectedIndexChanged += new System.EventHandler(this.cboParents_HeadOfHHMarital_SelectedIndexChanged);
            // 
            // lblParents_ChildSchoolName
            // 
            this.lblParents_ChildSchoolName.AutoSize = true;
            this.lblParents_ChildSchoolName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParents_ChildSchoolName.ForeColor = System.Drawing.Color.Black;
            this.lblParents_ChildSchoolName.Location = new System.Drawing.Point(438, 58);
            this.lblParents_ChildSchoolName.Name = "lblParents_ChildSchoolName";
            this.lblParents_ChildSchoolName.Size = new System.Drawing.Size(78, 14);
            this.lblParents_ChildSchoolName.TabIndex = 11;
            this.lblParents_ChildSchoolName.Text = "School name";
            this.lblParents_ChildSchoolName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkParents_ChildrenNoInactiveOrRemoved
            // 
            this.chkParents_ChildrenNoInactiveOrRemoved.AutoSize = true;
            this.chkParents_ChildrenNoInactiveOrRemoved.Checked = true;
            this.chkParents_ChildrenNoInactiveOrRemoved.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkParents_ChildrenNoInactiveOrRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkParents_ChildrenNoInactiveOrRemoved.Location = new System.Drawing.Point(274, 132);
            this.chkParents_ChildrenNoInactiveOrRemoved.Name = "chkParents_ChildrenNoInactiveOrRemoved";
            this.chkParents_ChildrenNoInactiveOrRemoved.Size = new System.Drawing.Size(296, 20);
            this.chkParents_ChildrenNoInactiveOrRemoved.TabIndex = 13;
            this.chkParents_ChildrenNoInactiveOrRemoved.Text = "Exclude children who are inactive or removed";
            this.chkParents_ChildrenNoInactiveOrRemoved.UseVisualStyleBackColor = true;
            this.chkParents_ChildrenNoInactiveOrRemoved.CheckedChanged += new System.EventHandler(this.chkParents_ChildrenNoInactiveOrRemoved_CheckedChanged);
            // 
            // updnParents_ChildAgeTo
            // 
            this.updnParents_ChildAgeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updnParents_ChildAgeTo.Location = new System.Drawing.Point(480, 22);
            this.updnParents_ChildAgeTo.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.updnParents_ChildAgeTo.Name = "updnParents_ChildAgeTo";
            this.updnParents_ChildAgeTo.Size = new System.Drawing.Size(60, 22);
            this.updnParents_ChildAgeTo.TabIndex = 6;
            this.updnParents_ChildAgeTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnParents_ChildAgeTo.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.updnParents_ChildAgeTo.Leave += new System.EventHandler(this.updnParents_ChildAgeTo_Leave);
            // 
            // updnParents_ChildAgeFrom
            // 
            this.updnParents_ChildAgeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updnParents_ChildAgeFrom.Location = new System.Drawing.Point(377, 22);
            this.updnParents_ChildAgeFrom.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.updnParents_ChildAgeFrom.Name = "updnParents_ChildAgeFrom";
            this.updnParents_ChildAgeFrom.Size = new System.Drawing.Size(60, 22);
            this.updnParents_ChildAgeFrom.TabIndex = 4;
            this.updnParents_ChildAgeFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnParents_ChildAgeFrom.Leave += new System.EventHandler(this.updnParents_ChildAgeFrom_Leave);
            // 
            // lblParentsFilter
            // 
            this.lblParentsFilter.AutoSize = true;
            this.lblParentsFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParentsFilter.ForeColor = System.Drawing.Color.Black;
            this.lblParentsFilter.Location = new System.Drawing.Point(12, 58);
            this.lblParentsFilter.Name = "lblParentsFilter";
            this.lblParentsFilter.Size = new System.Drawing.Size(50, 14);
            this.lblParentsFilter.TabIndex = 7;
            this.lblParentsFilter.Text = "Parents";
            this.lblParentsFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboParentsMemberFilter
            // 
            this.cboParentsMemberFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParentsMemberFilter.FormattingEnabled = true;
            this.cboParentsMemberFilter.Location = new System.Drawing.Point(15, 75);
            this.cboParentsMemberFilter.MaxDropDownItems = 10;
            this.cboParentsMemberFilter.Name = "cboParentsMemberFilter";
            this.cboParentsMemberFilter.Size = new System.Drawing.Size(223, 24);
            this.cboParentsMemberFilter.TabIndex = 8;
            this.cboParentsMemberFilter.SelectedIndexChanged += new System.EventHandler(this.cboParentsMemberFilter_SelectedIndexChanged);
            // 
            // cboParents_ChildSchoolName
            // 
            this.cboParents_ChildSchoolName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParents_ChildSchoolName.FormattingEnabled = true;
            this.cboParents_ChildSchoolName.Location = new System.Drawing.Point(441, 75);
            this.cboParents_ChildSchoolName.MaxDropDownItems = 10;
            this.cboParents_ChildSchoolName.Name = "cboParents_ChildSchoolName";
            this.cboParents_ChildSchoolName.Size = new System.Drawing.Size(207, 24);
            this.cboParents_ChildSchoolName.TabIndex = 12;
            this.cboParents_ChildSchoolName.SelectedIndexChanged += new System.EventHandler(this.cboParents_ChildSchoolName_SelectedIndexChanged);
            // 
            // cboParentsChildrenWho
            // 
            this.cboParentsChildrenWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParentsChildrenWho.FormattingEnabled = true;
            this.cboParentsChildrenWho.Location = new System.Drawing.Point(15, 22);
            this.cboParentsChildrenWho.MaxDropDownItems = 10;
            this.cboParentsChildrenWho.Name = "cboParentsChildrenWho";
            this.cboParentsChildrenWho.Size = new System.Drawing.Size(223, 24);
            this.cboParentsChildrenWho.TabIndex = 1;
            this.cboParentsChildrenWho.SelectedIndexChanged += new System.EventHandler(this.cboParentsWho_SelectedIndexChanged);
            // 
            // lblParentsChildrenWhoDisplayText
            // 
            this.lblParentsChildrenWhoDisplayText.AutoEllipsis = true;
            this.lblParentsChildrenWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParentsChildrenWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblParentsChildrenWhoDisplayText.Location = new System.Drawing.Point(72, 2);
            this.lblParentsChildrenWhoDisplayText.Name = "lblParentsChildrenWhoDisplayText";
            this.lblParentsChildrenWhoDisplayText.Size = new System.Drawing.Size(262, 21);
            this.lblParentsChildrenWhoDisplayText.TabIndex = 2;
            this.lblParentsChildrenWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParentsChildrenWhoDisplayText.Click += new System.EventHandler(this.lblParentsChildrenWhoDisplayText_Click);
            // 
            // lblParentsChildrenWho
            // 
            this.lblParentsChildrenWho.AutoSize = true;
            this.lblParentsChildrenWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParentsChildrenWho.ForeColor = System.Drawing.Color.Black;
            this.lblParentsChildrenWho.Location = new System.Drawing.Point(12, 5);
            this.lblParentsChildrenWho.Name = "lblParentsChildrenWho";
            this.lblParentsChildrenWho.Size = new System.Drawing.Size(54, 14);
            this.lblParentsChildrenWho.TabIndex = 0;
            this.lblParentsChildrenWho.Text = "Children";
            this.lblParentsChildrenWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParents_ChildAgeTo
            // 
            this.lblParents_ChildAgeTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParents_ChildAgeTo.Location = new System.Drawing.Point(443, 23);
            this.lblParents_ChildAgeTo.Name = "lblParents_ChildAgeTo";
            this.lblParents_ChildAgeTo.Size = new System.Drawing.Size(31, 20);
            this.lblParents_ChildAgeTo.TabIndex = 5;
            this.lblParents_ChildAgeTo.Text = "to";
            this.lblParents_ChildAgeTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdParents
            // 
            this.grdParents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdParents.BackColor = System.Drawing.Color.White;
            this.grdParents.ColumnNameForDisplayText = "";
            this.grdParents.DataGridID = 0;
            this.grdParents.DataGridIsLoading = false;
            this.grdParents.DataGridWasDoubleClicked = false;
            this.grdParents.Filter1Description = "";
            this.grdParents.GridDisplayName = "";
            this.grdParents.InactiveRecordColumnName = "";
            this.grdParents.InactiveRecordColumnValue = false;
            this.grdParents.IsGridViewSourceRefreshRequired = false;
            this.grdParents.LimitValue = 0;
            this.grdParents.Location = new System.Drawing.Point(0, 196);
            this.grdParents.MaximumLengthOfNumericSearchText = 20;
            this.grdParents.Name = "grdParents";
            this.grdParents.PrintSubOption1 = "";
            this.grdParents.PrintSubOption2 = "";
            this.grdParents.PrintSubOption3 = "";
            this.grdParents.SelectedHouseID = 0;
            this.grdParents.SelectedListCategory = "";
            this.grdParents.SelectedListName = "";
            this.grdParents.SelectedListType = 0;
            this.grdParents.SelectedPersonID = 0;
            this.grdParents.SelectedPrintOption = "";
            this.grdParents.SelectedPrintOptionDisplayText = "";
            this.grdParents.SelectedPrintSubOption = 0;
            this.grdParents.SelectedSubgroupID = 0;
            this.grdParents.SelectedSubgroupTempTable = "";
            this.grdParents.ShowAddButton = false;
            this.grdParents.ShowAddToFavoritesButton = false;
            this.grdParents.ShowCloseButton = false;
            this.grdParents.ShowCommandButtonBar = false;
            this.grdParents.ShowCopyButton = false;
            this.grdParents.ShowCustom1Button = false;
            this.grdParents.ShowCustom2Button = false;
            this.grdParents.ShowCustom3Button = false;
            this.grdParents.ShowCustom4Button = false;
            this.grdParents.ShowDeleteButton = false;
            this.grdParents.ShowEditButton = false;
            this.grdParents.ShowLimitPanel = false;
            this.grdParents.ShowPrintButton = false;
            this.grdParents.ShowRowCount = false;
            this.grdParents.ShowSearchBar = false;
            this.grdParents.ShowSubgroupButton = false;
            this.grdParents.Size = new System.Drawing.Size(754, 418);
            this.grdParents.SuspendDataSourceRefresh = false;
            this.grdParents.TabIndex = 1;
            // 
            // pgMinistryTab
            // 
            this.pgMinistryTab.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pgMinistryTab.Controls.Add(this.tabMinistry);
            this.pgMinistryTab.ImageIndex = 1;
            this.pgMinistryTab.Location = new System.Drawing.Point(4, 44);
            this.pgMinistryTab.Name = "pgMinistryTab";
            this.pgMinistryTab.Size = new System.Drawing.Size(917, 623);
            this.pgMinistryTab.TabIndex = 1;
            this.pgMinistryTab.Text = "Ministry";
            // 
            // tabMinistry
            // 
            this.tabMinistry.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabMinistry.Controls.Add(this.pgTouchpointsPlanned);
            this.tabMinistry.Controls.Add(this.pgTouchpointsCompleted);
            this.tabMinistry.Controls.Add(this.pgInactivity);
            this.tabMinistry.Controls.Add(this.pgFollowUp);
            this.tabMinistry.Controls.Add(this.pgDeaths);
            this.tabMinistry.Controls.Add(this.pgActivity);
            this.tabMinistry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMinistry.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabMinistry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMinistry.ItemSize = new System.Drawing.Size(35, 170);
            this.tabMinistry.Location = new System.Drawing.Point(0, 0);
            this.tabMinistry.Multiline = true;
            this.tabMinistry.Name = "tabMinistry";
            this.tabMinistry.Padding = new System.Drawing.Point(0, 0);
            this.tabMinistry.SelectedIndex = 0;
            this.tabMinistry.Size = new System.Drawing.Size(917, 623);
            this.tabMinistry.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMinistry.TabIndex = 3;
            this.tabMinistry.SelectedIndexChanged += new System.EventHandler(this.tabMinistry_SelectedIndexChanged);
            // 
            // pgTouchpointsPlanned
            // 
            this.pgTouchpointsPlanned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgTouchpointsPlanned.Controls.Add(this.grdTouchpointsPlanned);
            this.pgTouchpointsPlanned.Location = new System.Drawing.Point(174, 4);
            this.pgTouchpointsPlanned.Name = "pgTouchpointsPlanned";
            this.pgTouchpointsPlanned.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgTouchpointsPlanned.Size = new System.Drawing.Size(739, 615);
            this.pgTouchpointsPlanned.TabIndex = 12;
            this.pgTouchpointsPlanned.Text = "Touchpoints planned";
            this.pgTouchpointsPlanned.UseVisualStyleBackColor = true;
            // 
            // grdTouchpointsPlanned
            // 
            this.grdTouchpointsPlanned.BackColor = System.Drawing.Color.White;
            this.grdTouchpointsPlanned.ColumnNameForDisplayText = "";
            this.grdTouchpointsPlanned.DataGridID = 0;
            this.grdTouchpointsPlanned.DataGridIsLoading = false;
            this.grdTouchpointsPlanned.DataGridWasDoubleClicked = false;
            this.grdTouchpointsPlanned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTouchpointsPlanned.Filter1Description = "";
            this.grdTouchpointsPlanned.GridDisplayName = "";
            this.grdTouchpointsPlanned.InactiveRecordColumnName = "";
            this.grdTouchpointsPlanned.InactiveRecordColumnValue = false;
            this.grdTouchpointsPlanned.IsGridViewSourceRefreshRequired = false;
            this.grdTouchpointsPlanned.LimitValue = 0;
            this.grdTouchpointsPlanned.Location = new System.Drawing.Point(0, 7);
            this.grdTouchpointsPlanned.MaximumLengthOfNumericSearchText = 20;
            this.grdTouchpointsPlanned.Name = "grdTouchpointsPlanned";
            this.grdTouchpointsPlanned.PrintSubOption1 = "";
            this.grdTouchpointsPlanned.PrintSubOption2 = "";
            this.grdTouchpointsPlanned.PrintSubOption3 = "";
            this.grdTouchpointsPlanned.SelectedHouseID = 0;
            this.grdTouchpointsPlanned.SelectedListCategory = "";
            this.grdTouchpointsPlanned.SelectedListName = "";
            this.grdTouchpointsPlanned.SelectedListType = 0;
            this.grdTouchpointsPlanned.SelectedPersonID = 0;
            this.grdTouchpointsPlanned.SelectedPrintOption = "";
            this.grdTouchpointsPlanned.SelectedPrintOptionDisplayText = "";
            this.grdTouchpointsPlanned.SelectedPrintSubOption = 0;
            this.grdTouchpointsPlanned.SelectedSubgroupID = 0;
            this.grdTouchpointsPlanned.SelectedSubgroupTempTable = "";
            this.grdTouchpointsPlanned.ShowAddButton = false;
            this.grdTouchpointsPlanned.ShowAddToFavoritesButton = false;
            this.grdTouchpointsPlanned.ShowCloseButton = false;
            this.grdTouchpointsPlanned.ShowCommandButtonBar = false;
            this.grdTouchpointsPlanned.ShowCopyButton = false;
            this.grdTouchpointsPlanned.ShowCustom1Button = false;
            this.grdTouchpointsPlanned.ShowCustom2Button = false;
            this.grdTouchpointsPlanned.ShowCustom3Button = false;
            this.grdTouchpointsPlanned.ShowCustom4Button = false;
            this.grdTouchpointsPlanned.ShowDeleteButton = false;
            this.grdTouchpointsPlanned.ShowEditButton = false;
            this.grdTouchpointsPlanned.ShowLimitPanel = false;
            this.grdTouchpointsPlanned.ShowPrintButton = false;
            this.grdTouchpointsPlanned.ShowRowCount = false;
            this.grdTouchpointsPlanned.ShowSearchBar = false;
            this.grdTouchpointsPlanned.ShowSubgroupButton = false;
            this.grdTouchpointsPlanned.Size = new System.Drawing.Size(737, 606);
            this.grdTouchpointsPlanned.SuspendDataSourceRefresh = false;
            this.grdTouchpointsPlanned.TabIndex = 4;
            // 
            // pgTouchpointsCompleted
            // 
            this.pgTouchpointsCompleted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgTouchpointsCompleted.Controls.Add(this.grdTouchpointsCompleted);
            this.pgTouchpointsCompleted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgTouchpointsCompleted.Location = new System.Drawing.Point(174, 4);
            this.pgTouchpointsCompleted.Name = "pgTouchpointsCompleted";
            this.pgTouchpointsCompleted.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgTouchpointsCompleted.Size = new System.Drawing.Size(739, 615);
            this.pgTouchpointsCompleted.TabIndex = 13;
            this.pgTouchpointsCompleted.Text = "Touchpoints completed";
            this.pgTouchpointsCompleted.UseVisualStyleBackColor = true;
            // 
            // grdTouchpointsCompleted
            // 
            this.grdTouchpointsCompleted.BackColor = System.Drawing.Color.White;
            this.grdTouchpointsCompleted.ColumnNameForDisplayText = "";
            this.grdTouchpointsCompleted.DataGridID = 0;
            this.grdTouchpointsCompleted.DataGridIsLoading = false;
            this.grdTouchpointsCompleted.DataGridWasDoubleClicked = false;
            this.grdTouchpointsCompleted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTouchpointsCompleted.Filter1Description = "";
            this.grdTouchpointsCompleted.GridDisplayName = "";
            this.grdTouchpointsCompleted.InactiveRecordColumnName = "";
            this.grdTouchpointsCompleted.InactiveRecordColumnValue = false;
            this.grdTouchpointsCompleted.IsGridViewSourceRefreshRequired = false;
            this.grdTouchpointsCompleted.LimitValue = 0;
            this.grdTouchpointsCompleted.Location = new System.Drawing.Point(0, 7);
            this.grdTouchpointsCompleted.MaximumLengthOfNumericSearchText = 20;
            this.grdTouchpointsCompleted.Name = "grdTouchpointsCompleted";
            this.grdTouchpointsCompleted.PrintSubOption1 = "";
            this.grdTouchpointsCompleted.PrintSubOption2 = "";
            this.grdTouchpointsCompleted.PrintSubOption3 = "";
            this.grdTouchpointsCompleted.SelectedHouseID = 0;
            this.grdTouchpointsCompleted.SelectedListCategory = "";
            this.grdTouchpointsCompleted.SelectedListName = "";
            this.grdTouchpointsCompleted.SelectedListType = 0;
            this.grdTouchpointsCompleted.SelectedPersonID = 0;
            this.grdTouchpointsCompleted.SelectedPrintOption = "";
            this.grdTouchpointsCompleted.SelectedPrintOptionDisplayText = "";
            this.grdTouchpointsCompleted.SelectedPrintSubOption = 0;
            this.grdTouchpointsCompleted.SelectedSubgroupID = 0;
            this.grdTouchpointsCompleted.SelectedSubgroupTempTable = "";
            this.grdTouchpointsCompleted.ShowAddButton = false;
            this.grdTouchpointsCompleted.ShowAddToFavoritesButton = false;
            this.grdTouchpointsCompleted.ShowCloseButton = false;
            this.grdTouchpointsCompleted.ShowCommandButtonBar = false;
            this.grdTouchpointsCompleted.ShowCopyButton = false;
            this.grdTouchpointsCompleted.ShowCustom1Button = false;
            this.grdTouchpointsCompleted.ShowCustom2Button = false;
            this.grdTouchpointsCompleted.ShowCustom3Button = false;
            this.grdTouchpointsCompleted.ShowCustom4Button = false;
            this.grdTouchpointsCompleted.ShowDeleteButton = false;
            this.grdTouchpointsCompleted.ShowEditButton = false;
            this.grdTouchpointsCompleted.ShowLimitPanel = false;
            this.grdTouchpointsCompleted.ShowPrintButton = false;
            this.grdTouchpointsCompleted.ShowRowCount = false;
            this.grdTouchpointsCompleted.ShowSearchBar = false;
            this.grdTouchpointsCompleted.ShowSubgroupButton = false;
            this.grdTouchpointsCompleted.Size = new System.Drawing.Size(737, 606);
            this.grdTouchpointsCompleted.SuspendDataSourceRefresh = false;
            this.grdTouchpointsCompleted.TabIndex = 5;
            // 
            // pgInactivity
            // 
            this.pgInactivity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pgInactivity.Controls.Add(this.pnlInactivityTop);
            this.pgInactivity.Controls.Add(this.grdInactivity);
            this.pgInactivity.Location = new System.Drawing.Point(174, 4);
            this.pgInactivity.Name = "pgInactivity";
            this.pgInactivity.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.pgInactivity.Size = new System.Drawing.Size(739, 615);
            this.pgInactivity.TabIndex = 10;
            this.pgInactivity.Text = "Inactivity";
            this.pgInactivity.UseVisualStyleBackColor = true;
            // 
            // pnlInactivityTop
            // 
            this.pnlInactivityTop.BackColor = System.Drawing.Color.White;
            this.pnlInactivityTop.Controls.Add(this.chkInactivityExcludeInactive);
            this.pnlInactivityTop.Controls.Add(this.lblInactivityExcludeCaption);
            this.pnlInactivityTop.Controls.Add(this.lblInactivityExclusionNote);
            this.pnlInactivityTop.Controls.Add(this.btnInactivity_Find);
            this.pnlInactivityTop.Controls.Add(this.chkInactivityExcludeActiveAltAddr);
            this.pnlInactivityTop.Controls.Add(this.chkInactivityExcludePlannedTouchpoint);
            this.pnlInactivityTop.Controls.Add(this.lblInactivityAgeGroup);
            this.pnlInactivityTop.Controls.Add(this.chkInactivityExcludeCompletedTouchpoint);
            this.pnlInactivityTop.Controls.Add(this.cboInactivityAgeGroup);
            this.pnlInactivityTop.Controls.Add(this.cboInactivityCompletedTouchpointDays);
            this.pnlInactivityTop.Controls.Add(this.lblInactivityWithNo);
            this.pnlInactivityTop.Controls.Add(this.cboInactivityWithNo);
            this.pnlInactivityTop.Controls.Add(this.lblInactivityForThePast);
            this.pnlInactivityTop.Controls.Add(this.cboInactivityForThePast);
            this.pnlInactivityTop.Controls.Add(this.cboInactivityWho);
            this.pnlInactivityTop.Controls.Add(this.lblInactivityWhoDisplayText);
            this.pnlInactivityTop.Controls.Add(this.lblInactivityWho);
            this.pnlInactivityTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInactivityTop.Location = new System.Drawing.Point(0, 7);
            this.pnlInactivityTop.Name = "pnlInactivityTop";
            this.pnlInactivityTop.Size = new System.Drawing.Size(737, 188);
            this.pnlInactivityTop.TabIndex = 11;
            // 
            // chkInactivityExcludeInactive
            // 
            this.chkInactivityExcludeInactive.AutoSize = true;
            this.chkInactivityExcludeInactive.Checked = true;
            this.chkInactivityExcludeInactive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInactivityExcludeInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInactivityExcludeInactive.Location = new System.Drawing.Point(450, 83);
            this.chkInactivityExcludeInactive.Name = "chkInactivityExcludeInactive";
            this.chkInactivityExcludeInactive.Size = new System.Drawing.Size(146, 20);
            this.chkInactivityExcludeInactive.TabIndex = 11;
            this.chkInactivityExcludeInactive.Text = "Are marked Inactive";
            this.chkInactivityExcludeInactive.UseVisualStyleBackColor = true;
            this.chkInactivityExcludeInactive.CheckedChanged += new System.EventHandler(this.chkInactivityExcludeInactive_CheckedChanged);
            // 
            // lblInactivityExcludeCaption
            // 
            this.lblInactivityExcludeCaption.AutoSize = true;
            this.lblInactivityExcludeCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactivityExcludeCaption.ForeColor = System.Drawing.Color.Black;
            this.lblInactivityExcludeCaption.Location = new System.Drawing.Point(244, 66);
            this.lblInactivityExcludeCaption.Name = "lblInactivityExcludeCaption";
            this.lblInactivityExcludeCaption.Size = new System.Drawing.Size(118, 14);
            this.lblInactivityExcludeCaption.TabIndex = 9;
            this.lblInactivityExcludeCaption.Text = "Exclude those who *";
            this.lblInactivityExcludeCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInactivityExclusionNote
            // 
            this.lblInactivityExclusionNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInactivityExclusionNote.AutoSize = true;
            this.lblInactivityExclusionNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactivityExclusionNote.ForeColor = System.Drawing.Color.Gray;
            this.lblInactivityExclusionNote.Location = new System.Drawing.Point(247, 165);
            this.lblInactivityExclusionNote.Name = "lblInactivityExclusionNote";
            this.lblInactivityExclusionNote.Size = new System.Drawing.Size(202, 14);
            this.lblInactivityExclusionNote.TabIndex = 15;
            this.lblInactivityExclusionNote.Text = "* Removed people are always excluded.";
            // 
            // chkInactivityExcludeActiveAltAddr
            // 
            this.chkInactivityExcludeActiveAltAddr.AutoSize = true;
            this.chkInactivityExcludeActiveAltAddr.Checked = true;
            this.chkInactivityExcludeActiveAltAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInactivityExcludeActiveAltAddr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInactivityExcludeActiveAltAddr.Location = new System.Drawing.Point(247, 85);
            this.chkInactivityExcludeActiveAltAddr.Name = "chkInactivityExcludeActiveAltAddr";
            this.chkInactivityExcludeActiveAltAddr.Size = new System.Drawing.Size(155, 20);
            this.chkInactivityExcludeActiveAltAddr.TabIndex = 10;
            this.chkInactivityExcludeActiveAltAddr.Text = "Are away / out of town";
            this.chkInactivityExcludeActiveAltAddr.UseVisualStyleBackColor = true;
            this.chkInactivityExcludeActiveAltAddr.CheckedChanged += new System.EventHandler(this.chkInactivityExcludeActiveAltAddr_CheckedChanged);
            // 
            // chkInactivityExcludePlannedTouchpoint
            // 
            this.chkInactivityExcludePlannedTouchpoint.AutoSize = true;
            this.chkInactivityExcludePlannedTouchpoint.Checked = true;
            this.chkInactivityExcludePlannedTouchpoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInactivityExcludePlannedTouchpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInactivityExcludePlannedTouchpoint.Location = new System.Drawing.Point(247, 110);
            this.chkInactivityExcludePlannedTouchpoint.Name = "chkInactivityExcludePlannedTouchpoint";
            this.chkInactivityExcludePlannedTouchpoint.Size = new System.Drawing.Size(187, 20);
            this.chkInactivityExcludePlannedTouchpoint.TabIndex = 12;
            this.chkInactivityExcludePlannedTouchpoint.Text = "Have a planned touchpoint";
            this.chkInactivityExcludePlannedTouchpoint.UseVisualStyleBackColor = true;
            this.chkInactivityExcludePlannedTouchpoint.CheckedChanged += new System.EventHandler(this.chkInactivityExcludePlannedTouchpoint_CheckedChanged);
            // 
            // lblInactivityAgeGroup
            // 
            this.lblInactivityAgeGroup.AutoSize = true;
            this.lblInactivityAgeGroup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactivityAgeGroup.ForeColor = System.Drawing.Color.Black;
            this.lblInactivityAgeGroup.Location = new System.Drawing.Point(12, 66);
            this.lblInactivityAgeGroup.Name = "lblInactivityAgeGroup";
            this.lblInactivityAgeGroup.Size = new System.Drawing.Size(108, 14);
            this.lblInactivityAgeGroup.TabIndex = 7;
            this.lblInactivityAgeGroup.Text = "For this age group";
            this.lblInactivityAgeGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkInactivityExcludeCompletedTouchpoint
            // 
            this.chkInactivityExcludeCompletedTouchpoint.AutoSize = true;
            this.chkInactivityExcludeCompletedTouchpoint.Checked = true;
            this.chkInactivityExcludeCompletedTouchpoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInactivityExcludeCompletedTouchpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInactivityExcludeCompletedTouchpoint.Location = new System.Drawing.Point(247, 135);
            this.chkInactivityExcludeCompletedTouchpoint.Name = "chkInactivityExcludeCompletedTouchpoint";
            this.chkInactivityExcludeCompletedTouchpoint.Size = new System.Drawing.Size(265, 20);
            this.chkInactivityExcludeCompletedTouchpoint.TabIndex = 13;
            this.chkInactivityExcludeCompletedTouchpoint.Text = "Have a completed touchpoint in the past";
            this.chkInactivityExcludeCompletedTouchpoint.UseVisualStyleBackColor = true;
            this.chkInactivityExcludeCompletedTouchpoint.CheckedChanged += new System.EventHandler(this.chkInactivityExcludeCompletedTouchpoint_CheckedChanged);
            // 
            // cboInactivityAgeGroup
            // 
            this.cboInactivityAgeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInactivityAgeGroup.FormattingEnabled = true;
            this.cboInactivityAgeGroup.Location = new System.Drawing.Point(15, 83);
            this.cboInactivityAgeGroup.MaxDropDownItems = 10;
            this.cboInactivityAgeGroup.Name = "cboInactivityAgeGroup";
            this.cboInactivityAgeGroup.Size = new System.Drawing.Size(214, 24);
            this.cboInactivityAgeGroup.TabIndex = 8;
            this.cboInactivityAgeGroup.SelectedIndexChanged += new System.EventHandler(this.cboInactivityAgeGroup_SelectedIndexChanged);
            // 
            // cboInactivityCompletedTouchpointDays
            // 
            this.cboInactivityCompletedTouchpointDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInactivityCompletedTouchpointDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInactivityCompletedTouchpointDays.FormattingEnabled = true;
            this.cboInactivityCompletedTouchpointDays.Location = new System.Drawing.Point(521, 132);
            this.cboInactivityCompletedTouchpointDays.MaxDropDownItems = 10;
            this.cboInactivityCompletedTouchpointDays.Name = "cboInactivityCompletedTouchpointDays";
            this.cboInactivityCompletedTouchpointDays.Size = new System.Drawing.Size(77, 24);
            this.cboInactivityCompletedTouchpointDays.TabIndex = 14;
            this.cboInactivityCompletedTouchpointDays.SelectedIndexChanged += new System.EventHandler(this.cboInactivityCompletedTouchpointDays_SelectedIndexChanged);
            // 
            // lblInactivityWithNo
            // 
            this.lblInactivityWithNo.AutoSize = true;
            this.lblInactivityWithNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactivityWithNo.ForeColor = System.Drawing.Color.Black;
            this.lblInactivityWithNo.Location = new System.Drawing.Point(245, 5);
            this.lblInactivityWithNo.Name = "lblInactivityWithNo";
            this.lblInactivityWithNo.Size = new System.Drawing.Size(48, 14);
            this.lblInactivityWithNo.TabIndex = 3;
            this.lblInactivityWithNo.Text = "With no";
            this.lblInactivityWithNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboInactivityWithNo
            // 
            this.cboInactivityWithNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInactivityWithNo.FormattingEnabled = true;
            this.cboInactivityWithNo.Location = new System.Drawing.Point(248, 22);
            this.cboInactivityWithNo.MaxDropDownItems = 10;
            this.cboInactivityWithNo.Name = "cboInactivityWithNo";
            this.cboInactivityWithNo.Size = new System.Drawing.Size(254, 24);
            this.cboInactivityWithNo.TabIndex = 4;
            this.cboInactivityWithNo.SelectedIndexChanged += new System.EventHandler(this.cboInactivityWithNo_SelectedIndexChanged);
            // 
            // lblInactivityForThePast
            // 
            this.lblInactivityForThePast.AutoSize = true;
            this.lblInactivityForThePast.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactivityForThePast.ForeColor = System.Drawing.Color.Black;
            this.lblInactivityForThePast.Location = new System.Drawing.Point(518, 5);
            this.lblInactivityForThePast.Name = "lblInactivityForThePast";
            this.lblInactivityForThePast.Size = new System.Drawing.Size(73, 14);
            this.lblInactivityForThePast.TabIndex = 5;
            this.lblInactivityForThePast.Text = "For the past";
            this.lblInactivityForThePast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboInactivityForThePast
            // 
            this.cboInactivityForThePast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInactivityForThePast.FormattingEnabled = true;
            this.cboInactivityForThePast.Location = new System.Drawing.Point(521, 22);
            this.cboInactivityForThePast.MaxDropDownItems = 10;
            this.cboInactivityForThePast.Name = "cboInactivityForThePast";
            this.cboInactivityForThePast.Size = new System.Drawing.Size(94, 24);
            this.cboInactivityForThePast.TabIndex = 6;
            this.cboInactivityForThePast.SelectedIndexChanged += new System.EventHandler(this.cboInactivityForThePast_SelectedIndexChanged);
            // 
            // cboInactivityWho
            // 
            this.cboInactivityWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }
    }
}
