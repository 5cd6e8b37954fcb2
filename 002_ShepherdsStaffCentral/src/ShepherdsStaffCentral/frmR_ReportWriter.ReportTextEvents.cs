/*
 * Drives the report writer form's screen. Saved report definitions from the ReportWriterLibrary
 * table are loaded into the controls, and the controls are copied back into mclsRpt for saving.
 * Printing, export and graphing run through work tables in the report database. mlstFields holds
 * one Cls_ReportField per report column and is the state that the column text boxes, the sort and
 * graph lists, and the save and print steps all read. While code fills controls, mbIsReportLoading
 * is raised so that SetDataChangedFlag leaves the save button's image alone. SetupUI has to run
 * first: it builds the column objects and the lists before LoadReportLibraryList selects, and so
 * loads, a report.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_ReportWriter;

namespace ShepherdsStaffCentral
{
    public partial class frmR_ReportWriter : Form
    {
        // The report writer's work tables in the report database: one heading row, the rows being filled and
        // sorted, the finished rows the report prints, and the graph's counts.
        private const string mucHeadingsTable = "RW_Headings";
        /// <summary>
        /// RW_DetailAndSort is emptied by PrintReport as soon as FillRWTables is done. RW_Headings
        /// and RW_Detail are emptied after the preview, export or graph has been made.
        /// </summary>
        private const string mucDetailAndSortTable = "RW_DetailAndSort";
        private const string mucDetailTable = "RW_Detail";
        private const string mucGraphTable = "RW_Graph";

        #region Event handlers

        /// <summary>
        /// Each of these handlers only marks the report as changed. While a report is loading the
        /// mark is ignored, so filling these controls from a saved report does not light the save
        /// button.
        /// </summary>
        private void txtReportName_TextChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void txtReportDescription_TextChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void txtColumnHeading1_TextChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void txtColumnHeading2_TextChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void txtGraphTitle1_TextChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void txtGraphTitle2_TextChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void txtGraphTitle3_TextChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void cboReportCategory_ComboBox_TextChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void cboGraphFieldA_SelectedIndexChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void cboGraphFieldB_SelectedIndexChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void chkOneContributorPerEnv_CheckedChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }
        private void chkShowSelectionWindowForEachField_CheckedChanged(object sender, EventArgs e) { SetDataChangedFlag(true); }

        // Enter on the saved reports list moves on to the chosen report's name.
        private void lboReportsList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only acts when a report is selected. Enter with an empty selection falls through to
            // the list's normal handling.
            if (e.KeyChar == (char)Keys.Return && lboReportsList.SelectedIndex > -1)
            {
                tabReportWriter.SelectedIndex = (int)tabReportWriter_TabIndex.Content;
                txtReportName.Focus();
                // Marking the key handled stops the list box from processing the Enter any
                // further.
                e.Handled = true;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hooks the category combo's edit button to DoCombo_EditButtonClicked; this is the only
        /// wiring done here.
        /// </summary>
        private void WireUpEvents()
        {
            cboReportCategory.ComboBox_EditButtonClicked += new EventHandler(this.DoCombo_EditButtonClicked);
        }

        /// <summary>
        /// The only effect is the save button's image: the filled icon for true and the clear icon
        /// for false. No flag is stored, so the image itself is the changed-state shown to the
        /// user.
        /// </summary>
        private void SetDataChangedFlag(bool bValue)
        {
            // Values filled in while a report loads are not changes.
            if (!mbIsReportLoading)
            {
                btnSaveReport.Image = bValue ? Properties.Resources.Save_16x : Properties.Resources.Save_clear_16x;
            }
        }

        /// <summary>
        /// Sets the bar's range to 0 through intRowCount and starts it at 0. The cancel button
        /// appears only when bAllowCancel is true. PrintReport's finally block calls
        /// ResetProgressBar, which hides the bar and the cancel button again.
        /// </summary>
        private void InitProgressBar(int intRowCount, bool bAllowCancel = true)
        {
            ctlSSProgressBar1.ProgressBarMax = intRowCount;
            ctlSSProgressBar1.ProgressBarMin = 0;
            ctlSSProgressBar1.ProgressBarValue = 0;
            btnCancelProgressBar.Visible = bAllowCancel;
            wpfHostProgressBar.Visible = true;
        }

        private void ResetProgressBar()
        {
            ctlSSProgressBar1.ProgressBarValue = 0;
            wpfHostProgressBar.Visible = false;
            btnCancelProgressBar.Visible = false;
        }

        /// <summary>
        /// First-time setup of the form. It builds the column objects, fills the fixed lists, reads
        /// this user's saved window settings, and loads the saved reports list. Any exception goes
        /// to the shared error handler, and the finally block always clears the loading flag and
        /// restores the cursor.
        /// </summary>
        private void SetupUI()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Raised so that the control changes made while the lists are filled do not mark
                // the report as changed.
                mbIsReportLoading = true;

                // Creates one empty field object per report column, so mlstFields[i] belongs to
                // column i + 1. RefreshFieldCombos and LoadReport index this list, so it has to be
                // filled before either of them runs.
                for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                {
                    Cls_ReportField fld = new Cls_ReportField();
                    fld.InitializeClassMembers();
                    mlstFields.Add(fld);
                }

                LoadCombo_Who();
                LoadCombo_Layouts();
                SS_Reporting.LoadCombo_ReportFonts(ref cboReportFont);
                SS_Reporting.LoadCombo_ReportFontScale(ref cboReportFontScale);
                // With every column still empty, each sort and graph list gets only its "(none)"
                // item here.
                RefreshFieldCombos();

                // The combo's ID is set before PopulateComboOptions below fills its options.
                cboReportCategory.ComboID = SS_Combo.ReportWriter_Category;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Reads the saved window settings stored for this user and this form's name.
                    // These settings decide the size and position applied after the connection
                    // closes.
                    mclsFormSettings.DB_Read(cnn, 0, SS_UserInfo.Cls_UserDetail.UserID, this.Name);
                    cboReportCategory.PopulateComboOptions(cnn, true);
                    // Cleared ahead of LoadReportLibraryList, whose first selection goes through
                    // the list's selection handler. If an earlier step throws, the finally block
                    // clears the flag as well.
                    mbIsReportLoading = false;
                    // An ID of 0 means the first report in name order gets selected.
                    LoadReportLibraryList(cnn, 0);
                }

                // A saved size and position is used only when settings exist and the window was
                // not stored minimized. The position is then checked against the screen bounds.
                // Otherwise the form is centered in its MDI parent.
                if (!mclsFormSettings.IsFormDefNew() && mclsFormSettings.FormWindowState != (int)FormWindowState.Minimized)
                {
                    Height = mclsFormSettings.FormHeight;
                    Width = mclsFormSettings.FormWidth;
                    Left = mclsFormSettings.FormLeft;
                    Top = mclsFormSettings.FormTop;
                    SS_UI.TestForFormPositionOutOfBounds(this);
                }
                else
                {
                    SS_UI.CenterFormInMDIParent(this);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                mbIsReportLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The keys are geDataFilterType values. The four entries starting with "*" need a further
        /// choice; ProcessWho_Reports opens the subgroup, list, person or household window for
        /// them.
        /// </summary>
        private void LoadCombo_Who()
        {
            cboReportWho.Items.Clear();
            cboReportWho.ValueMember = SS_Data.SS_KeyFieldName;
            cboReportWho.DisplayMember = SS_Data.SS_ValueFieldName;
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.All, "(everyone)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.AllButRemovedPeople, "(everyone except removed)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.CurrentMembers, "Current members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.InactiveMembers, "Inactive members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.RemovedMembers, "Removed members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.AllMembers, "All members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.Visitors, "Visitors"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.NonMembers, "All non-members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.Subgroup, "* For a subgroup"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.List, "* For a list or grade"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.OneHousehold, "* For one household"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.OnePerson, "* For one person"));
            // Defaults to "(everyone)", the first item.
            cboReportWho.SelectedIndex = 0;
        }

        // The specialized layouts (the portrait and landscape lists have their own buttons) and the photo sizes.
        private void LoadCombo_Layouts()
        {
            cboLayout.Items.Clear();
            cboLayout.DisplayMember = SS_Data.SS_ValueFieldName;
            cboLayout.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_ReportLayouts.PhotoDirByPerson, "Photo directory (people)"));
            cboLayout.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_ReportLayouts.PhotoDirByHousehold, "Photo directory (households)"));
            cboLayout.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_ReportLayouts.SignInSheet, "Sign-in sheet"));
            cboLayout.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_ReportLayouts.ChecklistByWeek, "Checklist by week"));
            cboLayout.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_ReportLayouts.ChecklistByMonth, "Checklist by month"));
            cboLayout.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_ReportLayouts.ChecklistByDay, "Checklist by day"));
            cboLayout.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_ReportLayouts.Labels3x10, "Labels 3 x 10"));
            cboLayout.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_ReportLayouts.Labels2x10, "Labels 2 x 10"));
            // The first item, the person photo directory, is the default.
            cboLayout.SelectedIndex = 0;

            cboPhotoSize.Items.Clear();
            cboPhotoSize.DisplayMember = SS_Data.SS_ValueFieldName;
            cboPhotoSize.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_PhotoSize.PersonResizeSquareSmall, "Small"));
            cboPhotoSize.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_PhotoSize.PersonResizeSquareMedium, "Medium"));
            cboPhotoSize.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_PhotoSize.PersonResizeSquareLarge, "Large"));
            cboPhotoSize.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_PhotoSize.PersonLargeSquare, "Large square"));
            cboPhotoSize.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_PhotoSize.PersonVariableSmall, "Small, as taken"));
            cboPhotoSize.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_PhotoSize.PersonVariableLarge, "Large, as taken"));
            cboPhotoSize.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_PhotoSize.HouseholdSquare, "Household, square"));
            cboPhotoSize.Items.Add(new SS_Data.SS_KeyValuePair((int)geRW_PhotoSize.HouseholdVariable, "Household, as taken"));
            // "Small" is the default photo size.
            cboPhotoSize.SelectedIndex = 0;
        }

        /// <summary>
        /// The sort and graph lists offer the columns that hold a field (key = column number, 0 = none); the
        /// choices made stay when their column still holds a field.
        /// </summary>
        private void RefreshFieldCombos()
        {
            // Rebuilds all five lists the same way. Each list's current key is read first, so the
            // same column can be selected again once the items are replaced.
            foreach (ComboBox cbo in new ComboBox[] { cboSortBy1, cboSortBy2, cboSortBy3, cboGraphFieldA, cboGraphFieldB })
            {
                // No selection counts as key 0, which is "(none)".
                int intKey = cbo.SelectedItem == null ? 0 : ((SS_Data.SS_KeyValuePair)cbo.SelectedItem).Key;
                // The caller's flag value is saved and restored, not simply set false afterwards.
                // When LoadReport calls this, the loading state therefore stays raised. Meanwhile,
                // clearing the items does not mark the report changed through the graph lists'
                // SelectedIndexChanged handlers.
                bool bLoading = mbIsReportLoading;
                mbIsReportLoading = true;
                cbo.Items.Clear();
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(none)"));
                for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                {
                    // Only columns holding a field are listed. The key is the 1-based column
                    // number. For example, a field "Birthday" in the third column gives key 3 with
                    // text "3. Birthday"; an empty second column is left out.
                    if (mlstFields[i].FieldID > 0) cbo.Items.Add(new SS_Data.SS_KeyValuePair(i + 1, (i + 1) + ". " + mlstFields[i].DisplayText));
                }
                // If the column that was chosen no longer holds a field, its key is not found and
                // SelectKey falls back to "(none)" at index 0.
                SelectKey(cbo, intKey);
                mbIsReportLoading = bLoading;
            }
        }

        /// <summary>
        /// Refills the saved reports list from ReportWriterLibrary in name order and selects
        /// intReportID, or the first report. The caption and the copy, save and delete buttons are
        /// then set to match the count.
        /// </summary>
        private void LoadReportLibraryList(OleDbConnection cnn, int intReportID)
        {
            try
            {
                lboReportsList.Items.Clear();
                lboReportsList.DisplayMember = SS_Data.SS_ValueFieldName;
                // Sorting stays off because the query's ORDER BY already gives the order, and each
                // item keeps its ReportID key.
                lboReportsList.Sorted = false;

                OleDbCommand cmd = new OleDbCommand("SELECT ReportID, ReportName FROM ReportWriterLibrary ORDER BY ReportName;", cnn);
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // A null report name is shown as text through ConvertNullToString; the
                        // ReportID is cast directly to int.
                        lboReportsList.Items.Add(new SS_Data.SS_KeyValuePair((int)rdr["ReportID"], rdr.ConvertNullToString("ReportName")));
                    }
                }

                // Selecting a report loads it (lboReportsList_SelectedIndexChanged); 0 selects the first one.
                if (lboReportsList.Items.Count > 0)
                {
                    // An ID of 0, or one no longer in the list, selects the first report instead.
                    // With an empty list nothing is selected, so no report is loaded.
                    if (intReportID == 0 || !SS_UI.FindKeyInKeyValuePairListBox(ref lboReportsList, intReportID))
                        lboReportsList.SelectedIndex = 0;
                }

                // For example, five reports give "Saved reports (5)". With none the caption is
                // just "Saved reports", and the copy, save and delete buttons are disabled.
                lblReports.Text = "Saved reports" + (lboReportsList.Items.Count > 0 ? " (" + lboReportsList.Items.Count + ")" : string.Empty);
                btnCopyReport.Enabled = lboReportsList.Items.Count > 0;
                btnSaveReport.Enabled = lboReportsList.Items.Count > 0;
                btnDeleteReport.Enabled = lboReportsList.Items.Count > 0;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reads report intReportID into mclsRpt and copies every saved setting onto the controls.
        /// The loading flag is raised for the whole copy, so none of these control changes mark the
        /// report as changed. If anything throws, the error handler shows it and the form keeps
        /// whatever was copied up to that point.
        /// </summary>
        private void LoadReport(int intReportID)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                mbIsReportLoading = true;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // mclsRpt is the one report object shared with UpdateReport. Loading replaces
                    // its contents, and saving writes them back from the screen.
                    mclsRpt.DB_Read(cnn, intReportID);

                    txtReportName.Text = mclsRpt.ReportName;
                    cboReportCategory.ComboBoxText = mclsRpt.ReportCategory;
                    txtReportDescription.Text = mclsRpt.ReportDescription;

                    // who the report is for, with the subgroup, list, person or household it names
                    SelectKey(cboReportWho, mclsRpt.ReportWho);
                    // WhoID is a single column reused for three kinds of ID. Only the one that
                    // matches ReportWho keeps it and the other two become 0; for example, a report
                    // for one person keeps mintReport_PersonID = WhoID.
                    mintReport_SubgroupID = mclsRpt.ReportWho == (int)SS_Reporting.geDataFilterType.Subgroup ? mclsRpt.WhoID : 0;
                    mintReport_PersonID = mclsRpt.ReportWho == (int)SS_Reporting.geDataFilterType.OnePerson ? mclsRpt.WhoID : 0;
                    mintReport_HouseholdID = mclsRpt.ReportWho == (int)SS_Reporting.geDataFilterType.OneHousehold ? mclsRpt.WhoID : 0;
                    mbytReport_ListType = mclsRpt.WhoListType;
                    mstrReport_ListName = mclsRpt.WhoListName ?? string.Empty;
                    mstrReport_ListCategory = mclsRpt.WhoListCategory ?? string.Empty;
                    // Cleared for every report. Only the subgroup case below builds a new temp
                    // table and stores its name here.
                    mstrReport_SubgroupTempTable = string.Empty;
                    lblReportWhoDisplayText.Text = string.Empty;
                    switch (mclsRpt.ReportWho)
                    {
                        case (int)SS_Reporting.geDataFilterType.Subgroup:
                            string strSQL = string.Empty, strCaption = string.Empty;
                            // For a subgroup report, the temp table holding the subgroup's members
                            // is rebuilt, and its caption is returned for the label.
                            SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strSQL, ref strCaption, ref mstrReport_SubgroupTempTable, false);
                            lblReportWhoDisplayText.Text = strCaption;
                            break;
                        case (int)SS_Reporting.geDataFilterType.List:
                            lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory);
                            break;
                        case (int)SS_Reporting.geDataFilterType.OnePerson:
                        case (int)SS_Reporting.geDataFilterType.OneHousehold:
                            lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName(mclsRpt.ReportWho, mclsRpt.WhoID);
                            break;
                    }

                    // the fields and their headings
                    for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                    {
                        // A field ID of 0 marks an empty column, and its field object is reset to
                        // blank values. This keeps the previous report's field from staying in
                        // that column.
                        int intFieldID = mclsRpt.GetFieldID(i);
                        if (intFieldID > 0) mlstFields[i].DB_Read(cnn, intFieldID);
                        else mlstFields[i].InitializeClassMembers();
                        // Controls are found by name, txtField1 through txtFieldN. A text box has
                        // to exist in pnlReportColumns for every column up to
                        // mintMAX_REPORT_COLUMNS, or the [0] index throws.
                        pnlReportColumns.Controls.Find("txtField" + (i + 1), true)[0].Text = intFieldID > 0 ? mlstFields[i].DisplayText : string.Empty;
                        // The heading is read by reflection from the property ColumnHeading1,
                        // ColumnHeading2, and so on. Cls_ReportWriterLibrary needs one such string
                        // property for every column.
                        pnlReportColumns.Controls.Find("txtColumnHeading" + (i + 1), true)[0].Text =
                            (string)typeof(Cls_ReportWriterLibrary).GetProperty("ColumnHeading" + (i + 1)).GetValue(mclsRpt);
                    }
                }
                // Has to follow the field loop. The sort and graph lists must offer the new
                // report's columns before the saved sort and graph keys below are selected.
                RefreshFieldCombos();

                SelectKey(cboSortBy1, mclsRpt.SortBy1);
                SelectKey(cboSortBy2, mclsRpt.SortBy2);
                SelectKey(cboSortBy3, mclsRpt.SortBy3);
                chkSortBy1Descending.Checked = mclsRpt.SortBy1Descending;
                chkSortBy2Descending.Checked = mclsRpt.SortBy2Descending;
                chkSortBy3Descending.Checked = mclsRpt.SortBy3Descending;
                chkGroupByField1.Checked = mclsRpt.GroupByField1;
                chkPageBreakOnGroupChange.Checked = mclsRpt.PageBreakOnGroupChange;
                chkHideGroupCount.Checked = mclsRpt.HideGroupCount;

                // layout: portrait, landscape or one of the specialized ones
                rdoLayoutPortrait.Checked = mclsRpt.ReportLayout == (int)geRW_ReportLayouts.Portrait;
                rdoLayoutLandscape.Checked = mclsRpt.ReportLayout == (int)geRW_ReportLayouts.Landscape;
                if (!rdoLayoutPortrait.Checked && !rdoLayoutLandscape.Checked) SelectKey(cboLayout, mclsRpt.ReportLayout);
                rdoLayoutSpecialized.Checked = !rdoLayoutPortrait.Checked && !rdoLayoutLandscape.Checked;
                // Shows only the option controls that apply to this layout. Its call to
                // SetDataChangedFlag is ignored because loading is still under way.
                ProcessLayoutSelection(mclsRpt.ReportLayout);
                SelectKey(cboPhotoSize, mclsRpt.PhotoSize);
                chkIncludePhotoDesc.Checked = mclsRpt.IncludePhotoDesc;
                chkIncludeNoPhoto.Checked = mclsRpt.IncludeNoPhoto;
                chkShowPhotoFrame.Checked = mclsRpt.ShowPhotoFrame;
                chkOneContributorPerEnv.Checked = mclsRpt.OneContributorPerEnv;
                chkOneEntryPerHousehold.Checked = mclsRpt.OneEntryPerHousehold;
                chkShowSelectionWindowForEachField.Checked = mclsRpt.ShowSelectionWindowForEachField;

                txtCustomTitle1.Text = mclsRpt.CustomTitle1;
                txtCustomTitle2.Text = mclsRpt.CustomTitle2;
                txtCustomTitle3.Text = mclsRpt.CustomTitle3;
                chkHeaderOnlyOnFirstPage.Checked = mclsRpt.HeaderOnlyOnFirstPage;
                chkSeparateRowsWithALine.Checked = mclsRpt.SeparateRowsWithALine;
                chkTruncateText.Checked = mclsRpt.TruncateText;

                SelectKey(cboGraphFieldA, mclsRpt.GraphFieldA);
                SelectKey(cboGraphFieldB, mclsRpt.GraphFieldB);
                txtGraphTitle1.Text = mclsRpt.GraphTitle1;
                txtGraphTitle2.Text = mclsRpt.GraphTitle2;
                txtGraphTitle3.Text = mclsRpt.GraphTitle3;

                // A saved font that is not in the list, or no saved font, falls back to the first
                // font.
                if (!SS_UI.FindTextInComboBox(ref cboReportFont, mclsRpt.FontName ?? string.Empty)) cboReportFont.SelectedIndex = 0;
                // The scale is shown with one decimal, except 0, which is written "0": 1.5 becomes
                // "1.5" and 1 becomes "1.0". If the text is not in the list, the current selection
                // stays.
                SS_UI.FindTextInComboBox(ref cboReportFontScale, mclsRpt.FontScale.ToString(mclsRpt.FontScale == 0 ? "0" : "0.0"));

                // The save image is set directly because SetDataChangedFlag does nothing while
                // mbIsReportLoading is still true.
                btnSaveReport.Image = Properties.Resources.Save_clear_16x;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                mbIsReportLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        // Selects the item with the key, else the first item (a report saved before the list had its value).
        private static void SelectKey(ComboBox cbo, int intKey)
        {
            // The ref parameter receives the local copy of the reference, which points to the same
            // combo box.
            if (!SS_UI.FindKeyInKeyValuePairComboBox(ref cbo, intKey)) cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the screen into mclsRpt; false (after the error is shown) leaves it partly copied.
        /// </summary>
        private bool UpdateReport()
        {
            try
            {
                // The name is only trimmed. The optional texts go through TrimSpacesOrNull, which
                // can store null in place of an empty string.
                mclsRpt.ReportName = txtReportName.Text.Trim();
                mclsRpt.ReportCategory = cboReportCategory.ComboBoxText.TrimSpacesOrNull();
                mclsRpt.ReportDescription = txtReportDescription.Text.TrimSpacesOrNull();

                // Each list always has an item selected, since every load ends on SelectKey or
                // index 0, so the cast to a key pair holds.
                mclsRpt.ReportWho = (short)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                // Only the ID that fits the chosen who is saved; every who without its own record,
                // such as a list, saves 0.
                mclsRpt.WhoID = mclsRpt.ReportWho == (int)SS_Reporting.geDataFilterType.Subgroup ? mintReport_SubgroupID
                              : mclsRpt.ReportWho == (int)SS_Reporting.geDataFilterType.OnePerson ? mintReport_PersonID
                              : mclsRpt.ReportWho == (int)SS_Reporting.geDataFilterType.OneHousehold ? mintReport_HouseholdID : 0;
                mclsRpt.WhoListType = mbytReport_ListType;
                mclsRpt.WhoListName = mstrReport_ListName.TrimSpacesOrNull();
                mclsRpt.WhoListCategory = mstrReport_ListCategory.TrimSpacesOrNull();

                // All four content flags are reset, then set again from the columns. An empty
                // column and a TextCharacters column set none of them. Attendance, Contributions
                // and Touchpoints fields each set their own flag, and any other category sets
                // HasMembership. For example, a name field plus an attendance field gives
                // HasMembership and HasAttendance.
                mclsRpt.HasMembership = mclsRpt.HasAttendance = mclsRpt.HasContributions = mclsRpt.HasTouchpoints = false;
                for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                {
                    Cls_ReportField fld = mlstFields[i];
                    // Writes FieldID1 through FieldIDN by reflection. These are the same numbered
                    // properties LoadReport reads back through GetFieldID and ColumnHeadingN.
                    typeof(Cls_ReportWriterLibrary).GetProperty("FieldID" + (i + 1)).SetValue(mclsRpt, fld.FieldID);
                    typeof(Cls_ReportWriterLibrary).GetProperty("ColumnHeading" + (i + 1)).SetValue(mclsRpt,
                        pnlReportColumns.Controls.Find("txtColumnHeading" + (i + 1), true)[0].Text.TrimSpacesOrNull());
                    if (fld.FieldID == 0 || fld.CategoryID == (int)geRW_ReportFieldCategory.TextCharacters) continue;
                    if (fld.CategoryID == (int)geRW_ReportFieldCategory.Attendance) mclsRpt.HasAttendance = true;
                    else if (fld.CategoryID == (int)geRW_ReportFieldCategory.Contributions) mclsRpt.HasContributions = true;
                    else if (fld.CategoryID == (int)geRW_ReportFieldCategory.Touchpoints) mclsRpt.HasTouchpoints = true;
                    else mclsRpt.HasMembership = true;
                }

                // Sort keys are 1-based column numbers with 0 for none, so they fit in a byte.
                mclsRpt.SortBy1 = (byte)((SS_Data.SS_KeyValuePair)cboSortBy1.SelectedItem).Key;
                mclsRpt.SortBy2 = (byte)((SS_Data.SS_KeyValuePair)cboSortBy2.SelectedItem).Key;
                mclsRpt.SortBy3 = (byte)((SS_Data.SS_KeyValuePair)cboSortBy3.SelectedItem).Key;
                mclsRpt.SortBy1Descending = chkSortBy1Descending.Checked;
                mclsRpt.SortBy2Descending = chkSortBy2Descending.Checked;
                mclsRpt.SortBy3Descending = chkSortBy3Descending.Checked;
                mclsRpt.GroupByField1 = chkGroupByField1.Checked;
                mclsRpt.PageBreakOnGroupChange = chkPageBreakOnGroupChange.Checked;
                mclsRpt.HideGroupCount = chkHideGroupCount.Checked;

                // The layout comes from the radio buttons or, for a specialized layout, from
                // cboLayout through GetSelectedReportLayout.
                mclsRpt.ReportLayout = (byte)GetSelectedReportLayout();
                mclsRpt.PhotoSize = (byte)((SS_Data.SS_KeyValuePair)cboPhotoSize.SelectedItem).Key;
                mclsRpt.IncludePhotoDesc = chkIncludePhotoDesc.Checked;
                mclsRpt.IncludeNoPhoto = chkIncludeNoPhoto.Checked;
                mclsRpt.ShowPhotoFrame = chkShowPhotoFrame.Checked;
                mclsRpt.OneContributorPerEnv = chkOneContributorPerEnv.Checked;
                mclsRpt.OneEntryPerHousehold = chkOneEntryPerHousehold.Checked;
                mclsRpt.ShowSelectionWindowForEachField = chkShowSelectionWindowForEachField.Checked;

                mclsRpt.CustomTitle1 = txtCustomTitle1.Text.TrimSpacesOrNull();
                mclsRpt.CustomTitle2 = txtCustomTitle2.Text.TrimSpacesOrNull();
                mclsRpt.CustomTitle3 = txtCustomTitle3.Text.TrimSpacesOrNull();
                mclsRpt.HeaderOnlyOnFirstPage = chkHeaderOnlyOnFirstPage.Checked;
                mclsRpt.SeparateRowsWithALine = chkSeparateRowsWithALine.Checked;
                mclsRpt.TruncateText = chkTruncateText.Checked;

                mclsRpt.GraphFieldA = ((SS_Data.SS_KeyValuePair)cboGraphFieldA.SelectedItem).Key;
                mclsRpt.GraphFieldB = ((SS_Data.SS_KeyValuePair)cboGraphFieldB.SelectedItem).Key;
                mclsRpt.GraphTitle1 = txtGraphTitle1.Text.TrimSpacesOrNull();
                mclsRpt.GraphTitle2 = txtGraphTitle2.Text.TrimSpacesOrNull();
                mclsRpt.GraphTitle3 = txtGraphTitle3.Text.TrimSpacesOrNull();

                mclsRpt.FontName = cboReportFont.Text;
                // Parsed with the invariant culture, so "1.5" becomes 1.5. Text that is not a
                // number throws, and the method returns false after showing the error.
                mclsRpt.FontScale = Convert.ToDouble(cboReportFontScale.Text, System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        private bool VerifyDataForSave()
        {
            // A name made only of spaces counts as missing.
            if (txtReportName.Text.Trim().Length == 0)
            {
                SS_Messaging.DisplayInfoMsg("Please give this report a name.", SS_Messaging.Msg_RequiredInfoMissing);
                txtReportName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// A list needs at least one field; the photo directories print the people's photos and names alone.
        /// </summary>
        private bool VerifyDataForPrinting(int intRptLayout)
        {
            // The check passes only when at least one column holds a field, except for the two
            // photo directory layouts, which may have no fields at all.
            if (intRptLayout != (int)geRW_ReportLayouts.PhotoDirByPerson && intRptLayout != (int)geRW_ReportLayouts.PhotoDirByHousehold
                && mlstFields.TrueForAll(fld => fld.FieldID == 0))
            {
                SS_Messaging.DisplayInfoMsg("Please select at least one field for the report.", SS_Messaging.Msg_RequiredInfoMissing);
                // Switches to the content tab so the user sees where the fields are chosen.
                tabReportWriter.SelectedIndex = (int)tabReportWriter_TabIndex.Content;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the options of the chosen layout: photo options for the photo directories, one entry per
        /// household for the household directory, the start date for the checklists.
        /// </summary>
        private void ProcessLayoutSelection(int intLayout)
        {
            // The photo size and the three photo options show for both photo directories.
            bool bPhoto = intLayout == (int)geRW_ReportLayouts.PhotoDirByPerson || intLayout == (int)geRW_ReportLayouts.PhotoDirByHousehold;
            lblPhotoSize.Visible = cboPhotoSize.Visible = bPhoto;
            chkIncludePhotoDesc.Visible = chkIncludeNoPhoto.Visible = chkShowPhotoFrame.Visible = bPhoto;
            chkOneEntryPerHousehold.Visible = intLayout == (int)geRW_ReportLayouts.PhotoDirByHousehold;
            // The checklist test is a range check on the enum values, so it depends on the
            // checklist layouts from ChecklistByWeek through ChecklistByDay keeping consecutive
            // numbers.
            lblStartDate.Visible = txtStartDate.Visible = intLayout >= (int)geRW_ReportLayouts.ChecklistByWeek && intLayout <= (int)geRW_ReportLayouts.ChecklistByDay;
            // Changing the layout counts as an edit, except while a report is loading.
            SetDataChangedFlag(true);
        }

        /// <summary>
        /// Runs after the who choice changes. For a subgroup, list, person or household it opens
        /// the matching selection window and keeps the new choice. For every other who it clears
        /// all earlier choices.
        /// </summary>
        private void ProcessWho_Reports()
        {
            try
            {
                int intWho = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                string strCaption = string.Empty;
                bool bSelected;

                // The form is dimmed while a selection window is open, and each branch below
                // undims it again.
                DimTheForm(true);
                switch (intWho)
                {
                    case (int)SS_Reporting.geDataFilterType.Subgroup:
                        // The subgroup window fills in the subgroup ID, the caption and the temp
                        // table name through the ref arguments.
                        bSelected = SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strCaption, ref mstrReport_SubgroupTempTable);
                        break;
                    case (int)SS_Reporting.geDataFilterType.List:
                        bSelected = SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory);
                        // The list window returns no caption, so the caption is built from the
                        // list's type, name and category.
                        strCaption = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory);
                        break;
                    case (int)SS_Reporting.geDataFilterType.OnePerson:
                        // The current person ID is passed in as well, presumably as the record to
                        // start on.
                        bSelected = SS_Reporting.ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Person, ref mintReport_PersonID, ref strCaption, mintReport_PersonID);
                        break;
                    case (int)SS_Reporting.geDataFilterType.OneHousehold:
                        bSelected = SS_Reporting.ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Household, ref mintReport_HouseholdID, ref strCaption, mintReport_HouseholdID);
                        break;
                    default:
                        // a who that needs no choice: nothing chosen before stays
                        mintReport_SubgroupID = mintReport_PersonID = mintReport_HouseholdID = 0;
                        mstrReport_SubgroupTempTable = mstrReport_ListName = mstrReport_ListCategory = string.Empty;
                        mbytReport_ListType = 0;
                        lblReportWhoDisplayText.Text = string.Empty;
                        DimTheForm(false);
                        return;
                }

                if (bSelected)
                {
                    // only the new choice stays
                    if (intWho != (int)SS_Reporting.geDataFilterType.Subgroup) { mintReport_SubgroupID = 0; mstrReport_SubgroupTempTable = string.Empty; }
                    if (intWho != (int)SS_Reporting.geDataFilterType.List) mstrReport_ListName = string.Empty;
                    if (intWho != (int)SS_Reporting.geDataFilterType.OnePerson) mintReport_PersonID = 0;
                    if (intWho != (int)SS_Reporting.geDataFilterType.OneHousehold) mintReport_HouseholdID = 0;
                    lblReportWhoDisplayText.Text = strCaption;
                }
                else if (lblReportWhoDisplayText.Text.Length == 0)
                {
                    cboReportWho.SelectedIndex = 0;
                }
                else
                {
                    // cancelled: back to the choice that was there
                    mbIsReportLoading = true;
                    // The loading flag is raised around the reset, so moving the selection back is
                    // not taken as an edit.
                    SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                    mbIsReportLoading = false;
                }
                DimTheForm(false);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Picks the field of one column from the report writer's field list (ReportWriterField), grouped by
        /// its category; "(none)" empties the column. The column heading starts as the field's own.
        /// </summary>
        private void SelectField(ref CtlSSTextBox txtField, ref CtlSSTextBox txtColumnHeading, int intIndex)
        {
            // Builds a selection dialog of every ReportWriterField row with "(none)" first. The
            // choice is applied to column intIndex, and the sort and graph lists and the changed
            // mark are then refreshed.
            try
            {
                using (frmU_SelectOption frm = new frmU_SelectOption("Select a field", "Field for column " + (intIndex + 1) + ":", string.Empty, string.Empty))
                {
                    ListBox lbo = frm.ListBoxControl;
                    lbo.DisplayMember = SS_Data.SS_ValueFieldName;
                    lbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(none)"));
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        OleDbCommand cmd = new OleDbCommand("SELECT FieldID, CategoryID, DisplayText FROM ReportWriterField ORDER BY CategoryID, CategoryDisplayOrder, DisplayText;", cnn);
                        using (OleDbDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                // The item text is the category's enum name followed by the
                                // field's text, for example "Attendance: " plus the field name.
                                // CategoryID is unboxed as a short, so the database column has to
                                // hold a 16-bit integer for this cast to work.
                                lbo.Items.Add(new SS_Data.SS_KeyValuePair((int)rdr["FieldID"],
                                    ((geRW_ReportFieldCategory)(short)rdr["CategoryID"]).ToString() + ": " + rdr.ConvertNullToString("DisplayText")));
                            }
                        }
                    }
                    // Starts on the column's current field, or on "(none)" when the column is
                    // empty or its field is no longer listed.
                    if (!SS_UI.FindKeyInKeyValuePairListBox(ref lbo, mlstFields[intIndex].FieldID)) lbo.SelectedIndex = 0;
                    frm.ClientSize = new Size(360, 420);
                    frm.StartPosition = FormStartPosition.CenterParent;

                    // Cancelling leaves the column as it was and skips the refresh and the changed
                    // mark.
                    if (frm.ShowDialog(this) != DialogResult.OK) return;

                    int intFieldID = ((SS_Data.SS_KeyValuePair)lbo.SelectedItem).Key;
                    // Choosing the field already in the column changes nothing. A heading the user
                    // edited therefore stays.
                    if (intFieldID == mlstFields[intIndex].FieldID) return;
                    if (intFieldID == 0)
                    {
                        mlstFields[intIndex].InitializeClassMembers();
                        // "(none)" resets the field object and blanks both the field text and its
                        // heading.
                        txtField.Text = txtColumnHeading.Text = string.Empty;
                    }
                    else
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            mlstFields[intIndex].DB_Read(cnn, intFieldID);
                        }
                        txtField.Text = mlstFields[intIndex].DisplayText;
                        // A new field replaces the heading with the field's default heading, even
                        // if the user had typed one.
                        txtColumnHeading.Text = mlstFields[intIndex].DefaultColumnHeading;
                    }
                }
                // The sort and graph lists are rebuilt so they list this column, or drop it, right
                // away.
                RefreshFieldCombos();
                SetDataChangedFlag(true);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        // Delete or Backspace empties the column; Enter or Space opens the field list.
        private void ProcessFieldTextboxKeyDown(KeyEventArgs e, ref CtlSSTextBox txtField, ref CtlSSTextBox txtColumnHeading, int intIndex)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Only a column that holds a field is emptied and marked changed; the key does
                // nothing on an empty column.
                if (mlstFields[intIndex].FieldID > 0)
                {
                    mlstFields[intIndex].InitializeClassMembers();
                    txtField.Text = txtColumnHeading.Text = string.Empty;
                    RefreshFieldCombos();
                    SetDataChangedFlag(true);
                }
                // The key is suppressed in both cases, so the field text is only ever changed
                // through the field list.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                e.SuppressKeyPress = true;
                SelectField(ref txtField, ref txtColumnHeading, intIndex);
            }
        }

        /// <summary>
        /// Fills the work tables for the report and sends them on: 0 the report preview, 1 a spreadsheet,
        /// 2 the mail merge file, 3 the graph.
        /// </summary>
        private void PrintReport(int intRptLayout, int intPrintToWhere)
        {
            // If the work tables cannot be created or FillRWTables fails, the method returns
            // early. The finally block still resets the progress bar and the cursor.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!mbWorkTablesHaveBeenCreated)
                {
                    // The three work tables are created once for the form's lifetime. The && stops
                    // at the first table that fails (returns null), and the flag stays false, so
                    // creation is tried again on the next print.
                    mbWorkTablesHaveBeenCreated = CreateRWHeadingsTable(mucHeadingsTable) != null
                        && CreateRWOutputTable(mucDetailAndSortTable, true) != null && CreateRWOutputTable(mucDetailTable, false) != null;
                    if (!mbWorkTablesHaveBeenCreated) return;
                }

                // Fills the heading row and the report rows for this layout. FillRWTables uses the
                // sort table on the way to the finished rows in RW_Detail.
                if (!FillRWTables(intRptLayout, mucHeadingsTable, mucDetailAndSortTable, mucDetailTable)) return;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    cnn.Open();
                    // The sort table is only needed while filling, so it is emptied before any
                    // output is made.
                    SS_Reporting.ClearWorkTable(in cnn, mucDetailAndSortTable);
                }

                if (intPrintToWhere == (int)geRW_Destination.Print)
                {
                    using (SS_Reporting.Cls_CrystalReportViewerSettings clsSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
                    {
                        clsSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                        clsSettings.ReportDefaultTitle = txtReportName.Text.Trim();
                        clsSettings.ReportFileName = GetRPTFilename(intRptLayout);
                        clsSettings.ReportFontName = cboReportFont.Text;
                        clsSettings.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text, System.Globalization.CultureInfo.InvariantCulture);
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                        // With no first custom title, the report's name is used as the first title
                        // line.
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle1", typeof(string), txtCustomTitle1.Text.Trim().Length > 0 ? txtCustomTitle1.Text.Trim() : txtReportName.Text.Trim()));
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle2", typeof(string), txtCustomTitle2.Text.Trim()));
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle3", typeof(string), txtCustomTitle3.Text.Trim()));
                        // The true/false options go to the report as "Y" or "N" text parameters.
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HeaderOnlyOnFirstPage", typeof(string), chkHeaderOnlyOnFirstPage.Checked ? "Y" : "N"));
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("SeparateRowsWithALine", typeof(string), chkSeparateRowsWithALine.Checked ? "Y" : "N"));
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("TruncateText", typeof(string), chkTruncateText.Checked ? "Y" : "N"));
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("PageBreakOnGroupChange", typeof(string), chkPageBreakOnGroupChange.Checked ? "Y" : "N"));
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HideGroupCount", typeof(string), chkHideGroupCount.Checked ? "Y" : "N"));
                        clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ShowPhotoFrame", typeof(string), chkShowPhotoFrame.Checked ? "Y" : "N"));
                        // The start date is passed only when it shows, which is only for the
                        // checklist layouts, and only if it parses as a date.
                        if (txtStartDate.Visible && txtStartDate.DateBoxTextToNullableDate.HasValue)
                            clsSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("StartDate", typeof(DateTime), txtStartDate.DateBoxTextToNullableDate.Value.ToString()));

                        // The preview is given the screen this form is on.
                        Screen scnCurrent = Screen.FromControl(this);
                        using (frmReportPreview frmPreview = new frmReportPreview(clsSettings, ref scnCurrent))
                        {
                            frmPreview.ShowDialog(this);
                        }
                    }
                }
                else if (intPrintToWhere == (int)geRW_Destination.ExportExcel || intPrintToWhere == (int)geRW_Destination.MailMerge)
                {
                    string[] strFields = new string[mintMAX_REPORT_COLUMNS];
                    string[] strHeadings = new string[mintMAX_REPORT_COLUMNS];
                    byte[] bytDataTypes = new byte[mintMAX_REPORT_COLUMNS];
                    for (int i = 0; i < mintMAX_REPORT_COLUMNS; i++)
                    {
                        // Only columns holding a field are exported; they are named Column1,
                        // Column2 and so on, matching RW_Detail. Empty columns get an empty name,
                        // while their headings and data types are still passed.
                        strFields[i] = mlstFields[i].FieldID > 0 ? "Column" + (i + 1) : string.Empty;
                        strHeadings[i] = pnlReportColumns.Controls.Find("txtColumnHeading" + (i + 1), true)[0].Text.Trim();
                        bytDataTypes[i] = mlstFields[i].DataTypeID;
                    }
                    // The destination value is passed on as a byte, so the same export call serves
                    // both the spreadsheet and the mail merge.
                    SS_ReportWriter.ExportReportTable(mucDetailTable, "ReportWriter", ref strFields, bytDataTypes, ref strHeadings, (byte)intPrintToWhere);
                }
                else if (intPrintToWhere == (int)geRW_Destination.Graph)
                {
                    // Graph keys are 1-based column numbers: choosing column 3 reads "Column3"
                    // from RW_Detail and the data type of mlstFields[2]. A B key of 0 means a
                    // single-field graph.
                    int intColA = ((SS_Data.SS_KeyValuePair)cboGraphFieldA.SelectedItem).Key;
                    int intColB = ((SS_Data.SS_KeyValuePair)cboGraphFieldB.SelectedItem).Key;
                    bool bHas2Fields = intColB > 0;
                    // Counts the detail rows by the chosen columns into RW_Graph. The chart is
                    // drawn only when this succeeds.
                    if (FillGraphStagingTable(mucGraphTable, mucDetailTable, "Column" + intColA, mlstFields[intColA - 1].DataTypeID,
                        bHas2Fields ? "Column" + intColB : string.Empty, bHas2Fields ? mlstFields[intColB - 1].DataTypeID : (byte)0, bHas2Fields))
                    {
                        DataTable dt = new DataTable(mucGraphTable);
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        using (OleDbDataAdapter da = new OleDbDataAdapter(new OleDbCommand("SELECT * FROM " + mucGraphTable + ";", cnn)))
                        {
                            // Fill opens the closed connection itself and closes it again
                            // afterwards.
                            da.Fill(dt);
                        }
                        // The chart gets one series for one field, or two when a second graph
                        // field is chosen.
                        chtRW.InitChart(new DataTable[] { dt }, txtGraphTitle1.Text, txtGraphTitle2.Text, txtGraphTitle3.Text, bHas2Fields ? 2 : 1);
                        tabReportWriter.SelectedIndex = (int)tabReportWriter_TabIndex.Graph;
                    }
                }

                // The heading and detail tables are emptied after every destination, so their rows
                // are not kept until the next print.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    cnn.Open();
                    SS_Reporting.ClearWorkTable(in cnn, mucHeadingsTable);
                    SS_Reporting.ClearWorkTable(in cnn, mucDetailTable);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                ResetProgressBar();
                Cursor.Current = Cursors.Default;
            }
        }

        // Only an MDI child saves its size and place; a floated window does not.
        private void SaveFormPositionAndSettings()
        {
            // WindowState is stored as a byte. On the next start SetupUI ignores saved settings
            // whose state was minimized.
            if (MdiParent == null) return;
            mclsFormSettings.FormWindowState = (byte)WindowState;
            mclsFormSettings.FormTop = Top;
            mclsFormSettings.FormLeft = Left;
            mclsFormSettings.FormHeight = Height;
            mclsFormSettings.FormWidth = Width;
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                mclsFormSettings.DB_InsertOrUpdate(in cnn);
            }
        }

        /// <summary>
        /// Toggles the form between docked in the MDI parent and floating on its own. While
        /// floating, the parent is kept in mfrmMDIParent so docking can restore it.
        /// </summary>
        public void TurnMDIParentOnOff()
        {
            if (MdiParent != null)
            {
                // The parent is remembered before it is detached, because MdiParent becomes null
                // once the form floats.
                mfrmMDIParent = MdiParent;
                MdiParent = null;
                btnMDIParentOnOff.Image = Properties.Resources.Float_stop;
                toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_UnfloatWindow);
            }
            else
            {
                // The window is set back to normal before it rejoins the parent, and it is then
                // centered there instead of keeping its floating position.
                WindowState = FormWindowState.Normal;
                MdiParent = mfrmMDIParent;
                mfrmMDIParent = null;
                btnMDIParentOnOff.Image = Properties.Resources.Float_start;
                toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_FloatWindow);
                SS_UI.CenterFormInMDIParent(this);
            }
        }

        #endregion
    }
}
