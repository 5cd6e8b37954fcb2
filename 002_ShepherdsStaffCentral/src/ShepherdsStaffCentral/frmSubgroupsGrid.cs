/*
 * Lists subgroups in a grid. Other tabs show the selected subgroup's people, reports and, for
 * system admins only, its security settings. The constructor copies the current user's rights into
 * fields, and those flags are later passed into the subgroup dialogs. The add, edit, copy, delete
 * and custom grid buttons share one pattern: dim the form, open the dialog that matches the
 * subgroup type, then reload the grid through LoadAndDisplayData, undimming in a finally block.
 * The edit, copy, delete and custom buttons act only when exactly one row is selected, and read
 * its SubgroupID, SubgroupType and SubgroupName cells. Switching tabs loads the People or Security
 * data for that row on demand. Saving security writes flags and a delimited user ID list back to
 * the Subgroup table and adds an audit log entry.
 */
#region ... Options ...
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
#endregion

namespace ShepherdsStaffCentral {
    public partial class frmSubgroupsGrid : Form {
        private Form mfrmMDIParent;
        /// <summary>
        /// This and the permission flags below are filled once in the constructor from
        /// SS_UserInfo.Cls_UserDetail, so rights changed while the form is open are not picked up
        /// until it is reopened.
        /// </summary>
        private string mstrUserID = string.Empty;
        private bool mbIsSysAdmin = false;
        private bool mbIsMembershipSuper = false;
        private bool mbIsAttendanceSuper = false;
        private bool mbIsContributionsSuper = false;
        private bool mbHasAttSubgroupsAccess = false;
        private bool mbHasContribSubgroupsAccess = false;
        /// <summary>
        /// Filled from the user detail's touchpoints access flag. Passed as the last access
        /// argument to the dynamic subgroup dialog in add, edit and copy modes.
        /// </summary>
        private bool mbHasMembVisitAccess = false;
        private bool mbIsLoadingSecuritySettings = false;
        /// <summary>
        /// When true, the next switch to the People tab with one subgroup selected launches quick
        /// labels once and then clears this flag.
        /// </summary>
        private bool mbDoLabels = false;
        /// <summary>
        /// Set to true by the Esc key while the progress bar's cancel button is visible, and by
        /// that button's click.
        /// </summary>
        private bool mbCancelProgressBar = false;
        /// <summary>
        /// Disposed in FormClosing right after SaveFormPositionAndSettings runs.
        /// </summary>
        private SS_UI.Cls_FormSettings mclsFormSettings = new SS_UI.Cls_FormSettings();
        private string mstrReport_SubgroupTempTable = string.Empty;
        private int mintReport_SubgroupID = 0;
        private byte mbytReport_ListType = 0;
        private int mintReport_PersonID = 0;
        private int mintReport_HouseholdID = 0;
        private string mstrReport_ListName = string.Empty;
        private string mstrReport_ListCategory = string.Empty;
        /// <summary>
        /// While true, selection changes in cboReportWho do not call ProcessWho_Reports.
        /// </summary>
        private bool mbIsFavoriteLoading = false;

