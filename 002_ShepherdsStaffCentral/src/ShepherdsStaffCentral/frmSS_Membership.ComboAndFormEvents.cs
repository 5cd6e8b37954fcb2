/*
 * Handles the membership form's event reactions and a few helpers for reports and temporary data.
 * Combo, label and tab handlers turn user choices into calls to the ProcessWho_, Refresh and
 * LoadGrid_ methods. Most who-combo handlers do nothing while mbIsFavoriteLoading is set or while
 * the target grid's SuspendDataSourceRefresh is true. Closing the form saves settings, updates the
 * summary, drops the temporary grid tables from the report database and then disposes
 * mclsFormSettings, in that order. The helper methods build report subtitle text and define work
 * tables, then create them in the report database.
 */
using System;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using System.Web.Script.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using CrystalDecisions.CrystalReports.Engine;
using static ShepherdsStaffCentral.frmSS_Membership;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.TypeExtensions;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Data;
using System.ServiceModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Controls;
using System.Management;
using System.ServiceModel.Channels;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Point = System.Drawing.Point;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : System.Windows.Forms.Form
    {

        #region LOCAL EVENT REACTIONS

        /// <summary>
        /// Fills the rename controls from the chosen user-defined field: the editable textbox gets
        /// the display text and the label gets the permanent field name. Setting the textbox raises
        /// txtSetting_NewFieldName_TextChanged, which compares the new text with the combo's text
        /// to decide whether to show the save icon. If the selected item is null, the cast gives
        /// null and reading DisplayText throws. If the item is of another type, the cast throws. In
        /// both cases ProcessError handles the exception.
        /// </summary>
        private void cboSetting_FieldNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cls_UserDefinedField clsField = (Cls_UserDefinedField)cboSetting_FieldNames.SelectedItem;
                txtSetting_NewFieldName.Text = clsField.DisplayText;
                lblSetting_FieldNamePermanentName.Text = clsField.FieldName;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Runs the reports who-selection only while the combo is shown and no favorite is loading.
        /// A selection change made while mbIsFavoriteLoading is true therefore does not start
        /// ProcessWho_Reports.
        /// </summary>
        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboReportWho.Visible && !mbIsFavoriteLoading)
            {
                ProcessWho_Reports();
            }
        }

        /// <summary>
        /// Acts only when three conditions hold: the Inactivity page of tabMinistry is the selected
        /// one, grdInactivity has not suspended refreshes, and no favorite is loading. A change
        /// made on any other page is ignored here.
        /// </summary>
        private void cboInactivityWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMinistry.SelectedIndex == (int)EnumData.MinistryFocusTabPage.Inactivity &&
                !grdInactivity.SuspendDataSourceRefresh && !mbIsFavoriteLoading)
            {
                // The who choice is processed first and the grid is reloaded second, so the
                // refresh runs after the new choice has been applied.
                ProcessWho_Inactivity();
                RefreshInactivityGrid();
            }
        }


        /// <summary>
        /// There is no guard or try block here. A null SelectedItem throws a NullReferenceException
        /// when Key is read, and that exception leaves this handler unhandled.
        /// </summary>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessReportTypeSelection(((SS_KeyValuePair)cboReportType.SelectedItem).Key);
        }

        /// <summary>
        /// The Key of the selected option decides which extra filters are shown. With 3, the
        /// at-least panel and both completed-touchpoint controls are shown. With 1, all three are
        /// hidden. Any other key hides the panel but shows the touchpoint controls; for example,
        /// key 2 gives a hidden panel with a visible checkbox and days combo. The grid is refreshed
        /// in every case, and unlike cboFollowUpWho this handler does not check the selected tab or
        /// the favorite-loading flag.
        /// </summary>
        private void cboFollowUpWith_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int nOption = ((SS_KeyValuePair)cboFollowUpWith.SelectedItem).Key;

                if (nOption == 3)
                {
                    pnlFollowUpAtLeastTo.Visible = true;

                    chkFollowUpExcludeCompletedTouchpoint.Visible = true;
                    cboFollowUpCompletedTouchpointDays.Visible = true;
                }
                else if (nOption == 1)
                {
                    pnlFollowUpAtLeastTo.Visible = false;

                    chkFollowUpExcludeCompletedTouchpoint.Visible = false;
                    cboFollowUpCompletedTouchpointDays.Visible = false;
                }
                else
                {
                    pnlFollowUpAtLeastTo.Visible = false;

                    chkFollowUpExcludeCompletedTouchpoint.Visible = true;
                    cboFollowUpCompletedTouchpointDays.Visible = true;
                }

                RefreshFollowUpGrid();
            }
            catch (System.Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Uses the same three-part guard as the inactivity handler: the FollowUp page is selected,
        /// grdFollowUp is not suspended, and no favorite is loading. The who choice is processed
        /// before the grid is refreshed.
        /// </summary>
        private void cboFollowUpWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMinistry.SelectedIndex == (int)EnumData.MinistryFocusTabPage.FollowUp && 
                !grdFollowUp.SuspendDataSourceRefresh && !mbIsFavoriteLoading)
            {
                ProcessWho_FollowUp();
                RefreshFollowUpGrid();
            }
        }

        /// <summary>
        /// Passes the numeric Key of the household who-option to ProcessReportWhoHHSelection. It
        /// does this only while the combo is visible and no favorite is loading.
        /// </summary>
        private void cboReportWhoHH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboReportWhoHH.Visible && !mbIsFavoriteLoading)
            {
                ProcessReportWhoHHSelection(((SS_KeyValuePair)cboReportWhoHH.SelectedItem).Key);
            }
        }

        /// <summary>
        /// The guard here checks tabPeople, not tabMinistry, because the Parents grid lives on a
        /// people page. Without the Parents page selected, or while grdParents suspends refreshes,
        /// nothing runs.
        /// </summary>
        private void cboParentsWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabPeople.SelectedIndex == (int)EnumData.MembershipFocusTabPage.Parents && 
                !grdParents.SuspendDataSourceRefresh && !mbIsFavoriteLoading)
            {
                ProcessWho_Parents();
                RefreshParentsGrid();
            }
        }


        /// <summary>
        /// When ReportDbLocation is blank, the user is warned and loading still continues into
        /// SetupUI. Features that use the report database, such as CleanUpData and the
        /// CreateReportWorkTable_ methods, rely on that location.
        /// </summary>
        private void frmSS_Membership_Load(System.Object sender, System.EventArgs e)
        {
            this.Icon = ShepherdsStaffCentral.Properties.Resources.Module_Membersship;

            if (SS_Project.Cls_Project.ReportDbLocation.IsBlankEmptyOrWhiteSpace())
            {
                DisplayMsg("The local work database could not be set up.  Some features of the program may not work correctly.",
                            "A problem occurred...");
            }

            SetupUI();
        }

        /// <summary>
        /// Raises FormHasClosed only if something has subscribed, since invoking a null delegate
        /// would throw. An exception thrown by a subscriber is caught here and passed to
        /// ProcessError.
        /// </summary>
        private void frmSS_Membership_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                if (FormHasClosed != null)
                    FormHasClosed(this, new EventArgs());
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// The steps run in a fixed order and mclsFormSettings is disposed last, after the earlier
        /// steps have run. If any step throws, the remaining steps are skipped, including the
        /// dispose. The close still goes ahead, because e.Cancel is never set.
        /// </summary>
        private void frmSS_Membership_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                SaveFormPositionAndSettings();
                this.UpdateMembershipSummary();
                CleanUpData();
                mclsFormSettings.Dispose();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// On the first Alt keypress, each caption gets a leading "&amp;" so the digit or letter
        /// after it becomes the mnemonic. The StartsWith check on pgPersonTab makes this a one-time
        /// change, so later Alt presses leave the captions as they are. The function keys are then
        /// handled: F4 opens favorites, F1 opens help, and F5 clears search and filters on the grid
        /// of the visible sub-page.
        /// </summary>
        private void frmSS_Membership_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && !this.pgPersonTab.Text.StartsWith("&"))
            {
                this.pgPersonTab.Text = "&1 - People";
                this.pgMinistryTab.Text = "&2 - Ministry";
                this.pgChurchRegisterTab.Text = "&3 - Church Register";
                this.pgReports.Text = "&4 - Reports";
                this.pgToolsAndSettings.Text = "&5 - Tools / Settings";

                this.pgIndividuals.Text = "&Individuals";
            }

            if (e.KeyCode == Keys.F4)
            {
                btnShowFavorites.PerformClick();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnHelp.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // CanSelect is used to find which top-level page is showing, since a control on a
                // hidden tab page cannot be selected. People is checked first, then Ministry, then
                // Church Register. Sub-pages not listed, such as Parents or VolunteerPositions,
                // fall to default, so F5 does nothing there.
                if (tabPeople.CanSelect)
                {
                    switch ((EnumData.MembershipFocusTabPage)tabPeople.SelectedIndex)
                    {
                        case EnumData.MembershipFocusTabPage.Individuals:
                            grdPeople.ResetGridSearchAndFilters();
                            break;
                        case EnumData.MembershipFocusTabPage.Households:
                            grdHouseholds.ResetGridSearchAndFilters();
                            break;
                        case EnumData.MembershipFocusTabPage.NonHouseholds:
                            grdNonHouseholds.ResetGridSearchAndFilters();
                            break;
                        case EnumData.MembershipFocusTabPage.Anniversaries:
                            grdAnniversaries.ResetGridSearchAndFilters();
                            break;
                        case EnumData.MembershipFocusTabPage.Lists:
                            grdLists.ResetGridSearchAndFilters();
                            break;
                        default:
                            break;
                    }
                }
                else if (tabMinistry.CanSelect)
                {
                    switch ((EnumData.MinistryFocusTabPage)tabMinistry.SelectedIndex)
                    {
                        case EnumData.MinistryFocusTabPage.TouchpointsPlanned:
                            grdTouchpointsPlanned.ResetGridSearchAndFilters();
                            break;
                        case EnumData.MinistryFocusTabPage.Deaths:
                            grdDeaths.ResetGridSearchAndFilters();
                            break;
                        default:
                            break;
                    }
                }
                else if (tabChurchRegister.CanSelect)
                {
                    switch ((EnumData.ChurchRegisterTabPage)tabChurchRegister.SelectedIndex)
                    {
                        case EnumData.ChurchRegisterTabPage.Weddings:
                            grdCR_Weddings.ResetGridSearchAndFilters();
                            break;
                        case EnumData.ChurchRegisterTabPage.Funerals:
                            grdCR_Funerals.ResetGridSearchAndFilters();
                            break;
                        case EnumData.ChurchRegisterTabPage.Baptisms:
                            grdCR_Baptisms.ResetGridSearchAndFilters();
                            break;
                        case EnumData.ChurchRegisterTabPage.ChurchDefined1:
                            grdCR_ChurchDefined1.ResetGridSearchAndFilters();
                            break;
                        case EnumData.ChurchRegisterTabPage.ChurchDefined2:
                            grdCR_ChurchDefined2.ResetGridSearchAndFilters();
                            break;
                        case EnumData.ChurchRegisterTabPage.ChurchDefined3:
                            grdCR_ChurchDefined3.ResetGridSearchAndFilters();
                            break;
                        case EnumData.ChurchRegisterTabPage.MinistersClergy:
                            grdCR_MinistersClergy.ResetGridSearchAndFilters();
                            break;
                        case EnumData.ChurchRegisterTabPage.Officers:
                            grdCR_Officers.ResetGridSearchAndFilters();
                            break;
                        case EnumData.ChurchRegisterTabPage.Volunteering:
                            // The Volunteering page of the church register resets
                            // grdCR_HistoricalEvents.
                            grdCR_HistoricalEvents.ResetGridSearchAndFilters();
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Escape has two meanings. While the cancel button is visible, Escape sets
        /// mbCancelProgressBar for the running operation to read, and marks the key handled so it
        /// goes no further. Otherwise Escape closes the form, which runs the FormClosing and
        /// FormClosed handlers above.
        /// </summary>
        private void frmSS_Membership_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                if (btnCancelProgressBar.Visible)
                {
                    mbCancelProgressBar = true;
                    e.Handled = true;
                }
                else
                    Close();
            }
        }

        /// <summary>
        /// Focus is set in Shown rather than Load because Shown fires after the form is displayed,
        /// when its controls can take focus. Focus goes to the inner DataGridView of grdPeople, not
        /// to the wrapper control.
        /// </summary>
        private void frmSS_Membership_Shown(object sender, EventArgs e)
        {
            grdPeople.DataGridViewControl.Focus();
        }

        /// <summary>
        /// Changing the default city marks the defaults as unsaved by swapping the save button's
        /// image to the save icon. This only happens while chkSetting_Defaults is checked. The same
        /// rule is repeated in the four handlers below for state, postal code, country and county
        /// code.
        /// </summary>
        private void txtDefaultCity_TextChanged(object sender, EventArgs e)
        {
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
            }
        }

        private void txtDefaultState_TextChanged(object sender, EventArgs e)
        {
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
            }
        }

        private void txtDefaultPostalCode_TextChanged(object sender, EventArgs e)
        {
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
            }
        }

        private void txtDefaultCountry_TextChanged(object sender, EventArgs e)
        {
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
            }
        }

        private void txtDefaultCountyCode_TextChanged(object sender, EventArgs e)
        {
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
            }
        }

        /// <summary>
        /// The save icon appears only when the typed name differs from the combo's text. Nothing
        /// here puts the old image back if the two texts match again.
        /// </summary>
        private void txtSetting_NewFieldName_TextChanged(object sender, EventArgs e)
        {
            if (this.cboSetting_FieldNames.Text != this.txtSetting_NewFieldName.Text)
            {
                btnSetting_SaveFieldNames.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's checked state actually changes. That is enough here,
        /// because the handler only marks the defaults as unsaved and never reads the new state.
        /// </summary>
        private void lstShowPersonFields_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = ShepherdsStaffCentral.Properties.Resources.Save_16x;
            }
        }

        /// <summary>
        /// Loads the report whose key belongs to the clicked list item. A null selection throws
        /// when Key is read, and there is no local catch.
        /// </summary>
        private void lboReportsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadReport(((SS_KeyValuePair)lboReportsList.SelectedItem).Key);
        }

        /// <summary>
        /// Clicking the label reopens the reports who-selection, but only when the label already
        /// shows text. The same pattern follows for the inactivity, follow-up and parents labels.
        /// Unlike their combo handlers, these label handlers do not refresh a grid afterwards.
        /// </summary>
        private void lblReportWhoDisplayText_Click(object sender, EventArgs e)
        {
            if (lblReportWhoDisplayText.Text.Length > 0)
            {
                ProcessWho_Reports();
            }
        }

        private void lblInactivityWhoDisplayText_Click(object sender, EventArgs e)
        {
            if (lblInactivityWhoDisplayText.Text.Length > 0)
            {
                ProcessWho_Inactivity();
            }
        }

        private void lblFollowUpWhoDisplayText_Click(object sender, EventArgs e)
        {
            if (lblFollowUpWhoDisplayText.Text.Length > 0)
            {
                ProcessWho_FollowUp();
            }
        }

        private void lblParentsChildrenWhoDisplayText_Click(object sender, EventArgs e)
        {
            if (lblParentsChildrenWhoDisplayText.Text.Length > 0)
            {
                ProcessWho_Parents();
            }
        }

        /// <summary>
        /// Lays out the favorites again each time their panel changes size.
        /// </summary>
        private void pnlFavorites_Resize(object sender, EventArgs e)
        {
            AutosizeFavorites();
        }

        /// <summary>
        /// Each change of church-register page reloads that tab's grids through
        /// LoadChurchRegisterTabGrids.
        /// </summary>
        private void tabChurchRegister_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadChurchRegisterTabGrids();
        }


        /// <summary>
        /// Each change of ministry page reloads that tab's grids through LoadMinistryTabGrids.
        /// </summary>
        private void tabMinistry_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadMinistryTabGrids();
        }

        /// <summary>
        /// Reloads the grid behind the newly chosen people page, unless that grid has suspended
        /// refreshes. The current record ID and display position are read before the reload and
        /// passed in, so the grid can return to the same row afterwards. The wait cursor shown
        /// during the load is reset in finally, so an exception does not leave it on.
        /// </summary>
        private void tabPeople_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Repaints the new page before a load that may be slow begins.
                this.tabPeople.SelectedTab.Refresh();

                int nRecord_ID;
                int nDisplayPos;

                switch ((EnumData.MembershipFocusTabPage)tabPeople.SelectedIndex)
                {
                    case EnumData.MembershipFocusTabPage.Individuals:
                        if (!grdPeople.SuspendDataSourceRefresh)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            nRecord_ID = grdPeople.GetCurrentRowRecordID();
                            nDisplayPos = grdPeople.GetCurrentRowDisplayPosition();

                            // Individuals and NonHouseholds open a connection from DbConnString
                            // and pass it to the loader. The using block closes it after the load.
                            // The other pages call loaders that take no connection.
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                LoadGrid_People(cnn, nRecord_ID, nDisplayPos, ref this.grdPeople);
                            }

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        break;
                    case EnumData.MembershipFocusTabPage.Households:
                        if (!grdHouseholds.SuspendDataSourceRefresh)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            nRecord_ID = grdHouseholds.GetCurrentRowRecordID();
                            nDisplayPos = grdHouseholds.GetCurrentRowDisplayPosition();

                            LoadGrid_Households(nRecord_ID, nDisplayPos, ref this.grdHouseholds);

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        break;
                    case EnumData.MembershipFocusTabPage.NonHouseholds:
                        if (!grdNonHouseholds.SuspendDataSourceRefresh)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            nRecord_ID = grdNonHouseholds.GetCurrentRowRecordID();
                            nDisplayPos = grdNonHouseholds.GetCurrentRowDisplayPosition();

                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                LoadGrid_NonHouseholds(cnn, nRecord_ID, nDisplayPos, ref this.grdNonHouseholds);
                            }

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        break;
                    case EnumData.MembershipFocusTabPage.Lists:
                        if (!grdLists.SuspendDataSourceRefresh)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            nRecord_ID = grdLists.GetCurrentRowRecordID();
                            nDisplayPos = grdLists.GetCurrentRowDisplayPosition();

                            LoadGrid_Lists(nRecord_ID, nDisplayPos, ref this.grdLists);

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        break;
                    case EnumData.MembershipFocusTabPage.Anniversaries:
                        if (!grdAnniversaries.SuspendDataSourceRefresh)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            nRecord_ID = grdAnniversaries.GetCurrentRowRecordID();
                            nDisplayPos = grdAnniversaries.GetCurrentRowDisplayPosition();

                            LoadGrid_Anniversaries(nRecord_ID, nDisplayPos, ref this.grdAnniversaries);

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        break;
                    case EnumData.MembershipFocusTabPage.VolunteerPositions:
                        if (!grdVolunteerPositions.SuspendDataSourceRefresh)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            // Volunteer positions are loaded with 0 for both record ID and
                            // position, so no earlier row is carried over.
                            LoadGrid_VolunteerPositionsAndPeople(0, 0);

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        break;
                    case EnumData.MembershipFocusTabPage.Parents:
                        if (!grdParents.SuspendDataSourceRefresh)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            // On the Parents page only the child school-name combo is refilled,
                            // from the People table's SchoolName column. grdParents is not
                            // reloaded here; that happens in cboParentsWho_SelectedIndexChanged.
                            SS_UI.LoadComboWithItems(ref this.cboParents_ChildSchoolName, "People", "SchoolName", true, false);

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the Ministry and Church Register top-level pages trigger grid loads. The People
        /// grids reload through tabPeople_SelectedIndexChanged instead.
        /// </summary>
        private void tabSS_Membership_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((EnumData.MembershipTabPages)tabSS_Membership.SelectedIndex)
            {
                case EnumData.MembershipTabPages.Ministry:
                    LoadMinistryTabGrids();
                    break;
                case EnumData.MembershipTabPages.ChurchRegister:
                    LoadChurchRegisterTabGrids();
                    break;
                default:
                    break;
            }
        }

        #endregion


        #region FUNCTIONS AND FXNS

        /// <summary>
        /// Replaces the builder's contents with a bracketed phrase describing the household filter
        /// chosen in cboWhoHH. The subgroup, list and one-household options add the text of
        /// lblReportWhoHHDisplayText. For example, the list option with that label reading "Choir"
        /// gives "(List: Choir)". A key not listed leaves the builder empty.
        /// </summary>
        private void BuildReportWhoHHFilterSubtitle(ref System.Text.StringBuilder strbSubtitle, ref System.Windows.Forms.ComboBox cboWhoHH)
        {
            strbSubtitle.Clear();

            switch (((SS_KeyValuePair)cboWhoHH.SelectedItem).Key)
            {
                case (int)SS_Reporting.geDataFilterTypeHH.AllHouseholds:
                    strbSubtitle.Append("(all households)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithAPersonInASubgroup:
                    strbSubtitle.Append("(Subgroup: " + lblReportWhoHHDisplayText.Text + ")");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithAPersonInAList:
                    strbSubtitle.Append("(List: " + lblReportWhoHHDisplayText.Text + ")");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.OneHousehold:
                    strbSubtitle.Append("(One household: " + lblReportWhoHHDisplayText.Text + ")");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.NonHouseholds:
                    strbSubtitle.Append("(all non-households)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithACurrentMember:
                    strbSubtitle.Append("(households with a current member)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithAConfirmedMember:
                    // The church-defined label is lowercased before it is inserted. A setting of
                    // "Confirmed" would give "(households with a confirmed member)".
                    strbSubtitle.Append("(households with a " + SS_Project.Cls_Project.UDF_ChurchDefined1.ToLower() + " member)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithAnyMember:
                    strbSubtitle.Append("(households with any member)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithAVisitor:
                    strbSubtitle.Append("(households with a visitor)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithANonRemovedPerson:
                    strbSubtitle.Append("(households with a non-removed person)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithANonRemovedMember:
                    strbSubtitle.Append("(households with a non-removed member)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithAnInactiveMember:
                    strbSubtitle.Append("(households with an inactive member)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithARemovedMember:
                    strbSubtitle.Append("(households with a removed member)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithANonMember:
                    strbSubtitle.Append("(households with a non-member)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithSomeoneInChurchSchool:
                    // The church-school setting is inserted as stored, without lowercasing.
                    strbSubtitle.Append("(households with someone in " + SS_Project.Cls_Project.UDF_ChurchSchool + ")");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.WithAContributor:
                    strbSubtitle.Append("(households with a contributor.)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.NewsletterPrint:
                    strbSubtitle.Append("(households receiving a printed newsletter)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.NewsletterDigital:
                    strbSubtitle.Append("(households receiving a digital newsletter)");
                    break;
                case (int)SS_Reporting.geDataFilterTypeHH.NewsLetterAny:
                    strbSubtitle.Append("(households receiving any newsletter)");
                    break;
                default:
                    //Nothing to append in this instance.
                    strbSubtitle.Append("");
                    break;
            }
        }

        /// <summary>
        /// Drops the five temporary grid tables from the report database, skipping any table that
        /// does not exist. One command object is reused, and only its text is changed before each
        /// drop. Any failure jumps to ProcessError, so the tables after the failing one stay in
        /// place.
        /// </summary>
        private void CleanUpData()
        {
            try
            {
                using (System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    cnn.Open();

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                    cmd.Connection = cnn;

                    if (SS_DB.DoesTableOrViewExist(cnn, ref mstrTempTable_Grid_QualifiedPeople))
                    {
                        // The brackets make the stored table name count as one identifier when it
                        // is written into the DROP statement.
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_QualifiedPeople + "];";
                        cmd.ExecuteNonQuery();
                    }

                    if (SS_DB.DoesTableOrViewExist(cnn, ref mstrTempTable_Grid_Inactivity))
                    {
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_Inactivity + "];";
                        cmd.ExecuteNonQuery();
                    }

                    if (SS_DB.DoesTableOrViewExist(cnn, ref mstrTempTable_Grid_FollowUp))
                    {
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_FollowUp + "];";
                        cmd.ExecuteNonQuery();
                    }

                    if (SS_DB.DoesTableOrViewExist(cnn, ref mstrTempTable_Grid_Parents))
                    {
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_Parents + "];";
                        cmd.ExecuteNonQuery();
                    }

                    if (SS_DB.DoesTableOrViewExist(cnn, ref mstrTempTable_Grid_Activity))
                    {
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_Activity + "];";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Defines the anniversary calendar work table and creates it in the report database. It
        /// has MonthNumber, YearNumber and then 42 pairs of DayNumberN and EventsN, with N from 1
        /// to 42, for 86 columns in all. On success it returns the definition; after an error it
        /// returns null, so callers must check for null.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_AnnivCalendar(string strTableName)
        {
            try
            {
                int n;

                SS_DB.Cls_DatabaseTableDefinition clsTblDef = new SS_DB.Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                SS_DB.Cls_DatabaseFieldDefinition clsFldDef = new SS_DB.Cls_DatabaseFieldDefinition();

                // One field-definition object is reused for every column. InitializeClassMembers
                // sets its name, type and length again before each AddFieldDefinition call.
                clsFldDef.InitializeClassMembers("MonthNumber", typeof(System.Int32), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("YearNumber", typeof(System.Int32), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);


                // The loop counts from 1 to 42 inclusive, so the column names run from DayNumber1
                // and Events1 up to DayNumber42 and Events42. Each Events column is given a length
                // of 5000.
                for (n = 1; n <= 42; n++)
                {
                    clsFldDef.InitializeClassMembers("DayNumber" + n.ToString(), typeof(System.Int32), 50);
                    clsTblDef.AddFieldDefinition(ref clsFldDef);

                    clsFldDef.InitializeClassMembers("Events" + n.ToString(), typeof(System.String), 5000);
                    clsTblDef.AddFieldDefinition(ref clsFldDef);
                }

                // The two false flags are passed unchanged to CreateWorkTableFromTableDef, which
                // builds the table from the definition collected above.
                SS_Reporting.CreateWorkTableFromTableDef(clsTblDef, false, false);

                return clsTblDef;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }

        /// <summary>
        /// Defines a five-column anomaly work table: issue number, record ID, record name, anomaly
        /// name and description. It then creates the table in the report database. It returns the
        /// definition, or null after an error.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_Anomalies(string strTableName)
        {
            try
            {
                SS_DB.Cls_DatabaseTableDefinition clsTblDef = new SS_DB.Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                // The first column is set with an object initializer that gives a name and type
                // but no length. Every later column is set through InitializeClassMembers.
                SS_DB.Cls_DatabaseFieldDefinition clsFldDef = new SS_DB.Cls_DatabaseFieldDefinition { FieldName = "IssueNumber", DataType = typeof(System.Int32) };
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("RecordID", typeof(System.Int32), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("RecordName", typeof(System.String), 255);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("AnomalyName", typeof(System.String), 255);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("Description", typeof(System.String), 255);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                SS_Reporting.CreateWorkTableFromTableDef(clsTblDef, false, false);

                return clsTblDef;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }

        /// <summary>
        /// Defines a 46-column work table of per-person details and creates it in the report
        /// database. The columns cover identity, membership dates, sacramental flags and dates,
        /// schooling, marriage, age, contact and address. It returns the definition, or null after
        /// an error.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_ChurchStatistics(string strTableName)
        {
            try
            {
                SS_DB.Cls_DatabaseTableDefinition clsTblDef = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
                SS_DB.Cls_DatabaseFieldDefinition clsFldDef = new SS_DB.Cls_DatabaseFieldDefinition { FieldName = "PersonID", DataType = typeof(System.Int32) };
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("HouseID", typeof(System.Int32), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("PersonName", typeof(System.String), 255);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("Nickname", typeof(System.String), 20);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("Sex", typeof(System.String), 10);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                // Sequence is stored as a Byte, so only values from 0 to 255 fit.
                clsFldDef.InitializeClassMembers("Sequence", typeof(System.Byte), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("BirthDate", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("EthnicOrigin", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("IsMember", typeof(System.Boolean), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                // HoldIsMemberValue is a second Boolean column kept alongside IsMember.
                clsFldDef.InitializeClassMembers("HoldIsMemberValue", typeof(System.Boolean), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);
                
                clsFldDef.InitializeClassMembers("MemberParticipation", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("ReceivedBy", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("ReceivedDate", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("RemovedBy", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("RemovedDate", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("IsBaptized", typeof(System.Boolean), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("BaptismDate", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("IsConfirmed", typeof(System.Boolean), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("ConfirmationDate", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("IsFirstCommunion", typeof(System.Boolean), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("FirstCommunionDate", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("IsChurchUserDef3", typeof(System.Boolean), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("ChurchUserDate3", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("ChurchBackground", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("OccupationTitle", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("CurrentSchool", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("CurrentGrade", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("GradeNumber", typeof(System.Int32), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("SundaySchoolGrade", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("SundaySchoolGradeNumber", typeof(System.Int32), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                // SundaySchoolSection is given a length of 5, narrower than the 40 used for most
                // text columns. Sex uses 10 and Nickname uses 20.
                clsFldDef.InitializeClassMembers("SundaySchoolSection", typeof(System.String), 5);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("MaritalStatus", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("WeddingDate", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("DateWidowed", typeof(System.DateTime), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("YearsAMember", typeof(System.Int32), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("EmailPersonal", typeof(System.String), 100);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("Age", typeof(System.Int32), 50);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("Address1", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("Address2", typeof(System.String), 40);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("City", typeof(System.String), 25);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                // State is given a length of 3 and Zipcode a length of 15. ZipCode5 below also
                // uses 15.
                clsFldDef.InitializeClassMembers("State", typeof(System.String), 3);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("Zipcode", typeof(System.String), 15);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("CountyCode", typeof(System.String), 25);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("CountryID", typeof(System.String), 25);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("ZipCode5", typeof(System.String), 15);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                clsFldDef.InitializeClassMembers("PhoneNumber", typeof(System.String), 25);
                clsTblDef.AddFieldDefinition(ref clsFldDef);

                // The table is created only after all 46 definitions have been added, so a failure
                // part-way through adding them means the table is never created.
                SS_Reporting.CreateWorkTableFromTableDef(clsTblDef, false, false);

                return clsTblDef;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }
        }

        #endregion
    }
}
