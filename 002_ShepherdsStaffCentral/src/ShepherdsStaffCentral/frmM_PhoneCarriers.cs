/*
 * Lists phone carriers from the combo option table (rows with HelpContextID 1000) in a grid with
 * Carrier and Domain columns, and lets the user add, edit or delete them. The form's Load event
 * calls Setup_UI, which defines the grid columns in InitGrid, turns on the command buttons, hooks
 * their events and fills the grid through LoadGrid. The add and edit handlers open
 * frmM_PhoneCarrierAddEdit as a modal dialog and reload the grid only if it reports RefreshNeeded.
 * The delete handler removes the selected row's carrier and then always reloads. LoadGrid never
 * opens or closes a connection; each caller supplies an open one and disposes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PhoneCarriers : Form
    {
        /// <summary>
        /// Indicates whether any changes were made to the phone carrier records
        /// </summary>
        public bool ChangesMade { get; set; }
        /// <summary>
        /// ChangesMade starts false on every new instance of the form.
        /// </summary>
        public frmM_PhoneCarriers()
        {
            InitializeComponent();
            this.ChangesMade = false;
        }

        /// <summary>
        /// Hooked up in the designer file, so the grid is built and filled the first time the form
        /// loads.
        /// </summary>
        private void frmM_PhoneCarriers_Load(object sender, EventArgs e)
        {
            Setup_UI();
        }

        /// <summary>
        /// Sets up the user interface for the form.
        /// </summary>
        public void Setup_UI()
        {
            // Columns are defined first, then buttons and events, then the data. Each call adds
            // the event handlers again, so calling Setup_UI a second time would run every grid
            // handler twice per click.
            try
            {
                // Setup the data grid
                this.InitGrid(ref this.grdPhoneCarriers);
                grdPhoneCarriers.ShowCommandButtonBar = true;
                grdPhoneCarriers.ShowDeleteButton = true;
                grdPhoneCarriers.ShowEditButton = true;
                grdPhoneCarriers.ShowAddButton = true;
                grdPhoneCarriers.DataGridViewControl.ScrollBars = ScrollBars.Vertical;
                // Wire-up event handlers to process specific buttons the data grid
                grdPhoneCarriers.GridAdd_ButtonClicked += PersonTouchpointGridAdd_ButtonClicked;
                grdPhoneCarriers.GridEdit_ButtonClicked += PersonTouchpointGridEdit_ButtonClicked;
                // A double-click on a row uses the edit handler, so it behaves exactly like the
                // Edit button.
                grdPhoneCarriers.GridRow_MouseDoubleClicked += PersonTouchpointGridEdit_ButtonClicked;
                grdPhoneCarriers.GridDelete_ButtonClicked += PersonTouchpointGridDelete_ButtonClicked;

                // This connection exists only for the first load; each later reload opens a fresh
                // connection of its own.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    this.LoadGrid(cnn);

                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds a column definition for each of the two fields and passes the list to the grid.
        /// Returns true on success; on an exception it reports the error and returns false.
        /// </summary>
        private bool InitGrid(ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 0;
                var grdcols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                var grdcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    grdcol.Name = "DisplayText";
                    grdcol.HeaderText = "Carrier";
                    grdcol.IsVisible = true;
                    // The two widths add up to 370 (170 + 200), which fits inside the 422-pixel
                    // form, and only vertical scrollbars are enabled.
                    grdcol.Width = 170;
                    // DatabaseFieldName must match the column names selected in LoadGrid's query,
                    // or the column gets no data.
                    grdcol.DatabaseFieldName = "DisplayText";
                    grdcol.DataType = typeof(string);
                    grdcol.IsFilterable = true;
                }
                grdcols.Add(grdcol);

                grdcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    grdcol.Name = "CodeText";
                    grdcol.HeaderText = "Domain";
                    grdcol.IsVisible = true;
                    grdcol.Width = 200;
                    grdcol.DatabaseFieldName = "CodeText";
                    grdcol.DataType = typeof(string);
                    grdcol.IsFilterable = true;
                }
                grdcols.Add(grdcol);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref grdcols);

                grd.InitDataGrid(ref grdcols, false);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Loads the data from the database into the data grid.
        /// </summary>
        /// <param name="cnn">Open connection to the database</param>
        private void LoadGrid(OleDbConnection cnn)
        {
            // The caller must pass an open connection, and the caller is also responsible for
            // closing it.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.grdPhoneCarriers.ShowSearchBar = false;

                OleDbCommand cmd = new OleDbCommand("", cnn);

                // The value 1000 must match the one passed to DB_Delete in the delete handler, so
                // that the grid shows exactly the rows that can be deleted.
                cmd.CommandText = "SELECT DisplayText, CodeText FROM " + SS_DB.T_ComboOption + " WHERE HelpContextID = 1000";

                using (OleDbDataReader oleDbDataReader = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    DataTable dt = new DataTable("BatchGrid");
                    // DataTable.Load reads every row into memory, so the grid keeps its data after
                    // the reader is closed.
                    dt.Load(oleDbDataReader);
                    grdPhoneCarriers.SetGridDataSource(ref dt);
                    oleDbDataReader.Close();
                }


                // Set the grid sort order to the DisplayText column in Descending order
                grdPhoneCarriers.SetGridSortOrder("DisplayText", ListSortDirection.Descending);

                // Runs after the new data source and sort order are set, so the filter is applied
                // to the freshly loaded rows.
                grdPhoneCarriers.ApplyRowFilter();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Processes the click event for the Add (New) button in the data grid.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Arguments from the event.</param>
        protected void PersonTouchpointGridAdd_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // Add mode opens the dialog with 0 and two empty strings, while edit mode passes 1
                // and the selected row's values.
                frmM_PhoneCarrierAddEdit frm = new frmM_PhoneCarrierAddEdit(0, "", "");
                frm.ShowDialog();

                // If the dialog is closed without RefreshNeeded, the grid is left as it is and no
                // connection is opened.
                if (frm.RefreshNeeded == true)
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        LoadGrid(cnn);

                        cnn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Processes the click event for the Edit button in the data grid.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Arguments from the event.</param>
        protected void PersonTouchpointGridEdit_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // Passes the text of the first two cells of the selected row. If no row is
                // selected, SelectedRows[0] throws, and the catch block sends the error to
                // ProcessError.
                frmM_PhoneCarrierAddEdit frm = new frmM_PhoneCarrierAddEdit(1, grdPhoneCarriers.DataGridViewControl.SelectedRows[0].Cells[0].Value.ToString(),
                    grdPhoneCarriers.DataGridViewControl.SelectedRows[0].Cells[1].Value.ToString());
                frm.ShowDialog();

                if (frm.RefreshNeeded == true)
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        LoadGrid(cnn);

                        cnn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Processes the click event for the Delete button in the data grid.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Arguments from the event.</param>
        protected void PersonTouchpointGridDelete_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // The deletion goes ahead only if the confirmation returns true; otherwise nothing
                // touches the database.
                bool blnDelete = SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this phone carrier?", "Are you sure...?", MessageBoxDefaultButton.Button2);
                if (blnDelete == true)
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        Cls_ComboOption clsCO = new Cls_ComboOption();
                        // The carrier value is trimmed before matching, and it comes from the
                        // selected row, so an empty selection throws here and is handled like any
                        // other error.
                        clsCO.DB_Delete(cnn, 1000, grdPhoneCarriers.DataGridViewControl.SelectedRows[0].Cells[0].Value.ToString().Trim());

                        // The reload reuses the connection that was just used for the delete, so
                        // the grid is refilled before it is closed.
                        LoadGrid(cnn);

                        cnn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
