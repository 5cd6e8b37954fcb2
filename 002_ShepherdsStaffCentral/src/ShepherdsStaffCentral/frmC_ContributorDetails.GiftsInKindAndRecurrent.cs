/*
 * Handles add, edit, copy and delete for two child grids of the contributor form: gifts-in-kind
 * and recurrent offerings. Add, edit and copy open a modal add/edit dialog built from the
 * contributor ID, a record ID and a mode. When the dialog returns OK, the handler opens a new
 * OleDb connection, reloads the grid, and reselects the row whose ID matches the one the dialog
 * reports. Delete asks for confirmation, showing the selected row's date, removes the record
 * through its record class, and reloads the grid. Every handler sends exceptions to ProcessError,
 * and the recurrent-offering add, edit and copy handlers also show a wait cursor and reset it in a
 * finally block.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.OleDb;
using Microsoft.VisualBasic.FileIO;
using CrystalDecisions.CrystalReports.Engine;
using Ionic.Zip;

using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Reporting;

namespace ShepherdsStaffCentral
{
    public partial class frmC_ContributorDetails : Form
    {


        #region "Private Variables, Events, Properties and Methods..."


        #region "Control Events"

        /// <summary>
        /// Opens the gift-in-kind dialog in Add mode and, when it closes with OK, reloads the grid
        /// from the database and highlights the record the dialog reports, so the user sees the new
        /// entry.
        /// </summary>
        protected void AddGiftsInKind(Object sender, System.EventArgs e)
        {


            // Any exception raised here, including from the dialog, the connection or the ID
            // parsing in the loop, is passed to ProcessError rather than to the WinForms event
            // loop.
            try
            {

                // ID 0 with Add mode means there is no existing record to load. The contributor ID ties
                // the new gift-in-kind to this contributor.
                using (frmC_GiftsInKindAddEdit  frmA = new frmC_GiftsInKindAddEdit(clsContributor.ContributorID, 0, (byte)SS_UI.AddEditMode.Add))
                {


                    // ShowDialog blocks until the dialog closes. frmA is only disposed when the
                    // using block ends, so its GIK_ID can still be read below.
                    frmA.ShowDialog();


                    // Cancel or closing the dialog leaves the grid as it is, and no connection is
                    // opened.
                    if (frmA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {

                        //This ensures that the grid shows the gift-in-kind that was just added during this session
                        // -----------------------------------------------------------------------------------------------
                        using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                        {

                            // The connection must be open before LoadGiftsInKindGrid uses it. The
                            // using block closes it once the reselection loop is done.
                            cn.Open();

                            this.LoadGiftsInKindGrid(cn);

                            // Clearing first leaves only the matched row selected. If no row
                            // matches, the grid ends with nothing selected.
                            this.grdGiftsInKind.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow dgRow in this.grdGiftsInKind.DataGridViewControl.Rows)
                            {
                                // The cell value is turned into text and then parsed, so GIK_ID
                                // cells must hold integers. For example, a cell holding 42 matches
                                // when the dialog reports GIK_ID 42.
                                if (Int32.Parse(dgRow.Cells["GIK_ID"].Value.ToString()) == frmA.GIK_ID)
                                {
                                    dgRow.Selected = true;
                                    // Stops at the first matching row, so only one row is
                                    // selected.
                                    break;
                                }
                            }

                        }


                    }
                    
                }


            }
            catch (Exception ex)
            {

                // Passes this form, the exception, an empty string, the class and method names
                // read through reflection, and the ERRHANDLER_NOTSET flag to the shared error
                // handler.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, "");

            }


        }
        /// <summary>
        /// Same flow as AddGiftsInKind, but the dialog opens in Edit mode on the record that the
        /// grid's current-row helper returns.
        /// </summary>
        protected void EditGiftsInKind(Object sender, System.EventArgs e)
        {


            try
            {

                // The record ID comes from GetCurrentRowRecordID, which is read once, before the
                // dialog opens.
                using (frmC_GiftsInKindAddEdit frmA = new frmC_GiftsInKindAddEdit(clsContributor.ContributorID, this.grdGiftsInKind.GetCurrentRowRecordID(), (byte)SS_UI.AddEditMode.Edit))
                {


                    frmA.ShowDialog();


                    if (frmA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {


                        //This ensures that the grid shows the gift-in-kind that was just edited during this session
                        // -----------------------------------------------------------------------------------------------
                        using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                        {

                            cn.Open();

                            // The grid is reloaded from the database so the edited values replace
                            // the ones shown before the dialog opened.
                            this.LoadGiftsInKindGrid(cn);

                            this.grdGiftsInKind.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow dgRow in this.grdGiftsInKind.DataGridViewControl.Rows)
                            {
                                // Reselection uses frmA.GIK_ID as read after the dialog closed,
                                // not the ID that was passed in.
                                if (Int32.Parse(dgRow.Cells["GIK_ID"].Value.ToString()) == frmA.GIK_ID)
                                {
                                    dgRow.Selected = true;
                                    break;
                                }
                            }

                        }


                    }
                    
                }


            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, "");

            }


        }
        /// <summary>
        /// Opens the dialog in Copy mode, seeded with the current row's record ID. The row selected
        /// afterward is whichever ID the dialog reports.
        /// </summary>
        protected void CopyGiftsInKind(Object sender, System.EventArgs e)
        {


            try
            {

                using (frmC_GiftsInKindAddEdit  frmA = new frmC_GiftsInKindAddEdit(clsContributor.ContributorID, this.grdGiftsInKind.GetCurrentRowRecordID(), (byte)SS_UI.AddEditMode.Copy))
                {


                    frmA.ShowDialog();


                    // Only an OK result triggers the reload and reselection.
                    if (frmA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {


                        //This ensures that the grid shows the gift-in-kind that was just added during this session
                        // -----------------------------------------------------------------------------------------------
                        using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                        {

                            cn.Open();

                            this.LoadGiftsInKindGrid(cn);

                            this.grdGiftsInKind.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow dgRow in this.grdGiftsInKind.DataGridViewControl.Rows)
                            {
                                // Matching works as in AddGiftsInKind: the text of each GIK_ID
                                // cell is parsed and compared with the ID the dialog reports.
                                if (Int32.Parse(dgRow.Cells["GIK_ID"].Value.ToString()) == frmA.GIK_ID)
                                {
                                    dgRow.Selected = true;
                                    break;
                                }
                            }

                        }


                    }
                    
                }


            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, "");

            }


        }
        /// <summary>
        /// Deletes a gift-in-kind only when a row is selected and the user confirms. The grid is
        /// then reloaded, with no row reselected.
        /// </summary>
        protected void DeleteGiftsInKind(Object sender, System.EventArgs e)
        {


            try
            {



                // With no selected row, the else branch shows a message and nothing is deleted.
                if (this.grdGiftsInKind.DataGridViewControl.SelectedRows.Count > 0)
                {

                    // The prompt shows the first selected row's GIK_Date, parsed and formatted
                    // with ToShortDateString for the current culture.
                    // MessageBoxDefaultButton.Button2 makes the second button the default, so
                    // pressing Enter picks that button and not the first.
                    if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to delete this gift-in-kind (" + DateTime.Parse(this.grdGiftsInKind.DataGridViewControl.SelectedRows[0].Cells["GIK_Date"].Value.ToString()).ToShortDateString() + ")?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {


                        using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                        {

                            cn.Open();

                            // A new Cls_GiftsInKind instance is used only to run the delete on the
                            // open connection.
                            Cls_GiftsInKind clsRecord = new Cls_GiftsInKind();
                            // The ID to delete comes from GetCurrentRowRecordID, and the third
                            // argument is passed as null.
                            clsRecord.DB_Delete(cn, this.grdGiftsInKind.GetCurrentRowRecordID(), null);

                            // Reloads on the same connection, so the deleted row is gone from the
                            // grid.
                            this.LoadGiftsInKindGrid(cn);

                        }


                    }

                }
                else
                {

                    // Shown when no row is selected. The handler then returns without touching the
                    // database.
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);

                }


            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, "");

            }

        }


        /// <summary>
        /// Recurrent-offering version of AddGiftsInKind. It works the same way, but matches rows on
        /// the ro_id column and frmA.ro_id, and shows a wait cursor while it runs.
        /// </summary>
        protected void AddRecurrentOffering(Object sender, System.EventArgs e)
        {


            try
            {

                // The wait cursor is set before the dialog opens. The finally block restores it on
                // every exit path.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


                // ID 0 with Add mode creates a new recurrent offering for this contributor.
                using (frmC_RecurrentOfferingAddEdit frmA = new frmC_RecurrentOfferingAddEdit(clsContributor.ContributorID, 0, (byte)SS_UI.AddEditMode.Add))
                {


                    frmA.ShowDialog();


                    if (frmA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {

                        //This ensures that the grid shows the recurrent offering that was just added during this session
                        // -----------------------------------------------------------------------------------------------
                        using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                        {

                            cn.Open();

                            // LoadRecurrentOfferingsGrid needs the connection that was just
                            // opened.
                            this.LoadRecurrentOfferingsGrid(cn);

                            this.grdRecurrentOfferings.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow dgRow in this.grdRecurrentOfferings.DataGridViewControl.Rows)
                            {
                                // Compares the parsed ro_id cell with frmA.ro_id, the value the
                                // dialog reports after it closes.
                                if (Int32.Parse(dgRow.Cells["ro_id"].Value.ToString()) == frmA.ro_id)
                                {
                                    dgRow.Selected = true;
                                    break;
                                }
                            }

                        }


                    }
                    
                }


                // Returning inside try still runs the finally block, so the cursor is always
                // reset.
                return;


            }
            catch (Exception ex)
            {

                // Errors are reported the same way as in the gift-in-kind handlers. The finally
                // block runs afterward.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, "");

            }
            finally
            {

                // Runs after a normal return and after the catch, so the wait cursor never stays
                // on.
                System.Windows.Forms.Cursor.Current = Cursors.Default;

            }


        }
        /// <summary>
        /// Opens the recurrent-offering dialog in Edit mode on the current row's record, then
        /// reloads and reselects as in AddRecurrentOffering.
        /// </summary>
        protected void EditRecurrentOffering(Object sender, System.EventArgs e)
        {


            try
            {

                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


                // As with gifts-in-kind, the record ID comes from GetCurrentRowRecordID on
                // grdRecurrentOfferings.
                using (frmC_RecurrentOfferingAddEdit frmA = new frmC_RecurrentOfferingAddEdit(clsContributor.ContributorID, this.grdRecurrentOfferings.GetCurrentRowRecordID(), (byte)SS_UI.AddEditMode.Edit))
                {


                    frmA.ShowDialog();


                    if (frmA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {


                        //This ensures that the grid shows the recurrent offering that was just edited during this session
                        // -----------------------------------------------------------------------------------------------
                        using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                        {

                            cn.Open();

                            this.LoadRecurrentOfferingsGrid(cn);

                            this.grdRecurrentOfferings.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow dgRow in this.grdRecurrentOfferings.DataGridViewControl.Rows)
                            {
                                // Parses each ro_id cell and compares it with the ID the dialog
                                // reports, which selects the edited row.
                                if (Int32.Parse(dgRow.Cells["ro_id"].Value.ToString()) == frmA.ro_id)
                                {
                                    dgRow.Selected = true;
                                    break;
                                }
                            }

                        }


                    }
                    
                }


                return;


            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, "");

            }
            finally
            {

                System.Windows.Forms.Cursor.Current = Cursors.Default;

            }


        }
        /// <summary>
        /// Copy mode for recurrent offerings. The dialog is seeded with the current row's ID, and
        /// the row selected afterward is the ro_id the dialog reports.
        /// </summary>
        protected void CopyRecurrentOffering(Object sender, System.EventArgs e)
        {


            try
            {

                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


                using (frmC_RecurrentOfferingAddEdit frmA = new frmC_RecurrentOfferingAddEdit(clsContributor.ContributorID, this.grdRecurrentOfferings.GetCurrentRowRecordID(), (byte)SS_UI.AddEditMode.Copy))
                {


                    frmA.ShowDialog();


                    if (frmA.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {


                        //This ensures that the grid shows the recurrent offering that was just added during this session
                        // -----------------------------------------------------------------------------------------------
                        using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                        {

                            cn.Open();

                            // The reload happens only after an OK result, on a newly opened
                            // connection.
                            this.LoadRecurrentOfferingsGrid(cn);

                            this.grdRecurrentOfferings.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow dgRow in this.grdRecurrentOfferings.DataGridViewControl.Rows)
                            {
                                if (Int32.Parse(dgRow.Cells["ro_id"].Value.ToString()) == frmA.ro_id)
                                {
                                    dgRow.Selected = true;
                                    break;
                                }
                            }

                        }


                    }
                    
                }


                return;


            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, "");

            }
            finally
            {

                System.Windows.Forms.Cursor.Current = Cursors.Default;

            }


        }
        /// <summary>
        /// Recurrent-offering version of DeleteGiftsInKind. It checks for a selection, asks for
        /// confirmation and then deletes, with no wait cursor.
        /// </summary>
        protected void DeleteRecurrentOffering(Object sender, System.EventArgs e)
        {


            try
            {



                if (this.grdRecurrentOfferings.DataGridViewControl.SelectedRows.Count > 0)
                {

                    // The prompt shows the first selected row's ro_begin_date as a short date. The
                    // second button is the default, as in the gift-in-kind delete.
                    if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to delete this recurrent offering (" + DateTime.Parse(this.grdRecurrentOfferings.DataGridViewControl.SelectedRows[0].Cells["ro_begin_date"].Value.ToString()).ToShortDateString() + ")?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {


                        using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                        {

                            cn.Open();

                            // A new Cls_RecurrentOffering instance runs the delete on the open
                            // connection, with a null third argument.
                            Cls_RecurrentOffering clsRecord = new Cls_RecurrentOffering();
                            clsRecord.DB_Delete(cn, this.grdRecurrentOfferings.GetCurrentRowRecordID(), null);

                            // Reloading removes the deleted offering from the grid. No row is
                            // reselected.
                            this.LoadRecurrentOfferingsGrid(cn);

                        }


                    }

                }
                else
                {

                    // Shown when no recurrent offering is selected. No delete is attempted.
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);

                }


            }
            catch (Exception ex)
            {

                // Sends failures from the parse, the delete or the reload to the shared error
                // handler with this class and method name.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, SS_ErrorHandling.ERRHANDLER_NOTSET, "");

            }


        }


        #endregion "Control Events"



        // The clients should call Dispose() when they are done using this class.
        protected override void Dispose(bool disposing)
        {


            // disposing is true when Dispose is called directly and false when the finalizer calls
            // it. Managed components are released only in the first case.
            if (disposing)
            {

                // The components container can be null when the form holds no designer components,
                // so it is checked before it is disposed.
                if (components != null)
                {

                    components.Dispose();
                    
                }

            }


            // The base Form dispose runs whether disposing is true or false, so handles owned by
            // the form are always released.
            base.Dispose(disposing);


        }


        #endregion "Private Variables, Events, Properties and Methods..."


    }


}
