/*
 * Drives the "who" and filter controls of the membership form's tabs: reacting to a
 * parents/children who choice, showing sort and household filter controls per report type, gating
 * admin settings, and restoring saved views into each tab's controls. Each tab keeps its own set
 * of who fields (subgroup ID, subgroup temp table, list type, list name, list category). Picking a
 * subgroup clears the list fields, and picking a list clears the subgroup fields. Saved views
 * arrive as Cls_UserView records whose Filter1 holds an XML Cls_DataFilterDefinition.
 * SetRowFilter_* methods restore the who from that XML first through SetWhoFilter_*, then map the
 * remaining Filter/Setting strings onto combos, checkboxes and dates. The phone book helpers
 * format one contact entry and write it as a row through a caller-prepared OleDb command.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Favorites;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_Security;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UserInfo;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles a new choice in cboParentsChildrenWho. Filter type 1 opens the subgroup picker
        /// and type 2 opens the saved-list picker. Any other type wipes every parents who field.
        /// After a cancelled picker, the combo goes back to index 0 if no who text was showing yet,
        /// or back to the previous subgroup/list if one was.
        /// </summary>
        private void ProcessWho_Parents()
        {
            try
            {
                // Determine what kind of filter is being used
                SS_Reporting.Cls_DataFilterDefinition oFilter = (SS_Reporting.Cls_DataFilterDefinition)cboParentsChildrenWho.SelectedItem;

                switch (oFilter.FilterType)
                {
                    case 1 // Subgroup
                        :
                        {
                            DimTheForm(true);
                            string strDisplay = string.Empty;
                            // The ID, display text and temp table name go in by ref, so the picker
                            // sees the current subgroup. A true result means the user confirmed,
                            // and the refs then hold the new choice.
                            if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintParents_SubgroupID, ref strDisplay, ref mstrParents_SubgroupTempTable))
                            {
                                // Change Label
                                mstrParents_ListName = string.Empty;
                                // Only the list name is cleared on a subgroup choice; the label
                                // text set here is what the cancel branches later test for
                                // emptiness.
                                lblParentsChildrenWhoDisplayText.Text = strDisplay;
                            }
                            else if (lblParentsChildrenWhoDisplayText.Text.Length == 0)
                            {
                                // If the list had not yet been filled, revert back to the entire congregation on cancel
                                cboParentsChildrenWho.SelectedIndex = 0;
                            }
                            else
                            {
                                // Else resume where it was
                                mbIsFavoriteLoading = true;
                                // mbIsFavoriteLoading is true only for this call, which reselects
                                // the combo item matching the stored subgroup ID and list name; it
                                // is cleared right after.
                                SS_UI.SetWhoFilterSelectedIndex(ref cboParentsChildrenWho, mintParents_SubgroupID, mstrParents_ListName, 0 /* to not match just the name */, 0, false);
                                mbIsFavoriteLoading = false;
                            }

                            DimTheForm(false);
                            break;
                        }

                    case 2 // Saved List
                        :
                        {
                            // Same dim/undim bracket as the subgroup case, around the list picker.
                            DimTheForm(true);
                            // The picker receives and returns the list type, name and category by
                            // ref; true means a list was confirmed.
                            if (SS_Reporting.ShowListSelectionWindow(this, ref mbytParents_ListType, ref mstrParents_ListName, ref mstrParents_ListCategory))
                            {
                                // A chosen list replaces any subgroup, so the subgroup ID and temp
                                // table name are cleared before the caption is built.
                                mintParents_SubgroupID = 0;
                                mstrParents_SubgroupTempTable = string.Empty;
                                // The caption is built from the three list values just returned,
                                // so it always describes the list now in the parents fields.
                                lblParentsChildrenWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytParents_ListType, mstrParents_ListName, mstrParents_ListCategory, true);
                            }
                            else if (lblParentsChildrenWhoDisplayText.Text.Length == 0)
                            {
                                // If the list had not yet been filled, revert back to the entire congregation on cancel
                                cboParentsChildrenWho.SelectedIndex = 0;
                            }
                            else
                            {
                                // Else resume where it was
                                mbIsFavoriteLoading = true;
                                // Puts the combo back on the prior subgroup or list after a
                                // cancelled list picker, with the same flag bracket as the
                                // subgroup case.
                                SS_UI.SetWhoFilterSelectedIndex(ref cboParentsChildrenWho, mintParents_SubgroupID, mstrParents_ListName, 0 /* to not match just the name */, 0, false);
                                mbIsFavoriteLoading = false;
                            }

                            DimTheForm(false);
                            break;
                        }

                    default:
                        {
                            // Every other filter type resets all five parents who fields and
                            // empties the label. The empty label is what makes a later cancelled
                            // picker fall back to index 0.
                            mintParents_SubgroupID = 0;
                            mstrParents_SubgroupTempTable = string.Empty;
                            mbytParents_ListType = 0;
                            mstrParents_ListName = string.Empty;
                            mstrParents_ListCategory = string.Empty;
                            lblParentsChildrenWhoDisplayText.Text = string.Empty;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported with this class and method name and not rethrown, so the
                // form stays open with whatever fields were already changed.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets sort-related control visibility from the report type number. For example, type 2 or
        /// 3 loads the sort combo for the selected report and shows its label, combo and panel.
        /// Types 5 and 6 only show the panel, and 1, 9, 10 and 11 hide it.
        /// </summary>
        private void ProcessReportTypeSelection(int intReportType)
        {
            switch (intReportType)
            {
                case 2 // Pictorial Church Directory
                    :
                case 3:
                    {
                        // lboReportsList must have a selected SS_KeyValuePair; its Key selects
                        // which sort choices get loaded.
                        LoadCombo_ReportSortBy(((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key);
                        lblReportSortBy.Visible = true;
                        cboReportSortBy.Visible = true;
                        pnlReportSort.Visible = true;
                        break;
                    }

                case 5 // Inactivity
                    :
                case 6: // Same as form OR we switched to the blank form
                    {
                        // Only the panel is shown here; the sort label and combo keep whatever
                        // visibility they had.
                        pnlReportSort.Visible = true;
                        break;
                    }

                case 1 // Prayer List
                    :
                case 9 // calendars
                    :
                case 10:
                case 11:
                    {
                        pnlReportSort.Visible = false;
                        break;
                    }

                default:
                    {
                        // Worked cases: 30, 32, 33 and 40 load sort choices and show the panel.
                        // Type 31 matches no range and falls to the last branch, which hides the
                        // panel.
                        if (intReportType == 30
                            || intReportType >= 32 && intReportType <= 33
                            || intReportType == 40)
                        {
                            LoadCombo_ReportSortBy(((SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem).Key);
                            pnlReportSort.Visible = true;
                        }
                        else if (intReportType == 50)
                        {
                            // Type 50 and types 51 to 55 do the same thing: only
                            // btnReportType_Select is made visible, and the panel is left as it
                            // was.
                            btnReportType_Select.Visible = true;
                        }
                        else if (intReportType >= 51 && intReportType <= 55)
                        {
                            btnReportType_Select.Visible = true;
                        }
                        else
                        {
                            // No branch in this method hides btnReportType_Select, so once shown
                            // it keeps that state here.
                            pnlReportSort.Visible = false;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Applies admin rights to the settings controls. Users who are neither system admin nor
        /// membership super see the warning label, and the two setting checkboxes and the OK button
        /// are disabled for them. Returns true when done and false only when an exception was
        /// reported.
        /// </summary>
        private bool ProcessUserSecurity()
        {
            try
            {
                // The warning is visible exactly when both rights are missing, matching the else
                // branch below.
                lblSettingsAdminWarning.Visible = !(SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper);

                // Turn off any user settings
                chkSetting_FieldNames.Checked = false;
                // Both setting checkboxes start unchecked for every user, admin or not.
                chkSetting_Defaults.Checked = false;

                // Selectively enable or disable the various admin settings
                if (SS_UserInfo.Cls_UserDetail.IsSysAdmin
                    || SS_UserInfo.Cls_UserDetail.IsMembershipSuper)
                {
                    // For admins only the OK button is enabled; the checkboxes' Enabled state is
                    // left as it was.
                    btnToolsOK.Enabled = true;
                }
                else
                {
                    chkSetting_FieldNames.Enabled = false;
                    chkSetting_Defaults.Enabled = false;
                    btnToolsOK.Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Shows or hides the household filter label and its three hide checkboxes by report
        /// number. Reports 3 to 8 and 19, and any number with no case, leave them untouched. 9, 30
        /// and 99 hide all four. 15, 16 and 17 each hide one checkbox: Inactive, Removed and
        /// NonMembers in turn.
        /// </summary>
        private void ProcessReportWhoHHSelection(int intWhichRept)
        {
            switch (intWhichRept)
            {
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 19:
                    {
                        // Do nothing
                        break;
                    }

                case 1:
                case 2:
                    {
                        lblHHFilters.Visible = true;
                        chkHHPersonFilterHideRemoved.Visible = true;
                        chkHHPersonFilterHideNonMembers.Visible = true;
                        chkHHPersonFilterHideInactive.Visible = true;
                        // Reports 1 and 2 are the only ones that also run ProcessWhoHH_Reports,
                        // after the filter controls are shown.
                        ProcessWhoHH_Reports();
                        break;
                    }

                case 0:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 18:
                case 20:
                case 50:
                case 51:
                case 52:
                    {
                        // Shows the label and all three checkboxes without further processing.
                        lblHHFilters.Visible = true;
                        chkHHPersonFilterHideRemoved.Visible = true;
                        chkHHPersonFilterHideNonMembers.Visible = true;
                        chkHHPersonFilterHideInactive.Visible = true;
                        break;
                    }

                case 9:
                    {
                        lblHHFilters.Visible = false;
                        chkHHPersonFilterHideRemoved.Visible = false;
                        chkHHPersonFilterHideNonMembers.Visible = false;
                        chkHHPersonFilterHideInactive.Visible = false;
                        break;
                    }

                case 15:
                    {
                        lblHHFilters.Visible = true;
                        chkHHPersonFilterHideRemoved.Visible = true;
                        chkHHPersonFilterHideNonMembers.Visible = true;
                        // Report 15 keeps Removed and NonMembers visible but hides the Inactive
                        // checkbox.
                        chkHHPersonFilterHideInactive.Visible = false;
                        break;
                    }

                case 16:
                    {
                        lblHHFilters.Visible = true;
                        // Report 16 hides only the Removed checkbox.
                        chkHHPersonFilterHideRemoved.Visible = false;
                        chkHHPersonFilterHideNonMembers.Visible = true;
                        chkHHPersonFilterHideInactive.Visible = true;
                        break;
                    }

                case 17:
                    {
                        lblHHFilters.Visible = true;
                        chkHHPersonFilterHideRemoved.Visible = true;
                        // Report 17 hides only the NonMembers checkbox.
                        chkHHPersonFilterHideNonMembers.Visible = false;
                        chkHHPersonFilterHideInactive.Visible = true;
                        break;
                    }

                case 30:
                case 99:
                    {
                        lblHHFilters.Visible = false;
                        chkHHPersonFilterHideRemoved.Visible = false;
                        chkHHPersonFilterHideNonMembers.Visible = false;
                        chkHHPersonFilterHideInactive.Visible = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the Activity who label from stored state. For 1, the subgroup temp table is
        /// created and filled again from mintActivity_SubgroupID, and its new name goes into
        /// mstrActivity_SubgroupTempTable. For 2, only the list caption is rebuilt. Any other value
        /// does nothing.
        /// </summary>
        private void RefreshActivityWhoSource(int intWho)
        {
            switch (intWho)
            {
                case 1 // Subgroups
                    :
                    {
                        string strDisplayLine1 = string.Empty;
                        string strDisplayLine2 = string.Empty;
                        // Only the second display line is used for the label; the first is
                        // discarded.
                        SS_Subgroups.CreateAndFillSubgroupTempTable(mintActivity_SubgroupID, ref strDisplayLine1, ref strDisplayLine2, ref mstrActivity_SubgroupTempTable, true, true);
                        lblActivityWhoDisplayText.Text = strDisplayLine2;
                        break;
                    }

                case 2 // Lists
                    :
                    {
                        // Already been created, no need to fill - just grab the display text
                        lblActivityWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytActivity_ListType, mstrActivity_ListName, mstrActivity_ListCategory, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// Same refresh as the Activity one, using the report subgroup and list fields and
        /// lblReportWhoDisplayText.
        /// </summary>
        private void RefreshReportWhoSource(int intWho)
        {
            switch (intWho)
            {
                case 1 // Subgroups
                    :
                    {
                        string strDisplayLine1 = string.Empty;
                        string strDisplayLine2 = string.Empty;
                        // The rebuilt temp table name overwrites mstrReport_SubgroupTempTable,
                        // which the household refresh below also writes.
                        SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strDisplayLine1, ref strDisplayLine2, ref mstrReport_SubgroupTempTable, true, true);
                        lblReportWhoDisplayText.Text = strDisplayLine2;
                        break;
                    }

                case 2 // Lists
                    :
                    {
                        // Already been created, no need to fill - just grab the display text                        
                        lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// Shares every mintReport/mstrReport/mbytReport field with RefreshReportWhoSource and
        /// differs only in updating lblReportWhoHHDisplayText. Calling either one rebuilds the same
        /// temp table field.
        /// </summary>
        private void RefreshReportWhoHHSource(int intWho)
        {
            switch (intWho)
            {
                case 1 // Subgroups
                    :
                    {
                        string strDisplayLine1 = string.Empty;
                        string strDisplayLine2 = string.Empty;
                        SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strDisplayLine1, ref strDisplayLine2, ref mstrReport_SubgroupTempTable, true, true);
                        lblReportWhoHHDisplayText.Text = strDisplayLine2;
                        break;
                    }

                case 2 // Lists
                    :
                    {
                        // Already been created, no need to fill - just grab the display text
                        lblReportWhoHHDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// Follow-up counterpart of the refresh methods, using the FollowUp fields and label.
        /// </summary>
        private void RefreshFollowUpWhoSource(int intWho)
        {
            switch (intWho)
            {
                case 1 // Subgroups
                    :
                    {
                        string strDisplayLine1 = string.Empty;
                        string strDisplayLine2 = string.Empty;
                        SS_Subgroups.CreateAndFillSubgroupTempTable(mintFollowUp_SubgroupID, ref strDisplayLine1, ref strDisplayLine2, ref mstrFollowUp_SubgroupTempTable, true, true);
                        lblFollowUpWhoDisplayText.Text = strDisplayLine2;
                        break;
                    }

                case 2 // Lists
                    :
                    {
                        // Already been created, no need to fill - just grab the display text
                        lblFollowUpWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytFollowUp_ListType, mstrFollowUp_ListName, mstrFollowUp_ListCategory, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// Inactivity counterpart of the refresh methods, using the Inactivity fields and label.
        /// </summary>
        private void RefreshInactivityWhoSource(int intWho)
        {
            switch (intWho)
            {
                case 1 // Subgroups
                    :
                    {
                        string strDisplayLine1 = string.Empty;
                        string strDisplayLine2 = string.Empty;
                        SS_Subgroups.CreateAndFillSubgroupTempTable(mintInactivity_SubgroupID, ref strDisplayLine1, ref strDisplayLine2, ref mstrInactivity_SubgroupTempTable, true, true);
                        lblInactivityWhoDisplayText.Text = strDisplayLine2;
                        break;
                    }

                case 2 // Lists
                    :
                    {
                        // Already been created, no need to fill - just grab the display text
                        lblInactivityWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytInactivity_ListType, mstrInactivity_ListName, mstrInactivity_ListCategory, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// Parents counterpart of the refresh methods; it writes the same label that
        /// ProcessWho_Parents tests for emptiness.
        /// </summary>
        private void RefreshParentsWhoSource(int intWho)
        {
            switch (intWho)
            {
                case 1 // Subgroups
                    :
                    {
                        string strDisplayLine1 = string.Empty;
                        string strDisplayLine2 = string.Empty;
                        SS_Subgroups.CreateAndFillSubgroupTempTable(mintParents_SubgroupID, ref strDisplayLine1, ref strDisplayLine2, ref mstrParents_SubgroupTempTable, true, true);
                        lblParentsChildrenWhoDisplayText.Text = strDisplayLine2;
                        break;
                    }

                case 2 // Lists
                    :
                    {
                        // Already been created, no need to fill - just grab the display text
                        lblParentsChildrenWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytParents_ListType, mstrParents_ListName, mstrParents_ListCategory, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes one contact row for the church phone book through cmdWork. The caller must have
        /// set the command text and an open connection. The six parameters are added in a fixed
        /// order because OleDb binds parameters by position, not by name, so this order must match
        /// the placeholders in the command text.
        /// </summary>
        private void Report_AddContactToChurchPhoneBook(ref OleDbCommand cmdWork, int intHouseID, int intPersonID, byte bytSortOrder, string strContactType, ref StringBuilder strbValue, bool bValue)
        {
            try
            {
                // Clearing first lets the caller reuse one command for many rows without old
                // parameters piling up.
                cmdWork.Parameters.Clear();
                cmdWork.Parameters.AddWithValue("@HouseID", intHouseID);
                cmdWork.Parameters.AddWithValue("@PersonID", intPersonID);
                cmdWork.Parameters.AddWithValue("@SortOrder", bytSortOrder);
                // Both text values pass through TrimSpacesOrDBNull before binding.
                cmdWork.Parameters.AddWithValue("@ContactInfoType", strContactType.TrimSpacesOrDBNull());
                cmdWork.Parameters.AddWithValue("@ContactInfo", strbValue.ToString().TrimSpacesOrDBNull());
                cmdWork.Parameters.AddWithValue("@ContactInfoIsPrivate", bValue);
                // One row is written per call. A failure is reported and swallowed, so a loop
                // calling this continues with the next contact.
                cmdWork.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds the display text for one contact into strbValue and copies bIsPrivate into
        /// bValue. For example, "555-1234" with description "Cell" becomes "555-1234 (Cell)". A
        /// private entry comes out empty when private info is excluded, or prefixed with
        /// gucPrivateInfoFlag when it is included. A blank contact stays empty and gets no
        /// description.
        /// </summary>
        private void Report_GetContactForChurchForBook(ref StringBuilder strbValue, string strContactInfo, string strPhoneDesc, bool bIsPrivate, bool bIncludePrivateInfo, bool bIncludePhoneDesc, ref bool bValue)
        {
            try
            {
                // The builder is shared across calls, so it is emptied first; a leftover value
                // from the previous contact would otherwise leak into this one.
                strbValue.Clear();
                strbValue.Append(strContactInfo.Trim());
                // bValue mirrors the private flag even when the text ends up cleared below.
                bValue = bIsPrivate;

                // An empty contact skips all formatting, so a description or private flag is never
                // written without a value.
                if (strbValue.Length > 0)
                {
                    // Now, is it private and should we be honoring that?
                    if (bIncludePhoneDesc 
                        && !(strPhoneDesc.IsBlankEmptyOrWhiteSpace()))
                    {
                        // Example: a 60-character description keeps its first 50 characters and
                        // ends with ". . .)" instead of ")", so the parenthesized part is at most
                        // 50 description characters plus the marker.
                        if (strPhoneDesc.Length > 50)
                        {
                            strbValue.Append(" (" + strPhoneDesc.Substring(0, 50) + ". . .)");
                        }
                        else
                        {
                            strbValue.Append(" (" + strPhoneDesc + ")");
                        }
                    }

                    // The description is appended before the private check, so clearing removes it
                    // too and the flag inserted at index 0 precedes both.
                    if (bIsPrivate)
                    {
                        if (!bIncludePrivateInfo)
                        {
                            // Then we have to remove it, as they are not supposed to see it
                            strbValue.Clear();
                        }
                        else if (bIncludePrivateInfo)
                        {
                            // Report can decide based on the person record if to mask it or display it
                            strbValue.Insert(0, SS_Reporting.gucPrivateInfoFlag);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure leaves strbValue and bValue in whatever partial state they reached.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns all report selection state to empty: user report, subgroup, list, person and
        /// household. Only lblReportWhoDisplayText is cleared; lblReportWhoHHDisplayText keeps its
        /// text.
        /// </summary>
        private void ResetAllReportVars()
        {
            mintUserReportID = 0;
            mintReport_SubgroupID = 0;
            mstrReport_SubgroupTempTable = string.Empty;
            mbytReport_ListType = 0;
            mstrReport_ListName = string.Empty;
            mstrReport_ListCategory = string.Empty;
            mintReport_PersonID = 0;
            mintReport_HouseholdID = 0;
            lblReportWhoDisplayText.Text = string.Empty;
        }

        /// <summary>
        /// Hides the progress bar host and its cancel button; nothing else about the bar is changed
        /// here.
        /// </summary>
        private void ResetProgressBar()
        {
            // Reset
            wpfHostProgressBar.Visible = false;
            btnCancelProgressBar.Visible = false;
        }

        // Attempt to save the form size and location for the next time it is opened
        private void SaveFormPositionAndSettings()
        {
            try
            {
                // Nothing is saved or audited unless the form has an MDI parent; the finally block
                // still restores the default cursor.
                if ((MdiParent != null))
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // WindowState is stored as a byte alongside the current bounds, so a minimized
                    // or maximized form saves the bounds it has at that moment.
                    mclsFormSettings.FormWindowState = (byte)WindowState;
                    mclsFormSettings.FormTop = this.Top;
                    mclsFormSettings.FormLeft = this.Left;
                    mclsFormSettings.FormHeight = this.Height;
                    mclsFormSettings.FormWidth = this.Width;
                    mclsFormSettings.ShowFavoritesBar = pnlFavorites.Visible;

                    // Save the order and width of any data grid columns
                    mclsFormSettings.SetDataGridSetting((int)SS_Form.eDataGridNameForSettings.People, grdPeople.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting((int)SS_Form.eDataGridNameForSettings.Households, grdHouseholds.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting((int)SS_Form.eDataGridNameForSettings.NonHouseholds, grdNonHouseholds.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting((int)SS_Form.eDataGridNameForSettings.Lists, grdLists.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting((int)SS_Form.eDataGridNameForSettings.Anniversaries, grdAnniversaries.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting((int)SS_Form.eDataGridNameForSettings.TouchpointsPlanned, grdTouchpointsPlanned.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting((int)SS_Form.eDataGridNameForSettings.TouchpointsCompleted, grdTouchpointsCompleted.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting((int)SS_Form.eDataGridNameForSettings.TabDeaths, grdDeaths.GetGridColumnWidthAndOrder());

                    // One connection serves both writes and is disposed at the end of the block.
                    // The settings write runs first, so if it throws, the audit entry is skipped
                    // and the error reported.
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // Save the user specific settings
                        mclsFormSettings.DB_InsertOrUpdate(cnn);

                        // Audit Log
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Membership, "Closed the Membership module" 
                            , System.Reflection.MethodBase.GetCurrentMethod().Name);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Restores the Activity tab from a saved view. Filter1 holds the who XML, Filter2 the age
        /// group key, Setting1 and Setting2 the date texts, and Setting3 to Setting6 the four
        /// "what" checkboxes. The result of the who restore is not checked; the rest runs either
        /// way.
        /// </summary>
        private void SetRowFilter_Activity(ref SS_Favorites.Cls_UserView clsUserView, ref ComboBox cboWho, ref Label lblWhoDescription)
        {
            try
            {
                int intDataValue = 0;
                string strDataValue = string.Empty;

                // First, the Who
                string strWho = clsUserView.Filter1;
                // The who is restored before the other controls. A blank Filter1 leaves the
                // current who selection unchanged.
                SetWhoFilter_Activity(ref cboWho, ref lblWhoDescription, ref strWho);

                // Age Group 
                if ((TypeExtensions.IsNumeric(clsUserView.Filter2)))
                {
                    // Only a value that passes IsNumeric is converted, and the age group combo is
                    // then set to the item with that key; anything else selects index 0.
                    intDataValue = System.Convert.ToInt32(clsUserView.Filter2);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboActivityAgeGroup, intDataValue);
                }
                else
                {
                    cboActivityAgeGroup.SelectedIndex = 0;
                }

                // Date Range
                dteActivityDateFrom.DateBoxText = clsUserView.Setting1;
                dteActivityDateTo.DateBoxText = clsUserView.Setting2;

                // What
                chkActivityWhatWorship.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting3);
                // Each checkbox is checked only when its setting string passes IsBooleanTrue; a
                // missing value unchecks it.
                chkActivityWhatCommunion.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting4);
                chkActivityWhatChurchSchool.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting5);
                chkActivityWhatGiving.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting6);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Restores the Follow Up tab from a saved view. Filter1 is the who XML, and Setting1 to
        /// Setting4 are the follow-up target, past period, minimum attempts and attempt type.
        /// Setting5 and Setting6 are the exclude checkboxes, and Setting7 is the
        /// completed-touchpoint days. Non-numeric combo settings fall back to index 0.
        /// </summary>
        private void SetRowFilter_FollowUp(ref SS_Favorites.Cls_UserView clsUserView, ref ComboBox cboWho, ref Label lblWhoDescription)
        {
            try
            {
                int intDataValue = 0;
                string strDataValue = string.Empty;

                // First, the Who
                string strWho = clsUserView.Filter1;
                SetWhoFilter_FollowUp(ref cboWho, ref lblWhoDescription, ref strWho);

                // Follow Up
                if ((TypeExtensions.IsNumeric(clsUserView.Setting1)))
                {
                    intDataValue = System.Convert.ToInt32(clsUserView.Setting1);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboFollowUpWith, intDataValue);
                }
                else
                {
                    cboFollowUpWith.SelectedIndex = 0;
                }

                // Follow up in the past
                if ((TypeExtensions.IsNumeric(clsUserView.Setting2)))
                {
                    intDataValue = System.Convert.ToInt32(clsUserView.Setting2);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboFollowUpInThePast, intDataValue);
                }
                else
                {
                    cboFollowUpInThePast.SelectedIndex = 0;
                }

                // Attempts minimum
                if ((TypeExtensions.IsNumeric(clsUserView.Setting3)))
                {
                    // NumericUpDown throws if the value is outside its Minimum/Maximum. The catch
                    // then reports it, and Setting4 to Setting7 are not restored.
                    updnFollowUpTimesAtt.Value = System.Convert.ToDecimal(clsUserView.Setting3);
                }
                else
                {
                    // A missing or non-numeric minimum falls back to 3 attempts.
                    updnFollowUpTimesAtt.Value = 3;
                }

                // Attempt Type
                if ((TypeExtensions.IsNumeric(clsUserView.Setting4)))
                {
                    intDataValue = System.Convert.ToInt32(clsUserView.Setting4);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboFollowUpAttType, intDataValue);
                }
                else
                {
                    cboFollowUpAttType.SelectedIndex = 0;
                }

                // Exclude planned touchpoint
                chkFollowUpExcludePlannedTouchpoint.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting5);

                // Setting 6 - Exclude completed touchpoint
                chkFollowUpExcludeCompletedTouchpoint.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting6);

                // Setting 7 - Completed touchpoint within X days
                if ((TypeExtensions.IsNumeric(clsUserView.Setting7)))
                {
                    intDataValue = System.Convert.ToInt32(clsUserView.Setting7);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboFollowUpCompletedTouchpointDays, intDataValue);
                }
                else
                {
                    cboFollowUpCompletedTouchpointDays.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Restores the Inactivity tab from a saved view. Filter1 is the who XML and Search2Text
        /// the exclude-inactive flag. Setting1 to Setting4 key the without, past period, age group
        /// and completed-touchpoint day combos. Setting5 to Setting7 drive three exclude
        /// checkboxes.
        /// </summary>
        private void SetRowFilter_Inactivity(ref SS_Favorites.Cls_UserView clsUserView, ref ComboBox cboWho, ref Label lblWhoDescription)
        {
            try
            {
                int intDataValue = 0;
                string strDataValue = string.Empty;

                // First, the Who
                string strWho = clsUserView.Filter1;
                SetWhoFilter_Inactivity(ref cboWho, ref lblWhoDescription, ref strWho);

                // SEARCH 2 - EXCLUDES
                chkInactivityExcludeInactive.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Search2Text);

                // Without
                if ((TypeExtensions.IsNumeric(clsUserView.Setting1)))
                {
                    intDataValue = System.Convert.ToInt32(clsUserView.Setting1);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInactivityWithNo, intDataValue);
                }
                else
                {
                    cboInactivityWithNo.SelectedIndex = 0;
                }

                // With No in the Past
                if ((TypeExtensions.IsNumeric(clsUserView.Setting2)))
                {
                    intDataValue = System.Convert.ToInt32(clsUserView.Setting2);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInactivityForThePast, intDataValue);
                }
                else
                {
                    cboInactivityForThePast.SelectedIndex = 0;
                }

                // Age Group
                if ((TypeExtensions.IsNumeric(clsUserView.Setting3)))
                {
                    intDataValue = System.Convert.ToInt32(clsUserView.Setting3);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInactivityAgeGroup, intDataValue);
                }
                else
                {
                    cboInactivityAgeGroup.SelectedIndex = 0;
                }

                // setting 4 - ON
                if ((TypeExtensions.IsNumeric(clsUserView.Setting4)))
                {
                    // Each numeric setting selects the combo item with that key; non-numeric
                    // values reset the combo to its first entry.
                    intDataValue = System.Convert.ToInt32(clsUserView.Setting4);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboInactivityCompletedTouchpointDays, intDataValue);
                }
                else
                {
                    cboInactivityCompletedTouchpointDays.SelectedIndex = 0;
                }

                // setting 5 - Exclude Active Alt Addr
                chkInactivityExcludeActiveAltAddr.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting5);

                // setting 6 - Exclude planned TP
                chkInactivityExcludePlannedTouchpoint.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting6);

                // setting 7 - Exclude completed TP
                chkInactivityExcludeCompletedTouchpoint.Checked = TypeExtensions.IsBooleanTrue(clsUserView.Setting7);

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Restores the Activity who from serialized Cls_DataFilterDefinition XML. Blank XML
        /// changes nothing and returns true. Otherwise the Activity who fields are cleared and
        /// refilled by filter type, and then the matching combo item is selected. Returns false
        /// only when an exception, such as malformed XML, was reported.
        /// </summary>
        private bool SetWhoFilter_Activity(ref ComboBox cboWho, ref Label lblDisplayText, ref string strXML)
        {
            try
            {
                // If not the first one
                if (!(strXML.IsBlankEmptyOrWhiteSpace()))
                {
                    // Parse the XML
                    SS_Reporting.Cls_DataFilterDefinition clsFilter = new SS_Reporting.Cls_DataFilterDefinition();
                    using (StringReader sr = new StringReader(strXML))
                    using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        XmlSerializer deserializer = new XmlSerializer(clsFilter.GetType());
                        clsFilter = (SS_Reporting.Cls_DataFilterDefinition)deserializer.Deserialize(xr);
                    }

                    // Set up the global vars
                    mintActivity_SubgroupID = 0;
                    mstrActivity_SubgroupTempTable = string.Empty;
                    mbytActivity_ListType = 0;
                    mstrActivity_ListName = string.Empty;
                    mstrActivity_ListCategory = string.Empty;
                    lblDisplayText.Text = string.Empty;

                    // Set up the local vars
                    string strDisplayLine1 = string.Empty;
                    string strDisplayLine2 = string.Empty;

                    // Process this according to type of who gathering is being requested
                    switch (clsFilter.FilterType)
                    {
                        case 1 // Subgroup, use the Temp Table
                            :
                            // Carry over ID
                            {
                                // The subgroup temp table is rebuilt from the saved RecordID right
                                // away, so the who is usable even if the combo lookup below finds
                                // no matching entry.
                                mintActivity_SubgroupID = clsFilter.RecordID;

                                // ALSO, fill the temp table anyway so that even if we fail to find this exact saved name, we preserve work done
                                SS_Subgroups.CreateAndFillSubgroupTempTable(clsFilter.RecordID, ref strDisplayLine1, ref strDisplayLine2, ref mstrActivity_SubgroupTempTable, true, true);
                                lblDisplayText.Text = strDisplayLine2;
                                break;
                            }

                        case 2 // List, simply re-create it
                            :
                            {
                                // A list needs no temp table; restoring its name, type and
                                // category is enough to rebuild the caption.
                                mstrActivity_ListName = clsFilter.ListName;
                                mbytActivity_ListType = clsFilter.ListType;
                                mstrActivity_ListCategory = clsFilter.ListCategory;
                                lblDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytActivity_ListType, mstrActivity_ListName, mstrActivity_ListCategory, true);
                                break;
                            }
                    }

                    // Now, find it in the combo and set it to that
                    if (cboWho.Items.Count > 0)
                    {
                        int i = 0;
                        // Every combo item must be a Cls_DataFilterDefinition; any other item type
                        // throws on the cast, and the method returns false.
                        foreach (SS_Reporting.Cls_DataFilterDefinition oItem in cboWho.Items)
                        {
                            // If this is a saved list, then we need to do a deeper comparison
                            if (clsFilter.FilterType == 99)
                            {
                                // Type 99 entries are matched by FilterName because several can
                                // share that type. All other types match on FilterType, and the
                                // first match wins.
                                if (oItem.FilterName == clsFilter.FilterName)
                                {
                                    cboWho.SelectedIndex = i;
                                    break;
                                }
                            }
                            else
                            {
                                if (oItem.FilterType == clsFilter.FilterType)
                                {
                                    cboWho.SelectedIndex = i;
                                    break;
                                }
                            }
                            i += 1;
                        }

                        // If nothing got found (because the list has been deleted, the filter gets clear and blank), default to the whole congregation
                        if (cboWho.SelectedIndex < 0)
                        {
                            cboWho.SelectedIndex = 0;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Follow Up counterpart of SetWhoFilter_Activity, with the same parsing, field reset and
        /// combo matching applied to the FollowUp fields. Blank XML returns true without changes.
        /// </summary>
        private bool SetWhoFilter_FollowUp(ref ComboBox cboWho, ref Label lblDisplayText, ref string strXML)
        {
            try
            {
                // If not the first one
                if (!(strXML.IsBlankEmptyOrWhiteSpace()))
                {
                    // Parse the XML
                    SS_Reporting.Cls_DataFilterDefinition clsFilter = new SS_Reporting.Cls_DataFilterDefinition();
                    using (StringReader sr = new StringReader(strXML))
                    using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        XmlSerializer deserializer = new XmlSerializer(clsFilter.GetType());
                        clsFilter = (SS_Reporting.Cls_DataFilterDefinition)deserializer.Deserialize(xr);
                    }

                    // Set up the global vars
                    mintFollowUp_SubgroupID = 0;
                    mstrFollowUp_SubgroupTempTable = string.Empty;
                    mbytFollowUp_ListType = 0;
                    mstrFollowUp_ListName = string.Empty;
                    mstrFollowUp_ListCategory = string.Empty;
                    lblDisplayText.Text = string.Empty;

                    // Set up the local vars
                    string strDisplayLine1 = string.Empty;
                    string strDisplayLine2 = string.Empty;

                    // Process this according to type of who gathering is being requested
                    switch (clsFilter.FilterType)
                    {
                        case 1 // Subgroup, use the Temp Table
                            :
                            // Carry over ID
                            {
                                // The saved subgroup ID is kept, and its temp table is rebuilt
                                // under mstrFollowUp_SubgroupTempTable before the combo is
                                // searched.
                                mintFollowUp_SubgroupID = clsFilter.RecordID;

                                // ALSO, fill the temp table anyway so that even if we fail to find this exact saved name, we preserve work done
                                SS_Subgroups.CreateAndFillSubgroupTempTable(clsFilter.RecordID, ref strDisplayLine1, ref strDisplayLine2, ref mstrFollowUp_SubgroupTempTable, true, true);
                                lblDisplayText.Text = strDisplayLine2;
                                break;
                            }

                        case 2 // List, simply re-create it
                            :
                            {
                                mstrFollowUp_ListName = clsFilter.ListName;
                                mbytFollowUp_ListType = clsFilter.ListType;
                                mstrFollowUp_ListCategory = clsFilter.ListCategory;
                                lblDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytFollowUp_ListType, mstrFollowUp_ListName, mstrFollowUp_ListCategory, true);
                                break;
                            }
                    }

                    // Now, find it in the combo and set it to that
                    if (cboWho.Items.Count > 0)
                    {
                        int i = 0;
                        // The match stops at the first qualifying item, so the selected index is
                        // that item's position among all items.
                        foreach (SS_Reporting.Cls_DataFilterDefinition oItem in cboWho.Items)
                        {
                            // Logic to match up to the proper one
                            if (clsFilter.FilterType == 99)
                            {
                                if (oItem.FilterName == clsFilter.FilterName)
                                {
                                    cboWho.SelectedIndex = i;
                                    break;
                                }
                            }
                            else
                            {
                                if (oItem.FilterType == clsFilter.FilterType)
                                {
                                    cboWho.SelectedIndex = i;
                                    break;
                                }
                            }
                            i += 1;
                        }

                        // If nothing got found (because the list has been deleted, the filter gets clear and blank), default to the whole congregation
                        if (cboWho.SelectedIndex < 0)
                        {
                            cboWho.SelectedIndex = 0;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
    }
}