        /// <summary>
        /// Static, so subscribers attach to the type rather than to an instance. It is raised from
        /// FormClosed with the closing form as sender.
        /// </summary>
        public static event System.EventHandler FormHasClosed;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Tab indexes follow the Alt captions: 0 Subgroups, 1 People, 2 Reports, 3 Security. The
        /// F5 handler relies on these indexes, and so do the Reports check and the constructor's
        /// removal of the Security tab.
        /// </summary>
        private CtlSSTabControl tabSubgroups;
        private System.Windows.Forms.TabPage pgSubgroups;
        private CtlSSDataGrid grdSubgroups;
        private System.Windows.Forms.TabPage pgPeople;
        private System.Windows.Forms.TabPage pgSecurity;
        private CtlSSDataGrid grdSubgroupPeople;
        private System.Windows.Forms.CheckBox chkSecurityUserIDs;
        private System.Windows.Forms.CheckBox chkSecurityContributionsSuper;
        private System.Windows.Forms.CheckBox chkSecurityAttendanceSuper;
        private System.Windows.Forms.Label lblSecurityInstructions1;
        private System.Windows.Forms.CheckBox chkSecurityMembershipSuper;
        private System.Windows.Forms.Label lblSecurityInstructions2;
        /// <summary>
        /// Items are SS_Subgroups.Cls_SubgroupUserInfo objects. The list is enabled only while
        /// chkSecurityUserIDs is checked.
        /// </summary>
        private System.Windows.Forms.CheckedListBox lboSecurityUserIDs;
        private CtlSSButton btnSaveSecuritySettings;
        /// <summary>
        /// Holds the subgroup ID as text. The security save writes nothing unless this text is
        /// numeric and not zero.
        /// </summary>
        private System.Windows.Forms.Label lblSecuritySubgroupID;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList16x16;
        private System.Windows.Forms.Panel pnlSidebarCommands;
        private CtlSSButton btnMDIParentOnOff;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblSpacer2;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Label lblSpacer1;
        private System.Windows.Forms.Integration.ElementHost wpfHostProgressBar;
        private ShepherdsStaffWPFControls.CtlSSProgressBar ctlSSProgressBarWpf1;
        /// <summary>
        /// Its Visible state decides whether Esc cancels the progress bar or closes the form.
        /// </summary>
        private CtlSSButton btnCancelProgressBar;
        private System.Windows.Forms.TabPage pgReports;
        private System.Windows.Forms.ListBox lboReportsList;
        private System.Windows.Forms.Label lblReports;
        private System.Windows.Forms.Panel pnlReportCommands;
        private CtlSSButton btnReportRun;
        private System.Windows.Forms.Panel pnlReports;
        private System.Windows.Forms.Panel pnlReportSettingsScrollableSection;
        private System.Windows.Forms.Panel pnlReportWho;
        private System.Windows.Forms.ComboBox cboReportWho;
        private System.Windows.Forms.Label lblReportWho;
        private System.Windows.Forms.Label lblReportWhoDisplayText;
        private System.Windows.Forms.Panel pnlReportSetting_Top;
        private System.Windows.Forms.Label lblReportName;
        private System.Windows.Forms.Panel pnlReportFilters;
        private System.Windows.Forms.Panel pnlReportFontAndScale;
        private System.Windows.Forms.Label lblReportFontScale;
        private CtlSSButton btnReportResetFont;
        private System.Windows.Forms.ComboBox cboReportFont;
        private System.Windows.Forms.ComboBox cboReportFontScale;
        private System.Windows.Forms.Label lblReportFont;
        private System.Windows.Forms.Panel pnlSubgroupCleanup;
        private System.Windows.Forms.Label lblSubgroupCleanupCaption;
        private System.Windows.Forms.ListBox lboSubgroupCleanup;
        private CtlSSButton btnSubgroupCleanupDelete;
        private System.Windows.Forms.Panel pnlReport_SubgroupType;
        private System.Windows.Forms.RadioButton rdoReport_SubgroupType_Combined;
        private System.Windows.Forms.RadioButton rdoReport_SubgroupType_Dynamic;
        private System.Windows.Forms.Label lblReport_SubgroupType;
        private CtlSSButton btnSubgroupCleanupOK;
        private System.Windows.Forms.RadioButton rdoSubgroupCleanupUnused;
        private System.Windows.Forms.RadioButton rdoSubgroupCleanupEmpty;
        private System.Windows.Forms.Label lblSubgroupCleanupSearch;
        private CtlSSButton btnSubgroupCleanupDetails;
        #region ... Code ...
        #region ... *** CORE Form Events *** ...
        /// <summary>
        /// Reads the user's rights before InitializeComponent, because the tab removal below
        /// depends on the system admin flag.
        /// </summary>
        public frmSubgroupsGrid() {
            this.mstrUserID = SS_UserInfo.Cls_UserDetail.UserID;
            this.mbIsSysAdmin = SS_UserInfo.Cls_UserDetail.IsSysAdmin;
            this.mbIsMembershipSuper = SS_UserInfo.Cls_UserDetail.IsMembershipSuper;
            this.mbIsAttendanceSuper = SS_UserInfo.Cls_UserDetail.IsAttendanceSuper;
            this.mbIsContributionsSuper = SS_UserInfo.Cls_UserDetail.IsContributionsSuper;
            this.mbHasAttSubgroupsAccess = SS_UserInfo.Cls_UserDetail.HasAttSubgroupsAccess;
            this.mbHasContribSubgroupsAccess = SS_UserInfo.Cls_UserDetail.HasContribSubgroupsAccess;
            this.mbHasMembVisitAccess = SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess;

            InitializeComponent();

            if (!this.mbIsSysAdmin) {
                // Index 3 is the Security tab, so users who are not system admins never see it. If
                // more tabs are ever removed here, remove the higher indexes first, because each
                // removal shifts the later ones down.
                tabSubgroups.TabPages.RemoveAt(3);  // note, once each tab is removed, it adjusts the index values of all the subsequent tabs; so remember to do them in reverse order!
            }

            // Handlers are wired only after the controls exist and the final set of tabs is in
            // place.
            WireUpEvents();
        }

