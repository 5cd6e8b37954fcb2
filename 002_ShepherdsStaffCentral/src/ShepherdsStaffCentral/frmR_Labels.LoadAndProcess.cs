/*
 * Moves a saved label layout between the database, the layout object mclsLayout and this form's
 * controls, and adds small helpers for address parts and the progress bar. SetupUI fills every
 * combo box first, then reads the user's saved window settings and the layout library list on one
 * shared connection, and finally restores the window size. LoadLayout reads one layout into
 * mclsLayout and LoadUI copies it onto the controls; UpdateLayout copies the controls back into
 * mclsLayout. The mintReport_/mstrReport_/mbytReport_ fields hold the current "who" choice
 * (subgroup, list, person or household); ProcessWhoSelection, LoadUI, RefreshReportWhoSource,
 * ResetAllReportVars and UpdateLayout all read or write them. While mbIsReportLoading is true,
 * SetDataChangedFlag leaves the save button's unsaved-changes image alone, so code-driven control
 * changes are not marked as user edits.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ClsLayout = ShepherdsStaffCentral.SS_ReportWriter.Cls_LabelLibrary;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Labels : Form
    {
        #region "PRIVATE METHODS"
        /// <summary>
        /// Returns the country text to print, or an empty string when the address is in the same
        /// country as the church (USA or Canada). The country is passed by reference to the two
        /// tests, so the value returned at the end is whatever those calls leave in strCountry.
        /// </summary>
        private string GetCountry(string strCountry)
        {
            // if address is in USA, drop country per postal regulations
            if (SS_Project.Cls_Project.IsChurchInUSA())
            {
                // This test only runs when the church itself is in the USA. A foreign country on a
                // US church's mailing is kept.
                if (SS_Reporting.IsCountryUSA(ref strCountry))
                {
                    // drop "USA" and similar, per postal rules
                    return string.Empty;
                }
            }

            // The Canada test is separate from the USA test rather than an else branch. Each
            // church-country check only strips its own country.
            if (SS_Project.Cls_Project.IsChurchInCanada())
            { 
                // For a Canadian church, a Canadian address loses its country line in the same
                // way.
                if (SS_Reporting.IsCountryCanada(ref strCountry))
                {
                    // drop "Canada" and similar, per postal rules
                    return string.Empty;
                }
            }

            // Reached when neither rule matched, for example a Canadian address on a US church's
            // label.
            return strCountry;
        }

        /// <summary>
        /// Splits one postal code into a five-character ZIP and an optional +4 part, writing both
        /// through ref parameters. strPostalCode must not be null, because its Length is read
        /// straight away.
        /// </summary>
        private void GetPostalZip5Plus4(ref string strPostalCode, ref string strZip5, ref string strPlus4)
        {
            // parse apart the key word fields for the neatest USA address presentation

            // if zip/postal code is +4, then zip is 5 characters
            if (strPostalCode.Length > 7)
            {
                // Example: "12345-6789" is 10 characters, which is more than 7, so strZip5 becomes
                // "12345". Codes of 7 characters or fewer, such as "12345" or "K1A 0B1", are kept
                // whole by the else branch.
                strZip5 = strPostalCode.Left(5);
            }
            else
            {
                strZip5 = strPostalCode;
            }

            // if applicable, include the +4
            if (strPostalCode.Length == (int)SS_Address.AddressPostalCodeType.POSTALCODE_USA_ZIP_PLUS4)
            {
                // The +4 part is taken from the right end, and only when the length matches the
                // ZIP+4 length constant exactly. Any other length, including a long code of a
                // different size, leaves strPlus4 empty.
                strPlus4 = strPostalCode.Right((int)SS_Address.AddressPostalCodeType.POSTALCODE_USA_ZIP_PLUS4_PORTION);
            }
            else
            {
                strPlus4 = string.Empty;
            }
        }

        /// <summary>
        /// Gets the progress bar ready for a run over intRowCount rows. Pair it with
        /// ResetProgressBar, which hides the bar again. By default the cancel button is shown; pass
        /// false to run without it.
        /// </summary>
        private void InitProgressBar(int intRowCount, bool bAllowCancel = true)
        {
            // prepare the progress bar

            try
            {
                // The maximum is the row count, so each processed row moves the bar one step from
                // 0 toward full.
                ctlSSProgressBar1.ProgressBarMax = intRowCount;
                ctlSSProgressBar1.ProgressBarMin = 0;
                ctlSSProgressBar1.ProgressBarValue = 0;

                // The cancel button's visibility follows the caller's flag. ResetProgressBar
                // always hides it afterwards.
                btnCancelProgressBar.Visible = bAllowCancel;
                // The bar is shown through its hosting control. Hiding that host is how
                // ResetProgressBar takes it off screen.
                wpfHostProgressBar.Visible = true;

            }
            catch (Exception ex)
            {
                // Any failure goes to the shared error handler with this class and method name.
                // The caller is not told that the bar failed to initialise.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Fills the font combo with key/value pairs. The keys are the layout library's FontType
        /// values, which are what gets stored in mclsLayout.FontToUse.
        /// </summary>
        private void LoadCombo_Fonts()
        {
            cboFont.Items.Clear();
            // Value and display members point at the key/value pair's field names.
            // FindKeyInKeyValuePairComboBox and the Key casts in UpdateLayout both rely on every
            // item being an SS_KeyValuePair.
            cboFont.ValueMember = SS_Data.SS_KeyFieldName;
            cboFont.DisplayMember = SS_Data.SS_ValueFieldName;

            cboFont.Items.Add(new SS_Data.SS_KeyValuePair((int)ClsLayout.FontType.FONT_SANSSERIF, "Arial"));
            cboFont.Items.Add(new SS_Data.SS_KeyValuePair((int)ClsLayout.FontType.FONT_MONOSPACED, "Courier New"));

            // Selects the first font. LoadUI or ResetUI later replace this with the layout's
            // stored font.
            cboFont.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the "who to report on" list. Each key is a data-filter type value, and
        /// ProcessWhoSelection, LoadUI and UpdateLayout switch on these keys.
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
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.Enrollees, "Enrollees"));
            // Removes both casings of "Grade" from the church-school label before building the
            // caption. For example, "Grade School" gives " School", so the item reads "Everyone in
            // School".
            string strLabelSuffix = SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "");
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.AllInChurchSchool, "Everyone in " + strLabelSuffix));
            // The four entries marked with "*" are the choices that need a follow-up selection.
            // ProcessWhoSelection opens a selection window for each of them.
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.Subgroup, "* For a subgroup"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.List, "* For a list or grade"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.OneHousehold, "* For one household"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.OnePerson, "* For one person"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.NewsLetterAny, "Newsletter (any)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.NewsletterDigital, "Newsletter (digital)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Reporting.geDataFilterType.NewsletterPrint, "Newsletter (print)"));

            // Index 2 is the third item added, Current members (after "(everyone)" and "(everyone
            // except removed)"). Changing the order of the Add calls above changes which entry
            // this selects.
            cboReportWho.SelectedIndex = 2;  // default to Current members (not via property because it may be disabled)
        }

        /// <summary>
        /// Loads one saved layout by ID and shows it. The layout is read into mclsLayout, and
        /// LoadUI then copies its values onto the controls, both on the same open connection.
        /// </summary>
        private void LoadLayout(int intLayoutID)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The loading flag is raised before any control is changed. As LoadUI sets
                // checkboxes and combos, SetDataChangedFlag then ignores the resulting change
                // notifications instead of marking the layout as edited.
                mbIsReportLoading = true;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Reads first so that LoadUI sees the freshly read values. LoadUI decides
                    // between showing the layout and clearing the form from mclsLayout.LayoutID.
                    mclsLayout.DB_Read(cnn, intLayoutID);
                    LoadUI(cnn);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Cleared in finally, so a failed read or display does not leave the form stuck in
                // loading mode with change tracking switched off.
                mbIsReportLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the saved-layouts list box from the LabelLibrary table, in LayoutName order. The
        /// connection must already be open. Pass intLayoutID 0 to select the first layout, or a
        /// layout ID to reselect that layout.
        /// </summary>
        private void LoadLibraryList(in OleDbConnection cnn, int intLayoutID)
        {
            try
            {
                // load the layout library list --

                lboLayoutList.Items.Clear();
                lboLayoutList.ValueMember = SS_Data.SS_KeyFieldName;
                lboLayoutList.DisplayMember = SS_Data.SS_ValueFieldName;
                // Sorting is turned off so the list keeps the database's ORDER BY LayoutName
                // order.
                lboLayoutList.Sorted = false;

                int intID;

                StringBuilder sbSQL = new StringBuilder("SELECT * FROM LabelLibrary ORDER BY LayoutName;");

                OleDbCommand cmd = new OleDbCommand(sbSQL.ToString(), cnn);

                using (OleDbDataReader rstLibrary = cmd.ExecuteReader())
                {
                    // populate the library layout options for the report types
                    while (rstLibrary.Read())
                    {
                        // The direct Int32 cast requires LayoutID to come back as a 32-bit
                        // integer. A value of any other type throws an exception, which goes to
                        // the catch below and stops filling the list.
                        intID = (Int32)rstLibrary["LayoutID"];

                        // A null layout name is turned into a string by this reader extension
                        // rather than added as null.
                        string strListName = rstLibrary.ConvertNullToString("LayoutName");

                        lboLayoutList.Items.Add(new SS_Data.SS_KeyValuePair(intID, strListName));
                    }
                }

                // default the layout to the first one
                if (lboLayoutList.Items.Count > 0)
                {
                    // ID 0 means no particular layout was requested, so the first (alphabetically
                    // lowest) layout is selected.
                    if (intLayoutID == 0)
                    {
                        lboLayoutList.SelectedIndex = 0;
                    }
                    else
                    {
                        // Selects the list item whose key matches intLayoutID. This is how SetupUI
                        // (with 0) and other callers choose what is highlighted after a reload.
                        SS_UI.FindKeyInKeyValuePairListBox(ref lboLayoutList, intLayoutID);
                    }
                }

                // Example: with 3 layouts the label reads "Saved layouts (3)". With none it reads
                // just "Saved layouts", with no count.
                lblLayouts.Text = "Saved layouts" + (lboLayoutList.Items.Count > 0 ? " (" + lboLayoutList.Items.Count.ToString() + ")" : string.Empty);

                // turn on/off the delete button
                btnCopyLayout.Enabled = lboLayoutList.Items.Count > 0;
                // Save, like copy and delete, is only enabled when at least one saved layout
                // exists.
                btnSaveLayout.Enabled = lboLayoutList.Items.Count > 0;
                btnDeleteLayout.Enabled = lboLayoutList.Items.Count > 0;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Copies mclsLayout onto the form's controls. It also restores the "who" fields that the
        /// rest of the form uses to build the report. A LayoutID of 0 or less is treated as no
        /// saved layout, and the form is cleared instead.
        /// </summary>
        private void LoadUI(in OleDbConnection cnn)
        {
            try
            {
                if (mclsLayout.LayoutID > 0)
                {
                    // load existing report layout --
                    txtLayoutName.Text = mclsLayout.LayoutName;
                    // The layout's category is set as free combo text.
                    cboLayoutCategory.ComboBoxText = mclsLayout.LayoutCategory;
                    txtLayoutDescription.Text = mclsLayout.LayoutDescription;

                    // Selects the who-combo entry whose key matches the stored filter type. The
                    // switch below then restores the extra choice that some filter types need.
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportWho, mclsLayout.ReportWho);

                    // specific person or subgroup options --
                    lblReportWhoDisplayText.Text = string.Empty;

                    // Only the four filter types that need a follow-up choice are handled here.
                    // Any other value leaves the mintReport_/mstrReport_ fields as they were.
                    switch (mclsLayout.ReportWho)  // what are we basing on?
                    {
                        case (int)SS_Reporting.geDataFilterType.Subgroup:  // subgroup
                            {
                                // For a subgroup, WhoID holds the subgroup ID. The subgroup's
                                // temporary table is then rebuilt, its name returned through
                                // mstrReport_SubgroupTempTable, and the caption shown.
                                mintReport_SubgroupID = mclsLayout.WhoID;

                                string strSQL = string.Empty;
                                string strListCaption = string.Empty;

                                SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strSQL, ref strListCaption, ref mstrReport_SubgroupTempTable, true);  // true=processing for household 
                                lblReportWhoDisplayText.Text = strListCaption;
                                break;
                            }

                        // For a single person, WhoID is the person's ID, and the caption is that
                        // person's display name.
                        case (int)SS_Reporting.geDataFilterType.OnePerson:  // a person
                            {
                                mintReport_PersonID = mclsLayout.WhoID;
                                lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName((int)SS_Reporting.geDataFilterType.OnePerson, mintReport_PersonID);
                                break;
                            }

                        // For a single household, WhoID is the household's ID. It is shown the
                        // same way as a person.
                        case (int)SS_Reporting.geDataFilterType.OneHousehold:  // a household
                            {
                                mintReport_HouseholdID = mclsLayout.WhoID;
                                lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName((int)SS_Reporting.geDataFilterType.OneHousehold, mintReport_HouseholdID);
                                break;
                            }

                        // Lists are restored from three separate stored fields (type, name,
                        // category) rather than from WhoID, and the caption is built from all
                        // three.
                        case (int)SS_Reporting.geDataFilterType.List: // list
                            {
                                mbytReport_ListType = mclsLayout.WhoListType;
                                mstrReport_ListName = mclsLayout.WhoListName;
                                mstrReport_ListCategory = mclsLayout.WhoListCategory;
                                lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory);
                                break;
                            }
                    }

                    chkIncludeLabelForPersonalAltAddr.Checked = mclsLayout.IncludeLabelForPersonAltAddr;

                    // Only three report types are recognised. Any other stored value leaves the
                    // radio buttons as they already were.
                    if (mclsLayout.ReportType == (int)SS_Labels.geLabelSource.Mailing)  // Mailing labels
                    {
                        rdoWhat_MailingLabels.Checked = true;
                    }
                    else if (mclsLayout.ReportType == (int)SS_Labels.geLabelSource.Counts)  // Label report
                    {
                        rdoWhat_LabelReport.Checked = true;
                    }
                    else if (mclsLayout.ReportType == (int)SS_Labels.geLabelSource.Info)  // Information labels
                    {
                        rdoWhat_InfoLabels.Checked = true;
                    }

                    // Combo values are restored by key, not by index, so the stored byte keys must
                    // match the keys loaded by the SS_Labels combo fillers in SetupUI.
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboLabelType, mclsLayout.LabelType);

                    chkUseActiveAlternateAddresses.Checked = mclsLayout.UseActiveAlternateAddress;
                    chkIncludeReturnAddress.Checked = mclsLayout.IncludeReturnAddress;

                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboSortBy, mclsLayout.SortBy);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboAddressee, mclsLayout.Addressee);

                    txtYourText.Text = mclsLayout.CustomTextForAddressee;

                    chkAppendOrCurrentResident.Checked = mclsLayout.AppendCurrentResident;
                    chkBoldfaceAddressee.Checked = mclsLayout.BoldfaceAddressee;
                    chkRepeatLabels.Checked = mclsLayout.RepeatEachLabel;
                    // A stored repeat count of 0 is shown as 1, so the up-down control never
                    // starts below one label. For example, stored 0 gives 1, and stored 3 gives 3.
                    updnRepeatLabels.Value = mclsLayout.RepeatThisManyTimes == 0 ? 1 : mclsLayout.RepeatThisManyTimes;

                    chkIncludeLabelCountAndDate.Checked = mclsLayout.IncludeLabelCountAndDate;

                    chkBulkMailFormat.Checked = mclsLayout.UseBulkMailFormat;
                    chkSuppressBarcodes.Checked = mclsLayout.SuppressBarcodes;
                    chkIncludeCarrierRoute.Checked = mclsLayout.IncludeCarrierRoute;
                    txtCRPrefix.Text = mclsLayout.CarrierRoutePrefix;

                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine1, mclsLayout.InfoField1);
                    txtInfoLine1.Text = mclsLayout.InfoText1;

                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine2, mclsLayout.InfoField2);
                    txtInfoLine2.Text = mclsLayout.InfoText2;

                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine3, mclsLayout.InfoField3);
                    txtInfoLine3.Text = mclsLayout.InfoText3;

                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine4, mclsLayout.InfoField4);
                    txtInfoLine4.Text = mclsLayout.InfoText4;

                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine5, mclsLayout.InfoField5);
                    txtInfoLine5.Text = mclsLayout.InfoText5;

                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine6, mclsLayout.InfoField6);
                    txtInfoLine6.Text = mclsLayout.InfoText6;

                    // The font is restored by its FontType key from the two-entry list built by
                    // LoadCombo_Fonts.
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboFont, mclsLayout.FontToUse);
                }
                else
                {
                    // NOTE: do not reset the library ID, the layout name, or library list box
                    ResetUI(false);
                }
                 
                // flag the lbl with whether there are unsaved changes
                btnSaveLayout.Image = ShepherdsStaffCentral.Properties.Resources.Save_clear_16x;
                // Both buttons get their plain images. Together with the clear save image above,
                // this marks a freshly loaded layout as having no unsaved changes.
                btnCopyLayout.Image = ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_16x;
            }
            catch (Exception ex)
            {
                // Errors are reported, not rethrown, so LoadLayout's finally still clears the
                // loading flag.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Shows or hides addressee-dependent controls from the selected addressee key. It reads
        /// SelectedItem directly, so the combo must already have a selection when this runs.
        /// </summary>
        private void ProcessAddresseeSelection()
        {
            Int32 i = ((SS_Data.SS_KeyValuePair)cboAddressee.SelectedItem).Key;

            // The custom-text box is shown only for the two "your text" addressee styles. For
            // every other style it is hidden, but its text is not cleared.
            if (i == (int)SS_Labels.geLabelAddressee.HHYourText || i == (int)SS_Labels.geLabelAddressee.PersonYourTextFirstMILastSuffix)
            {
                lblYourText.Visible = true;
                txtYourText.Visible = true;
            }
            else
            {
                lblYourText.Visible = false;
                txtYourText.Visible = false;
            }

            // Keys 1 to 4 show the personal alternate-address option. Every other key shows the
            // combine-same-household-and-address option instead, so exactly one of the two
            // checkboxes is visible at a time.
            if (i >= 1 && i <= 4)
            {
                chkIncludeLabelForPersonalAltAddr.Visible = true;
                chkCombineLabelsToSameHHAndAddress.Visible = false;
            }
            else
            {
                chkIncludeLabelForPersonalAltAddr.Visible = false;
                chkCombineLabelsToSameHHAndAddress.Visible = true;
            }
        }

        /// <summary>
        /// Shows the matching custom-text box when an info-line combo is set to user text, and
        /// hides it otherwise. intWhich is the line number, 1 to 6. Any other number changes
        /// nothing.
        /// </summary>
        private void ProcessInfoComboSelection(object sender, int intWhich)
        {
            try
            {
                // sender must be a ComboBox holding SS_KeyValuePair items. With no selection,
                // reading Key throws, and the error goes to the catch below.
                Int32 i = ((SS_Data.SS_KeyValuePair)((ComboBox)sender).SelectedItem).Key;

                // Only the user-text choice needs typed text. Every other info choice hides the
                // box but keeps whatever text is in it.
                if (i == (int)SS_Labels.geLabelInfo.UserText)
                {
                    switch (intWhich)
                    {
                        case 1:
                            txtInfoLine1.Visible = true;
                            break;
                        case 2:
                            txtInfoLine2.Visible = true;
                            break;
                        case 3:
                            txtInfoLine3.Visible = true;
                            break;
                        case 4:
                            txtInfoLine4.Visible = true;
                            break;
                        case 5:
                            txtInfoLine5.Visible = true;
                            break;
                        case 6:
                            txtInfoLine6.Visible = true;
                            break;
                    }
                }
                else
                {
                    switch (intWhich)
                    {
                        case 1:
                            txtInfoLine1.Visible = false;
                            break;
                        case 2:
                            txtInfoLine2.Visible = false;
                            break;
                        case 3:
                            txtInfoLine3.Visible = false;
                            break;
                        case 4:
                            txtInfoLine4.Visible = false;
                            break;
                        case 5:
                            txtInfoLine5.Visible = false;
                            break;
                        case 6:
                            txtInfoLine6.Visible = false;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reacts to a change in the who combo. For the four "*" choices it opens the matching
        /// selection window and stores the result in the mintReport_/mstrReport_ fields. For every
        /// other choice it clears those fields.
        /// </summary>
        private void ProcessWhoSelection()
        {
            try
            {
                // The key is narrowed to Int16 before the switch. The case labels are compared
                // against that narrowed value.
                Int16 intWho = (Int16)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;

                // The caption is cleared first. It is filled again below only after a successful
                // selection.
                lblReportWhoDisplayText.Text = string.Empty;

                switch (intWho)
                {
                    case (int)SS_Reporting.geDataFilterType.Subgroup:  // subgroup
                        {
                            string strListCaption = String.Empty;

                            // The form is dimmed while the modal selection window is open and
                            // undimmed afterwards in every branch.
                            DimTheForm(true);

                            // On success, the chosen subgroup's ID, caption and temporary-table
                            // name come back through the ref arguments.
                            if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strListCaption, ref mstrReport_SubgroupTempTable))
                            {
                                // clear any prior list selection since that is no longer pertinent
                                mstrReport_ListName = String.Empty;
                                // A subgroup choice wipes the list name, household and person, so
                                // UpdateLayout does not save a leftover ID from an earlier choice.
                                mintReport_HouseholdID = 0;
                                mintReport_PersonID = 0;

                                // display the caption if selection was successful
                                lblReportWhoDisplayText.Text = strListCaption;
                            }
                            else
                            {
                                if (lblReportWhoDisplayText.Text.Length == 0)  // was new layout, so reset back to everyone
                                {
                                    // Falls back to the first entry, "(everyone)".
                                    cboReportWho.SelectedIndex = 0;
                                }
                                else  // preserve the current selection
                                {
                                    mbIsReportLoading = true;
                                    // The loading flag is raised around this reselection, so the
                                    // change it causes does not mark the layout as edited.
                                    SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                                    mbIsReportLoading = false;
                                }
                            }

                            // Undims the form whichever way the selection window was closed.
                            DimTheForm(false);
                            break;
                        }

                    case (int)SS_Reporting.geDataFilterType.List:  // list
                        {
                            DimTheForm(true);

                            // The list type, name and category are filled in through ref arguments
                            // when the user confirms a list.
                            if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory))
                            {
                                // clear any prior subgroup selection since that is no longer pertinent
                                mintReport_SubgroupID = 0;
                                // A list choice drops the subgroup ID and its temporary-table
                                // name, and resets household and person to 0.
                                mstrReport_SubgroupTempTable = string.Empty;
                                mintReport_HouseholdID = 0;
                                mintReport_PersonID = 0;

                                // display the caption if selection was successful
                                lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory);
                            }
                            else
                            {
                                if (lblReportWhoDisplayText.Text.Length == 0)  // was new layout, so reset back to everyone
                                {
                                    cboReportWho.SelectedIndex = 0;
                                }
                                else  // preserve the current selection
                                {
                                    mbIsReportLoading = true;
                                    SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                                    mbIsReportLoading = false;
                                }
                            }

                            DimTheForm(false);
                            break;
                        }

                    case (int)SS_Reporting.geDataFilterType.OnePerson:  // person
                        {
                            DimTheForm(true);

                            string strListCaption = String.Empty;
                            // The current person ID is passed both as the ref result and as the
                            // last argument. A cancelled window is handled by the else branch
                            // below.
                            if (SS_Reporting.ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Person, ref mintReport_PersonID, ref strListCaption, mintReport_PersonID))
                            {
                                // clear any prior subgroup selection since that is no longer pertinent
                                mintReport_SubgroupID = 0;
                                // Choosing one person clears the subgroup, list name and
                                // household.
                                mstrReport_SubgroupTempTable = string.Empty;
                                mstrReport_ListName = string.Empty;
                                mintReport_HouseholdID = 0;

                                // display the caption if selection was successful
                                lblReportWhoDisplayText.Text = strListCaption;
                            }
                            else
                            {
                                if (lblReportWhoDisplayText.Text.Length == 0)  // was new layout, so reset back to everyone
                                {
                                    cboReportWho.SelectedIndex = 0;
                                }
                                else  // preserve the current selection
                                {
                                    mbIsReportLoading = true;
                                    SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                                    mbIsReportLoading = false;
                                }
                            }

                            DimTheForm(false);
                            break;
                        }

                    case (int)SS_Reporting.geDataFilterType.OneHousehold:  // household
                        {
                            DimTheForm(true);

                            string strListCaption = String.Empty;
                            // Works like the person case, but with the household record type and
                            // mintReport_HouseholdID.
                            if (SS_Reporting.ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Household, ref mintReport_HouseholdID, ref strListCaption, mintReport_HouseholdID))
                            {
                                // clear any prior subgroup selection since that is no longer pertinent
                                mintReport_SubgroupID = 0;
                                mstrReport_SubgroupTempTable = string.Empty;
                                mstrReport_ListName = string.Empty;
                                // Choosing a household clears the subgroup, list name and person.
                                mintReport_PersonID = 0;

                                // display the caption if selection was successful
                                lblReportWhoDisplayText.Text = strListCaption;
                            }
                            else
                            {
                                if (lblReportWhoDisplayText.Text.Length == 0)  // was new layout, so reset back to everyone
                                {
                                    cboReportWho.SelectedIndex = 0;
                                }
                                else  // preserve the current selection
                                {
                                    mbIsReportLoading = true;
                                    SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                                    mbIsReportLoading = false;
                                }
                            }

                            DimTheForm(false);
                            break;
                        }

                    default:  // all the many possibilities we don't need a custom who field for
                        {
                            // Filter types such as "(everyone)" or the newsletter choices need no
                            // extra ID, so all who-specific state and the caption are cleared.
                            ResetAllReportVars();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Rebuilds the who caption from the stored fields, and for a subgroup also recreates its
        /// temporary table. Filter types other than subgroup and list are left unchanged.
        /// </summary>
        private void RefreshReportWhoSource(int intWho)
        {
            // just in case we need to refresh the list after a potential list change

            switch (intWho)
            {
                case (int)SS_Reporting.geDataFilterType.Subgroup:  // subgroup
                    {
                        string strSQL = string.Empty;
                        string strListCaption = String.Empty;

                        // Passing true builds the subgroup table for household processing, as
                        // LoadUI does. The table name is written back into
                        // mstrReport_SubgroupTempTable.
                        SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strSQL, ref strListCaption, ref mstrReport_SubgroupTempTable, true);

                        lblReportWhoDisplayText.Text = strListCaption;
                        break;
                    }

                case (int)SS_Reporting.geDataFilterType.List:  // list
                    {
                        // For a list, only the caption is rebuilt from the stored type, name and
                        // category.
                        lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory);
                        break;
                    }
            }
        }

        /// <summary>
        /// Puts every who-specific field back to its empty value (0 or an empty string) and blanks
        /// the caption.
        /// </summary>
        private void ResetAllReportVars()
        {
            mintReport_SubgroupID = 0;
            mstrReport_SubgroupTempTable = String.Empty;
            mbytReport_ListType = 0;
            mstrReport_ListName = String.Empty;
            mstrReport_ListCategory = String.Empty;
            mintReport_PersonID = 0;
            mintReport_HouseholdID = 0;

            lblReportWhoDisplayText.Text = String.Empty;
        }

        /// <summary>
        /// Undoes InitProgressBar: the value goes back to 0, and the bar and the cancel button are
        /// hidden.
        /// </summary>
        private void ResetProgressBar()
        {
            ctlSSProgressBar1.ProgressBarValue = 0;
            wpfHostProgressBar.Visible = false;
            btnCancelProgressBar.Visible = false;  // reset to not allow cancel
        }

        /// <summary>
        /// Puts every option control back to its default. bAddNew chooses between the "(new
        /// report)" placeholder name and an empty name. It does not touch mclsLayout or the layout
        /// list box.
        /// </summary>
        private void ResetUI(bool bAddNew)
        {
            // clear the UI; bAddNew will be true for layout that is being added or inserted new layout

            if (bAddNew)
            {
                txtLayoutName.Text = "(new report)";
            }
            else
            {
                txtLayoutName.Text = string.Empty;
            }

            cboLayoutCategory.ComboBoxText = string.Empty;
            txtLayoutDescription.Text = string.Empty;

            // Index 0 is "(everyone)", the first entry added by LoadCombo_Who. LoadCombo_Who's own
            // default is Current members, so a cleared form and a freshly built one start on
            // different entries.
            cboReportWho.SelectedIndex = 0;  // default to (0) Everyone; REPORTWHO_EVERYONE

            chkIncludeLabelForPersonalAltAddr.Checked = false;

            rdoWhat_MailingLabels.Checked = true;

            // The label type, sort and addressee combos go to whatever their SS_Labels fillers put
            // first.
            cboLabelType.SelectedIndex = 0;  // default to the first listed

            chkUseActiveAlternateAddresses.Checked = false;
            chkIncludeReturnAddress.Checked = false;

            cboSortBy.SelectedIndex = 0;

            cboAddressee.SelectedIndex = 0;  // default to first listed option
            txtYourText.Text = string.Empty;
            chkAppendOrCurrentResident.Checked = false;
            chkBoldfaceAddressee.Checked = false;
            chkRepeatLabels.Checked = false;
            // The repeat count goes back to 1, matching LoadUI's rule that a repeat count is never
            // shown below one.
            updnRepeatLabels.Value = 1;

            chkIncludeLabelCountAndDate.Checked = false;
            chkSkipLabels.Checked = false;

            chkBulkMailFormat.Checked = false;
            chkSuppressBarcodes.Checked = false;
            chkIncludeCarrierRoute.Checked = false;
            txtCRPrefix.Text = string.Empty;

            cboInfoLine1.SelectedIndex = 0;
            txtInfoLine1.Text = string.Empty;

            cboInfoLine2.SelectedIndex = 0;
            txtInfoLine2.Text = string.Empty;

            cboInfoLine3.SelectedIndex = 0;
            txtInfoLine3.Text = string.Empty;

            cboInfoLine4.SelectedIndex = 0;
            txtInfoLine4.Text = string.Empty;

            cboInfoLine5.SelectedIndex = 0;
            txtInfoLine5.Text = string.Empty;

            cboInfoLine6.SelectedIndex = 0;
            txtInfoLine6.Text = string.Empty;

            // The font comes from the current mclsLayout, not from index 0, so the form keeps
            // whatever font the layout object already holds.
            SS_UI.FindKeyInKeyValuePairComboBox(ref cboFont, mclsLayout.FontToUse);

            // flag the lbl with whether there are unsaved changes
            btnSaveLayout.Image = ShepherdsStaffCentral.Properties.Resources.Save_clear_16x;
            // The plain images mark the cleared form as having no unsaved changes.
            btnCopyLayout.Image = ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_16x;
        }

        /// <summary>
        /// Switches the save button between the unsaved-changes image (true) and the plain image
        /// (false). It does nothing while mbIsReportLoading is set by LoadLayout or
        /// ProcessWhoSelection.
        /// </summary>
        private void SetDataChangedFlag(bool bValue)
        {
            if (!mbIsReportLoading)
            {
                // flag the lbl with whether there are unsaved changes
                btnSaveLayout.Image = bValue ? ShepherdsStaffCentral.Properties.Resources.Save_16x : ShepherdsStaffCentral.Properties.Resources.Save_clear_16x;
            }
        }

        /// <summary>
        /// Prepares the form once: it fills every combo box, reads this user's saved window
        /// settings and the layout list on one connection, then restores size and position. The
        /// combos must be filled before any layout is loaded, because LoadUI selects their items by
        /// key.
        /// </summary>
        private void SetupUI()
        {
            Cursor.Current = Cursors.WaitCursor;

            // top
            LoadCombo_Who();

            // bottom
            SS_Labels.LoadCombo_LabelType(ref cboLabelType, 0);

            // options
            SS_Labels.LoadCombo_Addressee(ref cboAddressee, "H");

            // The SS_Labels fillers load the label type, addressee ("H") and sort combos. Their
            // keys are the byte values that UpdateLayout stores.
            SS_Labels.LoadCombo_LabelsSortBy(ref cboSortBy, 0, false);

            LoadCombo_Fonts();

            SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine1);
            SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine2);
            SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine3);
            SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine4);
            SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine5);
            SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine6);

            // categories (set this before loading)
            cboLayoutCategory.ComboID = SS_Combo.ReportWriter_Category;

            // load the records
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                // connection needed for loads
                cnn.Open();

                // Window settings are read per user and per form name, so each user gets their own
                // size and position for this form.
                mclsFormSettings.DB_Read(cnn, 0, SS_UserInfo.Cls_UserDetail.UserID, this.Name);

                // after initial open, populate Combo_Category
                cboLayoutCategory.PopulateComboOptions(cnn, true);

                // Passing 0 selects the first saved layout, if there is one.
                LoadLibraryList(cnn, 0);
            }

            // restore the screen size per user's preference -- handle window state separately
            try
            {
                // A new settings record means this user has no saved size yet, so the else branch
                // applies the default size.
                if (!mclsFormSettings.IsFormDefNew())
                {
                    // record already exists
                    if (mclsFormSettings.FormWindowState == (int)FormWindowState.Maximized)
                    {
                        // A saved maximized state is restored as maximized, and the stored size
                        // and position are not applied.
                        WindowState = FormWindowState.Maximized;
                    }
                    else if (mclsFormSettings.FormWindowState == (int)FormWindowState.Minimized)  // they closed while minimized, in which case we'll just set to normal
                    {
                        // A window saved while minimized reopens normal rather than minimized, and
                        // the stored bounds are not used.
                        WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        // The stored size and position are applied first. The bounds check then
                        // moves the form if that position is off screen.
                        Height = mclsFormSettings.FormHeight;
                        Width = mclsFormSettings.FormWidth;
                        Left = mclsFormSettings.FormLeft;
                        Top = mclsFormSettings.FormTop;

                        SS_UI.TestForFormPositionOutOfBounds(this);  // fixed bounds
                    }
                }
                else  // first time application has been opened and/or first time report has been opened
                {
                    // Default first-run size, 1270 by 670, before centering in the MDI parent.
                    Size = new Size(1270, 670);

                    // force center form
                    SS_UI.CenterFormInMDIParent(this);
                }

                // The minimum and maximum sizes are applied to every form, saved or new. Width is
                // pinned at 1270, and height can only range from 550 to 670. For example, a stored
                // height of 800 is clamped to 670.
                this.MinimumSize = new Size(1270, 550);
                this.MaximumSize = new Size(1270, 670);
            }
            catch (Exception ex)
            {
                // Only the size-restoring part is inside this try. The combo and connection work
                // above it is not caught here.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Turns the four bulk-mail and carrier-route controls on or off together.
        /// </summary>
        private void ShowMailingOptions(bool bValue)
        {
            chkBulkMailFormat.Visible = bValue;
            chkSuppressBarcodes.Visible = bValue;
            chkIncludeCarrierRoute.Visible = bValue;
            txtCRPrefix.Visible = bValue;
        }

        /// <summary>
        /// Shows or hides both skip-labels controls together.
        /// </summary>
        private void ShowSkipLabels(bool bValue)
        {
            // if "advanced" label type showing, skip label options not applicable
            chkSkipLabels.Visible = bValue;
            updnSkipLabels.Visible = bValue;
        }

        /// <summary>
        /// Copies the form's controls into mclsLayout, ready for saving. It returns true when every
        /// value was copied, and false after any error has been reported. In that case some fields
        /// may already have been updated.
        /// </summary>
        private bool UpdateLayout()
        {
            // use the UI to set the variables

            try
            {
                // report Name & Category set by user directly

                mclsLayout.LayoutName = txtLayoutName.Text.Trim();
                // The category and description go through TrimSpacesOrNull, the same helper used
                // for the other free-text fields below.
                mclsLayout.LayoutCategory = cboLayoutCategory.ComboBoxText.TrimSpacesOrNull();
                mclsLayout.LayoutDescription = txtLayoutDescription.Text.TrimSpacesOrNull();

                // The who key is narrowed to a byte for storage.
                mclsLayout.ReportWho = (byte)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;

                // WhoID is set only for subgroup, household and person. For any other who choice
                // it keeps whatever value mclsLayout already had.
                if (mclsLayout.ReportWho == (int)SS_Reporting.geDataFilterType.Subgroup)  // sub group
                {
                    mclsLayout.WhoID = mintReport_SubgroupID;
                }
                else if (mclsLayout.ReportWho == (int)SS_Reporting.geDataFilterType.OneHousehold)  // single household
                {
                    mclsLayout.WhoID = mintReport_HouseholdID;
                }
                else if (mclsLayout.ReportWho == (int)SS_Reporting.geDataFilterType.OnePerson)  // single person
                {
                    mclsLayout.WhoID = mintReport_PersonID;
                }
              
                // The list fields are copied for every who choice. They are empty unless a list
                // was chosen, because the other branches of ProcessWhoSelection and
                // ResetAllReportVars clear the list name.
                mclsLayout.WhoListCategory = mstrReport_ListCategory.TrimSpacesOrNull();
                mclsLayout.WhoListName = mstrReport_ListName.TrimSpacesOrNull();
                mclsLayout.WhoListType = mbytReport_ListType;

                mclsLayout.IncludeLabelForPersonAltAddr = chkIncludeLabelForPersonalAltAddr.Checked;

                // Output section --
                if (rdoWhat_MailingLabels.Checked)
                {
                    // If no radio button is checked, ReportType keeps its previous value.
                    mclsLayout.ReportType = (int)SS_Labels.geLabelSource.Mailing;  // Mailing labels
                }
                else if (rdoWhat_LabelReport.Checked)
                {
                    mclsLayout.ReportType = (int)SS_Labels.geLabelSource.Counts;  // Label report
                }
                else if (rdoWhat_InfoLabels.Checked)
                {
                    mclsLayout.ReportType = (int)SS_Labels.geLabelSource.Info;  // Information labels
                }

                // Convert.ToByte throws OverflowException for a key above 255 or below 0. For
                // example, a key of 300 ends up in the catch, and the method returns false.
                mclsLayout.LabelType = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboLabelType.SelectedItem).Key);

                mclsLayout.UseActiveAlternateAddress = chkUseActiveAlternateAddresses.Checked;
                mclsLayout.IncludeReturnAddress = chkIncludeReturnAddress.Checked;

                mclsLayout.SortBy = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboSortBy.SelectedItem).Key);
                mclsLayout.Addressee = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboAddressee.SelectedItem).Key);
              
                mclsLayout.CustomTextForAddressee = txtYourText.Text.TrimSpacesOrNull();

                mclsLayout.AppendCurrentResident = chkAppendOrCurrentResident.Checked;
                mclsLayout.BoldfaceAddressee = chkBoldfaceAddressee.Checked;
                mclsLayout.RepeatEachLabel = chkRepeatLabels.Checked;
                // The up-down control's decimal value is cast to short for storage, so 3 is stored
                // as 3.
                mclsLayout.RepeatThisManyTimes = (short)updnRepeatLabels.Value;

                mclsLayout.IncludeLabelCountAndDate = chkIncludeLabelCountAndDate.Checked;

                mclsLayout.UseBulkMailFormat = chkBulkMailFormat.Checked;
                mclsLayout.SuppressBarcodes = chkSuppressBarcodes.Checked;
                mclsLayout.IncludeCarrierRoute = chkIncludeCarrierRoute.Checked;
                mclsLayout.CarrierRoutePrefix = txtCRPrefix.Text.TrimSpacesOrNull();

                // All six info-line choices are stored as byte keys, in the same order as the
                // combos are restored in LoadUI.
                mclsLayout.InfoField1 = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboInfoLine1.SelectedItem).Key);
                mclsLayout.InfoField2 = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboInfoLine2.SelectedItem).Key);
                mclsLayout.InfoField3 = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboInfoLine3.SelectedItem).Key);
                mclsLayout.InfoField4 = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboInfoLine4.SelectedItem).Key);
                mclsLayout.InfoField5 = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboInfoLine5.SelectedItem).Key);
                mclsLayout.InfoField6 = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboInfoLine6.SelectedItem).Key);

                mclsLayout.InfoText1 = txtInfoLine1.Text.TrimSpacesOrNull();
                mclsLayout.InfoText2 = txtInfoLine2.Text.TrimSpacesOrNull();
                mclsLayout.InfoText3 = txtInfoLine3.Text.TrimSpacesOrNull();
                mclsLayout.InfoText4 = txtInfoLine4.Text.TrimSpacesOrNull();
                mclsLayout.InfoText5 = txtInfoLine5.Text.TrimSpacesOrNull();
                mclsLayout.InfoText6 = txtInfoLine6.Text.TrimSpacesOrNull();

                // The font key comes from LoadCombo_Fonts' FontType entries. LoadUI and ResetUI
                // select it again by this key.
                mclsLayout.FontToUse = Convert.ToByte(((SS_Data.SS_KeyValuePair)cboFont.SelectedItem).Key);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // A false result tells the caller that the copy into mclsLayout did not finish.
                return false;
            }
        }
        #endregion
    }
}
