/*
 * Loads the attendance module's simpler grids, one method per tab, each reading a view or summary
 * table directly into a CtlSSDataGrid. Every loader first remembers the focused control, blocks
 * user input and opens the main database connection. It then builds a SELECT, passes it to
 * LoadSSDataGrid with a sort order and the row position to come back to, sets up the grid's
 * context menu and returns true. The per-person loaders narrow rows by the grid's selected
 * subgroup or list, and the detail loader can also drop older rows by date. Any exception goes to
 * the shared error handler and yields false, and the finally block re-enables input and restores
 * focus.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;



namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance : Form
    {

        #region Load Attendance Tab Grids
        /// <summary>
        /// Returns true once the grid is loaded and false after an error. It reads the same view as
        /// LoadGrid_AttByPersonByYear and differs only by resizing the column header height
        /// afterwards.
        /// </summary>
        private bool LoadGrid_AttByPersonByWeek(Int32 intIDToReturnTo,
                                            Int32 intDisplayedRowPosition,
                                            ref CtlSSDataGrid grd)
        {

            // Captured before input is blocked so the finally block can give focus back.
            Control ctlActive = ActiveControl;

            try
            {

                // Blocking input inside the try means the finally block re-enables it even if this
                // call or opening the connection fails.
                Form_PreventUserInput();

                using (OleDbConnection cnn
                    = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sbSQL = new StringBuilder("SELECT * FROM AttByPersonByYearGrid_vw AS x ");

                    // A selected subgroup takes precedence over a selected list, so only one of
                    // them narrows the rows; with neither, the whole view is read.
                    if (grd.SelectedSubgroupTempTable.Length > 0)
                    {

                        sbSQL.Append("WHERE ");
                        SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sbSQL);
                    }
                    else if (grd.SelectedListName.Length > 0)
                    {

                        sbSQL.Append("WHERE ");
                        SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sbSQL);
                    }

                    sbSQL.Append(";");

                    // Rows are ordered by person and then by newest year first.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSQL,
                                                    "PersonName, AttendanceYear DESC",
                                                    intIDToReturnTo, intDisplayedRowPosition);


                }

                // Header height is recalculated after the data is loaded so the header text fits.
                grd.DataGridViewControl.AutoResizeColumnHeadersHeight();
                grd.SetupRightClickMenu(false);//third dot menu

                return true;

            }
            catch (Exception ex)
            {
                // Location 0 is passed because these loaders do not track stages.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                return false;
            }
            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = ctlActive;
            }

        }

        /// <summary>
        /// Same flow as the by-week loader on the same view, without the header resize.
        /// </summary>
        private bool LoadGrid_AttByPersonByYear(Int32 intIDToReturnTo,
                                            Int32 intDisplayedRowPosition,
                                            ref CtlSSDataGrid grd)
        {

            Control ctlActive = ActiveControl;

            try
            {

                Form_PreventUserInput();

                using (OleDbConnection cnn
                    = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sbSQL = new StringBuilder("SELECT * FROM AttByPersonByYearGrid_vw AS x ");

                    if (grd.SelectedSubgroupTempTable.Length > 0)
                    {

                        sbSQL.Append("WHERE ");
                        SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sbSQL);
                    }
                    else if (grd.SelectedListName.Length > 0)
                    {

                        sbSQL.Append("WHERE ");
                        SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sbSQL);
                    }

                    sbSQL.Append(";");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSQL,
                                                    "PersonName, AttendanceYear DESC",
                                                    intIDToReturnTo, intDisplayedRowPosition);


                }

                grd.SetupRightClickMenu(false);//third dot menu

                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                return false;
            }
            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = ctlActive;
            }

        }

        /// <summary>
        /// Reads the yearly summary table with no filtering.
        /// </summary>
        private bool LoadGrid_AttByYear(Int32 intIDToReturnTo,
                                            Int32 intDisplayedRowPosition,
                                            ref CtlSSDataGrid grd)
        {

            Control ctlActive = ActiveControl;

            try
            {

                Form_PreventUserInput();

                using (OleDbConnection cnn
                    = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // [Year] is also exposed as AttendanceYear so the sort column named below
                    // exists alongside the table's own columns.
                    StringBuilder sbSQL = new StringBuilder("SELECT [Year] AS AttendanceYear, * FROM " + SS_DB.T_AttendanceYearSummary + ";");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSQL,
                                                    "AttendanceYear DESC",
                                                    intIDToReturnTo, intDisplayedRowPosition);


                }

                grd.SetupRightClickMenu(false);//third dot menu

                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                return false;
            }
            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = ctlActive;
            }

        }

        /// <summary>
        /// Lists individual attendance rows, optionally narrowed by subgroup or list and by how
        /// recent they are.
        /// </summary>
        private bool LoadGrid_AttDetail(Int32 intIDToReturnTo,
                                            Int32 intDisplayedRowPosition,
                                            ref CtlSSDataGrid grd)
        {

            Control ctlActive = ActiveControl;

            try
            {

                Form_PreventUserInput();

                using (OleDbConnection cnn
                    = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sbSQL = new StringBuilder("SELECT * FROM AttDetailGrid_vw AS x ");

                    if (grd.SelectedSubgroupTempTable.Length > 0)
                    {

                        sbSQL.Append("WHERE ");
                        SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sbSQL);
                    }
                    else if (grd.SelectedListName.Length > 0)
                    {

                        sbSQL.Append("WHERE ");
                        SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sbSQL);
                    }

                    // The text test decides whether to start or extend the WHERE clause; the base
                    // query contains no "WHERE ", so it is found only when a subgroup or list
                    // clause was added.
                    if (grd.LimitIsEnabled)
                    {
                        if (!sbSQL.ToString().Contains("WHERE "))
                        {
                            sbSQL.Append("WHERE ");
                        }
                        else
                        {
                            sbSQL.Append("AND ");
                        }

                        // The cutoff is now shifted by LimitValue months; with -6 it is six months
                        // ago and only later attendance dates remain.
                        sbSQL.Append("(x.AttendanceDate > CDATE('" + DateTime.Now.AddMonths(grd.LimitValue).ToShortDateString() + "')) ");
                    }

                    sbSQL.Append(";");


                    // Sorted by person, then by newest attendance first.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSQL,
                                                    "PersonName ASC, AttendanceDate DESC",
                                                    intIDToReturnTo, intDisplayedRowPosition);


                }


                grd.SetupRightClickMenu(false);//third dot menu                

                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                return false;
            }
            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = ctlActive;
            }

        }

        /// <summary>
        /// Loads every event from the events view, sorted by name, with no filtering.
        /// </summary>
        private bool LoadGrid_Events(Int32 intIDToReturnTo,
                                            Int32 intDisplayedRowPosition,
                                            ref CtlSSDataGrid grd)
        {

            Control ctlActive = ActiveControl;

            try
            {

                Form_PreventUserInput();

                using (OleDbConnection cnn
                    = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    StringBuilder sb = new StringBuilder("SELECT * FROM AttEventsGrid_vw;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sb, "EventName", intIDToReturnTo, intDisplayedRowPosition);

                }

                grd.SetupRightClickMenu(false);//third dot menu

                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                return false;
            }
            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = ctlActive;
            }

        }

        /// <summary>
        /// Loads the per-date event summaries sorted by event name and then by newest date first,
        /// with no filtering.
        /// </summary>
        private bool LoadGrid_EventByDate(Int32 intIDToReturnTo,
                                            Int32 intDisplayedRowPosition,
                                            ref CtlSSDataGrid grd)
        {

            Control ctlActive = ActiveControl;

            try
            {

                Form_PreventUserInput();

                using (OleDbConnection cnn
                    = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    StringBuilder sb = new StringBuilder("SELECT * FROM AttEventSummaryByDateGrid_vw;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sb, "EventName, EventDate DESC", intIDToReturnTo, intDisplayedRowPosition);

                }

                grd.SetupRightClickMenu(false);//third dot menu

                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                return false;
            }
            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = ctlActive;
            }

        }


        #endregion
    }
}