        /// <summary>
        /// The null check covers the case where nothing has subscribed. An exception thrown by a
        /// subscriber is caught and sent to ProcessError.
        /// </summary>
        private void frmSubgroupsGrid_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                if (FormHasClosed != null) { FormHasClosed(this, new EventArgs()); }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Saves position and settings first and then disposes the settings object. An exception
        /// from either step goes to ProcessError, and e.Cancel is not set, so the form still
        /// closes.
        /// </summary>
        private void frmSubgroupsGrid_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                this.SaveFormPositionAndSettings();

                mclsFormSettings.Dispose();
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void frmSubgroupsGrid_KeyPress(object sender, KeyPressEventArgs e) {
            // ESC key closes the form
            if (e.KeyChar == (char)(Keys.Escape)) {
                // While a long task shows its cancel button, Esc only requests cancellation and is
                // marked handled, so the form stays open.
                if (btnCancelProgressBar.Visible) {
                    mbCancelProgressBar = true;
                    e.Handled = true;
                    return;
                } else {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The first Alt press adds &amp; mnemonics to the tab captions, so Alt+1 through Alt+4 can
        /// select tabs. The StartsWith check makes this happen once. The Security caption is set
        /// even when that tab was removed, which has no visible effect.
        /// </summary>
        private void frmSubgroupsGrid_KeyDown(object sender, KeyEventArgs e) {
            if (e.Alt) {
                if (!pgSubgroups.Text.StartsWith("&")) {
                    pgSubgroups.Text = "&1 - Subgroups";
                    pgPeople.Text = "&2 - People";
                    pgReports.Text = "&3 - Reports";
                    pgSecurity.Text = "&4 - Security";
                }
            }

            // capture the F1 Key
            if (e.KeyCode == Keys.F1) {
                // F1 routes through the Help button's click, so the help topic is chosen in one
                // place.
                btnHelp.PerformClick();
                return;
            }

            // F5 clears the search and filters only on the Subgroups (0) and People (1) grids. On
            // other tabs it does nothing.
            if (e.KeyCode == Keys.F5) {
                switch (tabSubgroups.SelectedIndex) {
                    case 0:
                        grdSubgroups.ResetGridSearchAndFilters();
                        break;
                    case 1:
                        grdSubgroupPeople.ResetGridSearchAndFilters();
                        break;
                }
            }
        }

        private void frmSubgroupsGrid_Load(object sender, EventArgs e) {
            this.Icon = ShepherdsStaffCentral.Properties.Resources.Module_Subgroups_16;

            // The icon is set before SetupUI builds the rest of the interface.
            SetupUI();
        }

        private void btnReportResetFont_Click(object sender, EventArgs e) {
            // Resets to the first font entry and selects the scale entry whose text is "0".
            cboReportFont.SelectedIndex = 0;
            SS_UI.FindTextInComboBox(ref cboReportFontScale, "0", true, true);
        }

        private void btnDockChange_Click(object sender, EventArgs e) {
            SS_UI.ChangeWindowDock(this);
        }

        private void btnMDIParentOnOff_Click(object sender, EventArgs e) {
            TurnMDIParentOnOff();
        }

        /// <summary>
        /// Writes the Security tab's checkboxes and chosen user IDs into the Subgroup row named by
        /// lblSecuritySubgroupID.
        /// </summary>
        private void btnSaveSecuritySettings_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                string strUserIDs = string.Empty;

                if (TypeExtensions.IsNumeric(lblSecuritySubgroupID.Text)) {
                    if (Convert.ToInt32(lblSecuritySubgroupID.Text) != (0)) {
                        // Each checked user's ID is followed by the delimiter, so the stored
                        // string ends with one. For users A and B it is A, delimiter, B,
                        // delimiter. When the restriction box is unchecked, an empty string is
                        // saved.
                        if (chkSecurityUserIDs.Checked) {
                            foreach (SS_Subgroups.Cls_SubgroupUserInfo matchItem in lboSecurityUserIDs.CheckedItems) {
                                strUserIDs += matchItem.UserID + SS_Subgroups.gucSubgroupsUserIDDelimiter;
                            }
                        }

                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString)) {
                            cnn.Open();
                            StringBuilder strSQL = new StringBuilder("UPDATE Subgroup SET IsMembership = @IsMembership, IsAttendance = @IsAttendance, IsContributions = @IsContributions, ");
                            // The SubgroupID goes through Convert.ToInt32 before it is
                            // concatenated into the SQL, so only an integer value appears in the
                            // WHERE clause.
                            strSQL.Append("IsRestrictedByUserID = @IsRestrictedByUserID, UserIDs = @UserIDs WHERE SubgroupID = " + Convert.ToInt32(lblSecuritySubgroupID.Text).ToString() + ";");

                            OleDbCommand cmd = new OleDbCommand() {
                                Connection = cnn,
                                CommandText = strSQL.ToString()
                            };
                            // OleDbCommand binds parameters by position, so these AddWithValue
                            // calls must stay in the same order as the placeholders in the SQL
                            // text.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@IsMembership", chkSecurityMembershipSuper.Checked);
                            cmd.Parameters.AddWithValue("@IsAttendance", chkSecurityAttendanceSuper.Checked);
                            cmd.Parameters.AddWithValue("@IsContributions", chkSecurityContributionsSuper.Checked);
                            cmd.Parameters.AddWithValue("@IsRestrictedByUserID", chkSecurityUserIDs.Checked);
                            cmd.Parameters.AddWithValue("@UserIDs", strUserIDs);
                            cmd.ExecuteNonQuery();

                            // The audit text takes the subgroup name from the grid's current row,
                            // not from lblSecuritySubgroupID. The two must point at the same
                            // subgroup for the log to be accurate.
                            SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Subgroups, "Changed security settings for the " + grdSubgroups.GetCurrentRowDisplayText() + " subgroup", MethodBase.GetCurrentMethod().Name, null);
                        }
                    }
                }

