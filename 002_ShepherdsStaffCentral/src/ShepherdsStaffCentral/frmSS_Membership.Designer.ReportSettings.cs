using System.Data.SqlClient;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using System;
using System.ServiceModel;
using ShepherdsStaffCentral.Properties;
using System.Collections.Generic;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership
    {
        /// <summary>
        /// Top-docked panels stack in reverse Controls.Add order; the last added sits highest.
        /// </summary>
        private void InitializeComponentPart4()
        {
            grdCR_MinistersClergy.InactiveRecordColumnName = "";
            grdCR_MinistersClergy.InactiveRecordColumnValue = false;
            grdCR_MinistersClergy.IsGridViewSourceRefreshRequired = false;
            grdCR_MinistersClergy.LimitValue = 0;
            grdCR_MinistersClergy.Location = new System.Drawing.Point(0, 7);
            grdCR_MinistersClergy.MaximumLengthOfNumericSearchText = 20;
            grdCR_MinistersClergy.Name = "grdCR_MinistersClergy";
            grdCR_MinistersClergy.PrintSubOption1 = "";
            grdCR_MinistersClergy.PrintSubOption2 = "";
            grdCR_MinistersClergy.PrintSubOption3 = "";
            grdCR_MinistersClergy.SelectedHouseID = 0;
            grdCR_MinistersClergy.SelectedListCategory = "";
            grdCR_MinistersClergy.SelectedListName = "";
            grdCR_MinistersClergy.SelectedListType = 0;
            grdCR_MinistersClergy.SelectedPersonID = 0;
            grdCR_MinistersClergy.SelectedPrintOption = "";
            grdCR_MinistersClergy.SelectedPrintOptionDisplayText = "";
            grdCR_MinistersClergy.SelectedPrintSubOption = 0;
            grdCR_MinistersClergy.SelectedSubgroupID = 0;
            grdCR_MinistersClergy.SelectedSubgroupTempTable = "";
            grdCR_MinistersClergy.ShowAddButton = false;
            grdCR_MinistersClergy.ShowAddToFavoritesButton = false;
            grdCR_MinistersClergy.ShowCloseButton = false;
            grdCR_MinistersClergy.ShowCommandButtonBar = false;
            grdCR_MinistersClergy.ShowCopyButton = false;
            grdCR_MinistersClergy.ShowCustom1Button = false;
            grdCR_MinistersClergy.ShowCustom2Button = false;
            grdCR_MinistersClergy.ShowCustom3Button = false;
            grdCR_MinistersClergy.ShowCustom4Button = false;
            grdCR_MinistersClergy.ShowDeleteButton = false;
            grdCR_MinistersClergy.ShowEditButton = false;
            grdCR_MinistersClergy.ShowLimitPanel = false;
            grdCR_MinistersClergy.ShowPrintButton = false;
            grdCR_MinistersClergy.ShowRowCount = false;
            grdCR_MinistersClergy.ShowSearchBar = false;
            grdCR_MinistersClergy.ShowSubgroupButton = false;
            grdCR_MinistersClergy.Size = new System.Drawing.Size(757, 606);
            grdCR_MinistersClergy.SuspendDataSourceRefresh = false;
            grdCR_MinistersClergy.TabIndex = 3;
            //
            // pgCR_Officers
            //
            pgCR_Officers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pgCR_Officers.Controls.Add(grdCR_Officers);
            pgCR_Officers.Location = new System.Drawing.Point(154, 4);
            pgCR_Officers.Name = "pgCR_Officers";
            pgCR_Officers.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            pgCR_Officers.Size = new System.Drawing.Size(759, 615);
            pgCR_Officers.TabIndex = 11;
            pgCR_Officers.Text = "Officers";
            pgCR_Officers.UseVisualStyleBackColor = true;
            //
            //grdCR_Officers
            //
            grdCR_Officers.BackColor = System.Drawing.Color.White;
            grdCR_Officers.ColumnNameForDisplayText = "";
            grdCR_Officers.DataGridID = 0;
            grdCR_Officers.DataGridIsLoading = false;
            grdCR_Officers.DataGridWasDoubleClicked = false;
            grdCR_Officers.Dock = System.Windows.Forms.DockStyle.Fill;
            grdCR_Officers.Filter1Description = "";
            grdCR_Officers.GridDisplayName = "";
            grdCR_Officers.InactiveRecordColumnName = "";
            grdCR_Officers.InactiveRecordColumnValue = false;
            grdCR_Officers.IsGridViewSourceRefreshRequired = false;
            grdCR_Officers.LimitValue = 0;
            grdCR_Officers.Location = new System.Drawing.Point(0, 7);
            grdCR_Officers.MaximumLengthOfNumericSearchText = 20;
            grdCR_Officers.Name = "grdCR_Officers";
            grdCR_Officers.PrintSubOption1 = "";
            grdCR_Officers.PrintSubOption2 = "";
            grdCR_Officers.PrintSubOption3 = "";
            grdCR_Officers.SelectedHouseID = 0;
            grdCR_Officers.SelectedListCategory = "";
            grdCR_Officers.SelectedListName = "";
            grdCR_Officers.SelectedListType = 0;
            grdCR_Officers.SelectedPersonID = 0;
            grdCR_Officers.SelectedPrintOption = "";
            grdCR_Officers.SelectedPrintOptionDisplayText = "";
            grdCR_Officers.SelectedPrintSubOption = 0;
            grdCR_Officers.SelectedSubgroupID = 0;
            grdCR_Officers.SelectedSubgroupTempTable = "";
            grdCR_Officers.ShowAddButton = false;
            grdCR_Officers.ShowAddToFavoritesButton = false;
            grdCR_Officers.ShowCloseButton = false;
            grdCR_Officers.ShowCommandButtonBar = false;
            grdCR_Officers.ShowCopyButton = false;
            grdCR_Officers.ShowCustom1Button = false;
            grdCR_Officers.ShowCustom2Button = false;
            grdCR_Officers.ShowCustom3Button = false;
            grdCR_Officers.ShowCustom4Button = false;
            grdCR_Officers.ShowDeleteButton = false;
            grdCR_Officers.ShowEditButton = false;
            grdCR_Officers.ShowLimitPanel = false;
            grdCR_Officers.ShowPrintButton = false;
            grdCR_Officers.ShowRowCount = false;
            grdCR_Officers.ShowSearchBar = false;
            grdCR_Officers.ShowSubgroupButton = false;
            grdCR_Officers.Size = new System.Drawing.Size(757, 606);
            grdCR_Officers.SuspendDataSourceRefresh = false;
            grdCR_Officers.TabIndex = 3;
            //
            // pgCR_HistoricalEvents
            //
            pgCR_HistoricalEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pgCR_HistoricalEvents.Controls.Add(grdCR_HistoricalEvents);
            pgCR_HistoricalEvents.Location = new System.Drawing.Point(154, 4);
            pgCR_HistoricalEvents.Name = "pgCR_HistoricalEvents";
            pgCR_HistoricalEvents.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            pgCR_HistoricalEvents.Size = new System.Drawing.Size(759, 615);
            pgCR_HistoricalEvents.TabIndex = 12;
            pgCR_HistoricalEvents.Text = "Historical events";
            pgCR_HistoricalEvents.UseVisualStyleBackColor = true;
            //
            //grdCR_HistoricalEvents
            //
            grdCR_HistoricalEvents.BackColor = System.Drawing.Color.White;
            grdCR_HistoricalEvents.ColumnNameForDisplayText = "";
            grdCR_HistoricalEvents.DataGridID = 0;
            grdCR_HistoricalEvents.DataGridIsLoading = false;
            grdCR_HistoricalEvents.DataGridWasDoubleClicked = false;
            grdCR_HistoricalEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            grdCR_HistoricalEvents.Filter1Description = "";
            grdCR_HistoricalEvents.GridDisplayName = "";
            grdCR_HistoricalEvents.InactiveRecordColumnName = "";
            grdCR_HistoricalEvents.InactiveRecordColumnValue = false;
            grdCR_HistoricalEvents.IsGridViewSourceRefreshRequired = false;
            grdCR_HistoricalEvents.LimitValue = 0;
            grdCR_HistoricalEvents.Location = new System.Drawing.Point(0, 7);
            grdCR_HistoricalEvents.MaximumLengthOfNumericSearchText = 20;
            grdCR_HistoricalEvents.Name = "grdCR_HistoricalEvents";
            grdCR_HistoricalEvents.PrintSubOption1 = "";
            grdCR_HistoricalEvents.PrintSubOption2 = "";
            grdCR_HistoricalEvents.PrintSubOption3 = "";
            grdCR_HistoricalEvents.SelectedHouseID = 0;
            grdCR_HistoricalEvents.SelectedListCategory = "";
            grdCR_HistoricalEvents.SelectedListName = "";
            grdCR_HistoricalEvents.SelectedListType = 0;
            grdCR_HistoricalEvents.SelectedPersonID = 0;
            grdCR_HistoricalEvents.SelectedPrintOption = "";
            grdCR_HistoricalEvents.SelectedPrintOptionDisplayText = "";
            grdCR_HistoricalEvents.SelectedPrintSubOption = 0;
            grdCR_HistoricalEvents.SelectedSubgroupID = 0;
            grdCR_HistoricalEvents.SelectedSubgroupTempTable = "";
            grdCR_HistoricalEvents.ShowAddButton = false;
            grdCR_HistoricalEvents.ShowAddToFavoritesButton = false;
            grdCR_HistoricalEvents.ShowCloseButton = false;
            grdCR_HistoricalEvents.ShowCommandButtonBar = false;
            grdCR_HistoricalEvents.ShowCopyButton = false;
            grdCR_HistoricalEvents.ShowCustom1Button = false;
            grdCR_HistoricalEvents.ShowCustom2Button = false;
            grdCR_HistoricalEvents.ShowCustom3Button = false;
            grdCR_HistoricalEvents.ShowCustom4Button = false;
            grdCR_HistoricalEvents.ShowDeleteButton = false;
            grdCR_HistoricalEvents.ShowEditButton = false;
            grdCR_HistoricalEvents.ShowLimitPanel = false;
            grdCR_HistoricalEvents.ShowPrintButton = false;
            grdCR_HistoricalEvents.ShowRowCount = false;
            grdCR_HistoricalEvents.ShowSearchBar = false;
            grdCR_HistoricalEvents.ShowSubgroupButton = false;
            grdCR_HistoricalEvents.Size = new System.Drawing.Size(757, 606);
            grdCR_HistoricalEvents.SuspendDataSourceRefresh = false;
            grdCR_HistoricalEvents.TabIndex = 3;
            //
            // pgReports
            //
            pgReports.Controls.Add(pnlReportSettings);
            pgReports.Controls.Add(pnlReportsList);
            pgReports.ImageIndex = 3;
            pgReports.Location = new System.Drawing.Point(4, 44);
            pgReports.Name = "pgReports";
            pgReports.Size = new System.Drawing.Size(917, 623);
            pgReports.TabIndex = 8;
            pgReports.Text = "Reports";
            pgReports.UseVisualStyleBackColor = true;
            //
            // pnlReportSettings
            //
            pnlReportSettings.BackColor = System.Drawing.Color.White;
            pnlReportSettings.Controls.Add(pnlReportSettingsScrollableSection);
            pnlReportSettings.Controls.Add(pnlReportCommands);
            pnlReportSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlReportSettings.Location = new System.Drawing.Point(260, 0);
            pnlReportSettings.Name = "pnlReportSettings";
            pnlReportSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            pnlReportSettings.Size = new System.Drawing.Size(657, 623);
            pnlReportSettings.TabIndex = 2;
            //
            // pnlReportSettingsScrollableSection
            //
            pnlReportSettingsScrollableSection.AutoScroll = true;
            pnlReportSettingsScrollableSection.Controls.Add(lblReportNotes);
            pnlReportSettingsScrollableSection.Controls.Add(pnlReportOtherOptions);
            pnlReportSettingsScrollableSection.Controls.Add(pnlReportSymbols);
            pnlReportSettingsScrollableSection.Controls.Add(pnlReportInclude);
            pnlReportSettingsScrollableSection.Controls.Add(pnlReportTypeAndGroupSort);
            pnlReportSettingsScrollableSection.Controls.Add(pnlReportFilters);
            pnlReportSettingsScrollableSection.Controls.Add(pnlReportHouseholdsFilter);
            pnlReportSettingsScrollableSection.Controls.Add(pnlReportSetting_Top);
            pnlReportSettingsScrollableSection.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlReportSettingsScrollableSection.Location = new System.Drawing.Point(0, 0);
            pnlReportSettingsScrollableSection.Name = "pnlReportSettingsScrollableSection";
            pnlReportSettingsScrollableSection.Size = new System.Drawing.Size(657, 569);
            pnlReportSettingsScrollableSection.TabIndex = 0;
            //
            // lblReportNotes
            //
            lblReportNotes.Dock = System.Windows.Forms.DockStyle.Top;
            lblReportNotes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportNotes.ForeColor = System.Drawing.Color.DimGray;
            lblReportNotes.Location = new System.Drawing.Point(0, 591);
            lblReportNotes.Name = "lblReportNotes";
            lblReportNotes.Size = new System.Drawing.Size(640, 25);
            lblReportNotes.TabIndex = 8;
            lblReportNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // pnlReportOtherOptions
            //
            pnlReportOtherOptions.Controls.Add(pnlReportCombo1);
            pnlReportOtherOptions.Controls.Add(pnlReportUpDown2);
            pnlReportOtherOptions.Controls.Add(pnlReportUpDown1);
            pnlReportOtherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            pnlReportOtherOptions.Location = new System.Drawing.Point(0, 530);
            pnlReportOtherOptions.Name = "pnlReportOtherOptions";
            pnlReportOtherOptions.Size = new System.Drawing.Size(640, 61);
            pnlReportOtherOptions.TabIndex = 6;
            //
            // pnlReportCombo1
            //
            pnlReportCombo1.Controls.Add(cboReportCombo1);
            pnlReportCombo1.Controls.Add(lblReportCombo1);
            pnlReportCombo1.Dock = System.Windows.Forms.DockStyle.Left;
            pnlReportCombo1.Location = new System.Drawing.Point(317, 0);
            pnlReportCombo1.Name = "pnlReportCombo1";
            pnlReportCombo1.Size = new System.Drawing.Size(192, 61);
            pnlReportCombo1.TabIndex = 2;
            //
            // cboReportCombo1
            //
            cboReportCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportCombo1.FormattingEnabled = true;
            cboReportCombo1.Items.AddRange(new object[] { "Person", "Family", "Ministry group", "Person assigned", "Zipcode", "Sunday School grade" });
            cboReportCombo1.Location = new System.Drawing.Point(31, 21);
            cboReportCombo1.Name = "cboReportCombo1";
            cboReportCombo1.Size = new System.Drawing.Size(150, 24);
            cboReportCombo1.TabIndex = 1;
            //
            // lblReportCombo1
            //
            lblReportCombo1.AutoSize = true;
            lblReportCombo1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportCombo1.ForeColor = System.Drawing.Color.Blue;
            lblReportCombo1.Location = new System.Drawing.Point(28, 5);
            lblReportCombo1.Name = "lblReportCombo1";
            lblReportCombo1.Size = new System.Drawing.Size(54, 14);
            lblReportCombo1.TabIndex = 0;
            lblReportCombo1.Text = "combo 1";
            lblReportCombo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportUpDown2
            //
            pnlReportUpDown2.Controls.Add(updnReportUpDown2);
            pnlReportUpDown2.Controls.Add(lblReportUpDown2);
            pnlReportUpDown2.Dock = System.Windows.Forms.DockStyle.Left;
            pnlReportUpDown2.Location = new System.Drawing.Point(173, 0);
            pnlReportUpDown2.Name = "pnlReportUpDown2";
            pnlReportUpDown2.Size = new System.Drawing.Size(144, 61);
            pnlReportUpDown2.TabIndex = 1;
            //
            // updnReportUpDown2
            //
            updnReportUpDown2.Location = new System.Drawing.Point(6, 21);
            updnReportUpDown2.Name = "updnReportUpDown2";
            updnReportUpDown2.ReadOnly = true;
            updnReportUpDown2.Size = new System.Drawing.Size(80, 22);
            updnReportUpDown2.TabIndex = 1;
            updnReportUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblReportUpDown2
            //
            lblReportUpDown2.AutoSize = true;
            lblReportUpDown2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportUpDown2.ForeColor = System.Drawing.Color.Blue;
            lblReportUpDown2.Location = new System.Drawing.Point(3, 5);
            lblReportUpDown2.Name = "lblReportUpDown2";
            lblReportUpDown2.Size = new System.Drawing.Size(44, 14);
            lblReportUpDown2.TabIndex = 0;
            lblReportUpDown2.Text = "updn 2";
            lblReportUpDown2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportUpDown1
            //
            pnlReportUpDown1.Controls.Add(updnReportUpDown1);
            pnlReportUpDown1.Controls.Add(lblReportUpDown1);
            pnlReportUpDown1.Dock = System.Windows.Forms.DockStyle.Left;
            pnlReportUpDown1.Location = new System.Drawing.Point(0, 0);
            pnlReportUpDown1.Name = "pnlReportUpDown1";
            pnlReportUpDown1.Size = new System.Drawing.Size(173, 61);
            pnlReportUpDown1.TabIndex = 0;
            //
            // updnReportUpDown1
            //
            updnReportUpDown1.Location = new System.Drawing.Point(31, 21);
            updnReportUpDown1.Name = "updnReportUpDown1";
            updnReportUpDown1.ReadOnly = true;
            updnReportUpDown1.Size = new System.Drawing.Size(80, 22);
            updnReportUpDown1.TabIndex = 1;
            updnReportUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // lblReportUpDown1
            //
            lblReportUpDown1.AutoSize = true;
            lblReportUpDown1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportUpDown1.ForeColor = System.Drawing.Color.Blue;
            lblReportUpDown1.Location = new System.Drawing.Point(28, 5);
            lblReportUpDown1.Name = "lblReportUpDown1";
            lblReportUpDown1.Size = new System.Drawing.Size(44, 14);
            lblReportUpDown1.TabIndex = 0;
            lblReportUpDown1.Text = "updn 1";
            lblReportUpDown1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportSymbols
            //
            pnlReportSymbols.Controls.Add(pnlReportLegend);
            pnlReportSymbols.Controls.Add(btnReportSymbols);
            pnlReportSymbols.Controls.Add(lblReportSymbols);
            pnlReportSymbols.Controls.Add(lboReportSymbols);
            pnlReportSymbols.Dock = System.Windows.Forms.DockStyle.Top;
            pnlReportSymbols.Location = new System.Drawing.Point(0, 426);
            pnlReportSymbols.Name = "pnlReportSymbols";
            pnlReportSymbols.Size = new System.Drawing.Size(640, 104);
            pnlReportSymbols.TabIndex = 5;
            //
            // pnlReportLegend
            //
            pnlReportLegend.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            pnlReportLegend.Controls.Add(rdoLegendFirstPage);
            pnlReportLegend.Controls.Add(rdoLegendAllPages);
            pnlReportLegend.Controls.Add(rdoLegendLastPage);
            pnlReportLegend.Controls.Add(lblReportLegend);
            pnlReportLegend.Location = new System.Drawing.Point(462, 0);
            pnlReportLegend.Name = "pnlReportLegend";
            pnlReportLegend.Size = new System.Drawing.Size(181, 104);
            pnlReportLegend.TabIndex = 3;
            //
            // rdoLegendFirstPage
            //
            rdoLegendFirstPage.AutoSize = true;
            rdoLegendFirstPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rdoLegendFirstPage.Location = new System.Drawing.Point(16, 75);
            rdoLegendFirstPage.Name = "rdoLegendFirstPage";
            rdoLegendFirstPage.Size = new System.Drawing.Size(104, 19);
            rdoLegendFirstPage.TabIndex = 4;
            rdoLegendFirstPage.Text = "First page only";
            rdoLegendFirstPage.UseVisualStyleBackColor = true;
            //
            // rdoLegendAllPages
            //
            rdoLegendAllPages.AutoSize = true;
            rdoLegendAllPages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rdoLegendAllPages.Location = new System.Drawing.Point(16, 50);
            rdoLegendAllPages.Name = "rdoLegendAllPages";
            rdoLegendAllPages.Size = new System.Drawing.Size(75, 19);
            rdoLegendAllPages.TabIndex = 3;
            rdoLegendAllPages.Text = "All pages";
            rdoLegendAllPages.UseVisualStyleBackColor = true;
            //
            // rdoLegendLastPage
            //
            rdoLegendLastPage.AutoSize = true;
            rdoLegendLastPage.Checked = true;
            rdoLegendLastPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rdoLegendLastPage.Location = new System.Drawing.Point(16, 25);
            rdoLegendLastPage.Name = "rdoLegendLastPage";
            rdoLegendLastPage.Size = new System.Drawing.Size(104, 19);
            rdoLegendLastPage.TabIndex = 2;
            rdoLegendLastPage.TabStop = true;
            rdoLegendLastPage.Text = "Last page only";
            rdoLegendLastPage.UseVisualStyleBackColor = true;
            //
            // lblReportLegend
            //
            lblReportLegend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportLegend.ForeColor = System.Drawing.Color.Blue;
            lblReportLegend.Location = new System.Drawing.Point(13, 6);
            lblReportLegend.Name = "lblReportLegend";
            lblReportLegend.Size = new System.Drawing.Size(182, 18);
            lblReportLegend.TabIndex = 1;
            lblReportLegend.Text = "Show symbols legend on";
            lblReportLegend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblReportSymbols
            //
            lblReportSymbols.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportSymbols.ForeColor = System.Drawing.Color.Blue;
            lblReportSymbols.Location = new System.Drawing.Point(31, 6);
            lblReportSymbols.Name = "lblReportSymbols";
            lblReportSymbols.Size = new System.Drawing.Size(216, 18);
            lblReportSymbols.TabIndex = 0;
            lblReportSymbols.Text = "Include symbols for";
            lblReportSymbols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lboReportSymbols
            //
            lboReportSymbols.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lboReportSymbols.CheckOnClick = true;
            lboReportSymbols.ColumnWidth = 200;
            lboReportSymbols.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lboReportSymbols.FormattingEnabled = true;
            lboReportSymbols.IntegralHeight = false;
            lboReportSymbols.Location = new System.Drawing.Point(34, 24);
            lboReportSymbols.MultiColumn = true;
            lboReportSymbols.Name = "lboReportSymbols";
            lboReportSymbols.Size = new System.Drawing.Size(335, 70);
            lboReportSymbols.TabIndex = 1;
            //
            // pnlReportInclude
            //
            pnlReportInclude.Controls.Add(btnReportIncludeNone);
            pnlReportInclude.Controls.Add(btnReportIncludeAll);
            pnlReportInclude.Controls.Add(lboReportInclude);
            pnlReportInclude.Controls.Add(lblReportInclude);
            pnlReportInclude.Dock = System.Windows.Forms.DockStyle.Top;
            pnlReportInclude.Location = new System.Drawing.Point(0, 266);
            pnlReportInclude.Name = "pnlReportInclude";
            pnlReportInclude.Size = new System.Drawing.Size(640, 160);
            pnlReportInclude.TabIndex = 4;
            //
            // lboReportInclude
            //
            lboReportInclude.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            lboReportInclude.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lboReportInclude.CheckOnClick = true;
            lboReportInclude.ColumnWidth = 280;
            lboReportInclude.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lboReportInclude.FormattingEnabled = true;
            lboReportInclude.IntegralHeight = false;
            lboReportInclude.Items.AddRange(new object[] { "Current address", "Phone and e-mail", "Birth, age and sex", "Family information", "Member information", "Visit information" });
            lboReportInclude.Location = new System.Drawing.Point(34, 24);
            lboReportInclude.MultiColumn = true;
            lboReportInclude.Name = "lboReportInclude";
            lboReportInclude.Size = new System.Drawing.Size(579, 130);
            lboReportInclude.TabIndex = 1;
            //
            // lblReportInclude
            //
            lblReportInclude.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportInclude.ForeColor = System.Drawing.Color.Blue;
            lblReportInclude.Location = new System.Drawing.Point(31, 6);
            lblReportInclude.Name = "lblReportInclude";
            lblReportInclude.Size = new System.Drawing.Size(344, 18);
            lblReportInclude.TabIndex = 0;
            lblReportInclude.Text = "Include";
            lblReportInclude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportTypeAndGroupSort
            //
            pnlReportTypeAndGroupSort.Controls.Add(pnlReportSort);
            pnlReportTypeAndGroupSort.Controls.Add(pnlReportType);
            pnlReportTypeAndGroupSort.Dock = System.Windows.Forms.DockStyle.Top;
            pnlReportTypeAndGroupSort.Location = new System.Drawing.Point(0, 205);
            pnlReportTypeAndGroupSort.Name = "pnlReportTypeAndGroupSort";
            pnlReportTypeAndGroupSort.Size = new System.Drawing.Size(640, 61);
            pnlReportTypeAndGroupSort.TabIndex = 3;
            //
            // pnlReportSort
            //
            pnlReportSort.Controls.Add(chkReportSortByPageBreak);
            pnlReportSort.Controls.Add(cboReportSortBy);
            pnlReportSort.Controls.Add(lblReportSortBy);
            pnlReportSort.Dock = System.Windows.Forms.DockStyle.Left;
            pnlReportSort.Location = new System.Drawing.Point(384, 0);
            pnlReportSort.Name = "pnlReportSort";
            pnlReportSort.Size = new System.Drawing.Size(351, 61);
            pnlReportSort.TabIndex = 1;
            //
            // chkReportSortByPageBreak
            //
            chkReportSortByPageBreak.Checked = true;
            chkReportSortByPageBreak.CheckState = System.Windows.Forms.CheckState.Checked;
            chkReportSortByPageBreak.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkReportSortByPageBreak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkReportSortByPageBreak.Location = new System.Drawing.Point(231, 24);
            chkReportSortByPageBreak.Name = "chkReportSortByPageBreak";
            chkReportSortByPageBreak.Size = new System.Drawing.Size(119, 22);
            chkReportSortByPageBreak.TabIndex = 8;
            chkReportSortByPageBreak.Text = "Page break";
            chkReportSortByPageBreak.UseVisualStyleBackColor = true;
            chkReportSortByPageBreak.Visible = false;
            //
            // cboReportSortBy
            //
            cboReportSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportSortBy.FormattingEnabled = true;
            cboReportSortBy.Items.AddRange(new object[] { "Person", "Family", "Ministry group", "Person assigned", "Zipcode", "Sunday School grade" });
            cboReportSortBy.Location = new System.Drawing.Point(18, 23);
            cboReportSortBy.Name = "cboReportSortBy";
            cboReportSortBy.Size = new System.Drawing.Size(198, 24);
            cboReportSortBy.TabIndex = 1;
            cboReportSortBy.SelectedIndexChanged += new System.EventHandler(cboReportSortBy_SelectedIndexChanged);
            //
            // lblReportSortBy
            //
            lblReportSortBy.AutoSize = true;
            lblReportSortBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportSortBy.ForeColor = System.Drawing.Color.Blue;
            lblReportSortBy.Location = new System.Drawing.Point(15, 6);
            lblReportSortBy.Name = "lblReportSortBy";
            lblReportSortBy.Size = new System.Drawing.Size(89, 14);
            lblReportSortBy.TabIndex = 0;
            lblReportSortBy.Text = "Sort / Group by";
            lblReportSortBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportType
            //
            pnlReportType.Controls.Add(btnReportType_Select);
            pnlReportType.Controls.Add(cboReportType);
            pnlReportType.Controls.Add(lblReportType);
            pnlReportType.Dock = System.Windows.Forms.DockStyle.Left;
            pnlReportType.Location = new System.Drawing.Point(0, 0);
            pnlReportType.Name = "pnlReportType";
            pnlReportType.Size = new System.Drawing.Size(384, 61);
            pnlReportType.TabIndex = 0;
            //
            // btnReportType_Select
            //
            btnReportType_Select.AlternateImage = null;
            btnReportType_Select.BackColor = System.Drawing.Color.Transparent;
            btnReportType_Select.DefaultBorderColor = System.Drawing.Color.DarkGray;
            btnReportType_Select.DisplayFocusCues = false;
            btnReportType_Select.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            btnReportType_Select.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnReportType_Select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnReportType_Select.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnReportType_Select.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnReportType_Select.Location = new System.Drawing.Point(285, 17);
            btnReportType_Select.Name = "btnReportType_Select";
            btnReportType_Select.OriginalImage = null;
            btnReportType_Select.Size = new System.Drawing.Size(92, 35);
            btnReportType_Select.TabIndex = 3;
            btnReportType_Select.Text = "Select";
            btnReportType_Select.UseMouseOverBackColorAsSet = false;
            btnReportType_Select.UseVisualStyleBackColor = false;
            btnReportType_Select.Click += new System.EventHandler(btnReportType_Select_Click);
            //
            // cboReportType
            //
            cboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportType.FormattingEnabled = true;
            cboReportType.Items.AddRange(new object[] { "Person", "Family", "Ministry group", "Person assigned", "Zipcode", "Sunday School grade" });
            cboReportType.Location = new System.Drawing.Point(34, 23);
            cboReportType.Name = "cboReportType";
            cboReportType.Size = new System.Drawing.Size(237, 24);
            cboReportType.TabIndex = 1;
            cboReportType.SelectedIndexChanged += new System.EventHandler(cboReportType_SelectedIndexChanged);
            //
            // lblReportType
            //
            lblReportType.AutoSize = true;
            lblReportType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportType.ForeColor = System.Drawing.Color.Blue;
            lblReportType.Location = new System.Drawing.Point(31, 6);
            lblReportType.Name = "lblReportType";
            lblReportType.Size = new System.Drawing.Size(33, 14);
            lblReportType.TabIndex = 0;
            lblReportType.Text = "Type";
            lblReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportFilters
            //
            pnlReportFilters.Controls.Add(pnlReportFilter1);
            pnlReportFilters.Controls.Add(pnlReportWho);
            pnlReportFilters.Dock = System.Windows.Forms.DockStyle.Top;
            pnlReportFilters.Location = new System.Drawing.Point(0, 144);
            pnlReportFilters.Name = "pnlReportFilters";
            pnlReportFilters.Size = new System.Drawing.Size(640, 61);
            pnlReportFilters.TabIndex = 2;
            //
            // pnlReportFilter1
            //
            pnlReportFilter1.Controls.Add(cboReportFilter1);
            pnlReportFilter1.Controls.Add(lblReportFilter1);
            pnlReportFilter1.Location = new System.Drawing.Point(317, 0);
            pnlReportFilter1.Name = "pnlReportFilter1";
            pnlReportFilter1.Size = new System.Drawing.Size(270, 66);
            pnlReportFilter1.TabIndex = 1;
            //
            // cboReportFilter1
            //
            cboReportFilter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportFilter1.FormattingEnabled = true;
            cboReportFilter1.Location = new System.Drawing.Point(7, 23);
            cboReportFilter1.Name = "cboReportFilter1";
            cboReportFilter1.Size = new System.Drawing.Size(239, 24);
            cboReportFilter1.TabIndex = 1;
            //
            // lblReportFilter1
            //
            lblReportFilter1.AutoSize = true;
            lblReportFilter1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportFilter1.ForeColor = System.Drawing.Color.Blue;
            lblReportFilter1.Location = new System.Drawing.Point(4, 6);
            lblReportFilter1.Name = "lblReportFilter1";
            lblReportFilter1.Size = new System.Drawing.Size(54, 14);
            lblReportFilter1.TabIndex = 0;
            lblReportFilter1.Text = "<filter 1>";
            lblReportFilter1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportWho
            //
            pnlReportWho.Controls.Add(cboReportWho);
            pnlReportWho.Controls.Add(lblReportWho);
            pnlReportWho.Controls.Add(lblReportWhoDisplayText);
            pnlReportWho.Dock = System.Windows.Forms.DockStyle.Left;
            pnlReportWho.Location = new System.Drawing.Point(0, 0);
            pnlReportWho.Name = "pnlReportWho";
            pnlReportWho.Size = new System.Drawing.Size(317, 61);
            pnlReportWho.TabIndex = 0;
            //
            // cboReportWho
            //
            cboReportWho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportWho.FormattingEnabled = true;
            cboReportWho.Location = new System.Drawing.Point(34, 23);
            cboReportWho.MaxDropDownItems = 10;
            cboReportWho.Name = "cboReportWho";
            cboReportWho.Size = new System.Drawing.Size(237, 24);
            cboReportWho.TabIndex = 0;
            cboReportWho.SelectedIndexChanged += new System.EventHandler(cboReportWho_SelectedIndexChanged);
            //
            // lblReportWho
            //
            lblReportWho.AutoSize = true;
            lblReportWho.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportWho.ForeColor = System.Drawing.Color.Blue;
            lblReportWho.Location = new System.Drawing.Point(31, 6);
            lblReportWho.Name = "lblReportWho";
            lblReportWho.Size = new System.Drawing.Size(31, 14);
            lblReportWho.TabIndex = 2;
            lblReportWho.Text = "Who";
            lblReportWho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblReportWhoDisplayText
            //
            lblReportWhoDisplayText.AutoEllipsis = true;
            lblReportWhoDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportWhoDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            lblReportWhoDisplayText.Location = new System.Drawing.Point(82, 2);
            lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
            lblReportWhoDisplayText.Size = new System.Drawing.Size(234, 21);
            lblReportWhoDisplayText.TabIndex = 1;
            lblReportWhoDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblReportWhoDisplayText.Click += new System.EventHandler(lblReportWhoDisplayText_Click);
            //
            // pnlReportHouseholdsFilter
            //
            pnlReportHouseholdsFilter.Controls.Add(chkHHPersonFilterHideInactive);
            pnlReportHouseholdsFilter.Controls.Add(chkHHPersonFilterHideNonMembers);
            pnlReportHouseholdsFilter.Controls.Add(lblReportWhoHHDisplayText);
            pnlReportHouseholdsFilter.Controls.Add(chkHHPersonFilterHideRemoved);
            pnlReportHouseholdsFilter.Controls.Add(lblHHFilters);
            pnlReportHouseholdsFilter.Controls.Add(cboReportWhoHH);
            pnlReportHouseholdsFilter.Controls.Add(lblReportWhoHH);
            pnlReportHouseholdsFilter.Dock = System.Windows.Forms.DockStyle.Top;
            pnlReportHouseholdsFilter.Location = new System.Drawing.Point(0, 40);
            pnlReportHouseholdsFilter.Name = "pnlReportHouseholdsFilter";
            pnlReportHouseholdsFilter.Size = new System.Drawing.Size(640, 104);
            pnlReportHouseholdsFilter.TabIndex = 1;
            //
            // chkHHPersonFilterHideInactive
            //
            chkHHPersonFilterHideInactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkHHPersonFilterHideInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHHPersonFilterHideInactive.Location = new System.Drawing.Point(300, 78);
            chkHHPersonFilterHideInactive.Name = "chkHHPersonFilterHideInactive";
            chkHHPersonFilterHideInactive.Size = new System.Drawing.Size(170, 22);
            chkHHPersonFilterHideInactive.TabIndex = 7;
            chkHHPersonFilterHideInactive.Text = "Marked \"Inactive\"";
            chkHHPersonFilterHideInactive.UseVisualStyleBackColor = true;
            //
            // chkHHPersonFilterHideNonMembers
            //
            chkHHPersonFilterHideNonMembers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkHHPersonFilterHideNonMembers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHHPersonFilterHideNonMembers.Location = new System.Drawing.Point(162, 78);
            chkHHPersonFilterHideNonMembers.Name = "chkHHPersonFilterHideNonMembers";
            chkHHPersonFilterHideNonMembers.Size = new System.Drawing.Size(122, 22);
            chkHHPersonFilterHideNonMembers.TabIndex = 6;
            chkHHPersonFilterHideNonMembers.Text = "Non-members";
            chkHHPersonFilterHideNonMembers.UseVisualStyleBackColor = true;
            //
            // lblReportWhoHHDisplayText
            //
            lblReportWhoHHDisplayText.AutoEllipsis = true;
            lblReportWhoHHDisplayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportWhoHHDisplayText.ForeColor = System.Drawing.Color.SeaGreen;
            lblReportWhoHHDisplayText.Location = new System.Drawing.Point(162, 2);
            lblReportWhoHHDisplayText.Name = "lblReportWhoHHDisplayText";
            lblReportWhoHHDisplayText.Size = new System.Drawing.Size(240, 21);
            lblReportWhoHHDisplayText.TabIndex = 1;
            lblReportWhoHHDisplayText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblReportWhoHHDisplayText.Click += new System.EventHandler(lblReportWhoHHDisplayText_Click);
            //
            // chkHHPersonFilterHideRemoved
            //
            chkHHPersonFilterHideRemoved.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkHHPersonFilterHideRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHHPersonFilterHideRemoved.Location = new System.Drawing.Point(34, 78);
            chkHHPersonFilterHideRemoved.Name = "chkHHPersonFilterHideRemoved";
            chkHHPersonFilterHideRemoved.Size = new System.Drawing.Size(122, 22);
            chkHHPersonFilterHideRemoved.TabIndex = 5;
            chkHHPersonFilterHideRemoved.Text = "Removed *";
            chkHHPersonFilterHideRemoved.UseVisualStyleBackColor = true;
            //
            // lblHHFilters
            //
            lblHHFilters.AutoSize = true;
            lblHHFilters.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHHFilters.ForeColor = System.Drawing.Color.Blue;
            lblHHFilters.Location = new System.Drawing.Point(31, 61);
            lblHHFilters.Name = "lblHHFilters";
            lblHHFilters.Size = new System.Drawing.Size(229, 14);
            lblHHFilters.TabIndex = 4;
            lblHHFilters.Text = "Within households, hide people who are";
            lblHHFilters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboReportWhoHH
            //
            cboReportWhoHH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportWhoHH.FormattingEnabled = true;
            cboReportWhoHH.Location = new System.Drawing.Point(34, 23);
            cboReportWhoHH.Name = "cboReportWhoHH";
            cboReportWhoHH.Size = new System.Drawing.Size(236, 24);
            cboReportWhoHH.TabIndex = 2;
            cboReportWhoHH.SelectedIndexChanged += new System.EventHandler(cboReportWhoHH_SelectedIndexChanged);
            //
            // lblReportWhoHH
            //
            lblReportWhoHH.AutoSize = true;
            lblReportWhoHH.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportWhoHH.ForeColor = System.Drawing.Color.Blue;
            lblReportWhoHH.Location = new System.Drawing.Point(31, 6);
            lblReportWhoHH.Name = "lblReportWhoHH";
            lblReportWhoHH.Size = new System.Drawing.Size(116, 14);
            lblReportWhoHH.TabIndex = 0;
            lblReportWhoHH.Text = "Which households?";
            lblReportWhoHH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportSetting_Top
            //
            pnlReportSetting_Top.BackColor = System.Drawing.Color.Transparent;
            pnlReportSetting_Top.Controls.Add(chkReportNameAsTitle);
            pnlReportSetting_Top.Controls.Add(lblReportName);
            pnlReportSetting_Top.Dock = System.Windows.Forms.DockStyle.Top;
            pnlReportSetting_Top.Location = new System.Drawing.Point(0, 0);
            pnlReportSetting_Top.Name = "pnlReportSetting_Top";
            pnlReportSetting_Top.Size = new System.Drawing.Size(640, 40);
            pnlReportSetting_Top.TabIndex = 0;
            //
            // chkReportNameAsTitle
            //
            chkReportNameAsTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            chkReportNameAsTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkReportNameAsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkReportNameAsTitle.Location = new System.Drawing.Point(441, 5);
            chkReportNameAsTitle.Name = "chkReportNameAsTitle";
            chkReportNameAsTitle.Size = new System.Drawing.Size(187, 32);
            chkReportNameAsTitle.TabIndex = 1;
            chkReportNameAsTitle.Text = "Use as the report title";
            chkReportNameAsTitle.UseVisualStyleBackColor = true;
            //
            // lblReportName
            //
            lblReportName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            lblReportName.BackColor = System.Drawing.Color.Transparent;
            lblReportName.Font = new System.Drawing.Font("Arial", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportName.ForeColor = System.Drawing.Color.MidnightBlue;
            lblReportName.Location = new System.Drawing.Point(29, 3);
            lblReportName.Name = "lblReportName";
            lblReportName.Size = new System.Drawing.Size(404, 35);
            lblReportName.TabIndex = 0;
            lblReportName.Text = "<report name here>";
            lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlReportCommands
            //
            pnlReportCommands.BackColor = System.Drawing.Color.White;
            pnlReportCommands.Controls.Add(pnlReportFontAndScale);
            pnlReportCommands.Controls.Add(btnReportCreateSubgroup);
            pnlReportCommands.Controls.Add(btnReportRun);
            pnlReportCommands.Controls.Add(btnAddReportToFavorites);
            pnlReportCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlReportCommands.Location = new System.Drawing.Point(0, 569);
            pnlReportCommands.Name = "pnlReportCommands";
            pnlReportCommands.Padding = new System.Windows.Forms.Padding(28, 0, 10, 0);
            pnlReportCommands.Size = new System.Drawing.Size(657, 49);
            pnlReportCommands.TabIndex = 0;
            //
            // pnlReportFontAndScale
            //
            pnlReportFontAndScale.BackColor = System.Drawing.Color.Transparent;
            pnlReportFontAndScale.Controls.Add(lblReportFontScale);
            pnlReportFontAndScale.Controls.Add(btnReportResetFont);
            pnlReportFontAndScale.Controls.Add(cboReportFont);
            pnlReportFontAndScale.Controls.Add(cboReportFontScale);
            pnlReportFontAndScale.Controls.Add(lblReportFont);
            pnlReportFontAndScale.Dock = System.Windows.Forms.DockStyle.Left;
            pnlReportFontAndScale.Location = new System.Drawing.Point(28, 0);
            pnlReportFontAndScale.Name = "pnlReportFontAndScale";
            pnlReportFontAndScale.Size = new System.Drawing.Size(318, 49);
            pnlReportFontAndScale.TabIndex = 0;
            //
            // lblReportFontScale
            //
            lblReportFontScale.AutoSize = true;
            lblReportFontScale.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportFontScale.ForeColor = System.Drawing.Color.Black;
            lblReportFontScale.Location = new System.Drawing.Point(226, 3);
            lblReportFontScale.Name = "lblReportFontScale";
            lblReportFontScale.Size = new System.Drawing.Size(34, 14);
            lblReportFontScale.TabIndex = 2;
            lblReportFontScale.Text = "Scale";
            lblReportFontScale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboReportFont
            //
            cboReportFont.BackColor = System.Drawing.Color.White;
            cboReportFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboReportFont.ForeColor = System.Drawing.Color.Black;
            cboReportFont.FormattingEnabled = true;
            cboReportFont.Location = new System.Drawing.Point(6, 20);
            cboReportFont.Name = "cboReportFont";
            cboReportFont.Size = new System.Drawing.Size(215, 23);
            cboReportFont.TabIndex = 1;
            //
            // cboReportFontScale
            //
            cboReportFontScale.BackColor = System.Drawing.Color.White;
            cboReportFontScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReportFontScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboReportFontScale.ForeColor = System.Drawing.Color.Black;
            cboReportFontScale.FormattingEnabled = true;
            cboReportFontScale.Location = new System.Drawing.Point(229, 20);
            cboReportFontScale.Name = "cboReportFontScale";
            cboReportFontScale.Size = new System.Drawing.Size(50, 23);
            cboReportFontScale.TabIndex = 3;
            //
            // lblReportFont
            //
            lblReportFont.AutoSize = true;
            lblReportFont.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportFont.ForeColor = System.Drawing.Color.Black;
            lblReportFont.Location = new System.Drawing.Point(3, 3);
            lblReportFont.Name = "lblReportFont";
            lblReportFont.Size = new System.Drawing.Size(28, 14);
            lblReportFont.TabIndex = 0;
            lblReportFont.Text = "Font";
            lblReportFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // btnReportRun
            //
            btnReportRun.AlternateImage = null;
            btnReportRun.BackColor = System.Drawing.Color.Transparent;
            btnReportRun.DefaultBorderColor = System.Drawing.Color.White;
            btnReportRun.DisplayFocusCues = false;
            btnReportRun.Dock = System.Windows.Forms.DockStyle.Right;
            btnReportRun.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnReportRun.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnReportRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnReportRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnReportRun.Image = global::ShepherdsStaffCentral.Properties.Resources.PrintPreview_16x_green;
            btnReportRun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnReportRun.Location = new System.Drawing.Point(505, 0);
            btnReportRun.Name = "btnReportRun";
            btnReportRun.OriginalImage = null;
            btnReportRun.Size = new System.Drawing.Size(71, 49);
            btnReportRun.TabIndex = 2;
            btnReportRun.Text = "&Print";
            btnReportRun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnReportRun.UseMouseOverBackColorAsSet = false;
            btnReportRun.UseVisualStyleBackColor = false;
            btnReportRun.Click += new System.EventHandler(btnReportRun_Click);
            //
            // pnlReportsList
            //
            pnlReportsList.BackColor = System.Drawing.Color.White;
            pnlReportsList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlReportsList.Controls.Add(lboReportsList);
            pnlReportsList.Controls.Add(pnlReports_ViewsList);
            pnlReportsList.Controls.Add(lblReports);
            pnlReportsList.Dock = System.Windows.Forms.DockStyle.Left;
            pnlReportsList.Location = new System.Drawing.Point(0, 0);
            pnlReportsList.Name = "pnlReportsList";
            pnlReportsList.Size = new System.Drawing.Size(260, 623);
            pnlReportsList.TabIndex = 0;
            //
            // lboReportsList
            //
            lboReportsList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            lboReportsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lboReportsList.FormattingEnabled = true;
            lboReportsList.ItemHeight = 16;
            lboReportsList.Location = new System.Drawing.Point(0, 28);
            lboReportsList.Name = "lboReportsList";
            lboReportsList.Size = new System.Drawing.Size(256, 368);
            lboReportsList.Sorted = true;
            lboReportsList.TabIndex = 1;
            lboReportsList.SelectedIndexChanged += new System.EventHandler(lboReportsList_SelectedIndexChanged);
            //
            // pnlReports_ViewsList
            //
            pnlReports_ViewsList.Controls.Add(lboGridViews);
            pnlReports_ViewsList.Controls.Add(lblGridViews);
            pnlReports_ViewsList.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlReports_ViewsList.Location = new System.Drawing.Point(0, 410);
            pnlReports_ViewsList.Name = "pnlReports_ViewsList";
            pnlReports_ViewsList.Size = new System.Drawing.Size(256, 209);
            pnlReports_ViewsList.TabIndex = 9;
            pnlReports_ViewsList.Visible = false;
            //
            // lboGridViews
            //
            lboGridViews.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lboGridViews.Dock = System.Windows.Forms.DockStyle.Fill;
            lboGridViews.FormattingEnabled = true;
            lboGridViews.ItemHeight = 16;
            lboGridViews.Location = new System.Drawing.Point(0, 31);
            lboGridViews.Name = "lboGridViews";
            lboGridViews.Size = new System.Drawing.Size(256, 178);
            lboGridViews.Sorted = true;
            lboGridViews.TabIndex = 1;
            //
            // lblGridViews
            //
            lblGridViews.BackColor = System.Drawing.Color.DimGray;
            lblGridViews.Dock = System.Windows.Forms.DockStyle.Top;
            lblGridViews.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGridViews.ForeColor = System.Drawing.Color.White;
            lblGridViews.Location = new System.Drawing.Point(0, 0);
            lblGridViews.Name = "lblGridViews";
            lblGridViews.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            lblGridViews.Size = new System.Drawing.Size(256, 31);
            lblGridViews.TabIndex = 0;
            lblGridViews.Text = "Views";
            lblGridViews.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblReports
            //
            lblReports.BackColor = System.Drawing.Color.DimGray;
            lblReports.Dock = System.Windows.Forms.DockStyle.Top;
            lblReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReports.ForeColor = System.Drawing.Color.White;
            lblReports.Location = new System.Drawing.Point(0, 0);
            lblReports.Name = "lblReports";
            lblReports.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            lblReports.Size = new System.Drawing.Size(256, 28);
            lblReports.TabIndex = 0;
            lblReports.Text = "Reports";
            lblReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pgToolsAndSettings
            //
            pgToolsAndSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            pgToolsAndSettings.Controls.Add(pnlUserSettings);
            pgToolsAndSettings.Controls.Add(pnlDataEntry);
            pgToolsAndSettings.Controls.Add(pnlTools);
            pgToolsAndSettings.Controls.Add(pnlSettingOther);
            pgToolsAndSettings.Controls.Add(pnlSettingFieldNames);
            pgToolsAndSettings.Controls.Add(lblSettingsAdminWarning);
            pgToolsAndSettings.ImageIndex = 4;
            pgToolsAndSettings.Location = new System.Drawing.Point(4, 44);
            pgToolsAndSettings.Name = "pgToolsAndSettings";
            pgToolsAndSettings.Size = new System.Drawing.Size(917, 623);
            pgToolsAndSettings.TabIndex = 7;
            pgToolsAndSettings.Text = "Tools / Settings";
            //
            // pnlUserSettings
            //
            pnlUserSettings.BackColor = System.Drawing.Color.White;
            pnlUserSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlUserSettings.Controls.Add(lblUserSettingsStartingTab);
            pnlUserSettings.Controls.Add(cboUserSettingsStartingTab);
            pnlUserSettings.Controls.Add(lblUserSettings);
            pnlUserSettings.Location = new System.Drawing.Point(519, 285);
            pnlUserSettings.Name = "pnlUserSettings";
            pnlUserSettings.Size = new System.Drawing.Size(374, 63);
            pnlUserSettings.TabIndex = 8;
            pnlUserSettings.Visible = false;
            //
            // lblUserSettingsStartingTab
            //
            lblUserSettingsStartingTab.Enabled = false;
            lblUserSettingsStartingTab.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserSettingsStartingTab.Location = new System.Drawing.Point(36, 36);
            lblUserSettingsStartingTab.Name = "lblUserSettingsStartingTab";
            lblUserSettingsStartingTab.Size = new System.Drawing.Size(113, 21);
            lblUserSettingsStartingTab.TabIndex = 3;
            lblUserSettingsStartingTab.Text = "On start, show";
            lblUserSettingsStartingTab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cboUserSettingsStartingTab
            //
            cboUserSettingsStartingTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboUserSettingsStartingTab.FormattingEnabled = true;
            cboUserSettingsStartingTab.Location = new System.Drawing.Point(155, 34);
            cboUserSettingsStartingTab.Name = "cboUserSettingsStartingTab";
            cboUserSettingsStartingTab.Size = new System.Drawing.Size(186, 24);
            cboUserSettingsStartingTab.TabIndex = 2;
            //
            // lblUserSettings
            //
            lblUserSettings.AutoSize = true;
            lblUserSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserSettings.Location = new System.Drawing.Point(10, 10);
            lblUserSettings.Name = "lblUserSettings";
            lblUserSettings.Size = new System.Drawing.Size(99, 16);
            lblUserSettings.TabIndex = 1;
            lblUserSettings.Text = "User settings";
            lblUserSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlDataEntry
            //
            pnlDataEntry.BackColor = System.Drawing.Color.White;
            pnlDataEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlDataEntry.Controls.Add(lblDataEntry);
            pnlDataEntry.Controls.Add(chkSettings_DataEntry);
            pnlDataEntry.Controls.Add(btnSaveSettings_DataEntry);
            pnlDataEntry.Controls.Add(chkDataEntry_RequireReceivedByAndDate);
            pnlDataEntry.Controls.Add(chkDataEntry_RequireMembershipCode);
            pnlDataEntry.Location = new System.Drawing.Point(519, 354);
            pnlDataEntry.Name = "pnlDataEntry";
            pnlDataEntry.Size = new System.Drawing.Size(374, 148);
            pnlDataEntry.TabIndex = 3;
            //
            // lblDataEntry
            //
            lblDataEntry.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblDataEntry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDataEntry.ForeColor = System.Drawing.Color.DarkRed;
            lblDataEntry.Location = new System.Drawing.Point(0, 120);
            lblDataEntry.Name = "lblDataEntry";
            lblDataEntry.Size = new System.Drawing.Size(372, 26);
            lblDataEntry.TabIndex = 4;
            lblDataEntry.Text = "Your edition requires these settings for accurate reporting.";
            lblDataEntry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblDataEntry.Visible = false;
            //
            // chkSettings_DataEntry
            //
            chkSettings_DataEntry.AutoSize = true;
            chkSettings_DataEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSettings_DataEntry.Location = new System.Drawing.Point(4, 8);
            chkSettings_DataEntry.Name = "chkSettings_DataEntry";
            chkSettings_DataEntry.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            chkSettings_DataEntry.Size = new System.Drawing.Size(108, 25);
            chkSettings_DataEntry.TabIndex = 0;
            chkSettings_DataEntry.Text = "Data entry";
            chkSettings_DataEntry.CheckedChanged += new System.EventHandler(chkSettings_DataEntry_CheckedChanged);
            //
            // btnSaveSettings_DataEntry
            //
            btnSaveSettings_DataEntry.AlternateImage = null;
            btnSaveSettings_DataEntry.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnSaveSettings_DataEntry.BackColor = System.Drawing.Color.WhiteSmoke;
            btnSaveSettings_DataEntry.DefaultBorderColor = System.Drawing.Color.DarkGray;
            btnSaveSettings_DataEntry.DisplayFocusCues = false;
            btnSaveSettings_DataEntry.Enabled = false;
            btnSaveSettings_DataEntry.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            btnSaveSettings_DataEntry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSaveSettings_DataEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSaveSettings_DataEntry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveSettings_DataEntry.Location = new System.Drawing.Point(251, 15);
            btnSaveSettings_DataEntry.Name = "btnSaveSettings_DataEntry";
            btnSaveSettings_DataEntry.OriginalImage = null;
            btnSaveSettings_DataEntry.Size = new System.Drawing.Size(105, 36);
            btnSaveSettings_DataEntry.TabIndex = 3;
            btnSaveSettings_DataEntry.Text = "Save";
            btnSaveSettings_DataEntry.UseMouseOverBackColorAsSet = false;
            btnSaveSettings_DataEntry.UseVisualStyleBackColor = false;
            btnSaveSettings_DataEntry.Click += new System.EventHandler(btnSaveSettings_DataEntry_Click);
            //
            // chkDataEntry_RequireReceivedByAndDate
            //
            chkDataEntry_RequireReceivedByAndDate.Checked = true;
            chkDataEntry_RequireReceivedByAndDate.CheckState = System.Windows.Forms.CheckState.Checked;
            chkDataEntry_RequireReceivedByAndDate.Enabled = false;
        }
    }
}
