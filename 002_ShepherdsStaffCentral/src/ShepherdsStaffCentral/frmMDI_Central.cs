/*
 * Runs the program's main window: an MDI container built entirely in code, with a menu whose items
 * open module screens as child windows and a bottom status strip. On Load it finds the database,
 * copies it forward if it lacks the newer contributor tables, signs the user in and reads the
 * church settings, in that order; any step that fails closes the window. Login and logout go to
 * the audit log. Three module screens raise static events asking for a person or household record,
 * and this window opens or reuses the one record editor for them.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The main window: an MDI container whose menu opens the module screens. At start it finds the
    /// database through the INI file, brings an older database up to date, signs the user in
    /// against UserSecurity and reads the church's settings.
    /// </summary>
    public class frmMDI_Central : Form
    {
        // One offering batch (with its totals) and one contributor details window at a time.
        public bool mbFormOfferingBatchOpen = false;
        /// <summary>
        /// Public so other screens can read and set them; this window itself clears only
        /// mbFormContributorDetailsOpen, in ContributorDetails_FormHasClosed.
        /// </summary>
        public bool mbFormOfferingBatchTotalsOpen = false;
        public bool mbFormContributorDetailsOpen = false;

        private readonly string mstrChurchCode;
        private readonly string mstrBackupFlag;
        private readonly int mintBackupDays;

        /// <summary>
        /// SignIn shows its dialog at most this many times before giving up.
        /// </summary>
        private const int mintSignInAttempts = 3;
        /// <summary>
        /// Compared with a strict greater-than: 150 member households are still allowed, and 151
        /// set SCE_IsHouseholdLimitExceeded. The check runs only when
        /// SS_System.SCE_LimitTo150MemberHouseholds is on.
        /// </summary>
        private const int mintSCEHouseholdLimit = 150;

        private readonly MenuStrip menuMain = new MenuStrip();
        private readonly Panel pnlSidebarCommands = new Panel();
        /// <summary>
        /// Hosts WPF content inside the WinForms status panel; it starts hidden and takes 300
        /// pixels on the right of the panel.
        /// </summary>
        private readonly System.Windows.Forms.Integration.ElementHost wpfHostProgressBar = new System.Windows.Forms.Integration.ElementHost();
        private readonly Label lblStatus = new Label();

        public frmMDI_Central(string strChurchCode, string strBackupFlag, int intBackupDays)
        {
            mstrChurchCode = strChurchCode;
            mstrBackupFlag = strBackupFlag;
            mintBackupDays = intBackupDays;

            Name = SS_System.SysMDIFormName;
            Text = "Shepherd's Staff";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            MinimumSize = new Size(800, 600);

            pnlSidebarCommands.Name = "pnlSidebarCommands";
            pnlSidebarCommands.Dock = DockStyle.Bottom;
            pnlSidebarCommands.Height = 28;
            wpfHostProgressBar.Name = "wpfHostProgressBar";
            wpfHostProgressBar.Dock = DockStyle.Right;
            wpfHostProgressBar.Width = 300;
            wpfHostProgressBar.Visible = false;
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            // WinForms docks the last added control first, so the right-docked host is placed
            // before the Fill label, and the label takes what remains.
            pnlSidebarCommands.Controls.Add(lblStatus);
            pnlSidebarCommands.Controls.Add(wpfHostProgressBar);

            BuildMenu();
            // Same docking rule: the menu is added last and docks at the top first, then the
            // bottom panel docks, and the MDI client area that IsMdiContainer created fills the
            // rest.
            Controls.Add(pnlSidebarCommands);
            Controls.Add(menuMain);
            MainMenuStrip = menuMain;

            Load += frmMDI_Central_Load;
            FormClosed += frmMDI_Central_FormClosed;
            // These are static events, so each handler ties this window to the module form types;
            // the FormClosed handler below removes every one of them.
            frmSS_Membership.GotoPersonOrHouseholdRecord += GotoPersonOrHouseholdRecord;
            frmC_ContributorDetails.GotoPersonOrHouseholdRecord += GotoPersonOrHouseholdRecord;
            frmR_Dashboard.GotoPersonOrHouseholdRecord += GotoPersonOrHouseholdRecord;
            frmC_ContributorDetails.FormHasClosed += ContributorDetails_FormHasClosed;
            FormClosed += (s, e) =>
            {
                frmC_ContributorDetails.FormHasClosed -= ContributorDetails_FormHasClosed;
                frmSS_Membership.GotoPersonOrHouseholdRecord -= GotoPersonOrHouseholdRecord;
                frmC_ContributorDetails.GotoPersonOrHouseholdRecord -= GotoPersonOrHouseholdRecord;
                frmR_Dashboard.GotoPersonOrHouseholdRecord -= GotoPersonOrHouseholdRecord;
            };
        }

        /// <summary>The contributor window has closed: another may open.</summary>
        private void ContributorDetails_FormHasClosed(object sender, EventArgs e) => mbFormContributorDetailsOpen = false;

        #region Start

        /// <summary>
        /// Each step depends on the one before it: connection strings are set before the connection
        /// opens, and the short-circuiting test stops at the first step that returns false.
        /// </summary>
        private void frmMDI_Central_Load(object sender, EventArgs e)
        {
            try
            {
                string strError = string.Empty;
                string strDatabase = SS_System.GetDatabasePathAndName(ref strError);
                string strConnection = SS_DB.GetConnectionString();
                // Any of three conditions stops start-up: an error from the INI lookup, an empty
                // connection string, or a database file that is not there.
                if (strError.Length > 0 || strConnection.Length == 0 || !File.Exists(strDatabase))
                {
                    SS_Messaging.DisplayMsg("The database could not be found.  Please check the settings in " + SS_System.SysINIFilePathAndName + "." +
                                            (strError.Length > 0 ? Environment.NewLine + Environment.NewLine + strError : ""), SS_Messaging.Msg_CannotContinue);
                    Close();
                    return;
                }
                // Kept here because frmMDI_Central_FormClosed and the module screens open their
                // own connections from it.
                SS_Project.Cls_Project.DbConnString = strConnection;
                // Reports read the per-user work database, a fresh copy of the blank master each start.
                SS_Project.Cls_Project.ReportDbLocation = SS_Reporting.SetUpWorkDatabase(true);
                SS_Project.Cls_Project.ReportDbConnString = SS_Data.BuildAccessMDBConnectionString(SS_Project.Cls_Project.ReportDbLocation);

                using (OleDbConnection cnn = new OleDbConnection(strConnection))
                {
                    cnn.Open();
                    // Because of &&, a declined update never reaches sign-in, and a failed sign-in
                    // never reads the church settings.
                    if (!UpdateDatabaseIfOlder(cnn) || !SignIn(cnn) || !SS_Project.Cls_Project.DB_Read(cnn))
                    {
                        Close();
                        return;
                    }

                    SS_System.Global_ChurchName = SS_Project.Cls_Project.ChurchName;
                    SS_System.FinanceIsNotInstalled = !SS_System.IsFinanceInstalled();
                    // Because of &&, the household count query runs only when the limit setting is
                    // on.
                    SS_System.SCE_IsHouseholdLimitExceeded = SS_System.SCE_LimitTo150MemberHouseholds && CountMemberHouseholds(cnn) > mintSCEHouseholdLimit;
                    // The Login entry is written only after update, sign-in and settings have all
                    // succeeded.
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_SystemMaintenance, "Login", MethodBase.GetCurrentMethod().Name);
                }

                Text = "Shepherd's Staff - " + SS_Project.Cls_Project.ChurchName + " (" + SS_Project.Cls_Project.GetSoftwareEditionText() + ")";
                // When the limit is exceeded, a third section naming the limit of 150 is appended
                // after the user ID and church name.
                lblStatus.Text = "  " + SS_UserInfo.Cls_UserDetail.UserID + "  |  " + SS_Project.Cls_Project.ChurchName +
                                 (SS_System.SCE_IsHouseholdLimitExceeded ? "  |  The limit of " + mintSCEHouseholdLimit + " member households is reached: no household can be added." : "");
            }
            catch (Exception ex)
            {
                // Any exception during start-up is reported and then ends the program's main
                // window.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                Close();
            }
        }

        private void frmMDI_Central_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A Logout entry is written only when a user ID is set.
            if (SS_UserInfo.Cls_UserDetail.UserID.Length == 0) return;
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_SystemMaintenance, "Logout", MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                // The window is already closed, so the error is only processed; nothing else is
                // undone.
                SS_ErrorHandling.ProcessErrorNoLog(ex, 0, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// A database from before 8.8 keeps its contributions in the old tables: they are converted
        /// to the 8.8 tables, the old ones are set aside, and the 8.8 queries, fields and repairs follow.
        /// </summary>
        private bool UpdateDatabaseIfOlder(OleDbConnection cnn)
        {
            // The T_Contributors table marks a database that is already in the new layout; its
            // presence skips the whole update.
            string strNewTable = SS_DB.T_Contributors;
            if (SS_DB.DoesTableOrViewExist(in cnn, ref strNewTable))
                return true;

            // Button2 makes No the default, so pressing Enter does not start the update.
            if (!SS_Messaging.DisplayYesNoMessage("This database is from an older version of Shepherd's Staff and will now be updated.  Please make sure you have a backup.  Continue?",
                                                  "Database update", MessageBoxDefaultButton.Button2))
                return false;

            // The CreateTable methods take the label by ref, and a readonly field cannot be passed
            // by ref outside the constructor, hence the local copy.
            Label lbl = lblStatus;
            Cursor = Cursors.WaitCursor;
            // The && chain stops at the first step that returns false; later steps, including the
            // renaming of the old tables, then do not run.
            bool bDone = SS_DbUpdate.CreateTable_ContribPledgeFrequency() && SS_DbUpdate.CreateTable_ContribROFrequency()
                && SS_DbUpdate.CreateTable_ContributionFunds(ref lbl, false) && SS_DbUpdate.CreateTable_Contributors(ref lbl, false)
                && SS_DbUpdate.CreateTable_ContribPledges(ref lbl, false) && SS_DbUpdate.CreateTable_Contributions(ref lbl, false)
                && SS_DbUpdate.CreateTable_ContribGiftInKind(ref lbl, false) && SS_DbUpdate.CreateTable_ContribRecurrentOfferings(ref lbl, false)
                && SS_DbUpdate.CreateTable_ContributionFundSummary(ref lbl, false) && SS_DbUpdate.CreateTable_ContributorYearlyFundSummary(ref lbl, false)
                && SS_DbUpdate.CreateTable_ContribBatchHeader(ref lbl, false) && SS_DbUpdate.CreateTable_ContribBatchDetail(ref lbl, false)
                && SS_DbUpdate.RenameOldStructure_Contributions()
                && SS_DbUpdate.CreateQueriesForVersion88_A(cnn) && SS_DbUpdate.CreateQueriesForVersion88_RW(cnn)
                && SS_DbUpdate.AddFieldsAndIndicesFor88And88b() && SS_DbUpdate.RepairDataIssues();
            // Cursor and status text are reset whether or not the update finished.
            Cursor = Cursors.Default;
            lblStatus.Text = string.Empty;
            if (!bDone)
                SS_Messaging.DisplayMsg("The database could not be updated.", SS_Messaging.Msg_CannotContinue);
            return bDone;
        }

        /// <summary>Asks for the user ID and password; three wrong tries, or Cancel, end the program.</summary>
        private bool SignIn(OleDbConnection cnn)
        {
            // A new dialog is built for each try and disposed at the end of it; the entered text
            // is not kept between tries.
            for (int intTry = 1; intTry <= mintSignInAttempts; intTry++)
            {
                using (var frm = new Form { Text = "Sign in to Shepherd's Staff", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false,
                                            StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(300, 120), ShowInTaskbar = true })
                {
                    var txtUserID = new TextBox { Name = "txtUserID", Bounds = new Rectangle(100, 12, 185, 22) };
                    var txtPassword = new TextBox { Name = "txtPassword", Bounds = new Rectangle(100, 44, 185, 22), PasswordChar = '*' };
                    var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(124, 82, 75, 26) };
                    var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(210, 82, 75, 26) };
                    frm.Controls.AddRange(new Control[] { new Label { Text = "User ID:", Bounds = new Rectangle(12, 15, 85, 20) }, txtUserID,
                                                          new Label { Text = "Password:", Bounds = new Rectangle(12, 47, 85, 20) }, txtPassword, btnOK, btnCancel });
                    frm.AcceptButton = btnOK;
                    frm.CancelButton = btnCancel;

                    // Cancel, Escape or closing the dialog returns false at once, and the Load
                    // handler then closes the window.
                    if (frm.ShowDialog() != DialogResult.OK)
                        return false;
                    if (SS_UserInfo.Cls_Login.SignIn(cnn, txtUserID.Text, txtPassword.Text))
                        return true;
                    SS_Messaging.DisplayInfoMsg("Incorrect user ID and/or password!", "Sign in");
                }
            }
            // Reached after the third wrong user ID or password.
            return false;
        }

        /// <summary>Households with at least one member in them.</summary>
        private static int CountMemberHouseholds(OleDbConnection cnn)
        {
            // Counts households, not people. For example, a house with two members whose
            // HouseholdPosition is above 0 counts once, and a house whose only people are
            // non-members does not count.
            using (OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM (SELECT DISTINCT HouseID FROM People WHERE IsMember = True AND HouseholdPosition > 0)", cnn))
            {
                // ExecuteScalar returns a boxed value, and Convert.ToInt32 turns it into an int
                // whatever numeric type the provider uses.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        #endregion

        #region Menu

        /// <summary>Each module screen opens as a child of this window, sized to the room under the menu.</summary>
        private void BuildMenu()
        {
            // Each menu item gets a factory, so every click builds a new form. HeightAdjustment is
            // read inside the lambdas, so it uses the heights the menu and panel have at the time
            // of the click.
            var mnuFile = new ToolStripMenuItem("&File");
            mnuFile.DropDownItems.Add("E&xit", null, (s, e) => Close());
            menuMain.Items.Add(mnuFile);

            var mnuMembership = new ToolStripMenuItem("&Membership");
            AddScreen(mnuMembership, "&Membership", () => new frmSS_Membership(HeightAdjustment));
            menuMain.Items.Add(mnuMembership);

            var mnuAttendance = new ToolStripMenuItem("&Attendance");
            AddScreen(mnuAttendance, "&Attendance", () => new frmSS_Attendance(HeightAdjustment));
            menuMain.Items.Add(mnuAttendance);

            var mnuContributions = new ToolStripMenuItem("&Contributions");
            AddScreen(mnuContributions, "&Contributions", () => new frmSS_Contributions(HeightAdjustment));
            menuMain.Items.Add(mnuContributions);

            var mnuScheduler = new ToolStripMenuItem("&Scheduler");
            AddScreen(mnuScheduler, "&Scheduler", () => new frmSS_Scheduler(HeightAdjustment));
            menuMain.Items.Add(mnuScheduler);

            var mnuReports = new ToolStripMenuItem("&Reports");
            AddScreen(mnuReports, "&Dashboard", () => new frmR_Dashboard(HeightAdjustment, false));
            AddScreen(mnuReports, "&Subgroups", () => new frmSubgroupsGrid());
            AddScreen(mnuReports, "&Labels", () => new frmR_Labels(HeightAdjustment));
            AddScreen(mnuReports, "&Report writer", () => new frmR_ReportWriter(HeightAdjustment));
            menuMain.Items.Add(mnuReports);

            var mnuUtilities = new ToolStripMenuItem("&Utilities");
            AddScreen(mnuUtilities, "Program settings", () => new frmU_ProgramSettings(0));
            AddScreen(mnuUtilities, "Unite sync", () => new frmU_UniteSync());
            AddScreen(mnuUtilities, "Upper case names and addresses", () => new frmU_UpperCase());
            // The only screen opened modal.
            AddScreen(mnuUtilities, "&WebTools", () => new frmWebToolsManager(), true);
            AddScreen(mnuUtilities, "&Backup and Restore Database", () => new frmU_BackupRestore(0, 1, SS_System.FinanceIsNotInstalled));
            AddScreen(mnuUtilities, "Backup and Restore &Photos", () => new frmU_BackupRestore(0, 2));
            AddScreen(mnuUtilities, "&E-mail", () => new frmU_Email_Main());
            AddScreen(mnuUtilities, "&Task Manager", () => new frmTaskManager());
            AddScreen(mnuUtilities, "Month at a &Glance", () => new frmU_CalendarMAAG());
            menuMain.Items.Add(mnuUtilities);
        }

        /// <param name="bModal">For a dialog whose Close only sets its DialogResult: shown modal, over this window.</param>
        private void AddScreen(ToolStripMenuItem mnu, string strText, Func<Form> createForm, bool bModal = false)
        {
            // The handler catches any error while building or showing a form, so a failing screen
            // does not end the program.
            mnu.DropDownItems.Add(strText, null, (s, e) =>
            {
                try
                {
                    Form frm = createForm();
                    if (bModal)
                    {
                        // A modal form is disposed when its dialog returns; a child form is left
                        // to close on its own.
                        using (frm)
                            frm.ShowDialog(this);
                        return;
                    }
                    frm.MdiParent = this;
                    frm.Show();
                }
                catch (Exception ex)
                {
                    // The menu text is passed where the method name usually goes, so the error
                    // report names the screen that failed.
                    SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, strText);
                }
            });
        }

        /// <summary>The height that the menu and the status panel take from a module screen.</summary>
        private int HeightAdjustment => menuMain.Height + pnlSidebarCommands.Height;

        #endregion

        /// <summary>
        /// Opens the record a screen asks for (Membership, a contributor, the dashboard): the person
        /// in its SelectedPersonID, else the household in its SelectedHouseID, in the open
        /// person/household window if there is one.
        /// </summary>
        private void GotoPersonOrHouseholdRecord(object sender, EventArgs e)
        {
            // The sender's type decides where both IDs are read. Any sender that is neither
            // Membership nor contributor details is cast to frmR_Dashboard. The m2 and c2 names
            // are needed because m and c are still in scope from the line before.
            int intPersonID = sender is frmSS_Membership m ? m.SelectedPersonID : sender is frmC_ContributorDetails c ? c.SelectedPersonID : ((frmR_Dashboard)sender).SelectedPersonID;
            int intHouseID = sender is frmSS_Membership m2 ? m2.SelectedHouseID : sender is frmC_ContributorDetails c2 ? c2.SelectedHouseID : ((frmR_Dashboard)sender).SelectedHouseID;
            try
            {
                // Only the first open record editor is reused; a second one is never opened while
                // one exists.
                var frm = Application.OpenForms.OfType<frmM_PersonHouseholdEdit>().FirstOrDefault();
                if (frm == null)
                {
                    // A person ID above 0 wins: the editor opens on that person with a first
                    // argument of 0, otherwise on the household with 1.
                    frm = intPersonID > 0 ? new frmM_PersonHouseholdEdit(0, intPersonID) : new frmM_PersonHouseholdEdit(1, intHouseID);
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    // The open editor is reloaded on the new record and brought to the front
                    // instead of opening a second one.
                    if (intPersonID > 0) frm.LoadPerson(intPersonID); else frm.LoadHousehold(intHouseID);
                    frm.Activate();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>True when a person/household record window is open.</summary>
        public bool CheckIfPersonHouseholdRecordIsOpen()
        {
            // Matches on the exact type name, unlike the OfType search above, which also finds
            // derived types.
            foreach (Form frm in Application.OpenForms)
                if (frm.GetType().Name == "frmM_PersonHouseholdEdit") return true;
            return false;
        }
    }
}