                // Clears the unsaved-changes icon. This runs after the update, and also when the
                // ID label was not a nonzero number and nothing was written.
                ShowUserSecuritySaveButtonIcon(false);
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_Subgroups_Grid, true);
        }

        private void btnCancelProgressBar_Click(object sender, EventArgs e) {
            mbCancelProgressBar = true;
        }

        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e) {
            // Ignores changes while the combo box is hidden or a favorite is being applied, so
            // loading saved settings does not start the who-selection step.
            if (cboReportWho.Visible && !mbIsFavoriteLoading) {
                ProcessWho_Reports();
            }
        }

        private void chkSecurityMembershipSuper_CheckedChanged(object sender, EventArgs e) {
            // Any change to a security control shows the unsaved-changes icon on the save button.
            ShowUserSecuritySaveButtonIcon(true);
        }

        private void chkSecurityAttendanceSuper_CheckedChanged(object sender, EventArgs e) {
            ShowUserSecuritySaveButtonIcon(true);
        }

        private void chkSecurityContributionsSuper_CheckedChanged(object sender, EventArgs e) {
            ShowUserSecuritySaveButtonIcon(true);
        }

        private void chkSecurityUserIDs_CheckedChanged(object sender, EventArgs e) {
            ShowUserSecuritySaveButtonIcon(true);

            // Unchecking the restriction disables the user list, greys it out and clears its
            // checkmarks, so a later save stores an empty user list.
            lboSecurityUserIDs.Enabled = chkSecurityUserIDs.Checked;
            if (lboSecurityUserIDs.Enabled) {
                lboSecurityUserIDs.BackColor = Color.White;
            } else {
                lboSecurityUserIDs.BackColor = Color.WhiteSmoke;
                SS_UI.CheckedListBox_ClearCheckmarks(ref lboSecurityUserIDs);
            }
        }

        private void grdSubgroups_Load(object sender, EventArgs e) {
        }

        private void lblReportWhoDisplayText_Click(object sender, EventArgs e) {
            // Clicking the summary label reopens the who-selection step only when a selection has
            // already been described.
            if (lblReportWhoDisplayText.Text.Length > 0) {
                ProcessWho_Reports();
            }
        }

        private void lboSecurityUserIDs_ItemCheck(object sender, ItemCheckEventArgs e) {
            // ItemCheck fires before the item's check state changes. This handler only marks the
            // settings as unsaved and does not read CheckedItems.
            ShowUserSecuritySaveButtonIcon(true);
        }

        /// <summary>
        /// Loads the data for the chosen tab from the single selected subgroup row and updates the
        /// window caption.
        /// </summary>
        private void tabSubgroups_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                tabSubgroups.SelectedTab.Refresh();

                if (tabSubgroups.SelectedTab.Name == "pgPeople") {
                    // With zero or several rows selected, the People grid is emptied and
                    // mbDoLabels keeps its value for a later switch.
                    if (grdSubgroups.DataGridViewControl.SelectedRows.Count == 1) {
                        DataGridViewSelectedRowCollection SelectedRows = grdSubgroups.GetSelectedRows();
                        // These casts expect the cells to hold an int and strings. A DBNull value
                        // would throw an InvalidCastException, which the catch below sends to
                        // ProcessError.
                        int intSubgroupID = (int)SelectedRows[0].Cells["SubgroupID"].Value;
                        string strSubgroupType = (string)SelectedRows[0].Cells["SubgroupType"].Value;
                        string strSubgroupName = (string)SelectedRows[0].Cells["SubgroupName"].Value;

                        LoadThePeopleInASubgroup(intSubgroupID, strSubgroupType);
                        this.Text = "Subgroup:  " + strSubgroupName;
                        // DoEvents lets the loaded grid and the new caption paint before quick
                        // labels opens on top of them.
                        Application.DoEvents();

                        if (mbDoLabels) {
                            LaunchQuickLabels();
                        }
                        mbDoLabels = false;
                    } else {
                        grdSubgroupPeople.RemoveAllRows();
                    }
                } else if (tabSubgroups.SelectedTab.Name == "pgReports") {
                    // A disabled Reports tab (index 2) hides the report panels and the Run command
                    // instead of showing them empty.
                    if (!tabSubgroups.IsTabPageEnabled(2)) {
                        pnlReports.Visible = false;
                        pnlReportCommands.Visible = false;
                    }
                } else if (tabSubgroups.SelectedTab.Name == "pgSecurity") {
                    // With no single selection, the security controls keep whatever was loaded for
                    // the previous subgroup.
                    if (grdSubgroups.DataGridViewControl.SelectedRows.Count == 1) {
                        DataGridViewSelectedRowCollection SelectedRows = grdSubgroups.GetSelectedRows();
                        int intSubgroupID = (int)SelectedRows[0].Cells["SubgroupID"].Value;
                        string strSubgroupName = (string)SelectedRows[0].Cells["SubgroupName"].Value;

                        LoadSubgroupSecuritySettings(intSubgroupID);
                        this.Text = "Subgroup:  " + strSubgroupName;
                    }
                } else {
                    this.Text = "Subgroups";
                    Application.DoEvents();
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            } finally {
                this.ResumeLayout();
            }
        }
        #endregion

        #region ... *** Grid Events (for custom buttons) *** ...
        #region ... Subroups...
        /// <summary>
        /// Handler for the grid's Close button. It closes the form, which runs the closing and
        /// closed handlers above.
        /// </summary>
        public void DoGridClose_ButtonClicked(object sender, EventArgs e) {
            try {
                this.Close();
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Asks for a subgroup type first and then opens the add dialog for that type, with mode 0
        /// and source ID 0.
        /// </summary>
        public void DoGridAdd_ButtonClicked(object sender, EventArgs e) {
            try {
                DimTheForm(true);

                int intSubgroupID = 0;
                string strSubgroupType = string.Empty;
                using (frmSubgroupSelectType dlgST = new frmSubgroupSelectType()) {
                    SS_UI.CenterFormToParent(dlgST, this, 0, 0);
                    dlgST.ShowDialog(this);
                    strSubgroupType = dlgST.SelectedSubgroupType();
                }

                // If the type dialog returns none of the three known types, no add dialog opens,
                // the ID stays 0 and the grid is not reloaded.
                if (strSubgroupType == SS_Subgroups.gSubgroupType_Dynamic) {
                    // The dynamic dialog receives the attendance, contributions and touchpoints
                    // access flags. The combined dialog below receives the admin and supervisor
                    // flags, and the static dialog receives neither.
                    using (frmSubgroupDynamicAddEdit dlgAdd = new frmSubgroupDynamicAddEdit(mstrUserID, 0, 0, mbHasAttSubgroupsAccess, mbHasContribSubgroupsAccess, mbHasMembVisitAccess)) {
                        SS_UI.CenterFormToParent(dlgAdd, this, 0, 0);
                        dlgAdd.ShowDialog(this);
                        intSubgroupID = dlgAdd.SubgroupID;
                    }
                } else if (strSubgroupType == SS_Subgroups.gSubgroupType_Static) {
                    using (frmSubgroupStaticAddEdit dlgAdd = new frmSubgroupStaticAddEdit(mstrUserID, 0/*AddNew*/, 0, 0, String.Empty)) {
                        SS_UI.CenterFormToParent(dlgAdd, this, 0, 0);
                        dlgAdd.ShowDialog(this);
                        intSubgroupID = dlgAdd.SubgroupID;
                    }
                } else if (strSubgroupType == SS_Subgroups.gSubgroupType_Combined) {
                    using (frmSubgroupCombinedAddEdit dlgAdd = new frmSubgroupCombinedAddEdit(mstrUserID, 0, 0, mbIsSysAdmin, mbIsMembershipSuper, mbIsAttendanceSuper, mbIsContributionsSuper)) {
                        SS_UI.CenterFormToParent(dlgAdd, this, 0, 0);
                        dlgAdd.ShowDialog(this);
                        intSubgroupID = dlgAdd.SubgroupID;
                    }
                }

                // The grid reloads only when a dialog reports a new SubgroupID above 0, and that
                // ID is passed to LoadAndDisplayData with position 0.
                if (intSubgroupID > 0) {
                    LoadAndDisplayData(intSubgroupID, 0);
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            } finally {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Opens the type-matching dialog in mode 1 for the selected subgroup.
        /// </summary>
        public void DoGridEdit_ButtonClicked(object sender, EventArgs e) {
            try {
                if (grdSubgroups.DataGridViewControl.SelectedRows.Count == 1) {
                    DimTheForm(true);

                    DataGridViewSelectedRowCollection SelectedRows = grdSubgroups.GetSelectedRows();
                    int intSubgroupID = (int)SelectedRows[0].Cells["SubgroupID"].Value;
                    string strSubgroupType = (string)SelectedRows[0].Cells["SubgroupType"].Value;

                    if (strSubgroupType == SS_Subgroups.gSubgroupType_Dynamic) {
                        using (frmSubgroupDynamicAddEdit dlgEdit = new frmSubgroupDynamicAddEdit(mstrUserID, 1/*Edit*/, intSubgroupID, mbHasAttSubgroupsAccess, mbHasContribSubgroupsAccess, mbHasMembVisitAccess)) {
                            SS_UI.CenterFormToParent(dlgEdit, this, 0, 0);
                            dlgEdit.ShowDialog(this);
                        }
                    } else if (strSubgroupType == SS_Subgroups.gSubgroupType_Static) {
                        using (frmSubgroupStaticAddEdit dlgEdit = new frmSubgroupStaticAddEdit(mstrUserID, 1/*Edit*/, intSubgroupID, 0, String.Empty)) {
                            SS_UI.CenterFormToParent(dlgEdit, this, 0, 0);
                            dlgEdit.ShowDialog(this);
                        }
                    } else if (strSubgroupType == SS_Subgroups.gSubgroupType_Combined) {
                        using (frmSubgroupCombinedAddEdit dlgEdit = new frmSubgroupCombinedAddEdit(mstrUserID, 1/*Edit*/, intSubgroupID, mbIsSysAdmin, mbIsMembershipSuper, mbIsAttendanceSuper, mbIsContributionsSuper)) {
                            SS_UI.CenterFormToParent(dlgEdit, this, 0, 0);
                            dlgEdit.ShowDialog(this);
                        }
                    }

                    // Reloads whether or not the dialog saved anything. It passes the same ID and
                    // the row's current display position so the selection stays in place.
                    LoadAndDisplayData(intSubgroupID, grdSubgroups.GetCurrentRowDisplayPosition());
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            } finally {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Opens the type-matching dialog in mode 2 with the selected subgroup as the source. The
        /// new ID comes from the dialog's SubgroupID.
        /// </summary>
        public void DoGridCopy_ButtonClicked(object sender, EventArgs e) {
            try {
                if (grdSubgroups.DataGridViewControl.SelectedRows.Count == 1) {
                    int intSubgroupID = 0;

                    DimTheForm(true);

                    DataGridViewSelectedRowCollection SelectedRows = grdSubgroups.GetSelectedRows();
                    int intOldSubgroupID = (int)SelectedRows[0].Cells["SubgroupID"].Value;
                    string strSubgroupType = (string)SelectedRows[0].Cells["SubgroupType"].Value;

                    if (strSubgroupType == SS_Subgroups.gSubgroupType_Dynamic) {
                        using (frmSubgroupDynamicAddEdit dlgCopy = new frmSubgroupDynamicAddEdit(mstrUserID, 2/*Copy*/, intOldSubgroupID, mbHasAttSubgroupsAccess, mbHasContribSubgroupsAccess, mbHasMembVisitAccess)) {
                            SS_UI.CenterFormToParent(dlgCopy, this, 0, 0);
                            dlgCopy.ShowDialog(this);
                            intSubgroupID = dlgCopy.SubgroupID;
                        }
                    } else if (strSubgroupType == SS_Subgroups.gSubgroupType_Static) {
                        using (frmSubgroupStaticAddEdit dlgCopy = new frmSubgroupStaticAddEdit(mstrUserID, 2/*Copy*/, intOldSubgroupID, 0, String.Empty)) {
                            SS_UI.CenterFormToParent(dlgCopy, this, 0, 0);
                            dlgCopy.ShowDialog(this);
                            intSubgroupID = dlgCopy.SubgroupID;
                        }
                    } else if (strSubgroupType == SS_Subgroups.gSubgroupType_Combined) {
                        using (frmSubgroupCombinedAddEdit dlgCopy = new frmSubgroupCombinedAddEdit(mstrUserID, 2/*Copy*/, intOldSubgroupID, mbIsSysAdmin, mbIsMembershipSuper, mbIsAttendanceSuper, mbIsContributionsSuper)) {
                            SS_UI.CenterFormToParent(dlgCopy, this, 0, 0);
                            dlgCopy.ShowDialog(this);
                            intSubgroupID = dlgCopy.SubgroupID;
                        }
                    }

                    // Reloads with the new ID. If the copy was abandoned and the dialog's
                    // SubgroupID is 0, this is the same plain refresh that delete uses.
                    LoadAndDisplayData(intSubgroupID, 0);
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            } finally {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Deletes the selected subgroup after the in-use check, a successful DB_Read and a
        /// confirmation prompt.
        /// </summary>
        public void DoGridDelete_ButtonClicked(object sender, EventArgs e) {
            try {
                if (grdSubgroups.DataGridViewControl.SelectedRows.Count == 1) {
                    bool bRefreshGrid = false;

                    DimTheForm(true);

                    DataGridViewSelectedRowCollection SelectedRows = grdSubgroups.GetSelectedRows();
                    int intSubgroupID = (int)SelectedRows[0].Cells["SubgroupID"].Value;
                    string strSubgroupType = (string)SelectedRows[0].Cells["SubgroupType"].Value;
                    string strSubgroupName = (string)SelectedRows[0].Cells["SubgroupName"].Value;

                    using (SS_Subgroups.Cls_Subgroup clsSubgroup = new SS_Subgroups.Cls_Subgroup()) {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString)) {
                            cnn.Open();
                            bool bContinue = true;
                            // Only dynamic and static subgroups are checked, because a combined
                            // subgroup can use them. A non-empty name from
                            // IsSubgroupInUseCombinedSubgroup stops the delete and names the
                            // blocking subgroup.
                            if (strSubgroupType == SS_Subgroups.gSubgroupType_Dynamic || strSubgroupType == SS_Subgroups.gSubgroupType_Static) {
                                string strCombinedSubgroupName = SS_Subgroups.IsSubgroupInUseCombinedSubgroup(in cnn, intSubgroupID);
                                if (strCombinedSubgroupName.Length > 0) {
                                    SS_Messaging.DisplayInfoMsg("This subgroup is in use by the combined subgroup " + SS_DB.QuoteIt(strCombinedSubgroupName) + "; please remove it from that subgroup before deleting it.", SS_Messaging.Msg_CannotContinue);
                                    bContinue = false;
                                }
                            }

                            if (bContinue) {
                                if (clsSubgroup.DB_Read(in cnn, intSubgroupID)) {
                                    // Button2 makes No the default answer, so pressing Enter does
                                    // not delete.
                                    if (SS_Messaging.DisplaySanityCheckMsg("Do you wish to delete the subgroup " + SS_DB.QuoteIt(strSubgroupName) + "?", "Are you sure...?", MessageBoxDefaultButton.Button2)) {
                                        bRefreshGrid = clsSubgroup.DB_Delete(in cnn);
                                        // The audit entry is written after DB_Delete whatever it
                                        // returned. The grid refreshes only when DB_Delete
                                        // returned true.
                                        SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Subgroups, "Deleted the " + strSubgroupType + " subgroup named " + strSubgroupName, MethodBase.GetCurrentMethod().Name, null);
                                    }
                                }
                            }
                        }
                    }

                    // The reload runs after the Cls_Subgroup object and the connection have been
                    // disposed.
                    if (bRefreshGrid) {
                        LoadAndDisplayData(0, 0);
                    }
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            } finally {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// For a dynamic or combined subgroup, this opens the static dialog in AddNew mode with the
        /// selected ID and type as its last two arguments. For a static subgroup, it opens the
        /// static dialog in Copy mode.
        /// </summary>
        public void DoGridCustom1_ButtonClicked(object sender, EventArgs e) {
            try {
                if (grdSubgroups.DataGridViewControl.SelectedRows.Count == 1) {
                    DimTheForm(true);

                    DataGridViewSelectedRowCollection SelectedRows = grdSubgroups.GetSelectedRows();
                    int intSubgroupID = (int)SelectedRows[0].Cells["SubgroupID"].Value;
                    string strSubgroupType = (string)SelectedRows[0].Cells["SubgroupType"].Value;
                    string strSubgroupName = (string)SelectedRows[0].Cells["SubgroupName"].Value;

                    if (strSubgroupType == SS_Subgroups.gSubgroupType_Dynamic || strSubgroupType == SS_Subgroups.gSubgroupType_Combined) {
                        using (frmSubgroupStaticAddEdit dlgEdit = new frmSubgroupStaticAddEdit(mstrUserID, 0/*AddNew*/, 0, intSubgroupID, strSubgroupType)) {
                            SS_UI.CenterFormToParent(dlgEdit, this, 0, 0);
                            dlgEdit.ShowDialog(this);
                        }
                    } else if (strSubgroupType == SS_Subgroups.gSubgroupType_Static) {
                        using (frmSubgroupStaticAddEdit dlgEdit = new frmSubgroupStaticAddEdit(mstrUserID, 2/*Copy*/, intSubgroupID, 0, String.Empty)) {
                            SS_UI.CenterFormToParent(dlgEdit, this, 0, 0);
                            dlgEdit.ShowDialog(this);
                        }
                    }

                    // Reloads with the original subgroup's ID, not any ID the static dialog may
                    // have created.
                    LoadAndDisplayData(intSubgroupID, 0);
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            } finally {
                DimTheForm(false);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
