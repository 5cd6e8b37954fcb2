/*
 * Handles the scheduler form's user events and defines the work tables that report data is copied
 * into. Clicks, key presses and list or tab changes are passed on to helpers on the same partial
 * class, such as the PrintReport_ methods, LoadReport and the Load...TabGrids methods. Renaming a
 * user-defined field takes several handlers in order: ticking chkSetting_FieldNames loads and
 * enables the editor, picking a field fills the textbox and label, typing shows the save icon, and
 * the Save button writes the change and then resets the editor. Each CreateReportWorkTable_ method
 * builds a Cls_DatabaseTableDefinition in Cls_Project.ReportDbLocation and creates it there. On an
 * exception it reports the error and returns null.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UI;
using ShepherdsStaffCentral.Properties;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_Security;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler : Form
    {
        /// <summary>
        /// Saves a new display name for the field chosen in cboSetting_FieldNames, but only while
        /// the editor checkbox is ticked. Every exit path runs the finally block, which resets the
        /// cursor and the save icon and unticks chkSetting_FieldNames. Unticking raises
        /// chkSetting_FieldNames_CheckedChanged, which calls EnableSetting_FieldNames(false) when
        /// the value actually changes.
        /// </summary>
        private void btnSetting_SaveFieldNames_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning here still runs the finally block, so the checkbox is unticked and the
                // save icon cleared even when nothing is saved.
                if (chkSetting_FieldNames.Checked == false) return;
                // Read data from form and prepare it for SQL insertion.
                txtSetting_NewFieldName.Text = txtSetting_NewFieldName.Text.Trim();
                // The stored name never holds an ampersand: for example "Sound & Light" becomes
                // "Sound and Light". The trimmed and replaced text is written back to the textbox,
                // so the operator sees the value that will be saved.
                txtSetting_NewFieldName.Text = txtSetting_NewFieldName.Text.Replace("&", "and");
                // Runs after trimming, so a name of only spaces counts as blank. Focus goes back
                // to the textbox, but the finally block still unticks the editor checkbox on the
                // way out.
                if (txtSetting_NewFieldName.Text.IsBlankEmptyOrWhiteSpace())
                {
                    // The return value of the message call is not needed, so it is discarded.
                    _ = DisplayInfoMsg("Field names cannot be blank.", Msg_RequiredInfoMissing);
                    // Puts the caret back in the name box so the operator can type a name.
                    txtSetting_NewFieldName.Focus();
                    return;
                }
                // The wait cursor is set before the confirmation prompt. The finally block
                // restores it whether the operator answers Yes or No.
                Cursor.Current = Cursors.WaitCursor;
                // Prompt operator for confirmation.
                if (DisplayYesNoMessage($"Do you wish to change the field name \"{cboSetting_FieldNames.Text}\" to \"{txtSetting_NewFieldName.Text}\"?", Msg_AreYouSure, MessageBoxDefaultButton.Button2) == false) return;
                // The connection is opened only after the operator confirms with Yes. The prompt
                // makes No the default button, so pressing Enter cancels the save. The using block
                // closes the connection after the audit entry and the combo reload.
                using (OleDbConnection DbConn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    DbConn.Open();
                    // The selected item must be a Cls_UserDefinedField. If nothing is selected the
                    // cast gives null, the next assignment throws, and the catch block hands the
                    // error to ProcessError.
                    Cls_UserDefinedField UserDef = (Cls_UserDefinedField)cboSetting_FieldNames.SelectedItem;
                    // Changes only DisplayText on the selected object. FieldID and FieldName stay
                    // as they were, so the update targets the same record.
                    UserDef.DisplayText = txtSetting_NewFieldName.Text.Trim();
                    // The record is updated by its FieldID over the open connection, before the
                    // audit entry is written.
                    UserDef.DB_Update(DbConn, UserDef.FieldID);
                    // The audit text uses the permanent name shown in
                    // lblSetting_FieldNamePermanentName, which
                    // cboSetting_FieldNames_SelectedIndexChanged filled, and the new display name.
                    // The caller's method name is recorded with the entry.
                    InsertAuditLogEntry(in DbConn, gAuditLog_Scheduler, $"Changed the name for user-defined field {lblSetting_FieldNamePermanentName.Text} to {txtSetting_NewFieldName.Text}", MethodBase.GetCurrentMethod().Name);
                    // Reloading the combo makes it list the renamed field. The message that
                    // follows tells the operator that the new name takes effect only after the
                    // program is restarted.
                    LoadCombo_UserDefinedFields();
                    _ = DisplayInfoMsg("Your change will be applied the next time you open Shepherd's Staff.", "Please exit and re-open Shepherd's Staff...");
                }
            }
            catch (Exception Ex)
            { SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
            finally
            {
                // These three resets run after success, after cancellation, after an early return
                // and after an error.
                Cursor.Current = Cursors.Default;
                chkSetting_FieldNames.Checked = false;
                // Clearing the image hides the save icon that txtSetting_NewFieldName_TextChanged
                // sets.
                btnSetting_SaveFieldNames.Image = null;
            }
        }

        /// <summary>
        /// Shows or hides the favourites panel. F4 in frmSS_Scheduler_KeyDown triggers this handler
        /// through PerformClick.
        /// </summary>
        private void btnShowFavorites_Click(object sender, EventArgs e)
        {
            // Flips the current visibility, so each call reverses the previous one.
            pnlFavorites.Visible = !pnlFavorites.Visible;
        }

        /// <summary>
        /// Opens the tool chosen by the radio buttons as a modal dialog owned by this form. If
        /// neither radio button is checked, nothing happens.
        /// </summary>
        private void btnToolsOK_Click(object sender, EventArgs e)
        {
            if (rdoTools_Cleanup.Checked == true)
            {
                // The using block disposes the dialog as soon as ShowDialog returns.
                using (frmS_Cleanup Dlg = new frmS_Cleanup())
                { Dlg.ShowDialog(this); }
            }
            else if (rdoTools_CustomHolidays.Checked)
            {
                // Same pattern as the cleanup tool: modal, owned by this form, disposed when
                // closed.
                using (frmS_CustomHolidays Dlg = new frmS_CustomHolidays())
                { Dlg.ShowDialog(this); }
            }
        }

        /// <summary> Run the report selected. </summary>
        private void btnReportRun_Click(object sender, EventArgs e)
        {
            // The report is chosen by the numeric Key of the SS_KeyValuePair selected in
            // lboReportsList. A missing selection throws on the cast, and the catch block reports
            // it.
            try
            {
                // The wait cursor stays on while the PrintReport_ method runs, and the finally
                // block restores it.
                Cursor.Current = Cursors.WaitCursor;
                // Only the keys 100, 105, 110, 115, 120 and 130 run a report. Any other key, for
                // example 125, matches no case, so the method just resets the progress bar and the
                // cursor.
                switch (((SS_KeyValuePair)lboReportsList.SelectedItem).Key)
                {
                    case 100:
                        PrintReport_Calendar();
                        break;
                    case 105:
                        PrintReport_Events();
                        break;
                    case 110:
                        PrintReport_Inventory();
                        break;
                    case 115:
                        PrintReport_RoomUsage();
                        break;
                    case 120:
                        PrintReport_RouteDetails();
                        break;
                    case 130:
                        PrintReport_Vehicles();
                        break;
                }
            }
            catch (Exception Ex)
            { SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
            finally
            {
                // Runs after success or failure, so a progress bar a report left part-filled is
                // always reset.
                ResetProgressBar();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>Include all groups on the Event Reports.</summary>
        private void btnReportIncludeAll_Click(object sender, EventArgs e)
        {
            // Ticks every entry in lboReportInclude by index. An empty list leaves the loop
            // without doing anything.
            for (int i = 0; i < lboReportInclude.Items.Count; i++)
            {
                lboReportInclude.SetItemChecked(i, true);
            }
        }

        /// <summary>Include no groups on the Event Reports.</summary>
        private void btnReportIncludeNone_Click(object sender, EventArgs e)
        {
            // Clears every tick in lboReportInclude. It is the opposite of
            // btnReportIncludeAll_Click.
            for (int i = 0; i < lboReportInclude.Items.Count; i++)
            {
                lboReportInclude.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Ticking the box reloads the field list before the editor is enabled, so the combo is
        /// current when it becomes usable. Unticking only disables the editor.
        /// </summary>
        private void chkSetting_FieldNames_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetting_FieldNames.Checked) { LoadCombo_UserDefinedFields(); }
            // Runs on both ticking and unticking, with the new checked state, so the editor's
            // enabled state always follows the checkbox.
            EnableSetting_FieldNames(chkSetting_FieldNames.Checked);
        }

        private void cboActions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabling the combo while an action runs blocks re-entry. Any SelectedIndexChanged
            // raised meanwhile, including one from DoEvents, hits this guard and returns. An index
            // of -1 means no selection.
            if (cboActions.Enabled == false || cboActions.SelectedIndex <= -1) { return; }
            cboActions.Enabled = false;
            // Lets pending window messages run, so the combo repaints as disabled before the
            // action starts.
            Application.DoEvents();
            // The Key of the chosen SS_KeyValuePair is cast to short because GotoUserAction takes
            // a short.
            GotoUserAction((short)((SS_KeyValuePair)cboActions.SelectedItem).Key);
            // Turns the combo back on after GotoUserAction returns, so the next choice can run.
            cboActions.Enabled = true;
        }

        /// <summary>
        /// Copies the chosen field's current display name into the edit box and its fixed FieldName
        /// into the label. The save handler later uses that label in the audit text.
        /// </summary>
        private void cboSetting_FieldNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cls_UserDefinedField UserDef = (Cls_UserDefinedField)cboSetting_FieldNames.SelectedItem;
                // Assigning Text raises txtSetting_NewFieldName_TextChanged, which may turn on the
                // save icon.
                txtSetting_NewFieldName.Text = UserDef.DisplayText;
                lblSetting_FieldNamePermanentName.Text = UserDef.FieldName;
            }
            catch (Exception Ex)
            { SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Passes the numeric Key of the chosen report format to ProcessReportFormatSelection.
        /// </summary>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessReportFormatSelection(((SS_KeyValuePair)cboReportType.SelectedItem).Key);
        }

        /// <summary>
        /// Load warns the operator but goes on when Cls_Project.ReportDbLocation is blank. The
        /// work-table builders below use that location, so report features may fail later.
        /// </summary>
        private void frmSS_Scheduler_Load(object sender, EventArgs e)
        {
            Icon = Resources.Module_Scheduler;
            if (Cls_Project.ReportDbLocation.IsBlankEmptyOrWhiteSpace())
            { _ = DisplayMsg("The local work database could not be set up.  Some features of the program may not work correctly.", "A problem occurred..."); }

            // SetupUI runs after the check, whatever its result.
            SetupUI();
        }

        /// <summary>
        /// Raises FormHasClosed, if anything is subscribed, after the form has closed. The
        /// null-conditional call skips it when nothing is subscribed.
        /// </summary>
        private void frmSS_Scheduler_FormClosed(object sender, FormClosedEventArgs e)
        {
            try { FormHasClosed?.Invoke(this, new EventArgs()); }
            catch (Exception Ex)
            { SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Order matters: position and settings are saved first, and mclsFormSettings is disposed
        /// last. Any error is reported through ProcessError, and e.Cancel is never set, so the
        /// close still goes ahead.
        /// </summary>
        private void frmSS_Scheduler_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SaveFormPositionAndSettings();
                CleanUpData();
                mclsFormSettings.Dispose();
            }
            catch (Exception Ex)
            { SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Handles the form-level shortcuts: the Alt key labels, F4, F1 and F5. Each check is
        /// separate, so one key press can match more than one of them.
        /// </summary>
        private void frmSS_Scheduler_KeyDown(object sender, KeyEventArgs e)
        {
            // Set ALT keyboard shortcuts for tab control.
            if (e.Alt && !pgEventsTab.Text.StartsWith("&")) 
            {
                // The StartsWith check on the Events tab makes this renaming happen only once.
                // After the first Alt press that tab's text begins with "&", so later presses skip
                // the block.
                pgEventsTab.Text = "&1 - Events";
                pgInventoryTab.Text = "&2 - Inventory";
                pgRoutesTab.Text = "&3 - Routes";
                pgReports.Text = "&4 - Reports";
                pgToolsAndSettings.Text = "&5 - Tools / Settings";
            }
            // Toggle favorites panel
            if (e.KeyCode == Keys.F4) { btnShowFavorites.PerformClick(); }
            // Help
            if (e.KeyCode == Keys.F1) { btnHelp.PerformClick(); }
            // Clear grid search/filter. 
            // Note that the grid only recognizes this key if the Grid or a column heading has the focus.
            if (e.KeyCode == Keys.F5)
            {
                // CanSelect is false for a control that is hidden or disabled, so this finds the
                // inner tab control on the main tab that is showing. The Events, Inventory and
                // Routes tabs are checked in that order. The grid cleared is the one on the
                // selected inner tab, for example inner index 1 on Inventory clears grdVehicles.
                if (tabEvents.CanSelect)
                {
                    switch (tabEvents.SelectedIndex)
                    {
                        // Each case returns at once after clearing one grid, so only one grid is
                        // reset per key press.
                        case 0: { grdSchedEvents.ResetGridSearchAndFilters(); return; }
                        case 1: { grdRooms.ResetGridSearchAndFilters(); return; }
                        case 2: { grdContacts.ResetGridSearchAndFilters(); return; }
                    }
                }
                else if (tabInventory.CanSelect)  
                {
                    // Inventory has five inner tabs, numbered 0 to 4. An index with no case resets
                    // nothing.
                    switch (tabInventory.SelectedIndex)
                    {
                        case 0: { grdInventory.ResetGridSearchAndFilters(); return; }
                        case 1: { grdVehicles.ResetGridSearchAndFilters(); return; }
                        case 2: { grdKeys.ResetGridSearchAndFilters(); return; }
                        case 3: { grdMaintenance.ResetGridSearchAndFilters(); return; }
                        case 4: { grdLoans.ResetGridSearchAndFilters(); return; }
                    }
                }
                else if (tabRoutes.CanSelect) 
                {
                    // Routes has four inner tabs, numbered 0 to 3. When the Reports or Tools tab
                    // is showing, none of the three branches runs.
                    switch (tabRoutes.SelectedIndex)
                    {
                        case 0: { grdRoutes.ResetGridSearchAndFilters(); return; }
                        case 1: { grdRouteSummary.ResetGridSearchAndFilters(); return; }
                        case 2: { grdRouteContacts.ResetGridSearchAndFilters(); return; }
                        case 3: { grdRouteWorkers.ResetGridSearchAndFilters(); return; }
                    }
                }
            }
        }

        /// <summary>
        /// Escape does one of two things: while the cancel button is visible it only sets
        /// mbCancelProgressBar for the running task to notice; otherwise it closes the form.
        /// </summary>
        private void frmSS_Scheduler_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ESC key cancels the progress bar, or closes the form.
            if (e.KeyChar == (char)Keys.Escape)
            {
                // Setting Handled stops Escape from going any further, so cancelling a task does
                // not also close the form.
                if (btnCancelProgressBar.Visible) { mbCancelProgressBar = true; e.Handled = true; }
                else { Close(); }
            }
        }

        /// <summary>
        /// Once the form is first shown, focus goes into the events grid's inner DataGridView, so
        /// the F5 reset described in frmSS_Scheduler_KeyDown works straight away.
        /// </summary>
        private void frmSS_Scheduler_Shown(object sender, EventArgs e)
        {
            grdSchedEvents.DataGridViewControl.Focus();
        }

        private void txtSetting_NewFieldName_TextChanged(object sender, EventArgs e)
        {
            // The save icon appears when the edited text differs from the combo's text. Nothing
            // here clears it again; the finally block of btnSetting_SaveFieldNames_Click does.
            if (cboSetting_FieldNames.Text != txtSetting_NewFieldName.Text)
            {
                btnSetting_SaveFieldNames.Image = Resources.Save_16x;
            }
        }

        /// <summary>
        /// Show the report definition selected.
        /// </summary>
        private void lboReportsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the definition of the chosen report by its numeric Key. A missing selection
            // would throw on the cast, and there is no catch here.
            LoadReport(((SS_KeyValuePair)lboReportsList.SelectedItem).Key);
        }

        private void pnlFavorites_Resize(object sender, EventArgs e)
        {
            // The favourites contents are resized every time the panel's size changes.
            AutosizeFavorites();
        }

        private void tabEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of inner tab on the Events tab reloads that tab's grids.
            LoadEventsTabGrids();
        }

        private void tabSS_Scheduler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the Events, Inventory and Routes tabs load grids when they are selected. Other
            // tabs, such as Reports, match no case.
            switch (tabSS_Scheduler.SelectedIndex)
            {
                case (int)eSS_Tabs.Events: { LoadEventsTabGrids(); break; }
                case (int)eSS_Tabs.Inventory: { LoadInventoryTabGrids(); break; }
                case (int)eSS_Tabs.Routes: { LoadRoutesTabGrids(); break; }
            }
        }

        private void CleanUpData()
        {
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_Calendar(string strTableName)
        {
            // Builds the calendar work table: one row per month, with three text fields for each
            // day from 1 to mucCalendar_MaxDays. For example, a value of 31 gives 1 + 3 × 31 = 94
            // fields.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                // A single field-definition object is set up again before each AddFieldDefinition
                // call, rather than a new one being made for each field.
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition();
                ddField.InitializeClassMembers("MonthNumber", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);
                // The loop starts at 1, so the field names end in the day number: DayNumber1,
                // Holidays1, Events1, then DayNumber2, and so on.
                for (int i = 1; i <= mucCalendar_MaxDays; i++)
                {
                    ddField.InitializeClassMembers("DayNumber" + i, typeof(string), 5);
                    rdReportRecordTable.AddFieldDefinition(ref ddField);

                    ddField.InitializeClassMembers("Holidays" + i, typeof(string), 5000);
                    rdReportRecordTable.AddFieldDefinition(ref ddField);

                    ddField.InitializeClassMembers("Events" + i, typeof(string), 5000);
                    rdReportRecordTable.AddFieldDefinition(ref ddField);
                }
                // The table is created only after every field has been added. The definition is
                // then returned so the caller can fill the table.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                // On any error the problem is reported and null is returned, so callers must check
                // for null before using the table.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_EventDetails(string strTableName)
        {
            // Builds the event-details work table, one row per event, keyed by EventID. EventDate
            // and both times are stored as text here, while other work tables store EventDate as a
            // DateTime.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                // EventID is set with an object initializer that gives no length, unlike the later
                // fields, which get their length through InitializeClassMembers.
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition { FieldName = "EventID", DataType = typeof(int) };
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("SortOrder", typeof(string), 250);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventDate", typeof(string), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventBeginTime", typeof(string), 20);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventEndTime", typeof(string), 20);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ExpectedAttendance", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // Notes, Rooms and Contacts each hold up to 5000 characters, so a long list of
                // rooms or contacts can fit in a single text field.
                ddField.InitializeClassMembers("EventNotes", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("Rooms", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("Contacts", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // Same closing steps as the calendar builder: create the table, return the
                // definition, or report the error and return null.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_EventInventory(string strTableName)
        {
            // Builds the work table that links events to inventory items. Each row holds an event,
            // an item and the quantity used for that event.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                // The first field, EventID, is the event the row belongs to. InventoryID follows
                // as the item.
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition { FieldName = "EventID", DataType = typeof(int) };
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryID", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // QtyThisEvent is an integer column that holds the count of the item for the
                // event.
                ddField.InitializeClassMembers("QtyThisEvent", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryLocation", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryNotes", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // The table is created at Cls_Project.ReportDbLocation; if anything fails, null is
                // returned.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_Inventory(string strTableName)
        {
            // Builds the flat inventory work table. Item, vehicle and maintenance fields sit side
            // by side in one row, so a row can carry all three.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition { FieldName = "InventoryID", DataType = typeof(int) };
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryQuantity", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryLocation", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InventoryNotes", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // Several typed columns (bool, DateTime, double) still pass a length of 50. The
                // definition takes a length whatever the type.
                ddField.InitializeClassMembers("NotActive", typeof(bool), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InvManufacturerModel", typeof(string), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InvSerialNum", typeof(string), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InvAcquisitionDate", typeof(DateTime), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InvReceiptNum", typeof(string), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InvVendor", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // The original and current values per item are doubles, and InvCurrValueAsOf
                // records the date of the current value.
                ddField.InitializeClassMembers("InvOrigValuePerItem", typeof(double), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InvCurrValuePerItem", typeof(double), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("InvCurrValueAsOf", typeof(DateTime), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // The vehicle fields follow the general inventory fields in the same row.
                ddField.InitializeClassMembers("VehicleBusNumber", typeof(string), 20);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VehicleLicensePlate", typeof(string), 20);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VehicleMaxOccupancy", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VehicleInsuranceInfo", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VehicleMakeModelYear", typeof(string), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VehicleVIN", typeof(string), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VehicleWheelchair", typeof(bool), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VehicleCDLRequired", typeof(bool), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // The maintenance fields come last: type, date, description, who did the work,
                // cost, mileage and notes.
                ddField.InitializeClassMembers("MaintenanceType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("MaintenanceDate", typeof(DateTime), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("MaintenanceDescription", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("MaintenanceBy", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("MaintenanceCost", typeof(double), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("MaintenanceMileage", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("MaintenanceNotes", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // Creation happens only after all the fields are defined; on failure the error is
                // reported and null returned.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_InventoryEvents(string strTableName)
        {
            // Builds the reverse link table: one row per inventory item and event, keyed by
            // InventoryID first. Here EventDate is a DateTime, not text.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition { FieldName = "InventoryID", DataType = typeof(int) };
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventID", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventDate", typeof(DateTime), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // QtyThisEvent matches the field of the same name in the event-inventory table.
                ddField.InitializeClassMembers("QtyThisEvent", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // On error the method reports it and returns null, like the other builders.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_InventoryRooms(string strTableName)
        {
            // Builds the work table that links inventory items to rooms, with the quantity kept in
            // each room.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition { FieldName = "InventoryID", DataType = typeof(int) };
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RoomID", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RoomName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RoomType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // QtyThisRoom is an integer count for one item in one room.
                ddField.InitializeClassMembers("QtyThisRoom", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // The table is created in the report database and its definition returned, or null
                // after a reported error.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_RoomUsage(string strTableName)
        {
            // Builds the room-usage work table: one row per room and event.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition { FieldName = "RoomID", DataType = typeof(int) };
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RoomName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RoomType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RoomLocation", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventID", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("EventType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // EventDate is a DateTime here. The separate MonthOfEvent and DayOfWeekOfEvent
                // integers store those parts apart from the date.
                ddField.InitializeClassMembers("EventDate", typeof(DateTime), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("MonthOfEvent", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("DayOfWeekOfEvent", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // The definition is returned only after the table is created, or null after a
                // reported error.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_RouteContacts(string strTableName)
        {
            // Builds the route-contacts work table: one row per contact on a route, with
            // ContactSortOrder setting their order.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition { FieldName = "RouteID", DataType = typeof(int) };
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactSortOrder", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactID", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // There are two fixed order-and-time slots, suffixed 1 and 2. A contact has room
                // for exactly two stops per route.
                ddField.InitializeClassMembers("RouteOrder1", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteTime1", typeof(string), 20);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteOrder2", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteTime2", typeof(string), 20);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("Comments", typeof(string), 250);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // The address is split into a street line, a combined city-state-postal line, and
                // free-text directions of up to 5000 characters.
                ddField.InitializeClassMembers("AddressLine", typeof(string), 255);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("CityStatePostal", typeof(string), 255);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactAddressDirections", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactPhone1", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactPhone2", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactEmail", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // ContactBirthDate is stored as text, not as a DateTime.
                ddField.InitializeClassMembers("ContactBirthDate", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactSSGrade", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("ContactGrade", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // All parents and guardians share one text field of up to 5000 characters.
                ddField.InitializeClassMembers("ParentsGuardians", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // The closing steps are the same as in the other builders: create, return the
                // definition, or report the error and return null.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a table that will be used to hold report data extracted from the main tables.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_RouteDetails(string strTableName)
        {
            // Builds the route-details work table: one row per route, with two fixed vehicle
            // slots.
            try
            {
                Cls_DatabaseTableDefinition rdReportRecordTable = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);
                Cls_DatabaseFieldDefinition ddField = new Cls_DatabaseFieldDefinition { FieldName = "RouteID", DataType = typeof(int) };
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteName", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteType", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteLocation", typeof(string), 40);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteNotes", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // Each vehicle slot has a name, a maximum occupancy and a comment, suffixed 1 or
                // 2. There is no field for a third vehicle.
                ddField.InitializeClassMembers("VehicleName1", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VehicleName2", typeof(string), 100);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VMaxOcc1", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("VMaxOcc2", typeof(int), 50);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteVehicleComment1", typeof(string), 250);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                ddField.InitializeClassMembers("RouteVehicleComment2", typeof(string), 250);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // All workers for the route share one text field of up to 5000 characters.
                ddField.InitializeClassMembers("Workers", typeof(string), 5000);
                rdReportRecordTable.AddFieldDefinition(ref ddField);

                // As in every builder here, the table is created last, and a failure gives a
                // reported error and a null result.
                CreateWorkTableFromTableDef(rdReportRecordTable);
                return rdReportRecordTable;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }
    }
}
