/*
 * Handles the edit, copy and delete buttons of the scheduler's data grids, and chooses the record
 * type by the sending grid's DataGridID. Edit and copy open the matching add/edit dialog in Edit
 * or Copy mode for the current row's record ID. On an OK result they reload that grid, aiming at a
 * record ID and at the row's former display position. Delete asks for confirmation, removes the
 * record and, for some record types, its cross-reference rows, writes an audit log entry and
 * reloads the grid. All three handlers dim the form on entry, report any exception through
 * SS_ErrorHandling.ProcessError and undim the form in a finally block.
 */
using ShepherdsStaffCentral;
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using System.Web;
using System.Net.Mail;

namespace ShepherdsStaffCentral
{
  // ***************************************************************************
  public partial class frmSS_Scheduler : Form
  {

    // ==============================================================================
    public void DoGridEdit_ButtonClicked(object sender, EventArgs e)
    {
      // Edit handler. It opens the current row's record in Edit mode in the dialog that matches
      // the sender grid, and reloads that grid when the dialog returns OK. A DataGridID that no
      // case matches does nothing beyond the dim and undim.
      try
      {
        // Each case copies its dialog into this Form-typed variable before passing it by in
        // reference to SS_UI.CenterFormToParent.
        Form MsgForm;
        // Receives this scheduler form in every case, for the same in-reference centring call.
        Form Parent;

        // Dims the form before any dialog opens. The finally block always calls DimTheForm(false),
        // so every return path, the exception path included, restores it.
        DimTheForm(true);

        // The sender must be the CtlSSDataGrid that raised the click. Any other sender throws
        // InvalidCastException, and the catch block reports it.
        CtlSSDataGrid Grid = (CtlSSDataGrid)sender;
        // The record ID of the current row selects the record that the dialog opens. In the route
        // rider and worker cases it is the ID of the cross-reference row, not of the route.
        int RecordID = Grid.GetCurrentRowRecordID();
        // Remembered before the dialog opens, so the reload can return the user to the same place
        // in the list after the grid is rebuilt.
        int DisplayPosition = Grid.GetCurrentRowDisplayPosition();

        // DataGridID is compared with the DataGridIDs enum cast to short. Every case follows the
        // same sequence: construct the dialog in a using block, centre it, dim the controls, show
        // it modally, then reload only on DialogResult.OK.
        switch (Grid.DataGridID)
        {
          // *** CONTACTS
          case (short)CtlSSDataGrid.DataGridIDs.SchedContacts:
            // The using block disposes the modal dialog once its RecordID and DialogResult have
            // been read.
            using (frmS_ContactAddEdit ContactForm = new frmS_ContactAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID))
            {
              MsgForm = ContactForm;
              Parent = this;
              // Centres the dialog over this form with zero offsets before it is shown.
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              // Dims all of this form's controls while the modal dialog is up.
              SS_UI.DimAllFormControls(this, true);

              // ShowDialog blocks until the dialog closes, so every read below sees the dialog's
              // final state.
              ContactForm.ShowDialog();
              // DataChangesMade is read here, but only DialogResult decides whether the grid
              // reloads.
              bool bChanges = ContactForm.DataChangesMade;

              // Cancel or any result other than OK leaves the grid as it was, with no reload.
              if (ContactForm.DialogResult == DialogResult.OK)
              {
                // Reloads positioned on the record ID that the dialog reports, at the display
                // position the row had before the edit.
                LoadGrid_Contacts(ContactForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** EVENTS
          case (short)CtlSSDataGrid.DataGridIDs.SchedEvents:
            // Events are the only type whose grid loader takes an open connection. It therefore
            // needs its own connection for the reload step.
            using (frmS_EventAddEdit EventForm = new frmS_EventAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID))
            {
              MsgForm = EventForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              EventForm.ShowDialog();
              bool bChanges = EventForm.DataChangesMade;

              if (EventForm.DialogResult == DialogResult.OK)
              {
                // The connection exists only for the LoadGrid_Events call and is closed when the
                // using block ends.
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // Positions the reload on the dialog's RecordID and the row's former display
                  // position.
                  LoadGrid_Events(DbConn, EventForm.RecordID, DisplayPosition, ref Grid);
                }
              }
            }
            break;

          // *** ROOMS
          case (short)CtlSSDataGrid.DataGridIDs.SchedRooms:
            // The third argument to the room dialog is false in the edit and copy paths alike.
            using (frmS_RoomAddEdit RoomForm = new frmS_RoomAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID, false))
            {
              MsgForm = RoomForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              RoomForm.ShowDialog();
              bool bChanges = RoomForm.DataChangesMade;

              if (RoomForm.DialogResult == DialogResult.OK)
              {
                // Reloads the rooms grid at the edited room's ID and its former display position.
                LoadGrid_Rooms(RoomForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** INVETORY
          case (short)CtlSSDataGrid.DataGridIDs.SchedInventory:
            // Inventory items follow the same pattern as contacts and rooms.
            using (frmS_InventoryAddEdit InvForm = new frmS_InventoryAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID))
            {
              MsgForm = InvForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              InvForm.ShowDialog();
              bool bChanges = InvForm.DataChangesMade;

              if (InvForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Inventory(InvForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** VEHICLES
          case (short)CtlSSDataGrid.DataGridIDs.SchedVehicles:
            // Vehicle records open in their own dialog, frmS_VehicleAddEdit.
            using (frmS_VehicleAddEdit VehForm = new frmS_VehicleAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID))
            {
              MsgForm = VehForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              VehForm.ShowDialog();
              bool bChanges = VehForm.DataChangesMade;

              if (VehForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Vehicles(VehForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** KEYS
          case (short)CtlSSDataGrid.DataGridIDs.SchedKeys:
            // The keys case does not read DataChangesMade.
            using (frmS_KeyAddEdit KeyForm = new frmS_KeyAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID))
            {
              MsgForm = KeyForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              KeyForm.ShowDialog();

              if (KeyForm.DialogResult == DialogResult.OK)
              {
                // Unlike the cases above, the reload uses the RecordID taken from the grid before
                // the dialog opened, not the dialog's RecordID property.
                LoadGrid_Keys(RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** LOANS
          case (short)CtlSSDataGrid.DataGridIDs.SchedLoans:
            // Loans follow the keys pattern: no DataChangesMade read, and the reload uses the
            // grid's RecordID.
            using (frmS_LoanAddEdit LoanForm = new frmS_LoanAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID))
            {
              MsgForm = LoanForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              LoanForm.ShowDialog();

              if (LoanForm.DialogResult == DialogResult.OK)
              {
                // Reloads at the loan's original ID and display position.
                LoadGrid_Loans(RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** MAINTENANCE
          case (short)CtlSSDataGrid.DataGridIDs.SchedMaintenance:
            // The maintenance dialog receives false and 0 as its extra arguments in both the edit
            // and copy paths.
            using (frmS_MaintenanceAddEdit MaintForm = new frmS_MaintenanceAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID, false, 0))
            {
              MsgForm = MaintForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              MaintForm.ShowDialog();

              if (MaintForm.DialogResult == DialogResult.OK)
              {
                // Reloads at the RecordID taken from the grid row.
                LoadGrid_Maintenance(RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROUTES
          case (short)CtlSSDataGrid.DataGridIDs.SchedRoutes:
            // A plain route edit passes false, false and 0 as the three extra arguments. The rider
            // and worker cases below set one of the two flags and pass the cross-reference ID
            // instead.
            using (frmS_RouteAddEdit RouteForm = new frmS_RouteAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID,
                                                                        false, false, 0))
            {
              MsgForm = RouteForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              RouteForm.ShowDialog();
              bool bChanges = RouteForm.DataChangesMade;

              if (RouteForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Routes(RouteForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROUTE SUMMARY
          case (short)CtlSSDataGrid.DataGridIDs.SchedRouteSummary:
            // Route summaries reload at the grid's RecordID after an OK result.
            using (frmS_RouteSummaryAddEdit RoutesumForm = new frmS_RouteSummaryAddEdit((byte)SS_UI.AddEditMode.Edit, RecordID))
            {
              MsgForm = RoutesumForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              RoutesumForm.ShowDialog();

              if (RoutesumForm.DialogResult == DialogResult.OK)
              {
                // Reloads the route summary grid at the original record and display position.
                LoadGrid_RouteSummary(RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROUTE RIDER XREF
          case (short)CtlSSDataGrid.DataGridIDs.SchedRouteContacts:
            // The rider grid's rows are cross-reference records, so the route to open comes from
            // the row's RouteID cell. The value is turned into text and parsed, so a null or
            // non-numeric cell throws, and the catch block reports it.
            int RouteCurrentID = int.Parse(Grid.DataGridViewControl.CurrentRow.Cells["RouteID"].Value.ToString());
            // Opens the owning route with the second flag true and the rider cross-reference
            // RecordID as the last argument. Example: a rider row with RecordID 12 and RouteID 5
            // opens route 5 with (false, true, 12).
            using (frmS_RouteAddEdit RouteForm = new frmS_RouteAddEdit((byte)SS_UI.AddEditMode.Edit, RouteCurrentID,
                                                                        false, true, RecordID))
            {
              MsgForm = RouteForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              RouteForm.ShowDialog();
              bool bChanges = RouteForm.DataChangesMade;

              if (RouteForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_RouteContacts(RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROUTE WORKER XREF
          case (short)CtlSSDataGrid.DataGridIDs.SchedRouteWorkers:
            // Reuses RouteCurrentID, declared in the rider case. A switch shares one scope across
            // all its case sections, and this assignment gives the variable its value for this
            // case.
            RouteCurrentID = int.Parse(Grid.DataGridViewControl.CurrentRow.Cells["RouteID"].Value.ToString());
            // The worker case swaps the flags relative to the rider case: the first flag is true
            // and the second false, again with the cross-reference RecordID last.
            using (frmS_RouteAddEdit RouteForm = new frmS_RouteAddEdit((byte)SS_UI.AddEditMode.Edit, RouteCurrentID,
                                                                        true, false, RecordID))
            {
              MsgForm = RouteForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              RouteForm.ShowDialog();
              bool bChanges = RouteForm.DataChangesMade;

              if (RouteForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_RouteWorkers(RecordID, DisplayPosition, ref Grid);
              }
            }
            break;
        } // End Of Select Case

        // Normal exit. The finally block still runs and undims the form.
        return;
      }

      // *******************************************************************
      catch (Exception Ex)
      {
        // Passes this form, the exception, the declaring type name and the method name, found
        // through reflection, to the shared error handler. Zero and empty strings fill the
        // remaining arguments.
        SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        return;
      }

      // **************************************************************************
      finally
      {
        // Runs on success and on error alike, undoing the DimTheForm(true) made at entry.
        DimTheForm(false);
      }
    }

    // ==============================================================================
    public void DoGridCopy_ButtonClicked(object sender, EventArgs e)
    {
      // Copy handler. It opens the current row's record in Copy mode in the matching dialog and
      // reloads the grid on OK. Unlike edit, it has no cases for the route rider and route worker
      // grids, so those grids do nothing here.
      try
      {
        Form MsgForm;
        Form Parent;

        DimTheForm(true);

        // Same cast as in the edit handler. A sender that is not a CtlSSDataGrid is reported
        // through the catch block.
        CtlSSDataGrid Grid = (CtlSSDataGrid)sender;
        int RecordID = Grid.GetCurrentRowRecordID();
        int DisplayPosition = Grid.GetCurrentRowDisplayPosition();

        // Copy mode hands the dialog the source record's ID. Each case then reloads on the
        // dialog's RecordID, so the grid is positioned using the ID the dialog reports after the
        // copy.
        switch (Grid.DataGridID)
        {
          // *** EVENTS
          case (short)CtlSSDataGrid.DataGridIDs.SchedEvents:
            // The events copy opens frmS_EventAddEdit in Copy mode with the selected event's ID.
            using (frmS_EventAddEdit EventForm = new frmS_EventAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID))
            {
              MsgForm = EventForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              EventForm.ShowDialog();

              // Only an OK result reloads. Cancelling the copy leaves the grid untouched.
              if (EventForm.DialogResult == DialogResult.OK)
              {
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // As in the edit path, events need an open connection for LoadGrid_Events.
                  LoadGrid_Events(DbConn, EventForm.RecordID, DisplayPosition, ref Grid);
                }
              }
            }
            break;

          // *** CONTACTS
          case (short)CtlSSDataGrid.DataGridIDs.SchedContacts:
            // Contacts are copied through the same dialog used for editing them, opened in Copy
            // mode.
            using (frmS_ContactAddEdit ContactForm = new frmS_ContactAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID))
            {
              MsgForm = ContactForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              ContactForm.ShowDialog();

              if (ContactForm.DialogResult == DialogResult.OK)
              {
                // Positions the reload on the ID that the contact dialog reports.
                LoadGrid_Contacts(ContactForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** INVENTORY
          case (short)CtlSSDataGrid.DataGridIDs.SchedInventory:
            using (frmS_InventoryAddEdit InvForm = new frmS_InventoryAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID))
            {
              MsgForm = InvForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              InvForm.ShowDialog();

              if (InvForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Inventory(InvForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** VEHICLES
          case (short)CtlSSDataGrid.DataGridIDs.SchedVehicles:
            using (frmS_VehicleAddEdit VehForm = new frmS_VehicleAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID))
            {
              MsgForm = VehForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              VehForm.ShowDialog();

              if (VehForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Vehicles(VehForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROOMS
          case (short)CtlSSDataGrid.DataGridIDs.SchedRooms:
            // Rooms pass false as the third dialog argument, as in the edit path.
            using (frmS_RoomAddEdit RoomForm = new frmS_RoomAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID, false))
            {
              MsgForm = RoomForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              RoomForm.ShowDialog();

              if (RoomForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Rooms(RoomForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** LOANS
          case (short)CtlSSDataGrid.DataGridIDs.SchedLoans:
            // In this copy path, loans, keys, maintenance and route summaries reload on the
            // dialog's RecordID, unlike their edit cases, which use the grid's RecordID.
            using (frmS_LoanAddEdit LoanForm = new frmS_LoanAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID))
            {
              MsgForm = LoanForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              LoanForm.ShowDialog();

              if (LoanForm.DialogResult == DialogResult.OK)
              {
                // Reloads the loans grid at the ID reported by the loan dialog.
                LoadGrid_Loans(LoanForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** KEYS
          case (short)CtlSSDataGrid.DataGridIDs.SchedKeys:
            using (frmS_KeyAddEdit KeyForm = new frmS_KeyAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID))
            {
              MsgForm = KeyForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              KeyForm.ShowDialog();

              if (KeyForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Keys(KeyForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** MAINTENANCE
          case (short)CtlSSDataGrid.DataGridIDs.SchedMaintenance:
            using (frmS_MaintenanceAddEdit MaintForm = new frmS_MaintenanceAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID, false, 0))
            {
              MsgForm = MaintForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              MaintForm.ShowDialog();

              if (MaintForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Maintenance(MaintForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROUTE SUMMARY
          case (short)CtlSSDataGrid.DataGridIDs.SchedRouteSummary:
            // Route summaries are copied in Copy mode with the selected summary's ID.
            using (frmS_RouteSummaryAddEdit RoutesumForm = new frmS_RouteSummaryAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID))
            {
              MsgForm = RoutesumForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              RoutesumForm.ShowDialog();

              if (RoutesumForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_RouteSummary(RoutesumForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROUTES
          case (short)CtlSSDataGrid.DataGridIDs.SchedRoutes:
            // Route copies use the same flag values, false, false and 0, as a plain route edit.
            using (frmS_RouteAddEdit RouteForm = new frmS_RouteAddEdit((byte)SS_UI.AddEditMode.Copy, RecordID,
                                                                        false, false, 0))
            {
              MsgForm = RouteForm;
              Parent = this;
              SS_UI.CenterFormToParent(in MsgForm, in Parent, 0, 0);
              SS_UI.DimAllFormControls(this, true);

              RouteForm.ShowDialog();

              if (RouteForm.DialogResult == DialogResult.OK)
              {
                LoadGrid_Routes(RouteForm.RecordID, DisplayPosition, ref Grid);
              }
            }
            break;
        } // End Of Select Case

        // Normal exit. The finally block undims the form.
        return;
      }

      // *******************************************************************
      catch (Exception Ex)
      {
        // Reports the exception with this method's type and name, as in the edit handler.
        SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        return;
      }

      // **************************************************************************
      finally
      {
        // Always undims the form, on success and on error.
        DimTheForm(false);
      }
    }

    // ==============================================================================
    public void DoGridDelete_ButtonClicked(object sender, EventArgs e)
    {
      // Delete handler. Events support deleting several selected rows, one transaction per row.
      // Every other type deletes only the current row after a confirmation prompt, and each delete
      // is recorded in the scheduler audit log before the grid is reloaded.
      try
      {
        // Dims the form until the finally block restores it.
        DimTheForm(true);

        CtlSSDataGrid Grid = (CtlSSDataGrid)sender;
        // Read once up front. Only the events case uses the whole selection; the other cases work
        // from the current row alone.
        DataGridViewSelectedRowCollection SelectedRows = Grid.GetSelectedRows();

        // One command object is shared by the cases that delete cross-reference rows. Each of
        // those cases sets its Connection and Transaction before running a statement.
        OleDbCommand DbCmd = new OleDbCommand("", null);
        // Used only by the events case, to hold how many rows are selected.
        int RowsCount = 0;

        // A value of zero or less means there is no current record, and every single-record case
        // then does nothing.
        int RecordID = Grid.GetCurrentRowRecordID();
        int DisplayPosition = Grid.GetCurrentRowDisplayPosition();
        // Only the events case overwrites and uses this. The other cases read their names straight
        // from the current row's cells.
        string DisplayText = Grid.GetCurrentRowDisplayText();

        // Deletes through connections opened in each case. A DataGridID that no case matches
        // deletes nothing.
        switch (Grid.DataGridID)
        {
          // *** EVENTS
          case (short)CtlSSDataGrid.DataGridIDs.SchedEvents:
            // With no rows selected the events case skips the prompt and does nothing.
            RowsCount = SelectedRows.Count;
            if (RowsCount > 0)
            {
              // The count and plural come from the selection. Example: 1 row gives "You are about
              // to delete 1 event.", and 3 rows give "3 events.". The default button is Button2,
              // so pressing Enter at once does not confirm.
              if (SS_Messaging.DisplayYesNoMessage("You are about to delete " + SelectedRows.Count.ToString()
                                                   + " event" + (SelectedRows.Count > 1 ? "s" : "") + "."
                                                   + Environment.NewLine + Environment.NewLine
                                                   + "Do you wish to continue?", SS_Messaging.Msg_AreYouSure,
                                                   MessageBoxDefaultButton.Button2) == true)
              {
                // The wait cursor is set only in this case. The finally block resets it to the
                // default cursor for every case.
                Cursor.Current = Cursors.WaitCursor;

                // Open Scheduler_Events Table
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  // One connection serves every selected row and the grid reload that follows.
                  DbConn.Open();

                  // One event object is reused for every row's DB_Delete call.
                  Cls_SchedulerEvent SchedEvent = new Cls_SchedulerEvent();

                  // *** PROCESS SELECTED RECORDS
                  for (int i = 0; i < RowsCount; i++)
                  {
                    // The cell value is unboxed with a direct int cast, so the EventID column must
                    // hold an Int32. A DBNull or other type throws and ends the loop at that row.
                    RecordID = (int)SelectedRows[i].Cells["EventID"].Value;
                    // Builds the audit text from the event's name and short date, for example
                    // "Picnic, 6/1/2024".
                    DisplayText = (string)SelectedRows[i].Cells["EventName"].Value + ", "
                                  + Convert.ToDateTime(SelectedRows[i].Cells["EventDate"].Value).ToShortDateString();

                    // Each selected event gets its own transaction. An exception on a later row
                    // leaves the rows already committed deleted.
                    OleDbTransaction DbTrans = DbConn.BeginTransaction();

                    // delete from SchedulerEvent
                    SchedEvent.DB_Delete(DbConn, RecordID, DbTrans);

                    // Delete the xrefs
                    DbCmd.Connection = DbConn;
                    // The shared command must be bound to this row's transaction, because the
                    // connection has a pending transaction that the command runs under.
                    DbCmd.Transaction = DbTrans;
                    // Removes the event's contact, inventory and room cross-reference rows inside
                    // the same transaction as the event delete. RecordID is an int, so it is
                    // concatenated into the SQL as a bare number.
                    DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventContactXRef
                                        + " WHERE EventID = " + RecordID;
                    DbCmd.ExecuteNonQuery();
                    DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventInventoryXRef
                                        + " WHERE EventID = " + RecordID;
                    DbCmd.ExecuteNonQuery();
                    DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventRoomXRef
                                        + " WHERE EventID = " + RecordID;
                    DbCmd.ExecuteNonQuery();

                    // The audit entry is written under the same transaction, so it is committed
                    // together with the deletes for this row.
                    SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                    "Deleted a scheduler event record ("
                                                    + SS_DB.QuoteIt(DisplayText) + ").",
                                                    System.Reflection.MethodBase.GetCurrentMethod().Name, DbTrans);

                    // Commits this row's event delete, cross-reference deletes and audit entry
                    // together before the next row starts.
                    DbTrans.Commit();
                  }

                  // Reloads with no target record. A single deleted row returns to its old display
                  // position, while a multi-row delete starts from position 0. Example: deleting 3
                  // events passes 0, and deleting 1 passes the row's DisplayPosition.
                  LoadGrid_Events(DbConn, 0, (RowsCount == 1) ? DisplayPosition : 0, ref Grid);
                }
              }
            }
            break;

          // *** CONTACTS
          case (short)CtlSSDataGrid.DataGridIDs.SchedContacts:
            // Contacts, rooms, routes, summaries, riders and workers all run their delete and
            // audit steps inside one transaction per record.
            if (RecordID > 0)
            {
              // The contact object is created before the prompt, although it is used only after
              // confirmation.
              Cls_SchedulerContact SchedContact = new Cls_SchedulerContact();

              // The prompt names the contact from the ContactName cell and warns that its
              // references are removed too. Button2 is the default choice.
              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the contact, "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString()) + "? Any references to this contact will be deleted!",
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {               
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // The contact row, its cross-reference rows and the audit entry are committed
                  // together or not at all.
                  OleDbTransaction DbTrans = DbConn.BeginTransaction();

                  // Deletes the contact row itself under the transaction.
                  SchedContact.DB_Delete(DbConn, RecordID, DbTrans);

                  // delete from the xref tables
                  DbCmd.Connection = DbConn;
                  // Binds the shared command to this transaction before the cross-reference
                  // deletes.
                  DbCmd.Transaction = DbTrans;
                  // Removes the contact's links to rooms.
                  DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerRoomContactXRef
                                      + " WHERE ContactID = " + RecordID;
                  DbCmd.ExecuteNonQuery();
                  // Removes the contact's links to events.
                  DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerEventContactXRef
                                      + " WHERE ContactID = " + RecordID;
                  DbCmd.ExecuteNonQuery();

                  // The audit text reads the ContactName cell again. The row is still present in
                  // the grid, because the reload has not happened yet.
                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler, 
                                                  "Deleted a scheduler contact record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name, DbTrans);

                  // Commits all steps of the contact delete at once.
                  DbTrans.Commit();
                }

                // Runs after the using block has closed the connection, because this loader takes
                // no connection argument. It reloads with no target record and the deleted row's
                // former display position.
                LoadGrid_Contacts(0, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROOMS
          case (short)CtlSSDataGrid.DataGridIDs.SchedRooms:
            // The rooms case mirrors contacts: confirm, delete in a transaction, clear the
            // cross-reference rows, audit, then reload.
            if (RecordID > 0)
            {
              Cls_SchedulerRoom SchedRoom = new Cls_SchedulerRoom();

              // Names the room from the RoomName cell and warns that references to it are deleted.
              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["RoomName"].Value.ToString()) 
                                                     + " room? Any references to this room will be deleted!",
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  OleDbTransaction DbTrans = DbConn.BeginTransaction();

                  // Deletes the room row inside the transaction.
                  SchedRoom.DB_Delete(DbConn, RecordID, DbTrans);

                  // delete from the xref tables
                  DbCmd.Connection = DbConn;
                  DbCmd.Transaction = DbTrans;
                  // Removes the room's contact links and then its inventory links. Both statements
                  // run under the same transaction as the room delete.
                  DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerRoomContactXRef
                                      + " WHERE RoomID = " + RecordID;
                  DbCmd.ExecuteNonQuery();
                  DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerRoomInventoryXRef
                                      + " WHERE RoomID = " + RecordID;
                  DbCmd.ExecuteNonQuery();

                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler room record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["RoomName"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name, DbTrans);

                  DbTrans.Commit();
                }

                // Reloads the rooms grid after the connection closes, at the former display
                // position.
                LoadGrid_Rooms(0, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** INVENTORY
          case (short)CtlSSDataGrid.DataGridIDs.SchedInventory:
            // In the inventory, vehicle, maintenance, key and loan cases, DB_Delete and the audit
            // insert run without a transaction. A failure in the audit step does not undo the
            // delete.
            if (RecordID > 0)
            {
              Cls_SchedulerInventory SchedInv = new Cls_SchedulerInventory();

              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the inventory item, "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["InventoryName"].Value.ToString()) + "?",
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                // delete from SchedulerInventory
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // Deletes the inventory item without a transaction or any cross-reference
                  // cleanup here.
                  SchedInv.DB_Delete(DbConn, RecordID);

                  // Writes the audit entry on the same open connection, using the overload without
                  // a transaction.
                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler inventory record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["InventoryName"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                // Reloads the inventory grid with no target record at the former display position.
                LoadGrid_Inventory(0, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** VEHICLES
          case (short)CtlSSDataGrid.DataGridIDs.SchedVehicles:
            if (RecordID > 0)
            {
              // Vehicles are deleted through Cls_SchedulerInventory and named from the
              // InventoryName cell, the same path as inventory items, but the grid reload and
              // audit text are vehicle-specific.
              Cls_SchedulerInventory SchedInventory = new Cls_SchedulerInventory();

              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the vehicle, "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["InventoryName"].Value.ToString()) + "?",
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                // delete from SchedulerInventory
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // Deletes the vehicle through the inventory class, without a transaction.
                  SchedInventory.DB_Delete(DbConn, RecordID);

                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler vehicle record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["InventoryName"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                LoadGrid_Vehicles(0, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** MAINTENANCE
          case (short)CtlSSDataGrid.DataGridIDs.SchedMaintenance:
            // The maintenance delete names the record from the MaintenanceType cell.
            if (RecordID > 0)
            {
              Cls_SchedulerMaintenance SchedMaint = new Cls_SchedulerMaintenance();

              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the maintenance on "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["MaintenanceType"].Value.ToString()) + "?",
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                // delete from SchedulerMaintenance
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // Deletes the maintenance record without a transaction.
                  SchedMaint.DB_Delete(DbConn, RecordID);

                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler maintenance record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["MaintenanceType"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                LoadGrid_Maintenance(0, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** KEYS
          case (short)CtlSSDataGrid.DataGridIDs.SchedKeys:
            // Keys are identified to the user by the church_key_number cell.
            if (RecordID > 0)
            {
              Cls_SchedulerChurchKey SchedKey = new Cls_SchedulerChurchKey();

              // The prompt and the audit text both quote the key number from the current row.
              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the church key "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["church_key_number"].Value.ToString()) + "?",
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                // delete from SchedulerKeys
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // Deletes the key record without a transaction.
                  SchedKey.DB_Delete(DbConn, RecordID);

                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler key record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["church_key_number"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                LoadGrid_Keys(0, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** LOANS
          case (short)CtlSSDataGrid.DataGridIDs.SchedLoans:
            // The loan prompt and audit text name the loaned item from the InventoryName cell.
            if (RecordID > 0)
            {
              Cls_SchedulerLoan SchedLoan = new Cls_SchedulerLoan();

              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the loan of "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["InventoryName"].Value.ToString()) + "?",
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                // delete from SchedulerLoans
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // Deletes the loan record without a transaction.
                  SchedLoan.DB_Delete(DbConn, RecordID);

                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler loan record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["InventoryName"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                LoadGrid_Loans(0, DisplayPosition, ref Grid);
              }
            }
            break;

          // *** ROUTES
          case (short)CtlSSDataGrid.DataGridIDs.SchedRoutes:
            // Deleting a route also removes its riders, workers and summaries, as the prompt
            // warns.
            if (RecordID > 0)
            {
              Cls_SchedulerRoute SchedRoute = new Cls_SchedulerRoute();

              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the route, "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["RouteName"].Value.ToString()) 
                                                     + "? Any references to this route will be deleted (this includes route summaries)!",
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  // The route row, its rider and worker links, its summaries and the audit entry
                  // all share this transaction.
                  OleDbTransaction DbTrans = DbConn.BeginTransaction();

                  SchedRoute.DB_Delete(DbConn, RecordID, DbTrans);

                  DbCmd.Connection = DbConn;
                  DbCmd.Transaction = DbTrans;
                  // Clears the route's rider and worker cross-reference rows by RouteID.
                  DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerRouteRiderXRef
                                      + " WHERE RouteID = " + RecordID;
                  DbCmd.ExecuteNonQuery();
                  DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerRouteWorkerXRef
                                      + " WHERE RouteID = " + RecordID;
                  DbCmd.ExecuteNonQuery();
                  // Removes every summary row for the route inside the same transaction.
                  DbCmd.CommandText = "DELETE * FROM " + SS_DB.T_SchedulerRouteSummary
                                      + " WHERE RouteID = " + RecordID;
                  DbCmd.ExecuteNonQuery();

                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler route record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["RouteName"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name, DbTrans);

                  // Commits the whole route delete at once.
                  DbTrans.Commit();
                  // Unlike the contact and room cases, this reload runs while the connection is
                  // still open inside the using block.
                  LoadGrid_Routes(0, DisplayPosition, ref Grid);
                }
              }
            }
            break;

          // *** ROUTE SUMMARIES
          case (short)CtlSSDataGrid.DataGridIDs.SchedRouteSummary:
            if (RecordID > 0)
            {
              // The summary object reuses the name SchedRoute. Each case section has its own block
              // scope, so this does not clash with the routes case.
              Cls_SchedulerRouteSummary SchedRoute = new Cls_SchedulerRouteSummary();

              // The quoted text covers the route name, the summary date and the question mark. The
              // date cell is turned into text and parsed, then shown as a short date, for example
              // "Route A (3/4/2024)?".
              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the route summary for "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["RouteName"].Value.ToString()
                                                     + " (" + DateTime.Parse(Grid.DataGridViewControl.CurrentRow.Cells["SummaryDate"].Value.ToString()).ToShortDateString() + ")?"),
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  OleDbTransaction DbTrans = DbConn.BeginTransaction();

                  // Deletes only the summary row. No cross-reference rows are touched.
                  SchedRoute.DB_Delete(DbConn, RecordID, DbTrans);

                  // The audit text records only the summary's short date, not the route name.
                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler route summary record ("
                                                  + SS_DB.QuoteIt(DateTime.Parse(Grid.DataGridViewControl.CurrentRow.Cells["SummaryDate"].Value.ToString()).ToShortDateString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name, DbTrans);

                  DbTrans.Commit();
                  // Reloads the route summary grid at the former display position.
                  LoadGrid_RouteSummary(0, DisplayPosition, ref Grid);
                }
              }
            }
            break;

          // *** ROUTE RIDER XREF
          case (short)CtlSSDataGrid.DataGridIDs.SchedRouteContacts:
            // The rider grid's record ID is the cross-reference row, so only the rider link is
            // removed, not the contact itself.
            if (RecordID > 0)
            {
              Cls_SchedulerRouteRiderXRef SchedRider = new Cls_SchedulerRouteRiderXRef();

              // The question mark is inside the quoted text, because it is concatenated before
              // QuoteIt is applied.
              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this rider/contact, "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString() + "?"),
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  OleDbTransaction DbTrans = DbConn.BeginTransaction();

                  // Removes the rider cross-reference row under the transaction.
                  SchedRider.DB_Delete(DbConn, RecordID, DbTrans);

                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler route rider/contact record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name, DbTrans);

                  DbTrans.Commit();
                  // Reloads the rider grid with no target record at the former display position.
                  LoadGrid_RouteContacts(0, DisplayPosition, ref Grid);
                }
              }
            }
            break;

          // *** ROUTE WORKER XREF
          case (short)CtlSSDataGrid.DataGridIDs.SchedRouteWorkers:
            // The worker case mirrors the rider case, removing only the worker cross-reference
            // row.
            if (RecordID > 0)
            {
              Cls_SchedulerRouteWorkerXRef SchedWorker = new Cls_SchedulerRouteWorkerXRef();

              if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this worker/driver, "
                                                     + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString() + "?"),
                                                     "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
              {
                using (OleDbConnection DbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                  DbConn.Open();
                  OleDbTransaction DbTrans = DbConn.BeginTransaction();

                  // Deletes the worker cross-reference record inside the transaction.
                  SchedWorker.DB_Delete(DbConn, RecordID, DbTrans);

                  SS_Security.InsertAuditLogEntry(DbConn, SS_Security.gAuditLog_Scheduler,
                                                  "Deleted a scheduler route driver/worker record ("
                                                  + SS_DB.QuoteIt(Grid.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString()) + ").",
                                                  System.Reflection.MethodBase.GetCurrentMethod().Name, DbTrans);

                  DbTrans.Commit();
                  // This reload uses LoadGrid_RouteWorkers, the same loader as the worker edit case.
                  LoadGrid_RouteWorkers(0, DisplayPosition, ref Grid);
                }
              }
            }
            break;
        }

        return;
      }

      // *******************************************************************
      catch (Exception Ex)
      {
        // Reports the exception with this method's type and name. A transaction that was not
        // committed is left uncommitted when the using block closes its connection.
        SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                      System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        return;
      }

      // **************************************************************************
      finally
      {
        // Undims the form on every exit path.
        DimTheForm(false);
        // Restores the default cursor, which the events case may have set to the wait cursor.
        Cursor.Current = Cursors.Default;
      }
    }
  }
}
