/*
 * Handles the membership form's buttons, check boxes, combo boxes and favorites pane, and holds
 * the form's constructor and fields. The constructor stores the height adjustment, builds the
 * controls, sets the tab appearance and only then wires events. Each settings group is guarded by
 * a gate check box. While the gate is on, change handlers show a save icon on the group's save
 * button. The save handler returns at once if the gate is off. Otherwise it copies control values
 * into the static SS_Project.Cls_Project settings, writes them over a new OleDb connection and
 * logs an audit entry when the write reports success. Its finally block always unchecks the gate
 * and clears the icon. The favorites handlers cast the sender to CtlSSFavoritesList and branch on
 * its FavoriteType to handle view, action or report records.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;

namespace ShepherdsStaffCentral
{
/* ReSharper disable LocalizableElement */
    public partial class frmSS_Membership : Form
    {
        /* ReSharper restore LocalizableElement */

        #region CONSTRUCTOR

        public frmSS_Membership(int intHeightAdjustment)
        {
            // Stored before InitializeComponent so the value is already in place when the designer
            // setup, and anything it triggers, runs.
            mintFormHeightAdjustment = intHeightAdjustment;
            InitializeComponent();

            // Assigned after InitializeComponent, so these two values override whatever the
            // designer set on these tab controls.
            tabPeople.Appearance = TabAppearance.Normal;
            tabChurchRegister.Appearance = TabAppearance.Normal;

            // Runs after every control exists and has its initial properties. Property assignments
            // made inside InitializeComponent therefore cannot fire any handler that WireUpEvents
            // attaches.
            WireUpEvents();
        }

        #endregion CONSTRUCTOR

        #region CONSTANT, DECLARATIONS

        /// <summary>
        /// Passed, together with the current user ID, to every SS_Reporting listbox loader in the
        /// favorites handlers at the end of this class.
        /// </summary>
        private byte mbytThisModuleID = 100;

        private string mstrVisitorDefINClause = string.Empty;
        private SS_UI.Cls_FormSettings mclsFormSettings = new SS_UI.Cls_FormSettings();

        /// <summary>
        /// Each area (report, inactivity, follow-up, activity, parents) keeps three values: a
        /// subgroup temp table name, a list name and a list category. All of them start as empty
        /// strings.
        /// </summary>
        private string mstrReport_SubgroupTempTable = string.Empty;
        private string mstrReport_ListName = string.Empty;
        private string mstrReport_ListCategory = string.Empty;

        private string mstrInactivity_SubgroupTempTable = string.Empty;
        private string mstrInactivity_ListName = string.Empty;
        private string mstrInactivity_ListCategory = string.Empty;

        private string mstrFollowUp_SubgroupTempTable = string.Empty;
        private string mstrFollowUp_ListName = string.Empty;
        private string mstrFollowUp_ListCategory = string.Empty;

        private string mstrActivity_SubgroupTempTable = string.Empty;
        private string mstrActivity_ListName = string.Empty;
        private string mstrActivity_ListCategory = string.Empty;

        private string mstrParents_SubgroupTempTable = string.Empty;
        private string mstrParents_ListName = string.Empty;
        private string mstrParents_ListCategory = string.Empty;

        /// <summary>
        /// Unlike the subgroup fields above, these grid temp-table names start with fixed,
        /// non-empty values.
        /// </summary>
        private string mstrTempTable_Grid_Activity = "Grid_ActivityPeople";
        private string mstrTempTable_Grid_FollowUp = "Grid_FollowUpPeople";
        private string mstrTempTable_Grid_Inactivity = "Grid_InactivePeople";
        private string mstrTempTable_Grid_Parents = "Grid_Parents";
        private string mstrTempTable_Grid_QualifiedPeople = "Grid_VolunteersQualifiedPeople";

        #endregion CONSTANT, DECLARATIONS


        #region CONTROL HANDLERS - Buttons

        private void btnAddActionToFavorites_Click(object sender, EventArgs e)
        {
            AddToFavorites_Action();
        }

        /// <summary>
        /// Only raises the shared flag and stops nothing directly. Cancellation takes effect only
        /// where mbCancelProgressBar is read.
        /// </summary>
        private void btnCancelProgressBar_Click(object sender, EventArgs e)
        {
            /* ReSharper disable once RedundantNameQualifier */
            mbCancelProgressBar = true;
        }


        private void btnDockChange_Click(object sender, EventArgs e)
        {
            SS_UI.ChangeWindowDock(this);
        }

        private void btnInactivity_Find_Click(object sender, EventArgs e)
        {
            // Reloads the inactivity grid, then re-runs SetupRightClickMenu(false) on it.
            // cboInactivityWithNo reaches this same path through PerformClick.
            LoadGrid_Inactivity();
            grdInactivity.SetupRightClickMenu(false);
        }

        /// <summary>
        /// Picks a help topic in two steps, first by the outer tab and then by the inner tab of
        /// that page. Example: the Ministry page with its FollowUp sub-tab gives
        /// WebHelpID_M_FollowUp, and blnIsReportForm stays false.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            long lngHelpID = 0L;
            bool blnIsReportForm = false;

            // An outer or inner index with no matching case leaves lngHelpID at 0.
            switch (tabSS_Membership.SelectedIndex)
            {
                #region PEOPLE

                case (int)EnumData.MembershipTabPages.People:
                    switch (tabPeople.SelectedIndex)
                    {
                        case (int)EnumData.MembershipFocusTabPage.Individuals:
                            lngHelpID = SS_Help.WebHelpID_M_IndividualsTab;
                            break;

                        case (int)EnumData.MembershipFocusTabPage.Households:
                            lngHelpID = SS_Help.WebHelpID_M_HouseholdsTab;
                            break;

                        case (int)EnumData.MembershipFocusTabPage.NonHouseholds:
                            lngHelpID = SS_Help.WebHelpID_M_NonHouseholdsTab;
                            break;

                        case (int)EnumData.MembershipFocusTabPage.Lists:
                            lngHelpID = SS_Help.WebHelpID_M_Lists;
                            break;

                        case (int)EnumData.MembershipFocusTabPage.Anniversaries:
                            lngHelpID = SS_Help.WebHelpID_M_Anniversaries;
                            break;

                        case (int)EnumData.MembershipFocusTabPage.VolunteerPositions:
                            lngHelpID = SS_Help.WebHelpID_M_VolunteerSearch;
                            break;

                        case (int)EnumData.MembershipFocusTabPage.Parents:
                            lngHelpID = SS_Help.WebHelpID_M_Parents;
                            break;
                    }

                    break;

                #endregion PEOPLE

                #region MINISTRY

                case (int)EnumData.MembershipTabPages.Ministry:
                    switch (tabMinistry.SelectedIndex)
                    {
                        case (int)EnumData.MinistryFocusTabPage.TouchpointsPlanned:
                            lngHelpID = SS_Help.WebHelpID_M_TouchpointsPlanned;
                            break;

                        case (int)EnumData.MinistryFocusTabPage.TouchpointsCompleted:
                            lngHelpID = SS_Help.WebHelpID_M_Touchpointscompleted;
                            break;

                        case (int)EnumData.MinistryFocusTabPage.Inactivity:
                            lngHelpID = SS_Help.WebHelpID_M_Inactivity;
                            break;

                        case (int)EnumData.MinistryFocusTabPage.FollowUp:
                            lngHelpID = SS_Help.WebHelpID_M_FollowUp;
                            break;

                        case (int)EnumData.MinistryFocusTabPage.Deaths:
                            lngHelpID = SS_Help.WebHelpID_M_Deaths;
                            break;
                    }

                    break;

                #endregion MINISTRY

                #region CHURCH REGISTER

                case (int)EnumData.MembershipTabPages.ChurchRegister:
                    switch (tabChurchRegister.SelectedIndex)
                    {
                        case (int)EnumData.ChurchRegisterTabPage.Weddings:
                            lngHelpID = SS_Help.WebHelpID_M_CRWeddings;
                            break;

                        case (int)EnumData.ChurchRegisterTabPage.Funerals:
                            lngHelpID = SS_Help.WebHelpID_M_CRFunerals;
                            break;

                        case (int)EnumData.ChurchRegisterTabPage.Baptisms:
                            lngHelpID = SS_Help.WebHelpID_M_CRBaptisms;
                            break;

                        case (int)EnumData.ChurchRegisterTabPage.ChurchDefined1:
                            lngHelpID = SS_Help.WebHelpID_M_CRChurchDefined1;
                            break;

                        case (int)EnumData.ChurchRegisterTabPage.ChurchDefined2:
                            lngHelpID = SS_Help.WebHelpID_M_CRChurchDefined;
                            break;

                        case (int)EnumData.ChurchRegisterTabPage.ChurchDefined3:
                            lngHelpID = SS_Help.WebHelpID_M_CRChurchDefined3;
                            break;

                        case (int)EnumData.ChurchRegisterTabPage.MinistersClergy:
                            lngHelpID = SS_Help.WebHelpID_M_CRMinistersClergy;
                            break;

                        case (int)EnumData.ChurchRegisterTabPage.Officers:
                            lngHelpID = SS_Help.WebHelpID_M_CROfficers;
                            break;

                        case (int)EnumData.ChurchRegisterTabPage.Volunteering:
                            lngHelpID = SS_Help.WebHelpID_M_CRHistoricalEvents;
                            break;
                    }

                    break;

                #endregion CHURCH REGISTER

                #region REPORTS

                case (int)EnumData.MembershipTabPages.Reports:
                    // Only the Reports and Tools pages set the report-form flag. Every other page
                    // passes false to LaunchHelp.
                    blnIsReportForm = true;
                    lngHelpID = SS_Help.WebHelpID_M_Reports;
                    break;

                #endregion REPORTS

                #region TOOLS

                case (int)EnumData.MembershipTabPages.Tools:
                    blnIsReportForm = true;
                    lngHelpID = SS_Help.WebHelpID_M_ToolsTab;
                    break;

                    #endregion TOOLS
            }

            // A value of 0, or anything not above zero, means no topic was chosen, so no help
            // window opens.
            if (lngHelpID > 0L)
            {
                SS_Help.LaunchHelp(lngHelpID, blnIsReportForm);
            }
        }


        private void btnMDIParentOnOff_Click(object sender, EventArgs e)
        {
            TurnMDIParentOnOff();
        }


        /// <summary>
        /// Saves the two data-entry requirement flags, but only while the data-entry gate check box
        /// is on.
        /// </summary>
        private void btnSaveSettings_DataEntry_Click(object sender, EventArgs e)
        {
            try
            {
                if (!chkSettings_DataEntry.Checked)
                {
                    // The early return still runs the finally block. That block unchecks the gate
                    // again and clears the save icon.
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The static settings change before the database write. They keep the new values
                // for the session even if the write throws or returns false.
                SS_Project.Cls_Project.RequireMembershipCode = chkDataEntry_RequireMembershipCode.Checked;
                SS_Project.Cls_Project.RequireReceivedByAndDate = chkDataEntry_RequireReceivedByAndDate.Checked;

                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn.Open();
                    // The audit entry is written only when the save returns true. A false result
                    // ends silently, with no message.
                    if (SS_Project.Cls_Project.DB_SaveMembershipDataEntrySettings(cn))
                    {
                        SS_Security.InsertAuditLogEntry(cn, SS_Security.gAuditLog_Membership, "Updated data entry settings for Membership", MethodBase.GetCurrentMethod().Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception goes to the shared error processor, including a failure to open
                // the connection. The class and method names are passed along.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on every exit path. Unchecking the gate fires its CheckedChanged handler
                // only if the gate was on; that handler then calls EnableSetting_DataEntry(false).
                Cursor.Current = Cursors.Default;
                chkSettings_DataEntry.Checked = false;
                btnSaveSettings_DataEntry.Image = null;
            }
        }

        /// <summary>
        /// Saves the new-record defaults, the school-grade cutoff and which optional fields the
        /// add-person form shows. It follows the same gate, save and audit pattern as the
        /// data-entry save.
        /// </summary>
        private void btnSetting_SaveDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                if (!chkSetting_Defaults.Checked)
                {
                    return;
                }


                // The trimmed text is written back into each box, so the screen shows exactly the
                // value that is stored.
                txtDefaultCity.Text = txtDefaultCity.Text.Trim();
                txtDefaultState.Text = txtDefaultState.Text.Trim();
                txtDefaultPostalCode.Text = txtDefaultPostalCode.Text.Trim();
                txtDefaultCountry.Text = txtDefaultCountry.Text.Trim();
                txtDefaultCountyCode.Text = txtDefaultCountyCode.Text.Trim();

                // These fallbacks make sure the SelectedItem casts below never see a missing
                // selection. The newsletter method falls back to the Internet_Print enum value
                // used as an index, the month to index 7 and the day to the first entry.
                if (cboDefaultNewsletterMethod.SelectedIndex < 0)
                {
                    cboDefaultNewsletterMethod.SelectedIndex = (int)eNewsletterMethodCode.Internet_Print;
                }

                if (cboSchoolGradeCutoffMonth.SelectedIndex < 0)
                {
                    // If cboSchoolGradeCutoffMonth_SelectedIndexChanged is wired to this combo,
                    // setting the index here reloads the day list before the day check below runs.
                    cboSchoolGradeCutoffMonth.SelectedIndex = 7;
                }

                if (cboSchoolGradeCutoffDay.SelectedIndex < 0)
                {
                    cboSchoolGradeCutoffDay.SelectedIndex = 0;
                }

                SS_Project.Cls_Project.DefaultCity = txtDefaultCity.Text;
                SS_Project.Cls_Project.DefaultState = txtDefaultState.Text;
                SS_Project.Cls_Project.DefaultPostalCode = txtDefaultPostalCode.Text;
                SS_Project.Cls_Project.DefaultCountry = txtDefaultCountry.Text;
                SS_Project.Cls_Project.DefaultCountyCode = txtDefaultCountyCode.Text;

                // The key is read from the SS_KeyValuePair and narrowed, to short for the method
                // and to byte for the month. The day is parsed from the displayed text instead.
                // Text that is not a number from 0 to 255 makes Convert.ToByte throw, and the
                // catch block takes over. By then the address defaults above have already been
                // assigned.
                SS_Project.Cls_Project.DefaultNewsletterMethod = (short)((SS_KeyValuePair)cboDefaultNewsletterMethod.SelectedItem).Key;
                SS_Project.Cls_Project.DefaultIncludeInUnite = chkDefault_IncludeInUnite.Checked;
                SS_Project.Cls_Project.SchoolGradeCutoffMonth = (byte)((SS_KeyValuePair)cboSchoolGradeCutoffMonth.SelectedItem).Key;
                SS_Project.Cls_Project.SchoolGradeCutoffDay = Convert.ToByte(cboSchoolGradeCutoffDay.Text);

                // Items are matched by key, not by position, so their order in the list does not
                // matter. Keys outside the five cases are ignored. An empty list skips the loop
                // entirely.
                for (int i = 0, loopTo = lstShowPersonFields.Items.Count - 1; i <= loopTo; i++)
                {
                    switch (((SS_KeyValuePair)lstShowPersonFields.Items[i]).Key)
                    {
                        case (int)eChkLstPersonFormFields.PreferredName:
                            SS_Project.Cls_Project.AddPersonShowPreferredName = lstShowPersonFields.GetItemChecked(i);
                            break;

                        case (int)eChkLstPersonFormFields.NameSuffix:
                            SS_Project.Cls_Project.AddPersonShowNameSuffix = lstShowPersonFields.GetItemChecked(i);
                            break;

                        case (int)eChkLstPersonFormFields.BirthDate:
                            SS_Project.Cls_Project.AddPersonShowBirthDate = lstShowPersonFields.GetItemChecked(i);
                            break;

                        case (int)eChkLstPersonFormFields.Baptized:
                            SS_Project.Cls_Project.AddPersonShowBaptized = lstShowPersonFields.GetItemChecked(i);
                            break;

                        case (int)eChkLstPersonFormFields.ChurchDefined1:
                            SS_Project.Cls_Project.AddPersonShowChurchDefined1 = lstShowPersonFields.GetItemChecked(i);
                            break;
                    }
                }

                // Written over a new connection. As with the data-entry save, the audit entry is
                // added only when DB_SaveMembershipDefaults returns true.
                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn.Open();
                    if (SS_Project.Cls_Project.DB_SaveMembershipDefaults(cn))
                    {
                        SS_Security.InsertAuditLogEntry(cn, SS_Security.gAuditLog_Membership, "Updated default settings for Membership", MethodBase.GetCurrentMethod().Name);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Same cleanup as the data-entry save: the gate is unchecked and the save icon is
                // cleared on every exit.
                Cursor.Current = Cursors.Default;
                chkSetting_Defaults.Checked = false;
                btnSetting_SaveDefaults.Image = null;
            }
        }

        /// <summary>
        /// Renames the user-defined field chosen in cboSetting_FieldNames, after validation and a
        /// yes/no confirmation.
        /// </summary>
        private void btnSetting_SaveFieldNames_Click(object sender, EventArgs e)
        {
            try
            {
                if (!chkSetting_FieldNames.Checked)
                {
                    return;
                }

                // The text is trimmed and then "&" becomes "and". For example, "Youth & Kids "
                // becomes "Youth and Kids", and a lone "&" becomes "and", which is no longer
                // blank.
                txtSetting_NewFieldName.Text = txtSetting_NewFieldName.Text.Trim();
                txtSetting_NewFieldName.Text = txtSetting_NewFieldName.Text.Replace("&", "and");

                // A blank name shows a message and puts focus in the box. The finally block still
                // unchecks the gate afterwards.
                if (txtSetting_NewFieldName.Text.IsBlankEmptyOrWhiteSpace())
                {
                    SS_Messaging.DisplayInfoMsg("Field names cannot be blank.", SS_Messaging.Msg_RequiredInfoMissing);
                    txtSetting_NewFieldName.Focus();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Button2 makes No the default answer, so pressing Enter does not rename the
                    // field.
                    if (SS_Messaging.DisplayYesNoMessage("Do you wish to change the field name \"" + cboSetting_FieldNames.Text + "\" to \"" + txtSetting_NewFieldName.Text + "\"?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
                    {
                        using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cn.Open();
                            // The selected combo item is the field object itself. Its DisplayText
                            // is changed in place, and DB_Update then writes it by its own
                            // FieldID.
                            var clsField = (SS_UI.Cls_UserDefinedField)cboSetting_FieldNames.SelectedItem;
                            clsField.DisplayText = txtSetting_NewFieldName.Text.Trim();
                            clsField.DB_Update(cn, clsField.FieldID);
                            // The audit text names the field by its permanent-name label, not by
                            // its old display text. The combo is then reloaded so it lists the new
                            // name.
                            SS_Security.InsertAuditLogEntry(cn, SS_Security.gAuditLog_Membership, "Changed the name for user-defined field " + lblSetting_FieldNamePermanentName.Text + " to " + txtSetting_NewFieldName.Text, MethodBase.GetCurrentMethod().Name);
                            LoadCombo_UserDefinedFields();
                            // The user is told the new name takes effect only after the program
                            // restarts.
                            SS_Messaging.DisplayInfoMsg("Your change will be applied the next time you start Shepherd's Staff.", "Please exit and restart Shepherd's Staff...");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                chkSetting_FieldNames.Checked = false;
                btnSetting_SaveFieldNames.Image = null;
            }
        }

        private void btnShowFavorites_Click(object sender, EventArgs e)
        {
            pnlFavorites.Visible = !pnlFavorites.Visible;
        }

        /// <summary>
        /// Runs the tool whose radio button is checked, testing them in order; the first checked
        /// one wins. If none is checked, nothing happens.
        /// </summary>
        private void btnToolsOK_Click(object sender, EventArgs e)
        {
            if (rdoTools_Archives.Checked)
            {
                using (var frmArchivedData = new frmM_ArchivedData())
                {
                    frmArchivedData.ShowDialog(this);
                }
            }

            else if (rdoTools_CombinePeople.Checked)
            {
                //Close any opened windows...
                if (((frmMDI_Central)(MdiParent ?? mfrmMDIParent)).CheckIfPersonHouseholdRecordIsOpen())
                {
                    // Reached when the MDI parent, or mfrmMDIParent if this form has no MdiParent,
                    // reports an open person or household window. The combine tool is then
                    // refused.
                    SS_Messaging.DisplayInfoMsg("Please close the person/record window before using this utility.", SS_Messaging.Msg_CannotContinue);
                    return;
                }

                using (var frmCombPeople = new frmU_CombineTwoPeople())
                {
                    frmCombPeople.ShowDialog(this);

                    // Only a combine that ends with OK refreshes anything. First the ministry and
                    // church register grids reload, then only the grid of the selected People
                    // sub-tab.
                    if (frmCombPeople.DialogResult == DialogResult.OK)
                    {
                        LoadMinistryTabGrids();
                        LoadChurchRegisterTabGrids();
                        tabPeople.SelectedTab.Refresh();
                        switch (tabPeople.SelectedIndex)
                        {
                            case (int)EnumData.MembershipFocusTabPage.Individuals:
                                // While a grid's SuspendDataSourceRefresh is true its reload is
                                // skipped. The inner break just leaves the switch.
                                if (grdPeople.SuspendDataSourceRefresh)
                                {
                                    break;
                                } // needed to eliminate refresh of grid due to tab change.

                                // The Individuals and NonHouseholds loaders are given an open
                                // connection. The other loaders in this switch are called without
                                // one.
                                Cursor.Current = Cursors.WaitCursor;
                                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cn.Open();
                                    LoadGrid_People(cn, 0, 0, ref grdPeople);
                                }

                                Cursor.Current = Cursors.Default;
                                break;

                            case (int)EnumData.MembershipFocusTabPage.Households:
                                if (grdHouseholds.SuspendDataSourceRefresh)
                                {
                                    break;
                                }

                                Cursor.Current = Cursors.WaitCursor;
                                LoadGrid_Households(0, 0, ref grdHouseholds);
                                Cursor.Current = Cursors.Default;
                                break;

                            // This case tests grdHouseholds' suspend flag but reloads
                            // grdNonHouseholds.
                            case (int)EnumData.MembershipFocusTabPage.NonHouseholds:
                                if (grdHouseholds.SuspendDataSourceRefresh)
                                {
                                    break;
                                }

                                Cursor.Current = Cursors.WaitCursor;
                                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cn.Open();
                                    LoadGrid_NonHouseholds(cn, 0, 0, ref grdNonHouseholds);
                                }

                                Cursor.Current = Cursors.Default;
                                break;

                            case (int)EnumData.MembershipFocusTabPage.Lists:
                                if (grdLists.SuspendDataSourceRefresh)
                                {
                                    break;
                                }

                                Cursor.Current = Cursors.WaitCursor;
                                LoadGrid_Lists(0, 0, ref grdLists);
                                Cursor.Current = Cursors.Default;
                                break;

                            case (int)EnumData.MembershipFocusTabPage.Anniversaries:
                                if (grdAnniversaries.SuspendDataSourceRefresh)
                                {
                                    break;
                                }

                                Cursor.Current = Cursors.WaitCursor;
                                LoadGrid_Anniversaries(0, 0, ref grdAnniversaries);
                                Cursor.Current = Cursors.Default;
                                break;

                            case (int)EnumData.MembershipFocusTabPage.VolunteerPositions:
                                if (grdVolunteerPositions.SuspendDataSourceRefresh)
                                {
                                    break;
                                }

                                Cursor.Current = Cursors.WaitCursor;
                                LoadGrid_VolunteerPositionsAndPeople(0, 0);
                                Cursor.Current = Cursors.Default;
                                break;

                            case (int)EnumData.MembershipFocusTabPage.Parents:
                                // The Parents sub-tab refreshes its school-name combo from
                                // People.SchoolName instead of reloading a grid.
                                if (!grdParents.SuspendDataSourceRefresh)
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    SS_UI.LoadComboWithItems(ref cboParents_ChildSchoolName, "People", "SchoolName");
                                    Cursor.Current = Cursors.Default;
                                }

                                break;
                        }
                    }
                }
            }
            else if (rdoTools_DataIssues.Checked)
            {
                // The data-issues tool prints the anomalies report directly, without opening a
                // dialog first.
                PrintReport_Anomalies();
            }
            else if (rdoTools_PromoteStudents.Checked)
            {
                using (var frmEndOfYear = new frmU_PromoteStudents())
                {
                    frmEndOfYear.ShowDialog(this);
                }
            }
            else if (rdoTools_MassUpdate.Checked)
            {
                // The mass-update and cleanup tools first ask whether a backup exists. No is the
                // default and cancels; Yes opens the tool. The answer itself is not checked.
                if (SS_Messaging.DisplayYesNoMessage("This utility makes mass changes to your database that may not be possible to undo." + Environment.NewLine + Environment.NewLine + "As a precaution, do you have a current backup of your database?", "Backup reminder...", MessageBoxDefaultButton.Button2))
                {
                    using (var frmMassUpdate = new frmM_MassUpdate())
                    {
                        frmMassUpdate.ShowDialog(this);
                    }
                }
            }
            else if (rdoTools_Cleanup.Checked)
            {
                if (SS_Messaging.DisplayYesNoMessage("This utility makes permanent deletions to your database." + Environment.NewLine + Environment.NewLine + "As a precaution, do you have a current backup of your database?", "Backup reminder...", MessageBoxDefaultButton.Button2))
                {
                    var frmCleanup = new frmM_Cleanup();
                    frmCleanup.ShowDialog(this);
                }
            }
            else if (rdoTools_PostalExportImport.Checked)
            {
                // The postal export/import dialog opens with no extra prompt and refreshes nothing
                // when it closes.
                using (var frmExImPO = new frmU_POExportImport())
                {
                    frmExImPO.ShowDialog(this);
                }
            }
        }

        private void btnParents_Find_Click(object sender, EventArgs e)
        {
            // Same pattern as the inactivity search: reload the parents grid, then re-run
            // SetupRightClickMenu(false).
            LoadGrid_Parents();
            grdParents.SetupRightClickMenu(false);
        }

        /// <summary>
        /// Runs the report whose key is selected in lboReportsList.
        /// </summary>
        private void btnReportRun_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // With no selection, reading the Key of the cast SelectedItem throws, and the
                // catch block handles it.
                switch (((SS_KeyValuePair)lboReportsList.SelectedItem).Key)
                {
                    case (int)ReportsList.ChurchDirectory:
                        PrintReport_ChurchDirectory();
                        break;

                    case (int)ReportsList.ChurchPhoneBook:
                        PrintReport_ChurchPhoneBook();
                        break;

                    case (int)ReportsList.ChurchStatistics:
                        PrintReport_ChurchStatistics();
                        break;

                    case (int)ReportsList.ExportDatabase:
                        ExportReport_MembershipData();
                        break;

                    case (int)ReportsList.MembershipRoster:
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs whether the report succeeds, throws or matches no case. The progress bar is
                // reset and the cursor restored each time.
                ResetProgressBar();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks every entry in lboReportInclude. SetItemChecked raises the ItemCheck event once
        /// per item.
        /// </summary>
        private void btnReportIncludeAll_Click(object sender, EventArgs e)
        {
            for (int i = 0, loopTo = lboReportInclude.Items.Count - 1; i <= loopTo; i++)
            {
                lboReportInclude.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecks every entry, mirroring the "include all" button.
        /// </summary>
        private void btnReportIncludeNone_Click(object sender, EventArgs e)
        {
            for (int i = 0, loopTo = lboReportInclude.Items.Count - 1; i <= loopTo; i++)
            {
                lboReportInclude.SetItemChecked(i, false);
            }
        }



        private void btnFollowUp_Find_Click(object sender, EventArgs e)
        {
            // Same reload-then-menu pattern as the other find buttons, here for the follow-up
            // grid.
            LoadGrid_FollowUp();
            grdFollowUp.SetupRightClickMenu(false);
        }

        #endregion CONTROL HANDLERS - Buttons

        #region CONTROL HANDLERS - CheckBoxes

        /// <summary>
        /// Shows the save icon as an unsaved-changes marker, but only while the data-entry gate is
        /// on. Changes made while the gate is off leave the icon alone.
        /// </summary>
        private void chkDataEntry_RequireMembershipCode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSettings_DataEntry.Checked)
            {
                btnSaveSettings_DataEntry.Image = Properties.Resources.Save_16x;
            }
        }

        private void chkDataEntry_RequireReceivedByAndDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSettings_DataEntry.Checked)
            {
                btnSaveSettings_DataEntry.Image = Properties.Resources.Save_16x;
            }
        }

        /// <summary>
        /// Does the same for the defaults group, keyed to chkSetting_Defaults.
        /// </summary>
        private void chkDefault_IncludeInUnite_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = Properties.Resources.Save_16x;
            }
        }

        /// <summary>
        /// The gate's checked state is what enables or disables the data-entry controls.
        /// </summary>
        private void chkSettings_DataEntry_CheckedChanged(object sender, EventArgs e)
        {
            EnableSetting_DataEntry(chkSettings_DataEntry.Checked);
        }

        private void chkSetting_Defaults_CheckedChanged(object sender, EventArgs e)
        {
            EnableSetting_Defaults(chkSetting_Defaults.Checked);
        }

        /// <summary>
        /// The field combo is loaded only when the gate turns on, and before the controls are
        /// enabled, so the list is fresh when editing starts.
        /// </summary>
        private void chkSetting_FieldNames_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetting_FieldNames.Checked)
            {
                LoadCombo_UserDefinedFields();
            }

            EnableSetting_FieldNames(chkSetting_FieldNames.Checked);
        }

        #endregion CONTROL HANDLERS - CheckBoxes

        #region CONTROL HANDLERS - ComboBoxes

        /// <summary>
        /// Changing the newsletter method marks the defaults group as unsaved while its gate is on.
        /// </summary>
        private void cboDefaultNewsletterMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = Properties.Resources.Save_16x;
            }
        }

        private void cboActions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-entry guard. The combo is disabled before the action runs, and DoEvents lets the
            // form repaint in that state. If GotoUserAction changes the selection, the nested
            // SelectedIndexChanged sees Enabled as false and does nothing.
            if (cboActions.Enabled && cboActions.SelectedIndex > -1)
            {
                cboActions.Enabled = false;
                System.Windows.Forms.Application.DoEvents();
                GotoUserAction((short)((SS_KeyValuePair)cboActions.SelectedItem).Key);
                cboActions.Enabled = true;
            }
        }

        private void cboInactivityWithNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection the cast fails and goes to the catch block. The "None" count
                // hides the "for the past" label and combo; any other count shows them.
                if (((SS_KeyValuePair)cboInactivityWithNo.SelectedItem).Key == (int)eNumberOfTPs.None)
                {
                    lblInactivityForThePast.Visible = false;
                    cboInactivityForThePast.Visible = false;
                }
                else
                {
                    lblInactivityForThePast.Visible = true;
                    cboInactivityForThePast.Visible = true;
                }

                // The search re-runs automatically only when the Inactivity sub-tab is showing,
                // the grid is not suspended and mbIsFavoriteLoading is false.
                if (tabMinistry.SelectedIndex == (int)EnumData.MinistryFocusTabPage.Inactivity && !grdInactivity.SuspendDataSourceRefresh && !mbIsFavoriteLoading)
                {
                    btnInactivity_Find.PerformClick();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void cboSchoolGradeCutoffMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the day list for the chosen month, passing 0 and the month's key. This
            // handler does not set the save icon itself.
            SS_UI.LoadCombo_DaysInMonth(ref cboSchoolGradeCutoffDay, 0, ((SS_KeyValuePair)cboSchoolGradeCutoffMonth.SelectedItem).Key);
        }

        private void cboSchoolGradeCutoffDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the day marks the defaults group as unsaved while its gate is on.
            if (chkSetting_Defaults.Checked)
            {
                btnSetting_SaveDefaults.Image = Properties.Resources.Save_16x;
            }
        }

        #endregion CONTROL HANDLERS - ComboBoxes

        #region ************START OF FAVORITES PANE**********

        /// <summary>
        /// Renames the selected favorite, writes it over a new connection and reloads the same list
        /// control, passing true.
        /// </summary>
        public void DoFavorites_RenameHandler(object sender, EventArgs e)
        {
            try
            {
                var favctl = (CtlSSFavoritesList)sender;
                if (favctl.ListBoxControl.SelectedIndex >= 0)
                {
                    // The control's pending name is cleared before validation, so even a rejected
                    // blank name is discarded.
                    string strNewName = favctl.NewFavoriteName.Trim();
                    favctl.NewFavoriteName = string.Empty;

                    if (strNewName.Length == 0)
                    {
                        SS_Messaging.DisplayInfoMsg("Please provide a new name for this favorite.", SS_Messaging.Msg_RequiredInfoMissing);
                        return;
                    }

                    switch (favctl.FavoriteType)
                    {
                        // Views are written with DB_Update by their UserViewID. Actions and
                        // reports use DB_InsertOrUpdate.
                        case (int)SS_Favorites.geFavoriteType.Views:
                            {
                                var view = (SS_Favorites.Cls_UserView)favctl.ListBoxControl.SelectedItem;
                                view.ViewName = strNewName;
                                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cn.Open();
                                    view.DB_Update(cn, view.UserViewID);
                                    SS_Reporting.LoadListbox_UserViews(cn, ref favctl, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                                }

                                break;
                            }

                        case (int)SS_Favorites.geFavoriteType.Actions:
                            {
                                var fav = (SS_Favorites.Cls_UserAction)favctl.ListBoxControl.SelectedItem;
                                fav.ActionName = strNewName;
                                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cn.Open();
                                    fav.DB_InsertOrUpdate(cn);
                                    SS_Reporting.LoadListbox_UserActions(cn, ref favctl, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                                }

                                break;
                            }

                        case (int)SS_Favorites.geFavoriteType.Reports:
                            {
                                var fav = (SS_Favorites.Cls_UserReport)favctl.ListBoxControl.SelectedItem;
                                fav.ReportName = strNewName;
                                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cn.Open();
                                    fav.DB_InsertOrUpdate(cn);
                                    SS_Reporting.LoadListbox_UserReports(cn, ref favctl, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                                }

                                break;
                            }
                    }
                }
                else
                {
                    // Reached only when the list has no selected item.
                    SS_Messaging.DisplayInfoMsg("Please select a favorite to remove.", SS_Messaging.Msg_NoSelectionMade);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Saves the order in which the list currently shows its items as 1-based DisplayOrder
        /// values, one record per item.
        /// </summary>
        public void DoFavorites_SaveHandler(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var favctl = (CtlSSFavoritesList)sender;
                // A selection is required, even though every item is saved, not just the selected
                // one.
                if (favctl.ListBoxControl.SelectedIndex >= 0)
                {
                    switch (favctl.FavoriteType)
                    {
                        case (int)SS_Favorites.geFavoriteType.Actions:
                            {
                                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    int intIndex = 0;
                                    cn.Open();
                                    // Example: actions shown as C, A, B get DisplayOrder 1, 2 and
                                    // 3 in that order. An item of a different type would fail the
                                    // foreach cast and go to the catch block.
                                    foreach (SS_Favorites.Cls_UserAction fav in favctl.ListBoxControl.Items)
                                    {
                                        intIndex += 1;
                                        fav.DisplayOrder = intIndex;
                                        fav.DB_InsertOrUpdate(cn);
                                    }
                                }

                                break;
                            }

                        case (int)SS_Favorites.geFavoriteType.Views:
                            {
                                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    int intIndex = 0;
                                    cn.Open();
                                    foreach (SS_Favorites.Cls_UserView view in favctl.ListBoxControl.Items)
                                    {
                                        intIndex += 1;
                                        view.DisplayOrder = intIndex;
                                        view.DB_Update(cn, view.UserViewID);
                                    }
                                }

                                break;
                            }

                        case (int)SS_Favorites.geFavoriteType.Reports:
                            {
                                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    int intIndex = 0;
                                    cn.Open();
                                    foreach (SS_Favorites.Cls_UserReport fav in favctl.ListBoxControl.Items)
                                    {
                                        intIndex += 1;
                                        fav.DisplayOrder = intIndex;
                                        fav.DB_InsertOrUpdate(cn);
                                    }
                                }

                                break;
                            }
                    }
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the favorites list of the control's type from the database. The connection opens
        /// even when FavoriteType matches no case.
        /// </summary>
        public void DoFavorites_SortItemsHandler(object sender, EventArgs e)
        {
            try
            {
                var favctl = (CtlSSFavoritesList)sender;
                using (var cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn.Open();
                    switch (favctl.FavoriteType)
                    {
                        case (int)SS_Favorites.geFavoriteType.Actions:
                            SS_Reporting.LoadListbox_UserActions(cn, ref favctl, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                            break;
                        case (int)SS_Favorites.geFavoriteType.Views:
                            SS_Reporting.LoadListbox_UserViews(cn, ref favctl, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                            break;
                        case (int)SS_Favorites.geFavoriteType.Reports:
                            SS_Reporting.LoadListbox_UserReports(cn, ref favctl, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, true);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        public void DoFavorites_ResizedHandler(object sender, EventArgs e)
        {
            // Resizing the favorites control only triggers AutosizeFavorites.
            AutosizeFavorites();
        }
        #endregion ************END OF FAVORITES PANE********** 

    }
}
