/*
 * Shows archived people in a grid and lets the user restore or permanently purge one of them. The
 * constructor builds the grid's column layout and hooks the grid's Restore, Purge, Help, Reports
 * and column-reset buttons to the handlers in this class. The Load event then opens a connection
 * and fills the grid from the ArchivedPeopleGrid_vw query. Restore clears the person's archive
 * date and then reattaches an existing household or creates a new one. Purge deletes the person's
 * dependent rows and, when no other person still uses it, the archived household, all inside one
 * transaction. After a change both handlers reload the grid, and Restore also raises the two
 * static change events so that other parts of the program can react.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
    public partial class frmM_ArchivedData : Form
    {
        // This form handles archived people.

        // Define an event to indicate that a person record or a household record has changed.
        public static event EventHandler PersonData_HasChanged;
        /// <summary>
        /// Both events are static, so any subscriber stays referenced until it removes its handler.
        /// They are raised with a null sender, so handlers cannot rely on the sender argument. In
        /// this class only RestorePersonData raises them.
        /// </summary>
        public static event EventHandler HouseholdData_HasChanged;

        /// <summary>
        /// The order matters: InitializeComponent creates grdArchived, SetupUI then defines its
        /// columns and buttons, and WireUpEvents attaches the handlers. Rows are not loaded here
        /// but in the Load event.
        /// </summary>
        public frmM_ArchivedData()
        {
            InitializeComponent();
            // Column setup runs with forced defaults, so the layout defined in InitGrid_People is
            // applied before any data is loaded.
            SetupUI();
            WireUpEvents();
        }

        // HANDLERS, ETC.
        private void frmM_ArchivedData_Load(object sender, EventArgs e)
        {
            try
            {
                // Each operation in this class opens its own short-lived connection from the
                // project connection string, and the using block closes it when the operation
                // ends.
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The two zeros are passed on to LoadSSDataGrid as the record ID to return to
                    // and the displayed row position, so the first load asks for no particular row
                    // to be reselected.
                    LoadGrid_People(in cnn, 0, 0, ref grdArchived);
                }
            }
            catch (Exception ex)
            {
                // Any failure is handed to ProcessError together with the class and method names
                // taken by reflection, so the form still opens even if loading fails.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Greys out the form while a modal prompt or long operation is active, and restores its
        /// normal look afterwards. Callers put the undim call in a finally block so the form never
        /// stays dimmed after an early return or an exception.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // The focused control is captured first because dimming can move focus. It is put
                // back only when undimming.
                var activeControl = ActiveControl;

                // Layout is suspended so the grid and all child controls repaint once at
                // ResumeLayout instead of once per control.
                SuspendLayout();
                // The grid is dimmed through its own DimControl method. The loop below then dims
                // each top-level control through SS_UI, and grdArchived is one of them.
                grdArchived.DimControl(bDimIt);
                foreach (Control myControl in Controls)
                {
                    SS_UI.DimControl(myControl, bDimIt);
                }

                // The form background switches between WhiteSmoke when dimmed and White when
                // active, matching the BackColor set in the designer.
                BackColor = bDimIt ? Color.WhiteSmoke : Color.White;

                ResumeLayout();

                // Focus is restored only on the undim call; after a dim call the dimmed controls
                // keep whatever focus they had.
                if (!bDimIt)
                    ActiveControl = activeControl;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        // Event handler that is fired when the data grid's "Reset Columns" button is clicked.
        public void DoGridColumnReset_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block, so it is cleared even when the
                // reset throws.
                Cursor.Current = Cursors.WaitCursor;

                bool bForceDefaults = true;
                // The sender is the grid that raised the event. A sender of any other type makes
                // this cast throw, and the catch below handles it.
                var grd = (CtlSSDataGrid)sender;
                // The current sort is cleared first so that the rebuilt columns are not shown
                // under an ordering left over from the old layout.
                grd.DataGridViewSource.Sort = string.Empty;
                // The column layout is rebuilt from the definitions in InitGrid_People. The rows
                // are not reloaded here.
                InitGrid_People(bForceDefaults, ref grd);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handler for the grid's first custom button, labelled Restore. It asks for confirmation,
        /// clears the person's ArchivalDateTime, and then makes sure the person belongs to an
        /// existing household. The person's household is unarchived if it still exists; otherwise a
        /// new household named after the person's last name is created and linked. The statements
        /// run on the connection without a transaction, so each one takes effect as soon as it
        /// executes.
        /// </summary>
        public void RestorePersonData(object sender, EventArgs e)
        {
            try
            {
                // The form is dimmed before the selection check, so the early returns below rely
                // on the finally block to undim it.
                DimTheForm(true);

                // Establish Data Grid object.
                var grd = (CtlSSDataGrid)sender;

                // Make sure a row is selected.
                if (grd.GetSelectedRows().Count == 0)
                {
                    // With no selected row the user gets a message and nothing is changed in the
                    // database.
                    SS_Messaging.DisplayNoGridSelectionMsg();
                    return;
                }

                // Get the PersonID and DisplayText.
                var intPersonID = grd.GetCurrentRowRecordID();
                // The display text is used only in the confirmation prompt and in the audit log
                // message.
                var strDisplayText = grd.GetCurrentRowDisplayText();

                // ASK IF THE USER REALLY WANTS TO RESTORE THE PERSON DATA.
                var bRestore = SS_Messaging.DisplayYesNoMessage("Restore the Person data for " + strDisplayText + "?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2);
                // The prompt defaults to Button2, so pressing Enter declines the restore.
                // Declining returns before any connection is opened.
                if (!bRestore) return;

                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // HouseholdPosition is set to 4 at the same time as the archive date is
                    // cleared, so the restored person always comes back with that position value.
                    var cmd = new OleDbCommand("UPDATE " + SS_DB.T_People + " SET ArchivalDateTime = NULL, HouseholdPosition = 4 WHERE PersonID =  @PersonID;", cnn);

                    // Unarchive the person.
                    cmd.Parameters.Clear();
                    // One command object is reused for every statement in this method. Its
                    // parameters are cleared before each new value is added so that no stale
                    // parameter is sent with the next statement.
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // Unarchive the person's household.
                    var intHouseID = (int)grd.DataGridViewControl.CurrentRow.Cells["HouseID"].Value;

                    // The flag becomes true in two cases: the row has a HouseID of zero or less,
                    // or the HouseID points to a household row that no longer exists. In both
                    // cases a fresh household is created below.
                    bool bHouseholdDataMissing = false;
                    if (intHouseID > 0)
                    {
                        // This is only an existence test: SELECT 1 returns at most one row and
                        // only HasRows is read.
                        cmd.CommandText = "SELECT 1 FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID;";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        var bPersonHouseholdRecordExists = false;
                        // SingleRow asks the provider for at most one row. The reader is disposed
                        // before the command is reused, because the connection cannot run another
                        // statement while a reader is still open.
                        using (var drParameter = cmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            bPersonHouseholdRecordExists = drParameter.HasRows;
                        }

                        if (bPersonHouseholdRecordExists)
                        {
                            // Only the archive date is cleared on the household. Its other fields
                            // and its member links are left as they are.
                            cmd.CommandText = "UPDATE " + SS_DB.T_Households + " SET ArchivalDateTime = NULL WHERE HouseID = @HouseID;";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Example: a row with HouseID 57 and no matching household row reaches
                            // this point, and the person is given a new household below.
                            bHouseholdDataMissing = true;
                        }
                    }
                    else
                    {
                        // Household ID was invalid (0).
                        bHouseholdDataMissing = true;
                    }

                    if (bHouseholdDataMissing)
                    {
                        // We need to create a household record and attach it to this person.
                        cmd.CommandText = "SELECT LastName FROM " + SS_DB.T_People + " WHERE PersonID = @PersonID;";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                        var strHouseholdName = Convert.ToString(cmd.ExecuteScalar());
                        using (var oHousehold = new Cls_Household())
                        {
                            // The household object's members are initialized before the name is
                            // set, so the insert writes the initialized defaults for every other
                            // field.
                            oHousehold.InitializeClassMembers();
                            oHousehold.HouseholdName = strHouseholdName;
                            // DB_Insert runs on the same open connection and its return value
                            // replaces intHouseID, so the UPDATE below links the person to the new
                            // household.
                            intHouseID = oHousehold.DB_Insert(cnn, true);

                            // Assign the HouseID to this person.
                            cmd.CommandText = "UPDATE " + SS_DB.T_People + " SET HouseID = " + intHouseID + " WHERE PersonID = @PersonID;";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // Track this activity.
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Membership, "Restored the person data for " + strDisplayText + ".", MethodBase.GetCurrentMethod().Name);

                    // The grid is reloaded on the same connection. Since the person no longer has
                    // an archive date, the row is expected to drop out of the archived-people
                    // view.
                    LoadGrid_People(in cnn, 0, 0, ref grdArchived);

                    // Raise an event to indicate that a person's data has changed.
                    PersonData_HasChanged?.Invoke(null, EventArgs.Empty);

                    // Raise an event to indicate that a household's data has changed.
                    HouseholdData_HasChanged?.Invoke(null, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on every exit path, including the early return for no selection and the one
                // for a declined prompt.
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Handler for the grid's second custom button, labelled Purge. It permanently deletes one
        /// archived person: first the notes and rows that hang off the person, then the person row,
        /// and finally the household if it is archived and no longer used by any other person. The
        /// steps run in one transaction, and intStep records how far the purge got so that
        /// ProcessError can report the failing step.
        /// </summary>
        public void PurgePersonData(object sender, EventArgs e)
        {
            // The step counter starts at 100, so a failure in the first three deletes, or before
            // the transaction starts, is reported as step 100. For example, an error while
            // deleting Skill rows is reported as 125.
            int intStep = 100;
            try
            {
                DimTheForm(true);

                // Establish Data Grid object.
                var grd = (CtlSSDataGrid)sender;

                // Make sure a row is selected.
                if (grd.GetSelectedRows().Count == 0)
                {
                    SS_Messaging.DisplayNoGridSelectionMsg();
                    return;
                }

                // Unlike Restore, the connection object is created before the prompt, but it is
                // opened only after the user confirms.
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    // Get the PersonID and DisplayText.
                    var intPersonID = grd.GetCurrentRowRecordID();
                    var strDisplayText = grd.GetCurrentRowDisplayText();
                    // HouseID is read from the grid now, because after the person row is deleted
                    // the link from the person to the household can no longer be looked up in the
                    // database.
                    var intHouseID = (int)grd.DataGridViewControl.CurrentRow.Cells["HouseID"].Value;

                    // ASK IF THE USER REALLY WANTS TO PURGE THE PERSON DATA.
                    var bPurge = SS_Messaging.DisplayYesNoMessage("Do you wish to completely remove all data for the person " + strDisplayText + "?" + Environment.NewLine + Environment.NewLine + "(You may want to print a Person Record report for this individual before proceeding.)", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2);
                    // The default button is Button2, so pressing Enter cancels. Cancelling returns
                    // before the connection is opened and before any delete runs.
                    if (!bPurge) return;

                    cnn.Open();
                    // Every command below is bound to this transaction. If anything throws before
                    // Commit, the commit is never reached and the using block closes the
                    // connection with the transaction still uncommitted.
                    var myTransaction = cnn.BeginTransaction();
                    var cmd = new OleDbCommand(string.Empty, cnn, myTransaction);

                    // ** PRIMARY TABLES **

                    // The Attendance Detail table
                    cmd.CommandText = "DELETE * FROM [AttendanceDetail] WHERE PersonID = @PersonID;";
                    // The AttendanceDetail, AttendanceSummary and EventEnrollee tables are named
                    // directly here, while the later tables are named through SS_DB constants.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Attendance Summary table
                    cmd.CommandText = "DELETE * FROM [AttendanceSummary] WHERE PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Event Enrollee table
                    cmd.CommandText = "DELETE * FROM [EventEnrollee] WHERE PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Activity table's notes
                    intStep = 110;
                    // Each note delete selects its NoteIDs through the parent table, so it must
                    // run before that parent table's rows are deleted; in the reverse order the
                    // subquery would find nothing and the notes would be left behind.
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Activity + " WHERE PersonID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Activity table
                    intStep = 115;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Activity + " WHERE PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Skill table's notes
                    intStep = 120;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Skill + " WHERE PersonID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Skill table
                    intStep = 125;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Skill + " WHERE PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Training table's notes
                    intStep = 130;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Training + " WHERE PersonID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Training table
                    intStep = 135;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Training + " WHERE PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Touchpoints
                    intStep = 140;
                    // The note delete covers every touchpoint row that carries this PersonID. The
                    // row delete below removes only touchpoints whose HouseID is 0;
                    // household-level touchpoints are handled in the household section.
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Touchpoints + " WHERE PersonID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    intStep = 145;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Touchpoints + " WHERE HouseID = 0 AND PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Death table
                    intStep = 150;
                    // Death rows hold both kinds of records, told apart by IDType: 'P' rows refer
                    // to a person and 'H' rows to a household, with the ID column holding the
                    // matching identifier.
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Death + " WHERE IDType = 'P' AND ID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    intStep = 155;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Death + " WHERE IDType = 'P' AND ID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Person's alternate addresses
                    for (int i = 1; i <= 2; i++)
                    {
                        // The loop runs for i = 1 and i = 2, which builds the column names
                        // AlternateAddress1ID and AlternateAddress2ID in the subqueries.
                        intStep = 160;
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Addresses + " WHERE AddressID IN (SELECT TOP 1 AlternateAddress" + i + "ID FROM " + SS_DB.T_People + " WHERE PersonID = @PersonID));";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                        cmd.ExecuteNonQuery();

                        intStep = 165;
                        // The AddressID > 0 guard keeps a zero address reference in the person row
                        // from matching any address row. The TOP 1 subquery reads the reference
                        // from the single person row, which still exists at this point.
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Addresses + " WHERE AddressID > 0 AND AddressID IN (SELECT TOP 1 AlternateAddress" + i + "ID FROM " + SS_DB.T_People + " WHERE PersonID = @PersonID);";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                        cmd.ExecuteNonQuery();
                    }

                    // The Vendor record
                    intStep = 170;
                    // Vendor records are not deleted; only their link to the person is set to 0.
                    cmd.CommandText = "UPDATE " + SS_DB.T_Vendor + " SET PersonID = 0 WHERE PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The A/R Account record for this person
                    intStep = 175;
                    // The A/R account is unlinked rather than deleted, and only rows with
                    // AccountType 1 are touched, so an account of another type whose SS_ID happens
                    // to equal this PersonID is not changed.
                    cmd.CommandText = "UPDATE " + SS_DB.T_ARAccount + " SET SS_ID = 0 WHERE AccountType = 1 AND SS_ID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The Scheduler's contact
                    intStep = 180;
                    // Scheduler contacts are also unlinked by setting PersonID to 0 instead of
                    // being deleted.
                    cmd.CommandText = "UPDATE " + SS_DB.T_SchedulerContact + " SET PersonID = 0 WHERE PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // General Notes
                    intStep = 185;
                    // The next four statements delete notes that are referenced from columns of
                    // the person row itself, so they must all run before the person row is deleted
                    // at step 250.
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT TOP 1 NoteID FROM " + SS_DB.T_People + " WHERE PersonID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // Medical-Allergies Notes
                    intStep = 190;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT TOP 1 MedicalAllergyNoteID FROM " + SS_DB.T_People + " WHERE PersonID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // Service Planning Notes
                    intStep = 195;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT TOP 1 ServicePlanningID FROM " + SS_DB.T_People + " WHERE PersonID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // Pastoral Care Notes
                    intStep = 200;
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT TOP 1 PastoralCareID FROM " + SS_DB.T_People + " WHERE PersonID = @PersonID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // The primary Person record
                    intStep = 250;
                    // The person row is deleted last among the person data, because every earlier
                    // subquery reads IDs from it.
                    cmd.CommandText = "DELETE * FROM " + SS_DB.T_People + " WHERE PersonID = @PersonID;";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PersonID", intPersonID);
                    cmd.ExecuteNonQuery();

                    // ** HOUSEHOLD **

                    // Note: Since a prior step may have already purged the household, we need to make
                    // sure the household still exists.
                    intPersonID = 0;
                    intStep = 300;
                    var bHouseholdExists = false;
                    // The household is purged only if all three conditions hold: the row exists,
                    // it is archived, and no People row still points to it. Example: a household
                    // with two archived members keeps its row after purging one of them, because
                    // the other member's row still references its HouseID.
                    cmd.CommandText = "SELECT TOP 1 h.HouseID FROM " + SS_DB.T_Households + " AS h " +
                                      " WHERE (h.HouseID = @HouseID) AND (h.ArchivalDateTime IS NOT NULL) AND " +
                                      " h.HouseID NOT IN (SELECT p.HouseID FROM " + SS_DB.T_People + " AS p WHERE p.HouseID = @HouseID);";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                    // SingleRow asks for at most one row. The reader is closed before the command
                    // is reused for the deletes below.
                    using (var drParameter = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        bHouseholdExists = drParameter.HasRows;
                    }

                    // When the household is still used or is not archived, the household section
                    // is skipped entirely and only the person data is removed.
                    if (bHouseholdExists)
                    {
                        // The Touchpoints
                        intStep = 310;
                        // All notes of the household's touchpoints are deleted, but the delete
                        // below removes only touchpoint rows with PersonID 0. Rows that carry a
                        // PersonID were targeted in the person section.
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Touchpoints + " WHERE HouseID = @HouseID);";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        intStep = 315;
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Touchpoints + " WHERE PersonID = 0 AND HouseID = @HouseID;";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        // The Death table
                        intStep = 320;
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Death + " WHERE IDType = 'H' AND ID = @HouseID);";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        intStep = 325;
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Death + " WHERE IDType = 'H' AND ID = @HouseID;";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        // Alternate addreses
                        for (int i = 1; i <= 2; i++)
                        {
                            // For i = 1 and i = 2, the same note-then-address order as in the
                            // person section is used, reading the AlternateAddress1ID and
                            // AlternateAddress2ID columns of the household row.
                            intStep = 330;
                            cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Addresses + " WHERE AddressID IN (SELECT TOP 1 AlternateAddress" + i + "ID FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID));";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                            cmd.ExecuteNonQuery();

                            intStep = 335;
                            cmd.CommandText = "DELETE * FROM " + SS_DB.T_Addresses + " WHERE AddressID > 0 AND AddressID IN (SELECT TOP 1 AlternateAddress" + i + "ID FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID);";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                            cmd.ExecuteNonQuery();
                        }

                        // Primary address
                        intStep = 340;
                        // The primary, mailing and alternate addresses are all read through
                        // subqueries on the household row, so all of them must be deleted before
                        // the household row itself at step 390.
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Addresses + " WHERE AddressID IN (SELECT TOP 1 PrimaryAddressID FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID));";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        intStep = 345;
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Addresses + " WHERE AddressID > 0 AND AddressID IN (SELECT TOP 1 PrimaryAddressID FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID);";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        // Mailing address
                        intStep = 350;
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT NoteID FROM " + SS_DB.T_Addresses + " WHERE AddressID IN (SELECT TOP 1 MailingAddressID FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID));";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        intStep = 355;
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Addresses + " WHERE AddressID > 0 AND AddressID IN (SELECT TOP 1 MailingAddressID FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID);";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        // Miscellaneous notes
                        intStep = 360;
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Note + " WHERE NoteID IN (SELECT TOP 1 NoteID FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID);";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();

                        // The Household record itself
                        intStep = 390;
                        // The household row goes last in this section, after every note and
                        // address it references has been removed.
                        cmd.CommandText = "DELETE * FROM " + SS_DB.T_Households + " WHERE HouseID = @HouseID;";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", intHouseID);
                        cmd.ExecuteNonQuery();
                    }

                    intStep = 400;
                    // Everything above becomes permanent only here. The audit entry and the grid
                    // reload follow the commit, so a failure in either of them is reported as step
                    // 450 or 500 while the deletions stay in place.
                    myTransaction.Commit();

                    intStep = 450;
                    // Track this activity.
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Membership, "Purged all data for " + strDisplayText + ".", MethodBase.GetCurrentMethod().Name);

                    intStep = 500;
                    // The reload reuses the same connection after the commit. The purged person no
                    // longer exists and is therefore gone from the grid.
                    LoadGrid_People(in cnn, 0, 0, ref grdArchived);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this call also passes intStep, so an error report
                // shows which purge step failed.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, intStep);
            }
            finally
            {
                // Undims the form on every exit, including the no-selection return and a declined
                // prompt.
                DimTheForm(false);
            }
        }

        public void ShowHelp(object sender, EventArgs e)
        {
            try
            {
                // Opens the help topic for this form, identified by WebHelpID_M_Archive.
                SS_Help.LaunchHelp(SS_Help.WebHelpID_M_Archive);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // The form is not dimmed in this handler; this call simply leaves the form in its
                // normal undimmed state.
                DimTheForm(false);
            }
        }

        // Event handler that is fired when the data grid's "Reports" button is clicked.
        public void DoGridReports_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The form stays dimmed while the report dialog is open, because ShowDialog blocks
                // until the dialog closes.
                DimTheForm(true);

                // The report form receives the grid by reference together with two flags. The
                // using block disposes the dialog once it closes.
                using (var frm = new frmR_PersonRecord(ref grdArchived, true, false))
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the grid's column definitions in display order, applies them, and configures the
        /// command bar buttons and filters. It returns true on success and false after reporting an
        /// error. Callers in this class ignore the return value.
        /// </summary>
        private bool InitGrid_People(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // The grid ID is set to 0 and the display name to "Individuals".
                grd.DataGridID = 0;
                grd.GridDisplayName = "Individuals";

                // Each Cls_DataGridViewColumnDefinition added below becomes one grid column. Name
                // and DatabaseFieldName match the fields returned by ArchivedPeopleGrid_vw, plus
                // ActualPersonAge, which LoadGrid_People computes.
                var oData = new List<Cls_DataGridViewColumnDefinition>();

                // Normally, the data grid will store and restore column name, width, visibility and left to right display order upon grid load.
                // If the user makes a change to the display, it will be saved in tblUSER_DataGridColumns void of reference to a particular list.
                // This enables the grid to work a certain way for a given user (same widths, visibilieties and LTR order).
                // However, there are times when you need to tightly control the grid behavior, especially the default behavior as defined in this code file.
                // To do this, simply set bForceDefaults to TRUE to ignore the user defined column widths and display order and display what you define here.

                Cls_DataGridViewColumnDefinition oCol;

                // PersonID is hidden but must stay defined, since the record-ID lookups used by
                // Restore and Purge depend on the row data.
                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                oData.Add(oCol);

                // HouseID is hidden but read by name from the current row in RestorePersonData and
                // PurgePersonData, so renaming or removing it would break both.
                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                oData.Add(oCol);

                // The first five definitions are frozen, so the archive date, the name and the
                // household stay in view while the other columns scroll horizontally.
                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ArchivalDateTime",
                    HeaderText = "Archived on",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "ArchivalDateTime",
                    DataType = typeof(DateTime),
                    IsFilterable = false,
                    IsFrozen = true
                };
                oData.Add(oCol);

                // PersonNameLF is the column named in ColumnNameForDisplayText below.
                // LoadGrid_People sorts ascending on it, and the current row's display text used
                // in the prompts and audit messages is taken from it.
                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonNameLF",
                    HeaderText = "Name",
                    Width = 200,
                    DatabaseFieldName = "PersonNameLF",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true,
                    IsFrozen = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "HouseholdName",
                    HeaderText = "Household",
                    Width = 140,
                    DatabaseFieldName = "HouseholdName",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsFrozen = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "Sex2",
                    HeaderText = "Sex",
                    Width = 70,
                    DatabaseFieldName = "Sex2",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "Birthdate",
                    HeaderText = "Birth",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "Birthdate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                oData.Add(oCol);

                // ActualPersonAge is not a view column. It is the alias computed in
                // LoadGrid_People, which blanks out missing or implausible ages.
                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ActualPersonAge",
                    HeaderText = "Age",
                    Width = 70,
                    DatabaseFieldName = "ActualPersonAge",
                    DataType = typeof(int),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "MaritalStatus",
                    HeaderText = "Marital",
                    Width = 110,
                    DatabaseFieldName = "MaritalStatus",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ChurchParticipation",
                    HeaderText = "Participation",
                    Width = 110,
                    DatabaseFieldName = "ChurchParticipation",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "MembershipCodeText",
                    HeaderText = "Memb. code",
                    Width = 110,
                    DatabaseFieldName = "MembershipCodeText",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ReceivedBy",
                    HeaderText = "Received by",
                    Width = 110,
                    DatabaseFieldName = "ReceivedBy",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ReceivedDate",
                    HeaderText = "Date received",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "ReceivedDate",
                    DataType = typeof(DateTime),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "RemovedBy",
                    HeaderText = "Removed by",
                    Width = 110,
                    DatabaseFieldName = "RemovedBy",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "RemovedDate",
                    HeaderText = "Date removed",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "RemovedDate",
                    DataType = typeof(DateTime),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsBaptized",
                    HeaderText = "Baptized?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsBaptized",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsChurchDefined1",
                    HeaderText = SS_Project.Cls_Project.UDF_ChurchDefined1 + "?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsChurchDefined1",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsChurchDefined2",
                    HeaderText = SS_Project.Cls_Project.UDF_ChurchDefined2 + "?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsChurchDefined2",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsChurchDefined3",
                    HeaderText = SS_Project.Cls_Project.UDF_ChurchDefined3 + "?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsChurchDefined3",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ChurchSchoolGrade",
                    HeaderText = SS_Project.Cls_Project.UDF_ChurchSchool,
                    Width = 140,
                    DatabaseFieldName = "ChurchSchoolGrade",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryMinistryGroup",
                    HeaderText = "Ministry group",
                    Width = 110,
                    DatabaseFieldName = "PrimaryMinistryGroup",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryPersonAssigned",
                    HeaderText = "Person assigned",
                    Width = 110,
                    DatabaseFieldName = "PrimaryPersonAssigned",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryContactMethod",
                    HeaderText = "Contact method",
                    Width = 110,
                    DatabaseFieldName = "PrimaryContactMethod",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "VisibleCellPhone",
                    HeaderText = "Cell",
                    Width = 110,
                    DatabaseFieldName = "VisibleCellPhone",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "VisibleHomePhone1",
                    HeaderText = "Home phone 1",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone1",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "VisibleHomePhone2",
                    HeaderText = "Home phone 2",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone2",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "VisiblePersonalEmail",
                    HeaderText = "Personal e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisiblePersonalEmail",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "VisibleHomeEmail",
                    HeaderText = "Home e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisibleHomeEmail",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryAddress",
                    HeaderText = "Primary address",
                    Width = 200,
                    DatabaseFieldName = "PrimaryAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryCityStatePostal",
                    HeaderText = "Primary city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "PrimaryCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryCountry",
                    HeaderText = "Primary country",
                    Width = 110,
                    DatabaseFieldName = "PrimaryCountry",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingAddress",
                    HeaderText = "Mailing address",
                    Width = 200,
                    DatabaseFieldName = "MailingAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingCityStatePostal",
                    HeaderText = "Mailing city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "MailingCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingCountry",
                    HeaderText = "Mailing country",
                    Width = 110,
                    DatabaseFieldName = "MailingCountry",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PNoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "PNoteFlag",
                    DataType = typeof(string),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "HasPhoto",
                    HeaderText = "Photo?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "HasPhoto",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                oData.Add(oCol);

                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "RevisionDateTime",
                    HeaderText = "Last edited",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "RevisionDateTime",
                    DataType = typeof(DateTime),
                    IsFilterable = false
                };
                oData.Add(oCol);

                // PersonShortNameFL is loaded but hidden; it is part of the row data without being
                // shown.
                oCol = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonShortNameFL",
                    HeaderText = "NameFL",
                    Width = 200,
                    DatabaseFieldName = "PersonShortNameFL",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsVisible = false
                };
                oData.Add(oCol);

                // Caps the length of numeric search text at 2, down from the designer value of 20.
                grd.MaximumLengthOfNumericSearchText = 2;     // For Zip Code
                // The display order is set on the definition list before it is applied, so
                // InitDataGrid receives the definitions already ordered.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref oData);
                grd.InitDataGrid(ref oData, false);

                // This column name is combined with " ASC" as the default sort in LoadGrid_People,
                // so it must match a column returned by the query.
                grd.ColumnNameForDisplayText = "PersonNameLF";

                // The standard close, add, edit, copy and delete buttons are hidden, so changes to
                // an archived person can only be made through the Restore and Purge custom
                // buttons.
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                // Custom buttons 1, 2 and 4 get their captions, icons and tooltips here.
                // WireUpEvents links them to RestorePersonData, PurgePersonData and ShowHelp, and
                // custom button 3 is hidden.
                grd.SetupCustomButton(grd.Button_Custom1, "Restore", Resources.StatusWarning_exp_16x, "Restore (unarchive) the selected person");
                grd.SetupCustomButton(grd.Button_Custom2, "Purge", Resources.Delete_16x, "Completely remove this archived person from the database");
                grd.ShowCustom3Button = false;
                grd.SetupCustomButton(grd.Button_Custom4, "Help", Resources.Help_16x);


                grd.ShowSubgroupButton = false;                // Subgroup button is for members only.
                grd.ShowPrintButton = true;                   // Print button.

                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = false;

                grd.ShowRowCount = true;

                // Hide these columns that clutter-up the screen.
                grd.DataGridViewControl.Columns[0].Visible = false;  // PersonID

                // Clear the reports and load the reports list.
                grd.ReportsList.Clear();

                // Load any pre-configured filters.
                var oMemberFilterDefs = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Both filter lists are passed empty, so the filter choices are only the "(no
                // filter)" defaults given as labels.
                var oPersonFilterDefs = new List<SS_Reporting.Cls_DataFilterDefinition>();
                grd.LoadGridFilters(oMemberFilterDefs, oPersonFilterDefs, "Filter", "(no filter)", "Filter", "(no filter)");

                // Reaching here means every step above ran without an exception.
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
        /// Builds the SELECT against ArchivedPeopleGrid_vw, optionally limits it to the chosen
        /// subgroup or list, and hands it to LoadSSDataGrid sorted on the display-text column. The
        /// ID and row position arguments are passed through so that the grid can reselect a row;
        /// the callers in this class pass 0 for both. It returns false after reporting an error.
        /// </summary>
        private bool LoadGrid_People(in OleDbConnection cnn, int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // The active control is captured before the reload and restored in the finally block,
            // so focus returns to the same control whether the load succeeds or fails.
            var activeControl = ActiveControl;

            try
            {
                // Select rows from the underlying query view.
                var sql = new StringBuilder("SELECT IIF(PersonAge IS NULL OR PersonAge > 150, NULL, PersonAge) AS ActualPersonAge, * FROM ArchivedPeopleGrid_vw " + " AS x ");

                // A subgroup temp table takes precedence over a selected list. When neither is set
                // no WHERE is added and every archived person is loaded.
                if (grd.SelectedSubgroupTempTable.Length > 0)
                {
                    // User has selected a subgroup, which overrides a selected list.
                    sql.Append("WHERE ");
                    // The subgroup and list helpers append an EXISTS clause to the same
                    // StringBuilder after "WHERE ", so the WHERE keyword must be written first.
                    SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sql);
                }
                else if (grd.SelectedListName.Length > 0)
                {
                    // User has selected a list.
                    sql.Append("WHERE ");
                    SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sql);
                }

                // The terminating semicolon is added after any filter clause, so the helpers must
                // not add one themselves.
                sql.Append(";");
                // The sort string is the display-text column plus " ASC", which with the
                // definitions above is "PersonNameLF ASC".
                SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sql, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                // The right-click menu is set up again after each load, with false passed as its
                // argument.
                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                // Runs even when the load throws, so focus is restored on both paths.
                ActiveControl = activeControl;
            }
        }

        private void SetupUI()
        {
            try
            {
                // Forced defaults are used at startup, and any exception, including one from the
                // grid setup, is sent to ProcessError.
                InitGrid_People(true, ref grdArchived);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        private void WireUpEvents()
        {
            // Only the reset-columns, Reports and custom 1, 2 and 4 button events are handled
            // here, and custom button 3 is hidden in InitGrid_People. The handlers are added in
            // the constructor and never removed, so each button has exactly one handler for the
            // life of the form.
            grdArchived.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdArchived.GridCustom1_ButtonClicked += RestorePersonData;
            grdArchived.GridCustom2_ButtonClicked += PurgePersonData;
            grdArchived.GridCustom4_ButtonClicked += ShowHelp;
            grdArchived.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
        }
    }
}
