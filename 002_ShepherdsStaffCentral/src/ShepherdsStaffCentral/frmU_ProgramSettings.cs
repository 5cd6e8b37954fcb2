/*
 * A modal settings window with tabs for church details, system information, user security, an
 * audit log and a utilities page. The constructor selects the starting tab, defines the columns of
 * both grids and attaches their button events. The Load event then fills the church fields from
 * the cached SS_Project values, the system fields from SS_System, and both grids from the database
 * over OleDb. Edits to church fields raise a changed flag, which mbIsLoading suppresses while the
 * form is being filled. Save writes the fields to the [General] and [ParishInfo] tables and
 * refreshes the cache that LoadData reads, so Cancel falls back to the last saved values. The
 * grids are told apart by DataGridID: 10 for the audit log, 11 for security.
 */
#region +

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace ShepherdsStaffCentral
{
    public partial class frmU_ProgramSettings : Form
    {
        /// <summary>
        /// True only while LoadData is filling controls, so that the TextChanged events it triggers
        /// do not mark the church settings as changed; LoadData clears it in its finally block,
        /// even after an error.
        /// </summary>
        private bool mbIsLoading;
        /// <summary>
        /// Set and cleared only through SetDataChangedFlag; Cancel reloads the form only when this
        /// is true.
        /// </summary>
        private bool mbDataHasChanged;

        #region Initialization


        /// <summary>
        /// intStartingTab is the index of the page to show first, in the order the designer adds
        /// them: 0 Church, 1 System, 2 Security, 3 Audit Log, 4 Utilities.
        /// </summary>
        public frmU_ProgramSettings(int intStartingTab)
        {
            // Must run first, because SetupUI and WireUpEvents use the controls it creates.
            InitializeComponent();
            // Defines the grid columns here, before Load, so LoadData can fill grids whose columns
            // already exist.
            SetupUI(intStartingTab);
            WireUpEvents();
        }

        /// <summary>
        /// Runs after the constructor has finished, so the tab, grid columns and grid events are
        /// already set up when the data arrives.
        /// </summary>
        private void frmU_ProgramSettings_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Handles the Reset Columns button of both grids. It rebuilds the columns with defaults
        /// forced, then reloads the rows, choosing the pair of calls from the DataGridID that the
        /// InitGrid methods assign. Any other ID does nothing.
        /// </summary>
        public void DoGridColumnReset_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var blnForceDefault = true;
                // The grid is taken from sender rather than from a field, so one handler serves
                // both grids. The local is passed by ref because the InitGrid and LoadGrid methods
                // take their grid by ref.
                var grd = (CtlSSDataGrid)sender;

                // need to clear any sorts
                grd.DataGridViewSource.Sort = string.Empty;

                // Example: a reset on the audit log grid arrives with DataGridID 10 and reruns
                // InitGrid_AuditLog and LoadGrid_AuditLog. Passing 0, 0 to the LoadGrid method
                // asks for no particular row or scroll position to return to.
                switch (grd.DataGridID)
                {
                    case 10:
                        InitGrid_AuditLog(blnForceDefault, ref grd);
                        LoadGrid_AuditLog(0, 0, ref grd);
                        break;

                    case 11:
                        InitGrid_UserSecurity(blnForceDefault, ref grd);
                        LoadGrid_UserSecurity(0, 0, ref grd);
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Tidies the contributor table with two UPDATE statements. It returns true when both
        /// succeed; on any exception it reports the error and returns false.
        /// </summary>
        private bool VerifyContributionsData()
        {
            try
            {
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // First pass: where the first person slot is empty (0) and the second slot
                    // holds a person, that person is moved into the first slot.
                    var cmd = new OleDbCommand
                        { Connection = cnn, CommandText = "UPDATE [" + SS_DB.T_Contributors + "]" + " SET " + " Person1ID = Person2ID" + " WHERE " + " Person1ID = 0" + " AND " + " Person2ID > 0;" };
                    cmd.ExecuteNonQuery();

                    // Second pass, which must run after the first: it zeroes the second slot
                    // wherever it repeats the first. Example: a row (0, 57) becomes (57, 57) after
                    // the first pass, then (57, 0) here. A row already holding (12, 12) becomes
                    // (12, 0), and (0, 0) stays as it is.
                    cmd.CommandText = "UPDATE [" + SS_DB.T_Contributors + "]" + " SET " + " Person2ID = 0" + " WHERE " + " Person2ID = Person1ID";
                    cmd.ExecuteNonQuery();
                }


                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Called once from the constructor. Attaching the same handlers a second time would run
        /// each action twice per click.
        /// </summary>
        private void WireUpEvents()
        {
            try
            {
                // wire up events for all data grids here
                grdAuditLog.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;


                // security
                grdSecurity.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
                // The lambdas drop the event arguments and pass only the mode, so Add, Edit and
                // Copy share AddEditOrCopyUser.
                grdSecurity.GridAdd_ButtonClicked += (s, e) => AddEditOrCopyUser((byte)SS_UI.AddEditMode.Add);
                grdSecurity.GridEdit_ButtonClicked += (s, e) => AddEditOrCopyUser((byte)SS_UI.AddEditMode.Edit);
                grdSecurity.GridCopy_ButtonClicked += (s, e) => AddEditOrCopyUser((byte)SS_UI.AddEditMode.Copy);
                grdSecurity.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>Opens the user dialog on the current user (or on none, to add one) and reloads the grid after a save.</summary>
        private void AddEditOrCopyUser(byte bytAddEditMode)
        {
            // The display text is the UserID of the current row, because InitGrid_UserSecurity
            // sets ColumnNameForDisplayText to "UserID". An empty string means no row is selected.
            string strUserID = grdSecurity.GetCurrentRowDisplayText();
            // Add needs no selected row; Edit and Copy stop with a message when none is selected.
            if (bytAddEditMode != (byte)SS_UI.AddEditMode.Add && strUserID.Length == 0)
            {
                SS_Messaging.DisplayNoGridSelectionMsg();
                return;
            }
            try
            {
                // The grid is reloaded only when the dialog returns OK, so cancelling leaves the
                // rows as they are. The using block disposes the dialog either way.
                using (var frm = new frmU_UserSecurityAddEdit(bytAddEditMode, strUserID))
                    if (frm.ShowDialog(this) == DialogResult.OK)
                        LoadGrid_UserSecurity(0, 0, ref grdSecurity);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>Deletes the current user, after asking; the signed-in user cannot delete himself.</summary>
        private void DoGridDelete_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // The UserID comes from the current row's display text, as in AddEditOrCopyUser.
                string strUserID = grdSecurity.GetCurrentRowDisplayText();
                if (strUserID.Length == 0)
                {
                    SS_Messaging.DisplayNoGridSelectionMsg();
                    return;
                }
                // The comparison trims the grid value and ignores case. For example, " admin" in
                // the grid matches a signed-in user "ADMIN", and the delete is refused.
                if (strUserID.Trim().Equals(SS_UserInfo.Cls_UserDetail.UserID, StringComparison.OrdinalIgnoreCase))
                {
                    SS_Messaging.DisplayInfoMsg("You cannot delete yourself.", "Delete user...");
                    return;
                }
                // Nothing is deleted unless the user confirms the prompt.
                if (!SS_Messaging.DisplaySanityCheckMsg("Delete the user " + strUserID + "?"))
                    return;
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // OleDb matches parameters by position, not by name, so the single value added
                    // next fills the single ? placeholder.
                    var cmd = new OleDbCommand("DELETE FROM " + SS_DB.T_UserSecurity + " WHERE UserID = ?", cnn);
                    cmd.Parameters.AddWithValue("@UserID", strUserID);
                    cmd.ExecuteNonQuery();
                    // The audit entry is written on the same open connection, after the delete has
                    // executed. If the delete throws, no entry is written.
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_SystemMaintenance, "Deleted the user " + strUserID, MethodBase.GetCurrentMethod().Name);
                }
                // The reload happens only after the connection block has completed without an
                // exception.
                LoadGrid_UserSecurity(0, 0, ref grdSecurity);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Runs the action the "I want to" choice names: check for updates, register with WebTools, change the
        /// spreadsheet program. The error log, compact and re-apply choices have no code behind them.
        /// </summary>
        private void btnRunAction_Click(object sender, EventArgs e)
        {
            // The radio buttons are checked in a fixed order. Any choice other than 12, 11 or 10
            // falls through to the under-development message.
            if (radioButton12.Checked)
                btnCheckForUpdates_Click(sender, e);
            else if (radioButton11.Checked)
                using (var frm = new frmWebToolsManager())
                    frm.ShowDialog(this);
            else if (radioButton10.Checked)
                btnAltSpreadsheetProgramSet_Click(sender, e);
            else
                SS_Messaging.DisplayUnderDevelopmentMsg();
        }

        /// <summary>Picks the program each grid's Export opens its spreadsheet file with (the INI's AltSpreadsheetProgram).</summary>
        private void btnAltSpreadsheetProgramSet_Click(object sender, EventArgs e)
        {
            // The dialog has no file filter set. The INI file is changed only when the user
            // confirms a file; Cancel leaves it untouched.
            using (var dlg = new OpenFileDialog { Title = "Select an alternate spreadsheet program" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    SetAlternateSpreadsheetProgram(dlg.FileName);
        }

        /// <summary>
        /// Passing an empty string removes the setting rather than writing an empty value.
        /// </summary>
        private void btnAltSpreadsheetProgramClear_Click(object sender, EventArgs e)
        {
            SetAlternateSpreadsheetProgram(string.Empty);
        }

        /// <summary>Writes the AltSpreadsheetProgram line of the INI file (none when empty) and shows it.</summary>
        private void SetAlternateSpreadsheetProgram(string strProgram)
        {
            try
            {
                // If the INI file cannot be read, the exception goes to ProcessError and nothing
                // is written.
                var lstLines = new List<string>(System.IO.File.ReadAllLines(SS_System.SysINIFilePathAndName));
                // Every line that begins with the key is removed, including duplicates, so at most
                // one such line remains after the write.
                lstLines.RemoveAll(l => l.StartsWith(SS_System.SysINIKey_AltSpreadsheetProgram));
                // An empty program writes no line at all. Example: clearing drops the key line,
                // and the file is saved without it.
                if (strProgram.Length > 0)
                    lstLines.Add(SS_System.SysINIKey_AltSpreadsheetProgram + strProgram);
                // The file is rewritten in full, with CRLF between lines and a trailing CRLF.
                System.IO.File.WriteAllText(SS_System.SysINIFilePathAndName, string.Join("\r\n", lstLines) + "\r\n");
                var s = string.Empty;
                // The text box is refilled by reading the setting back through SS_System, so it
                // shows what the reader resolves, not just the string that was written.
                txtAlternateSpreadsheetProgram.Text = SS_System.GetAlternateSpreadsheetProgram(ref s);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                // The demo check comes before any update check, so a working demo never reaches
                // CheckForSoftwareUpdates.
                if (SS_System.IsWorkingDemo)
                {
                    SS_Messaging.DisplayInfoMsg(
                        "The automated version checking feature is not activated in the Trial Version.",
                        "Feature not available...");
                    return; // Exit!
                }

                var s = string.Empty;
                // The method takes its string argument by ref, so a local variable is passed.
                SS_System.CheckForSoftwareUpdates(ref s);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Initialize and Load Data


        /// <summary>
        /// Called from the constructor. An exception in any step skips the steps after it; for
        /// example, a failure while selecting the tab leaves both grids without columns.
        /// </summary>
        private void SetupUI(int intStartingTab)
        {
            try
            {
                // set starting tab
                tabSettings.SelectedIndex = intStartingTab;

                // audit log
                InitGrid_AuditLog(false, ref grdAuditLog);

                // security
                InitGrid_UserSecurity(false, ref grdSecurity);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Maps the numeric edition to its display name. Cases are matched by value, so their order
        /// in the switch does not matter.
        /// </summary>
        private void LoadSoftwareEdition()
        {
            switch (SS_Project.Cls_Project.SoftwareEdition)
            {
                case 0:
                    txtSoftwareEdition.Text = "Standard";
                    break;

                case 1:
                    txtSoftwareEdition.Text = "Lutheran";
                    break;

                case 2:
                    txtSoftwareEdition.Text = "United Methodist";
                    break;

                case 4:
                    txtSoftwareEdition.Text = "Southern Baptist";
                    break;

                case 6:
                    txtSoftwareEdition.Text = "Presbyterian";
                    break;

                case 5:
                    txtSoftwareEdition.Text = "Assembly of God";
                    break;

                case 3:
                    txtSoftwareEdition.Text = "Catholic";
                    break;

                // Any unknown value is written back to the shared project setting as 0, not just
                // shown. Example: an edition of 9 becomes 0 and the box reads Standard.
                default:
                    // need to reset this to the standard edition
                    SS_Project.Cls_Project.SoftwareEdition = 0;
                    txtSoftwareEdition.Text = "Standard";
                    break;
            }
        }

        /// <summary>
        /// Runs from the Load event and again from Cancel. The church fields come from the cached
        /// project values, not from a fresh database read.
        /// </summary>
        private void LoadData()
        {
            // load the form
            try
            {
                // Set before any Text is assigned, because every church text box's TextChanged
                // handler calls SetDataChangedFlag.
                mbIsLoading = true;
                Cursor.Current = Cursors.WaitCursor;

            // church
            txtChurchName.Text = SS_Project.Cls_Project.ChurchName;
            txtChurchAddress1.Text = SS_Project.Cls_Project.ChurchAddress1;
            txtChurchAddress2.Text = SS_Project.Cls_Project.ChurchAddress2;
            txtChurchCity.Text = SS_Project.Cls_Project.ChurchCity;
            txtChurchState.Text = SS_Project.Cls_Project.ChurchState;
            txtChurchPostalCode.Text = SS_Project.Cls_Project.ChurchPostalCode;
            txtChurchCountry.Text = SS_Project.Cls_Project.ChurchCountry;
            txtChurchPhone.Text = SS_Project.Cls_Project.ChurchPhone;
            txtChurchEmailAddress.Text = SS_Project.Cls_Project.ChurchEmail;
            txtChurchWebsite.Text = SS_Project.Cls_Project.ChurchWebsite;
            txtChurchDenomination.Text = SS_Project.Cls_Project.ChurchDenomination;
            txtChurchDenominationID.Text = SS_Project.Cls_Project.ChurchIDInDenomination;
            txtChurchTaxID.Text = SS_Project.Cls_Project.ChurchFederalIDNumber;
            txtSupportID.Text = SS_Project.Cls_Project.WELVANIXSupportID;
            // Fills the read-only edition box, and resets an unknown edition to 0 as a side
            // effect.
            LoadSoftwareEdition();

            // system
            txtProgramVersion.Text = SS_System.GetProductVersionNumber();
            txtActiveDatabase.Text = SS_System.DatabasePathAndName;
            txtDatabaseID.Text = SS_Project.Cls_Project.DatabaseGuid;
            txtDatabaseVersion.Text = "8.8";
            // The machine name comes from the .NET Environment class, not from the database.
            txtMachineName.Text = Environment.MachineName;
            txtLocationProgramFiles.Text = SS_System.SysLocationSSProgramFiles;
            txtLocationINI.Text = SS_System.SysINIFilePathAndName;
            txtLocationWorkDatabase.Text = SS_System.SysLocationUserLocalSSAppData;
            // GetAlternateSpreadsheetProgram takes its string argument by ref, so a local variable
            // is passed.
            var s = string.Empty;
            txtAlternateSpreadsheetProgram.Text = SS_System.GetAlternateSpreadsheetProgram(ref s);

            // Both grids reload on every call, including the one made by Cancel.
            LoadGrid_AuditLog(0, 0, ref grdAuditLog);
            LoadGrid_UserSecurity(0, 0, ref grdSecurity);
        }
        catch (Exception ex)
        {
            SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
            mbIsLoading = false;
        }
    }

        #endregion

        #region Load Grids

        /// <summary>
        /// Fills the audit log grid with every AuditLog row plus a computed ModuleName column. It
        /// returns true on success and false after reporting an error. The two integer arguments
        /// are handed on to LoadSSDataGrid unchanged.
        /// </summary>
        private bool LoadGrid_AuditLog(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // Saved before the load so the finally block can restore focus whether or not the load
            // succeeds.
            var ctl = ActiveControl;
            try
            {
                // define the sql
                var strSql = new System.Text.StringBuilder(
                    "SELECT *," + " IIF([Module] = 'M', 'Membership', IIF([Module] = 'A', 'Attendance', IIF([Module] = 'C', 'Contributions', IIF([Module] = 'F', 'Finance', IIF([Module] = 'S', 'Scheduler', IIF([Module] = 'G', 'Subgroups', IIF([Module] = 'R', 'Reporting', IIF([Module] = 'U', 'Utility', IIF([Module] = 'X', 'System', '(other)'))))))))) AS [ModuleName]" + " FROM AuditLog ");

                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // "[DateTime] DESC" sorts the newest entries to the top.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref strSql, "[DateTime] DESC",
                        intIDToReturnTo, intDisplayedRowPosition);
                }

                // Called after the load and after the connection is closed.
                grd.SetupRightClickMenu();

                // normal completion
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                // loading the grid moves the focus to it, so restore the focus to the control that was active on entry
                ActiveControl = ctl;
            }
        }

        /// <summary>
        /// Fills the security grid with one row per user, and returns true or false in the same way
        /// as LoadGrid_AuditLog.
        /// </summary>
        private bool LoadGrid_UserSecurity(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            try
            {

                // Create the set sql for the actual data grid
                var strSql = new System.Text.StringBuilder("SELECT 1 AS RowID, UserID, FirstName & ' ' & LastName AS UserName, IsActive, LastLoginDate, IIF(AccessMembership = " +
                                                           32767 +
                                                           ", 'Super', IIF(AccessMembership > 0, 'User', '(none)')) AS Membership, IIF(AccessAttendance = " +
                                                           32767 +
                                                           ", 'Super', IIF(AccessAttendance > 0, 'User', '(none)')) AS Attendance, IIF(AccessContributions = " +
                                                           32767 +
                                                           ", 'Super', IIF(AccessContributions > 0, 'User', '(none)')) AS Contributions, IIF(AccessFinance = " +
                                                           32767 +
                                                           ", 'Super', IIF(AccessFinance > 0, 'User', '(none)')) AS Finance, IIF(AccessScheduler = " +
                                                           32767 +
                                                           ", 'Super', IIF(AccessScheduler > 0, 'User', '(none)')) AS Scheduler FROM UserSecurity ");

                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Rows are ordered by UserID, ascending.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref strSql, "UserID ASC",
                        intIDToReturnTo, intDisplayedRowPosition);
                }


                grd.SetupRightClickMenu();

                // normal completion
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        #endregion

        #region Initialize Grids

        /// <summary>
        /// Defines the audit log grid's columns and toolbar. Command buttons are turned off, but
        /// the search bar and row count are on.
        /// </summary>
        private bool InitGrid_AuditLog(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // DataGridID 10 is the value the column-reset handler switches on to route this
                // grid back here.
                grd.DataGridID = 10;
                grd.GridDisplayName = "Audit Log";

                // set column information 
                var lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // // Key column
                var objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "AuditID",
                    HeaderText = "AuditID",
                    IsVisible = false,
                    DatabaseFieldName = "AuditID",
                    DataType = typeof(int)
                };
                lstColumns.Add(objColumn);

                // DatabaseTextSize 10 is passed to the grid along with the column definition.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "UserID",
                    HeaderText = "User ID",
                    Width = 110,
                    DatabaseFieldName = "UserID",
                    DataType = typeof(string),
                    DatabaseTextSize = 10,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                // Formatting "G" is the .NET general date/time pattern: a short date followed by a
                // long time.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "DateTime",
                    HeaderText = "When",
                    Width = 140,
                    DatabaseFieldName = "DateTime",
                    DataType = typeof(DateTime),
                    Formatting = "G",
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "Module",
                    HeaderText = "Module",
                    Width = 70,
                    DatabaseFieldName = "Module",
                    DataType = typeof(string),
                    IsVisible = false
                };
                lstColumns.Add(objColumn);

                // ModuleName is not a column of the AuditLog table; it is the alias computed by
                // the IIF chain in LoadGrid_AuditLog. Renaming it in one place means renaming it
                // in both.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ModuleName",
                    HeaderText = "Location",
                    Width = 140,
                    DatabaseFieldName = "ModuleName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "Description",
                    HeaderText = "Description",
                    Width = 400,
                    DatabaseFieldName = "Description",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);


                grd.InactiveRecordColumnName = string.Empty;

                // Passed to the grid together with the columns. It is set to 2 here, while the
                // designer's default is 20.
                grd.MaximumLengthOfNumericSearchText = 2;

                // The display order is fixed on the list before InitDataGrid applies it.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                // apply the columns and settings to the datagridview
                grd.InitDataGrid(ref lstColumns, false);

                // grid specific settings after the columns are defined
                grd.ColumnNameForDisplayText = "PersonName";

                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false;

                // general grid settings
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;

                // hide the primary key
                grd.DataGridViewControl.Columns[0].Visible = false;

                // normal completion
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Defines the security grid's columns and toolbar. What the grid shows depends on the
        /// signed-in user's rights, which are read when the grid is built.
        /// </summary>
        private bool InitGrid_UserSecurity(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // DataGridID 11 is the value the column-reset handler switches on to route this
                // grid back here.
                grd.DataGridID = 11;
                grd.GridDisplayName = "User Security";

                // set column information 
                var lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // key column
                var objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "RowID",
                    HeaderText = "RowID",
                    DatabaseFieldName = "RowID",
                    DataType = typeof(int),
                    IsVisible = false
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "UserID",
                    HeaderText = "User ID",
                    Width = 110,
                    DatabaseFieldName = "UserID",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "UserName",
                    HeaderText = "Name",
                    Width = 140,
                    DatabaseFieldName = "UserName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IsActive",
                    HeaderText = "Active?",
                    Width = 70,
                    DatabaseFieldName = "IsActive",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "LastLoginDate",
                    HeaderText = "Last login",
                    Width = 140,
                    Formatting = "G",
                    DatabaseFieldName = "LastLoginDate",
                    DataType = typeof(DateTime),
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                // Each module column is visible only when the signed-in user is a super user in
                // that module. The rows still carry every module's value.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "Membership",
                    HeaderText = "Membership",
                    Width = 110,
                    DatabaseFieldName = "Membership",
                    DataType = typeof(string),
                    IsVisible = SS_UserInfo.Cls_UserDetail.IsMembershipSuper,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "Attendance",
                    HeaderText = "Attendance",
                    Width = 110,
                    DatabaseFieldName = "Attendance",
                    DataType = typeof(string),
                    IsVisible = SS_UserInfo.Cls_UserDetail.IsAttendanceSuper,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "Contributions",
                    HeaderText = "Contributions",
                    Width = 110,
                    DatabaseFieldName = "Contributions",
                    DataType = typeof(string),
                    IsVisible = SS_UserInfo.Cls_UserDetail.IsContributionsSuper,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "Finance",
                    HeaderText = "Finance",
                    Width = 110,
                    DatabaseFieldName = "Finance",
                    DataType = typeof(string),
                    IsVisible = SS_UserInfo.Cls_UserDetail.IsFinanceSuper,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "Scheduler",
                    HeaderText = "Scheduler",
                    Width = 110,
                    DatabaseFieldName = "Scheduler",
                    DataType = typeof(string),
                    IsVisible = SS_UserInfo.Cls_UserDetail.IsSchedulerSuper,
                    IsFilterable = true
                };
                lstColumns.Add(objColumn);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                // apply the columns and settings to the datagridview
                grd.InitDataGrid(ref lstColumns, false);

                // grid specific settings after the columns are defined
                grd.ColumnNameForDisplayText = "UserID";

                grd.ShowCloseButton = false;
                // Add, Edit, Copy and Delete appear only for users who supervise at least one
                // module. Their click events are attached in WireUpEvents either way.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.IsAnySupervisor;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.IsAnySupervisor;
                grd.ShowCopyButton = SS_UserInfo.Cls_UserDetail.IsAnySupervisor;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.IsAnySupervisor;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;

                // general grid settings
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;

                // hide the primary key
                grd.DataGridViewControl.Columns[0].Visible = false;

                // normal completion
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        #endregion

        #region Change Tracking and Saving Data

        /// <summary>
        /// Does nothing while LoadData runs. Otherwise, true puts image 0 of imgList16 (the save
        /// icon set in the designer) on the Save button and shows Cancel; false removes the image
        /// with -1 and hides Cancel.
        /// </summary>
        private void SetDataChangedFlag(bool bValue)
        {
            if (!mbIsLoading)
            {
                if (bValue)
                {
                    // show change
                    btnSaveChurchSettings.ImageIndex = 0;
                    mbDataHasChanged = true;

                    // show cancel button
                    btnCancelChurchSettings.Visible = true;
                }
                else
                {
                    // show no change
                    btnSaveChurchSettings.ImageIndex = -1;
                    mbDataHasChanged = false;

                    // hide cancel button
                    btnCancelChurchSettings.Visible = false;
                }
            }
        }

        /// <summary>
        /// Each church text box's handler does only this. Typing any character, or a programmatic
        /// Text change outside LoadData, marks the settings as changed.
        /// </summary>
        private void txtChurchName_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchAddress1_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchAddress2_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchCity_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchState_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchPostalCode_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchCountry_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchPhone_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchEmailAddress_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchWebsite_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchTaxID_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchDenomination_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtChurchDenominationID_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        /// <summary>
        /// Reloads the whole form from the cached project values, which Save keeps in step with the
        /// database.
        /// </summary>
        private void btnCancelChurchSettings_Click(object sender, EventArgs e)
        {
            if (mbDataHasChanged)
            {
                btnSaveChurchSettings.ImageIndex = -1;
                LoadData();
                btnCancelChurchSettings.Visible = false;
            }
        }

        private void btnChangeEdition_Click(object sender, EventArgs e)
        {
            // Only a system administrator reaches the edition dialog; others get an access-denied
            // message instead.
            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin)
            {
                using (var frm = new frmU_EditionSelection())
                {
                    frm.ShowDialog(this);
                    // After ShowDialog, the form's DialogResult equals the value ShowDialog
                    // returned. The edition box is refreshed only on OK.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        LoadSoftwareEdition();
                    }
                }
            }
            else
            {
                SS_Messaging.DisplayInfoMsg(
                    "To protect your data, only a user with System Administrator privileges in Shepherd's Staff can change the software edition.",
                    "Access denied...");
            }
        }

        private void lblLocationProgramFiles_Click(object sender, EventArgs e)
        {

        }

        private void txtLocationProgramFiles_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the church fields on one open connection with two UPDATEs. Each UPDATE's cached
        /// values are refreshed only after that UPDATE has executed.
        /// </summary>
        private void btnSaveChurchSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();


                    // General
                    var cmdG = new OleDbCommand("UPDATE [General] SET ChurchIDNumber = @ChurchIDNumber;", cnn);
                    cmdG.Parameters.Clear();
                    cmdG.Parameters.AddWithValue("@ChurchIDNumber", txtChurchTaxID.Text.TrimSpacesOrDBNull());
                    cmdG.ExecuteNonQuery();

                    // update cached values
                    SS_Project.Cls_Project.ChurchFederalIDNumber = txtChurchTaxID.Text.Trim();


                    // ParishInfo

                    var cmdPI = new OleDbCommand(
                        "UPDATE [ParishInfo] SET ChurchName = @ChurchName, ChurchAddress1 = @ChurchAddress1, ChurchAddress2 = @ChurchAddress2, ChurchCity = @ChurchCity, ChurchState = @ChurchState, ChurchPostal = @ChurchPostal, ChurchCountry = @ChurchCountry, ChurchPhone = @ChurchPhone, ChurchDenomination = @ChurchDenomination, ChurchDenominationID = @ChurchDenominationID, ChurchEmail = @ChurchEmail, ChurchWebsite = @ChurchWebsite;",
                        cnn);
                    cmdPI.Parameters.Clear();
                    cmdPI.Parameters.AddWithValue("@ChurchName", txtChurchName.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchAddress1", txtChurchAddress1.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchAddress2", txtChurchAddress2.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchCity", txtChurchCity.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchState", txtChurchState.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchPostal", txtChurchPostalCode.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchCountry", txtChurchCountry.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchPhone", txtChurchPhone.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchDenomination", txtChurchDenomination.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchDenominationID", txtChurchDenominationID.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchEmail", txtChurchEmailAddress.Text.TrimSpacesOrDBNull());
                    cmdPI.Parameters.AddWithValue("@ChurchWebsite", txtChurchWebsite.Text.TrimSpacesOrDBNull());
                    // If this UPDATE throws, the [General] change and its cached tax ID are
                    // already in place, but none of the cache assignments below run.
                    cmdPI.ExecuteNonQuery();

                    // update cached values
                    SS_Project.Cls_Project.ChurchName = txtChurchName.Text.Trim();
                    SS_Project.Cls_Project.ChurchAddress1 = txtChurchAddress1.Text.Trim();
                    SS_Project.Cls_Project.ChurchAddress2 = txtChurchAddress2.Text.Trim();
                    SS_Project.Cls_Project.ChurchCity = txtChurchCity.Text.Trim();
                    SS_Project.Cls_Project.ChurchState = txtChurchState.Text.Trim();
                    SS_Project.Cls_Project.ChurchCountry = txtChurchCountry.Text.Trim();
                    SS_Project.Cls_Project.ChurchPostalCode = txtChurchPostalCode.Text.Trim();
                    SS_Project.Cls_Project.ChurchPhone = txtChurchPhone.Text.Trim();
                    SS_Project.Cls_Project.ChurchDenomination = txtChurchDenomination.Text.Trim();
                    SS_Project.Cls_Project.ChurchIDInDenomination = txtChurchDenominationID.Text.Trim();
                    SS_Project.Cls_Project.ChurchEmail = txtChurchEmailAddress.Text.Trim();
                    SS_Project.Cls_Project.ChurchWebsite = txtChurchWebsite.Text.Trim();
                }

                // Shown only after both UPDATEs and all cache assignments have succeeded.
                SS_Messaging.DisplayToDoMsg("save settings here");

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion
    }
}
