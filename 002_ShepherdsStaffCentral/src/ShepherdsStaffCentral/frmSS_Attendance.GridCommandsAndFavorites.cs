/*
 * Handles the command buttons and filter changes raised by the attendance form's CtlSSDataGrid
 * controls, and the buttons of its favorites lists. Each handler casts the sender to the control
 * that raised it; the grid handlers then branch on DataGridID to pick the delete, load, print or
 * reset routine, and the Custom1 to Custom4 handlers act only on grid 210. Batch delete and batch
 * post share two fields, mintLastAttemptedBatchID and msiBatchInUseMessageCounter. Together they
 * count repeated attempts on a locked batch and move from a plain notice to an unlock prompt.
 * Where this code reaches the database directly it opens its own OleDbConnection in a using block,
 * and every handler passes exceptions to SS_ErrorHandling.ProcessError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.TypeExtensions;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance : Form
    {
        #region Grid command button handlers

        /// <summary>
        /// Deletes the selected rows of whichever grid raised the event, choosing the delete and
        /// reload routines by DataGridID. The row collection, current record ID, display position
        /// and display text are all read up front, before any delete changes the grid.
        /// </summary>
        public void DoGridDelete_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // The form is dimmed for the whole operation; the finally block undoes it on every
                // exit path.
                DimTheForm(true);

                //Get the reference of the sending grid
                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;
                DataGridViewSelectedRowCollection selectedRows = ctlSSDataGrid.GetSelectedRows();
                int recordID = ctlSSDataGrid.GetCurrentRowRecordID();
                int displayPosition = ctlSSDataGrid.GetCurrentRowDisplayPosition();
                string displayText = ctlSSDataGrid.GetCurrentRowDisplayText();
                int numberOfSelectedRows = selectedRows.Count;

                // A grid ID with no case here falls through the switch, so the delete button does
                // nothing on that grid.
                switch (ctlSSDataGrid.DataGridID)
                {
                    case 210:

                        if (numberOfSelectedRows > 0)
                        {
                            // The batch grid checks the lock before deleting anything. One
                            // connection serves the lock check, the unlock prompt and the reload.
                            using (OleDbConnection cnDB = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnDB.Open();

                                string userName = string.Empty;
                                // Batches_IsBatchInUse fills userName through the ref parameter,
                                // and the messages below use it to show who holds the batch.
                                if (Batches_IsBatchInUse(cnDB, recordID, ref userName))
                                {
                                    //Display the "unlock" message when necessary
                                    if (recordID == mintLastAttemptedBatchID)
                                    {
                                        //Bump the counter
                                        msiBatchInUseMessageCounter++;
                                    }
                                    else
                                    {
                                        //Reset the counter
                                        mintLastAttemptedBatchID = recordID;
                                        // Moving to a different batch starts the count again from
                                        // zero.
                                        msiBatchInUseMessageCounter = 0;
                                    }

                                    // Escalation example: the first blocked attempt on a batch
                                    // resets the counter to 0, and the second raises it to 1; both
                                    // show the plain in-use notice. The third raises it to 2 and
                                    // offers the unlock prompt instead. The post handler shares
                                    // these fields, so delete and post attempts on the same batch
                                    // add to one count.
                                    if (msiBatchInUseMessageCounter <= 1)
                                    {
                                        // The second argument is the past-tense verb used in the
                                        // notice; the unlock prompt below gets the -ing form.
                                        DisplayBatchInUseMessage(userName, "deleted");
                                    }
                                    else
                                    {
                                        // The grid is reloaded only when the unlock prompt returns
                                        // true, and it reuses this same connection.
                                        if (DisplayBatchUnlockMessage(cnDB, recordID, userName, "deleting"))
                                        {
                                            // The reload stays on the same record. It keeps the
                                            // row position only when a single row was selected;
                                            // with several rows it goes back to position 0.
                                            LoadGrid_AttBatch(cnDB, recordID, numberOfSelectedRows == 1 ? displayPosition : 0, ref ctlSSDataGrid);
                                        }
                                    }
                                }
                                else
                                {
                                    //Delete the batch
                                    if (DeleteFromGrid_AttendanceBatch(cnDB, ref selectedRows))
                                    {
                                        // Record ID 0 is passed because the deleted batch can no
                                        // longer be reselected, and the old display position is
                                        // reused for the cursor.
                                        LoadGrid_AttBatch(cnDB, 0, displayPosition, ref ctlSSDataGrid);
                                    }
                                }
                            }
                        }

                        break;

                    case 211:

                        if (numberOfSelectedRows > 0)
                        {
                            // The text follows the row count: 1 row gives "1 attendance record."
                            // and 3 rows give "3 attendance records." Button2 is requested as the
                            // default button of the yes/no prompt.
                            bool response = SS_Messaging.DisplayYesNoMessage("You are about to delete " + numberOfSelectedRows.ToString() + " attendance record"
                                + ((numberOfSelectedRows > 1) ? "s." : ".") + Environment.NewLine + Environment.NewLine + "Do you wish to continue?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2);
                            if (response)
                            {
                                // The selected rows go in by ref, and the grid reloads only when
                                // the delete routine returns true.
                                if (DeleteFromGrid_AttendanceDetail(ref selectedRows))
                                {
                                    // Only a single-row delete keeps the old display position; a
                                    // multi-row delete reloads at position 0.
                                    LoadGrid_AttDetail(0, numberOfSelectedRows == 1 ? displayPosition : 0, ref ctlSSDataGrid);
                                }
                            }
                        }

                        break;

                    case 216:

                        if (numberOfSelectedRows > 0)
                        {
                            // Uses the same plural rule and default button as the detail prompt
                            // above, worded for year summary records.
                            bool response = SS_Messaging.DisplayYesNoMessage("You are about to delete " + numberOfSelectedRows.ToString() + " attendance year summary record"
                                + ((numberOfSelectedRows > 1) ? "s." : ".") + Environment.NewLine + Environment.NewLine + "Do you wish to continue?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2);
                            if (response)
                            {
                                if (DeleteFromGrid_AttendanceYearSummary(ref selectedRows))
                                {
                                    LoadGrid_AttByYear(0, numberOfSelectedRows == 1 ? displayPosition : 0, ref ctlSSDataGrid);
                                }
                            }
                        }

                        break;

                    case 220:

                        if (numberOfSelectedRows > 0)
                        {
                            // An event delete names the current row's display text in the prompt
                            // rather than giving a row count.
                            bool response = SS_Messaging.DisplayYesNoMessage("You are about to delete the event named " + displayText + "."
                                + Environment.NewLine + Environment.NewLine + "Do you wish to continue?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2);
                            if (response)
                            {
                                if (DeleteFromGrid_Event(ref selectedRows))
                                {
                                    LoadGrid_Events(0, numberOfSelectedRows == 1 ? displayPosition : 0, ref ctlSSDataGrid);
                                }
                            }
                        }

                        break;

                    case 221:

                        if (numberOfSelectedRows > 0)
                        {
                            // As with events, the prompt names the current row's display text.
                            bool response = SS_Messaging.DisplayYesNoMessage("You are about to delete a summary for the event "
                                + displayText + "."
                                + Environment.NewLine + Environment.NewLine + "Do you wish to continue?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2);
                            if (response)
                            {
                                if (DeleteFromGrid_EventSummary(ref selectedRows))
                                {
                                    LoadGrid_EventByDate(0, numberOfSelectedRows == 1 ? displayPosition : 0, ref ctlSSDataGrid);
                                }
                            }
                        }

                        break;

                }

            }
            catch (Exception ex)
            {
                // Any exception from the lookups, the database or the dialogs lands here. It goes
                // to ProcessError with the class and method name, which are read by reflection so
                // they follow the code's real names.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on every path, including errors, so the dimming set at entry is always
                // undone.
                DimTheForm(false);
            }
        }

        /// <summary>
        /// For grid 210 only, opens the WebTools receive dialog; once it closes, this reloads the
        /// batch grid and writes an audit entry. Any other grid that raises this event is ignored.
        /// </summary>
        public void DoGridCustom1_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                DimTheForm(true);

                //Get the reference of the sending grid
                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;
                int displayPosition = ctlSSDataGrid.GetCurrentRowDisplayPosition();

                //must check because only one grid has the custom1 button set visibile
                if (ctlSSDataGrid.DataGridID == 210)
                {
                    const string strTool = "ATT";
                    // The dialog gets the database web token, the tool code and a temp folder
                    // under the user's local app data. The using block disposes it after
                    // ShowDialog returns.
                    using (frmWebToolsReceive dlg = new frmWebToolsReceive(Cls_Project.DatabaseWebToken, strTool,
                        2, 0, SS_System.SysFolderUserLocalAppDataSSTemp))
                    {
                        // ShowDialog with this form as owner blocks until the dialog closes.
                        // displayPosition was read before the dialog opened.
                        dlg.ShowDialog(this);

                        //Display the list of batches returned from the transfer
                        string strBatches = "";
                        strBatches = dlg.BatchesProcessedReturnValue.ToString();
                        strBatches = (strTool == "ATT" ? "Attendance Batch Processing: " : "Offering Batch Processing: ")
                            + "\n" + strBatches;

                        using (OleDbConnection cnDB = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            // The connection opens only after the dialog closes, so it is not held
                            // while the user works in the dialog. The audit entry below is written
                            // on every close, whatever the dialog did.
                            cnDB.Open();
                            // The reload targets grdAttBatch directly rather than the sender, with
                            // record ID 0 and the position read earlier.
                            LoadGrid_AttBatch(cnDB, 0, displayPosition, ref grdAttBatch);

                            //Audit log entry
                            SS_Security.InsertAuditLogEntry(cnDB, SS_Security.gAuditLog_Attendance, "Accessed the WebTools batch import utility", MethodBase.GetCurrentMethod().Name);
                        }
                    }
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
            }
        }

        /// <summary>
        /// For grid 210, runs the CSV import/export routine. The grid is reloaded and the audit
        /// entry written only when that routine returns true.
        /// </summary>
        public void DoGridCustom2_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                DimTheForm(true);

                //Get the reference of the sending grid
                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;
                int displayPosition = ctlSSDataGrid.GetCurrentRowDisplayPosition();

                //must check because only one grid has the custom2 button set visibile
                if (ctlSSDataGrid.DataGridID == 210)
                {
                    //This routine will do Export/Import to a CSV file
                    if (ImportExportAttendanceBatches())
                    {
                        //Refresh
                        using (OleDbConnection cnDB = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            // When ImportExportAttendanceBatches returns false, no connection is
                            // opened and nothing is logged.
                            cnDB.Open();
                            LoadGrid_AttBatch(cnDB, 0, displayPosition, ref grdAttBatch);
                            //Audit log entry
                            SS_Security.InsertAuditLogEntry(cnDB, SS_Security.gAuditLog_Attendance, "Accessed the batch file import/export utility", MethodBase.GetCurrentMethod().Name);
                        }
                    }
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
            }
        }

        /// <summary>
        /// Posts the one selected batch after the user confirms, but first checks whether another
        /// user holds it. The lock check and its escalation follow the same shared-counter rules as
        /// the delete handler.
        /// </summary>
        public void DoGridCustom3_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                DimTheForm(true);

                //Get the reference of the sending grid
                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;
                int recordID = ctlSSDataGrid.GetCurrentRowRecordID();
                int displayPosition = ctlSSDataGrid.GetCurrentRowDisplayPosition();

                //must check because only one grid has the custom3 button set visibile
                if (ctlSSDataGrid.DataGridID == 210)
                {
                    // Posting needs exactly one selected row; zero or several rows lead to the
                    // "Please select a batch" message. The count comes from grdAttBatch, while the
                    // record ID and position came from the sender.
                    if (grdAttBatch.DataGridViewControl.SelectedRows.Count == 1)
                    {
                        using (OleDbConnection cnDB = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnDB.Open();

                            string userName = string.Empty;
                            if (Batches_IsBatchInUse(cnDB, recordID, ref userName))
                            {
                                //Display the "unlock" message when necessary
                                if (recordID == mintLastAttemptedBatchID)
                                {
                                    //Bump the counter
                                    msiBatchInUseMessageCounter++;
                                }
                                else
                                {
                                    //Reset the counter
                                    mintLastAttemptedBatchID = recordID;
                                    msiBatchInUseMessageCounter = 0;
                                }

                                // As with delete, the same batch gets two plain notices before the
                                // unlock prompt appears on the third blocked attempt.
                                if (msiBatchInUseMessageCounter <= 1)
                                {
                                    DisplayBatchInUseMessage(userName, "posted");
                                }
                                else
                                {
                                    if (DisplayBatchUnlockMessage(cnDB, recordID, userName, "posting"))
                                    {
                                        LoadGrid_AttBatch(cnDB, recordID, displayPosition, ref ctlSSDataGrid);
                                    }
                                }
                            }
                            else
                            {
                                // The prompt shows the row's display text and its EventDate cell
                                // as a long date. A cell value that Convert.ToDateTime cannot turn
                                // into a date throws and ends in the catch block before anything
                                // is flagged.
                                bool response = SS_Messaging.DisplaySanityCheckMsg("You are about to post this batch:"
                                    + Environment.NewLine + Environment.NewLine + ctlSSDataGrid.GetCurrentRowDisplayText() 
                                    + Environment.NewLine + Environment.NewLine + Convert.ToDateTime(ctlSSDataGrid.DataGridViewControl.CurrentRow.Cells["EventDate"].Value).ToLongDateString()
                                    + Environment.NewLine + Environment.NewLine + "Do you want to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2);

                                if (response)
                                {
                                    // The batch is flagged as in use before posting and the flag
                                    // is cleared after, all on this one connection.
                                    Batches_SetInUseFlag(cnDB, recordID);

                                    // The focused control is saved so focus can be put back once
                                    // user input is blocked and then allowed again around the
                                    // post.
                                    Control ctlCurrentControl = ActiveControl;
                                    Form_PreventUserInput();

                                    // Posting runs between the blocking and allowing of user
                                    // input, so the form takes no input while it works.
                                    PostAttendanceBatch(cnDB, recordID);

                                    Form_AllowUserInput();
                                    ActiveControl = ctlCurrentControl;

                                    Batches_ClearInUseFlag(cnDB, recordID);
                                    //The third parameter holds the cursor position. Zero resets to the top
                                    LoadGrid_AttBatch(cnDB, 0, displayPosition, ref grdAttBatch);
                                }
                            }
                        }

                    }
                    else
                    {
                        // Reached for zero or several selected rows; nothing is posted.
                        SS_Messaging.DisplayInfoMsg("Please select a batch.", SS_Messaging.Msg_NoRowSelected);
                    }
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
            }
        }

        /// <summary>
        /// Lets the user release the lock on the single selected batch straight away, without the
        /// repeated-attempt count used by delete and post. It passes an empty action text to the
        /// unlock prompt, and if the batch is not locked an info message says so and nothing
        /// changes.
        /// </summary>
        public void DoGridCustom4_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                DimTheForm(true);

                //Get the reference of the sending grid
                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;
                int recordID = ctlSSDataGrid.GetCurrentRowRecordID();
                int displayPosition = ctlSSDataGrid.GetCurrentRowDisplayPosition();

                //must check because only one grid has the custom4 button set visibile
                if (ctlSSDataGrid.DataGridID == 210)
                {
                    // Unless exactly one batch row is selected, nothing happens and no message is
                    // shown.
                    if (grdAttBatch.DataGridViewControl.SelectedRows.Count == 1)
                    {
                        using (OleDbConnection cnDB = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnDB.Open();

                            string userName = string.Empty;
                            if (Batches_IsBatchInUse(cnDB, recordID, ref userName))
                            {
                                if (DisplayBatchUnlockMessage(cnDB, recordID, userName, string.Empty))
                                {
                                    // After a successful unlock the grid is reloaded on the same
                                    // record and position.
                                    LoadGrid_AttBatch(cnDB, recordID, displayPosition, ref ctlSSDataGrid);
                                }
                            }
                            else
                            {
                                SS_Messaging.DisplayInfoMsg("This batch is not currently locked by anyone.", "Batch is not locked...");
                            }
                        }
                    }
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
            }
        }

        /// <summary>
        /// Turns the distinct PersonID values in the sending grid into a new static subgroup by
        /// opening the subgroup wizard with a default caption and description. The caption is the
        /// grid's display name plus today's short date, and the description records the filters
        /// behind the grid.
        /// </summary>
        public void DoGridSubgroup_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor and dimming stay on until the wizard closes; both are undone in
                // finally.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DimTheForm(true);

                //Get the reference of the sending grid
                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;

                //Load a list of unique people's ids
                List<string> list = new List<string>();
                // GetUniqueColumnValues fills the list by ref with the grid's PersonID values as
                // strings.
                ctlSSDataGrid.GetUniqueColumnValues("PersonID", ref list);
                // Each string is parsed as an int. A value that is not a whole number throws
                // FormatException, which the catch block reports. An empty list yields an empty
                // numbers list and goes to the "No values" message below.
                List<int> numbers = list.Select(s => int.Parse(s)).ToList();

                //Check the list before creating a new subgroup
                if (list.Count > 0)
                {
                    //The button caption is the grid name. Default to that and 
                    //edit within the wizard.
                    string strCaption = ctlSSDataGrid.GridDisplayName + " - " + DateTime.Now.ToShortDateString();
                    string strDescription;

                    //Create a description based on the filters used for 
                    //certain grids, since they "predefine" filtering.
                    if (ctlSSDataGrid.DataGridID == 212)
                    {
                        // Grids 212 and 213 build the description from the form's own combo boxes
                        // and search box. It reads Who, Occurrences and Pattern separated by
                        // semicolons, plus a quoted name filter when the search box has text.
                        strDescription = "Who = " + cboWhoByPersonByEvent.Text + "; Occurrences = "
                            + cboOccurrencesByPersonByEvent.Text + "; Pattern = " + cboPatternByPersonByEvent.Text;
                        // Only search text that is not blank after trimming is added, quoted by
                        // SS_DB.QuoteIt.
                        if (txtSearchByPersonByEvent.Text.Trim().Length > 0)
                        {
                            strDescription = strDescription + "; Name like " + SS_DB.QuoteIt(txtSearchByPersonByEvent.Text.Trim());
                        }
                    }
                    else if (ctlSSDataGrid.DataGridID == 213)
                    {
                        strDescription = "Who = " + cboWhoByPersonByType.Text + "; Occurrences = "
                            + cboOccurrencesByPersonByType.Text + "; Pattern = " + cboPatternByPersonByType.Text;
                        if (txtSearchByPersonByType.Text.Trim().Length > 0)
                        {
                            strDescription = strDescription + "; Name like " + SS_DB.QuoteIt(txtSearchByPersonByType.Text.Trim());
                        }
                    }
                    else
                    {
                        //The description can be pulled directly from the grid
                        strDescription = (string)ctlSSDataGrid.GetSearchAndFilterCaption();
                    }

                    //Set max lengths
                    strCaption = strCaption.TruncateText(40);
                    strDescription = strDescription.TruncateText(255);

                    //Launch the new subgroup wizard to save the new subgroup
                    using (frmSubgroupStaticAddEdit frmNewSubgroup = new frmSubgroupStaticAddEdit(SS_UserInfo.Cls_UserDetail.UserID, 0, 0, numbers, strCaption, strDescription, "Attendance"))
                    {
                        // The wizard receives the current user ID, the two zero arguments as they
                        // stand, the parsed person IDs, the caption, the description and
                        // "Attendance". It is centred on this form, shown modally, then disposed.
                        SS_UI.CenterFormToParent(frmNewSubgroup, this, 0, 0);
                        frmNewSubgroup.ShowDialog(this);
                    }
                }
                else
                {
                    // Reached when no PersonID values came back; no wizard opens.
                    SS_Messaging.DisplayInfoMsg("No values were returned.", "No data found...");
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Both the dimming and the wait cursor are reversed here, even when parsing or the
                // wizard throws.
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the sending grid by picking a report file, title and legend for its DataGridID.
        /// The batch grid prints the one selected batch. Grids 212 and 213 print through
        /// PrintReportForExploreByPersonGrid with their filter controls, and the rest through
        /// PrintReportForGrid.
        /// </summary>
        public void DoGridReports_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DimTheForm(true);

                //Create the report parameters
                List<SS_Reporting.Cls_CrystalReportsParameter> colSSRPTArguments = new List<SS_Reporting.Cls_CrystalReportsParameter>();

                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;

                // A grid ID with no case here prints nothing.
                switch (ctlSSDataGrid.DataGridID)
                {
                    case 210:
                        // Printing a batch needs exactly one selected batch row.
                        if (grdAttBatch.DataGridViewControl.SelectedRows.Count == 1)
                        {
                            PrintReport_AttendanceBatch(ctlSSDataGrid.GetCurrentRowRecordID());
                        }
                        else
                        {
                            SS_Messaging.DisplayInfoMsg("Please select a batch.", SS_Messaging.Msg_NoRowSelected);
                        }
                        break;
                    case 211:
                        // colSSRPTArguments is still empty here; only grid 214 adds parameters to
                        // it.
                        PrintReportForGrid(ref grdAttendanceDetail, "Attendance Detail", "A-Grid-AttendanceDetail.rpt", string.Empty, in colSSRPTArguments);
                        break;
                    case 214:
                        //Get the type names
                        for (int i = 1; i <= 5; i++)
                        {
                            // The loop over i = 1..5 adds parameters named Type1Caption through
                            // Type5Caption. Each is a string holding GetAttendanceTypeName(i,
                            // false), so the report receives five captions.
                            SS_Reporting.Cls_CrystalReportsParameter objSSRPTArgument = new SS_Reporting.Cls_CrystalReportsParameter("Type" + Convert.ToString(i) + "Caption",
                                                                                                                                        typeof(string),
                                                                                                                                        Cls_Project.GetAttendanceTypeName(i, false));
                            colSSRPTArguments.Add(objSSRPTArgument);
                        }

                        string report;
                        // Print sub-option 1 selects the first layout; any other value, including
                        // 0, selects the second.
                        if (ctlSSDataGrid.SelectedPrintSubOption == 1)
                        {
                            report = "A-Grid-AttByPersonByWeek.rpt";
                        }
                        else
                        {
                            report = "A-Grid-AttByPersonByWeek2.rpt";
                        }

                        PrintReportForGrid(ref grdAttByPersonByWeek, "Attendance by Weekly Pattern", report, "MG = Ministry Group; PA = Person Assigned", in colSSRPTArguments);
                        break;    
                    case 215:
                        PrintReportForGrid(ref grdAttByPersonByYear, "Attendance by Person by Year", "A-Grid-AttByPersonByYear.rpt", Cls_Project.GetAttendanceTypeReportLegend(), in colSSRPTArguments);
                        break;
                    case 212:
                        // These grids pass the selected event or type text and their Who,
                        // Occurrences, Pattern and search controls to the print routine, along
                        // with the report file name.
                        PrintReportForExploreByPersonGrid(ref grdAttByPersonByEvent, (string)cboEventByPersonByEvent.Text,
                                                        ref cboWhoByPersonByEvent, ref cboOccurrencesByPersonByEvent, ref cboPatternByPersonByEvent,
                                                        ref txtSearchByPersonByEvent, "A-Grid-AttByPersonByEvent.rpt", string.Empty);
                        break;
                    case 213:
                        PrintReportForExploreByPersonGrid(ref grdAttByPersonByType, (string)cboTypeByPersonByType.Text,
                                                        ref cboWhoByPersonByType, ref cboOccurrencesByPersonByType, ref cboPatternByPersonByType,
                                                        ref txtSearchByPersonByType, "A-Grid-AttByPersonByType.rpt", string.Empty);
                        break;
                    case 216:
                        PrintReportForGrid(ref grdAttendanceByYear, "Attendance by Year", "A-Grid-AttByYear.rpt", Cls_Project.GetAttendanceTypeReportLegend(), in colSSRPTArguments);
                        break;
                    case 220:
                        PrintReportForGrid(ref grdAttEvent, "Attendance Events", "A-Grid-Events.rpt", Cls_Project.GetAttendanceTypeReportLegend(), in colSSRPTArguments);
                        break;
                    case 221:
                        PrintReportForGrid(ref grdEventByDate, "Event Summary by Date", "A-Grid-EventSummaryByDate.rpt", string.Empty, in colSSRPTArguments);
                        break;
                    case 222:
                        PrintReportForGrid(ref grdEventByYear, "Event Summary by Year", "A-Grid-EventSummaryByYear.rpt", string.Empty, in colSSRPTArguments);
                        break;
                    case 223:
                        PrintReportForGrid(ref grdEventEnrollees, "Event Enrollees", "A-Grid-EventEnrollees.rpt", string.Empty, in colSSRPTArguments);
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
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores the sending grid's sort and columns to their starting setup and reloads it at
        /// the top. Unlike the delete and print handlers, it only switches the cursor and does not
        /// dim the form.
        /// </summary>
        public void DoGridColumnReset_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Passed as true to each InitGrid_ routine below.
                bool bolResetColumnSettings = true;

                //Get the reference of the sending grid
                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;

                //Set the datasource's sorting back to nothing
                ctlSSDataGrid.DataGridViewSource.Sort = string.Empty;

                //Reset the column config back to the original settings
                switch (ctlSSDataGrid.DataGridID)
                {
                    // Each case reinitialises the grid and then reloads it with record 0 and
                    // position 0, which puts the cursor back at the top. Grid IDs without a case,
                    // such as 212 to 214, keep only the cleared sort.
                    case 210:
                        InitGrid_AttBatch(bolResetColumnSettings, ref ctlSSDataGrid);
                        // The batch loader is the only one here that takes a connection, so one is
                        // opened just for this case.
                        using (OleDbConnection cnDB = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnDB.Open();
                            LoadGrid_AttBatch(cnDB, 0, 0, ref ctlSSDataGrid);
                        }
                        break;
                    case 211:
                        InitGrid_AttDetail(bolResetColumnSettings, ref ctlSSDataGrid);
                        LoadGrid_AttDetail(0, 0, ref ctlSSDataGrid);
                        break;   
                    case 215:
                        InitGrid_AttByPersonByYear(bolResetColumnSettings, ref ctlSSDataGrid);
                        LoadGrid_AttByPersonByYear(0, 0, ref ctlSSDataGrid);
                        break;
                    case 216:
                        InitGrid_AttByYear(bolResetColumnSettings, ref ctlSSDataGrid);
                        LoadGrid_AttByYear(0, 0, ref ctlSSDataGrid);
                        break;
                    case 220:
                        InitGrid_Events(bolResetColumnSettings, ref ctlSSDataGrid);
                        LoadGrid_Events(0, 0, ref ctlSSDataGrid);
                        break;
                    case 221:
                        InitGrid_EventByDate(bolResetColumnSettings, ref ctlSSDataGrid);
                        LoadGrid_EventByDate(0, 0, ref ctlSSDataGrid);
                        break;
                    case 222:
                        InitGrid_EventByYear(bolResetColumnSettings, ref ctlSSDataGrid);
                        // The event-by-year loader also takes the mstrTempTable_Grid_EventByYear
                        // field by ref.
                        LoadGrid_EventByYear(ref mstrTempTable_Grid_EventByYear, 0, 0, ref ctlSSDataGrid);
                        break;
                    case 223:
                        InitGrid_EventEnrollees(bolResetColumnSettings, ref ctlSSDataGrid);
                        LoadGrid_EventEnrollees(0, 0, ref ctlSSDataGrid);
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
                // Only the cursor needs restoring, since this handler never dims the form.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reacts to a change in the grid's first filter dropdown. For subgroup or list filters it
        /// opens a picker, stores the choice on the grid and clears the other filter selections.
        /// For every filter type it then reloads the grid's data through LoadGridDataByGridID, so
        /// the new filter takes effect.
        /// </summary>
        public void DoGridFilter1_Changed(object sender, EventArgs e)
        {
            try
            {
                // Only the two picker branches dim the form, and each undims before the final
                // reload.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                //Get the reference of the sending filter button
                CtlSSDataGrid ctlSSDataGrid = (CtlSSDataGrid)sender;

                //Check the user selection type
                if (ctlSSDataGrid.Filter1Type() == (byte)SS_Reporting.geDataFilterType.Subgroup)
                {
                    DimTheForm(true);

                    //Get the user selected subgroup
                    int intSelectedSubgroupID = ctlSSDataGrid.SelectedSubgroupID;
                    string strSelectionDescription = string.Empty;
                    string strTempTable = string.Empty;
                    // The picker starts from the grid's current subgroup. It returns the new ID,
                    // its description and a temp table name through the ref parameters.
                    if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref intSelectedSubgroupID, ref strSelectionDescription, ref strTempTable))
                    {
                        //Reset the Selected Filter1 Info
                        ctlSSDataGrid.SelectedListName = string.Empty;
                        ctlSSDataGrid.SelectedListType = 0;
                        ctlSSDataGrid.SelectedListCategory = string.Empty;
                        ctlSSDataGrid.SelectedHouseID = 0;
                        ctlSSDataGrid.SelectedPersonID = 0;

                        // The list, house and person selections are zeroed first, so only the
                        // subgroup selection stays active on the grid.
                        ctlSSDataGrid.SelectedSubgroupID = intSelectedSubgroupID;
                        ctlSSDataGrid.Filter1Description = strSelectionDescription;
                        ctlSSDataGrid.SelectedSubgroupTempTable = strTempTable;

                    }
                    else if (ctlSSDataGrid.Filter1Description.Length == 0)
                    {
                        // A cancel with no earlier filter description clears filter 1 entirely; a
                        // cancel when one exists puts the dropdown back on its previous entry.
                        ctlSSDataGrid.ClearGridFilter1();
                    }
                    else
                    {
                        //Set the dropdown box back to the previously selected item
                        ctlSSDataGrid.SetFilter1SelectedIndex();
                    }

                    DimTheForm(false);
                }
                else if (ctlSSDataGrid.Filter1Type() == (byte)SS_Reporting.geDataFilterType.List)
                {
                    DimTheForm(true);

                    //Get the user selected interest
                    byte byteSelectedListTypeID = ctlSSDataGrid.SelectedListType;
                    // The list picker is seeded with the grid's current type, name and category.
                    // They are read into locals so a cancel leaves the grid's values untouched.
                    string strSelectedListName = ctlSSDataGrid.SelectedListName;
                    string strSelectedListCategory = ctlSSDataGrid.SelectedListCategory;
                    //Check the user's response for the selection
                    if (SS_Reporting.ShowListSelectionWindow(this, ref byteSelectedListTypeID, ref strSelectedListName, ref strSelectedListCategory))
                    {
                        //Reset the Selected Filter1 Info
                        ctlSSDataGrid.SelectedSubgroupID = 0;
                        ctlSSDataGrid.SelectedSubgroupTempTable = string.Empty;
                        ctlSSDataGrid.SelectedHouseID = 0;
                        ctlSSDataGrid.SelectedPersonID = 0;

                        // The caption is built from the chosen type, name and category, and then
                        // those values are stored on the grid.
                        ctlSSDataGrid.Filter1Description = SS_UI.CreateListDisplayCaption(byteSelectedListTypeID,
                                                                                        strSelectedListName, strSelectedListCategory, true);
                        ctlSSDataGrid.SelectedListType = byteSelectedListTypeID;
                        ctlSSDataGrid.SelectedListName = strSelectedListName;
                        ctlSSDataGrid.SelectedListCategory = strSelectedListCategory;
                    }
                    else if (ctlSSDataGrid.Filter1Description.Length == 0)
                    {
                        // The cancel handling matches the subgroup branch: clear when there was no
                        // description, otherwise restore the previous dropdown entry.
                        ctlSSDataGrid.ClearGridFilter1();
                    }
                    else
                    {
                        //Set the dropdown box back to the previously selected item
                        ctlSSDataGrid.SetFilter1SelectedIndex();
                    }

                    DimTheForm(false);

                }

                //Refresh the data
                LoadGridDataByGridID(ref ctlSSDataGrid);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Manage Favorites
        /// <summary>
        /// Opens the selected favorite, sending it down the action, view or report route by
        /// FavoriteType. A list with no selection (SelectedIndex -1) gets a prompt instead, and
        /// types other than 1 to 3 do nothing.
        /// </summary>
        public void DoFavorites_GotoItemHandler(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                CtlSSFavoritesList ctlSSFavoritesList = (CtlSSFavoritesList)sender;
                if (ctlSSFavoritesList.ListBoxControl.SelectedIndex >= 0)
                {
                    switch (ctlSSFavoritesList.FavoriteType)
                    {
                        case 1:
                            //Action
                            GotoUserAction(((SS_Favorites.Cls_UserAction)ctlSSFavoritesList.ListBoxControl.SelectedItem).ActionID);
                            break;
                        // Views and reports are opened with false as the second argument; the
                        // print handler passes true for the same items.
                        case 2:
                            //View
                            GotoUserView((SS_Favorites.Cls_UserView)ctlSSFavoritesList.ListBoxControl.SelectedItem, false);
                            break;
                        case 3:
                            //Report
                            GotoUserReport((SS_Favorites.Cls_UserReport)ctlSSFavoritesList.ListBoxControl.SelectedItem, false);
                            break;
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a favorite.", SS_Messaging.Msg_NoSelectionMade);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                   MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the one selected favorite from the database and from the list box, moves the
        /// selection to the item above and logs the deletion. It changes neither the cursor nor the
        /// dimming.
        /// </summary>
        public void DoFavorites_DeleteHandler(object sender, EventArgs e)
        {
            try
            {
                CtlSSFavoritesList ctlSSFavoritesList = (CtlSSFavoritesList)sender;

                if (ctlSSFavoritesList.ListBoxControl.SelectedIndex >= 0)
                {
                    // The prompt names the favorite type and the quoted list box text of the
                    // selected item.
                    bool response = SS_Messaging.DisplayYesNoMessage("Do you wish to delete the "
                        + ctlSSFavoritesList.FavoriteTypeDisplayText + " favorite " +
                                                        SS_DB.QuoteIt(ctlSSFavoritesList.ListBoxControl.Text) + "?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2);
                    if (response)
                    {
                        using (OleDbConnection cnDB = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnDB.Open();

                            //Keep the name of the favorite being deleted for the audit log
                            string strFavoriteName = ctlSSFavoritesList.ListBoxControl.Text;

                            // The favorite's name was captured before any removal, because the
                            // list box Text changes once the item is gone.
                            if (ctlSSFavoritesList.FavoriteType == 1)
                            {
                                //Actions
                                ((SS_Favorites.Cls_UserAction)ctlSSFavoritesList.ListBoxControl.SelectedItem).DB_Delete(cnDB);
                                // Selection example: removing index 3 from five items leaves four
                                // and selects index 2. Removing index 0 gives -1, which is below
                                // the count, so the selection is cleared.
                                int iSelectedIndex = ctlSSFavoritesList.ListBoxControl.SelectedIndex;
                                ctlSSFavoritesList.ListBoxControl.Items.RemoveAt(iSelectedIndex);
                                iSelectedIndex--;
                                if (iSelectedIndex < ctlSSFavoritesList.ListBoxControl.Items.Count)
                                {
                                    ctlSSFavoritesList.ListBoxControl.SelectedIndex = iSelectedIndex;
                                }
                            }
                            else if (ctlSSFavoritesList.FavoriteType == 2)
                            {
                                //Views
                                ((SS_Favorites.Cls_UserView)ctlSSFavoritesList.ListBoxControl.SelectedItem).DB_Delete(cnDB);
                                // The same database delete, removal and selection step as for
                                // actions, applied to a view.
                                int iSelectedIndex = ctlSSFavoritesList.ListBoxControl.SelectedIndex;
                                ctlSSFavoritesList.ListBoxControl.Items.RemoveAt(iSelectedIndex);
                                iSelectedIndex--;
                                if (iSelectedIndex < ctlSSFavoritesList.ListBoxControl.Items.Count)
                                {
                                    ctlSSFavoritesList.ListBoxControl.SelectedIndex = iSelectedIndex;
                                }
                            }
                            else if (ctlSSFavoritesList.FavoriteType == 3)
                            {
                                //Reports
                                SS_Favorites.Cls_UserReport objUserReport = (SS_Favorites.Cls_UserReport)(ctlSSFavoritesList.ListBoxControl.SelectedItem);
                                //Check and remove custom report selection hints before deleting
                                if (mintUserReportID == objUserReport.UserReportID)
                                {
                                    // If the report being deleted is the one marked as chosen, the
                                    // marker drops to 0 and the report label falls back to the
                                    // report list's text, so the form no longer points at it.
                                    mintUserReportID = 0;
                                    lblReportName.Text = lboReportsList.Text;
                                }

                                // The database row is deleted before the item leaves the list, so
                                // a failing delete throws while the item is still shown.
                                objUserReport.DB_Delete(cnDB);
                                int iSelectedIndex = ctlSSFavoritesList.ListBoxControl.SelectedIndex;
                                ctlSSFavoritesList.ListBoxControl.Items.RemoveAt(ctlSSFavoritesList.ListBoxControl.SelectedIndex);
                                iSelectedIndex--;
                                if (iSelectedIndex < ctlSSFavoritesList.ListBoxControl.Items.Count)
                                {
                                    ctlSSFavoritesList.ListBoxControl.SelectedIndex = iSelectedIndex;
                                }
                            }

                            //Audit log entry
                            SS_Security.InsertAuditLogEntry(cnDB, SS_Security.gAuditLog_Attendance, "Deleted the " + ctlSSFavoritesList.FavoriteTypeDisplayText
                                + " " + SS_DB.QuoteIt(strFavoriteName), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a favorite to delete.", SS_Messaging.Msg_NoSelectionMade);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                   MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Deletes every favorite of the list's type from the database, empties the list box and
        /// writes one audit entry. It runs only when an item is selected and the user confirms.
        /// </summary>
        public void DoFavorites_DeleteAllHandler(object sender, EventArgs e)
        {
            try
            {
                CtlSSFavoritesList ctlSSFavoritesList = (CtlSSFavoritesList)sender;
                // With nothing selected the method returns without a message.
                if (ctlSSFavoritesList.ListBoxControl.SelectedIndex >= 0)
                {
                    bool response = SS_Messaging.DisplayYesNoMessage("Do you wish to delete ALL of your favorite "
                        + ctlSSFavoritesList.FavoriteTypeDisplayText + "s?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2);
                    if (response)
                    {
                        DimTheForm(true);
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                        using (OleDbConnection cnDB = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnDB.Open();

                            // Each item is deleted through its own DB_Delete on one shared
                            // connection. Items is cleared only after the loops, since changing a
                            // collection while foreach walks it throws.
                            if (ctlSSFavoritesList.FavoriteType == 1)
                            {
                                //Actions
                                foreach (SS_Favorites.Cls_UserAction objAction in ctlSSFavoritesList.ListBoxControl.Items)
                                {
                                    objAction.DB_Delete(cnDB);
                                }
                            }
                            else if (ctlSSFavoritesList.FavoriteType == 2)
                            {
                                //Views
                                foreach (SS_Favorites.Cls_UserView objView in ctlSSFavoritesList.ListBoxControl.Items)
                                {
                                    objView.DB_Delete(cnDB);
                                }
                            }
                            else if (ctlSSFavoritesList.FavoriteType == 3)
                            {
                                //Reports
                                foreach (SS_Favorites.Cls_UserReport objUserReport in ctlSSFavoritesList.ListBoxControl.Items)
                                {
                                    objUserReport.DB_Delete(cnDB);
                                }
                            }

                            // SelectedItems is cleared as well, once the items are gone.
                            ctlSSFavoritesList.ListBoxControl.Items.Clear();
                            ctlSSFavoritesList.ListBoxControl.SelectedItems.Clear();
                            //Clear custom report selection hints
                            mintUserReportID = 0;
                            // The custom report marker is reset whatever the list type, and the
                            // report label falls back to the report list's text.
                            lblReportName.Text = lboReportsList.Text;

                            //Audit log entry
                            SS_Security.InsertAuditLogEntry(cnDB, SS_Security.gAuditLog_Attendance, "Deleted all favorites for " +
                                ctlSSFavoritesList.FavoriteTypeDisplayText + "s", MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                   MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // DimTheForm(false) runs here even when the user declined and the form was never
                // dimmed.
                DimTheForm(false);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the selected favorite view or report by sending it down the same route as opening
        /// it, with true as the second argument. Action favorites, type 1, have no print path and
        /// are ignored.
        /// </summary>
        public void DoFavorites_PrintItemHandler(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                CtlSSFavoritesList ctlSSFavoritesList = (CtlSSFavoritesList)sender;
                if (ctlSSFavoritesList.FavoriteType == 2)
                {
                    GotoUserView((SS_Favorites.Cls_UserView)ctlSSFavoritesList.ListBoxControl.SelectedItem, true);
                }
                else if (ctlSSFavoritesList.FavoriteType == 3)
                {
                    GotoUserReport((SS_Favorites.Cls_UserReport)ctlSSFavoritesList.ListBoxControl.SelectedItem, true);

                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                   MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #endregion

    }
}
