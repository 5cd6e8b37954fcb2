/*
 * Shows a borderless dialog holding one CtlSSDataGrid, filled from a caller-supplied SELECT and
 * ORDER BY. The constructors store the settings, build the controls and call InitDataGrid, which
 * sets up the columns and button bar. Columns come from the caller's grid definitions, or, in
 * work-database mode, are built from database field definitions. On Load, LoadData opens a
 * connection and fills the grid, and only after that is the column-reset event wired. Dragging the
 * heading label moves the form, and the reset event re-initialises the grid and reloads it.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Reporting;
using System.Collections.Generic;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using static System.Reflection.MethodBase;

namespace ShepherdsStaffCentral
{
    public partial class frmU_GenericGrid : Form
    {
        /// <summary>
        /// Never shows the buttons by itself; InitDataGrid combines it with the current user's
        /// access flags.
        /// </summary>
        private bool mbShowAddEditDelete;
        /// <summary>
        /// Chooses the report connection string over the main one, turns on building columns from
        /// field definitions, and turns on auto-fitting the columns after the load.
        /// </summary>
        private bool mbLoadFromWorkDatabase;
        private string mstrInactiveColName = string.Empty;
        /// <summary>
        /// Held as a StringBuilder because LoadSSDataGrid takes it by ref on every load.
        /// </summary>
        private StringBuilder mstrbSELECT = new StringBuilder();
        private string mstrORDERBY = string.Empty;
        private List<Cls_DataGridViewColumnDefinition> mlstDataGridCols = new List<Cls_DataGridViewColumnDefinition>();
        private List<SS_DB.Cls_DatabaseFieldDefinition> mlstDataFields = new List<SS_DB.Cls_DatabaseFieldDefinition>();
        /// <summary>
        /// Drag state for the heading label, set on mouse down and cleared on mouse up.
        /// </summary>
        private bool mbMouseIsDown;
        private Point mptLastLocation;


        #region INIT

        // CONSTRUCTOR
        public frmU_GenericGrid(string strCaption, ref List<Cls_DataGridViewColumnDefinition> lstGridCols, string strSELECT, string strORDERBY, bool bShowAddEditDelete = false, string strInactiveColName = "", bool bLoadFromWorkDatabase = false)
        {

            mstrbSELECT.Append(strSELECT);
            mstrORDERBY = strORDERBY;

            mbShowAddEditDelete = bShowAddEditDelete;
            mstrInactiveColName = strInactiveColName;

            // Stores the caller's list object itself, so the Clear and Add calls in InitDataGrid's
            // work-database branch change the caller's list too.
            mlstDataGridCols = lstGridCols;
            mbLoadFromWorkDatabase = bLoadFromWorkDatabase;

            // Must run before lblHeading and grdGeneric are touched, since it creates them.
            InitializeComponent();
            lblHeading.Text = strCaption;


            // Columns and buttons are configured here, but no data is read until the form's Load
            // event.
            InitDataGrid(false, ref grdGeneric);
        }


        // CONSTRUCTOR
        public frmU_GenericGrid(string strCaption, ref List<SS_DB.Cls_DatabaseFieldDefinition> lstDataFields, string strSELECT, string strORDERBY, bool bShowAddEditDelete, string strInactiveColName, bool bLoadFromWorkDatabase = false)
        {

            mstrbSELECT.Append(strSELECT);
            mstrORDERBY = strORDERBY;

            mbShowAddEditDelete = bShowAddEditDelete;
            mstrInactiveColName = strInactiveColName;

            // With this constructor mlstDataGridCols starts empty, so columns exist only if
            // bLoadFromWorkDatabase builds them from these fields.
            mlstDataFields = lstDataFields;
            mbLoadFromWorkDatabase = bLoadFromWorkDatabase;

            InitializeComponent();
            lblHeading.Text = strCaption;


            InitDataGrid(false, ref grdGeneric);
        }


        // Setup UI Stuff
        private void SetupUI()
        {
            // Reloads with the flag given at construction, so every load uses the same database.
            LoadData(mbLoadFromWorkDatabase);
        }


        #endregion


        #region HEADER

        // Header Events
        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
            // Press point in label coordinates, used as the fixed grab offset while dragging.
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // Keeps the grab point under the cursor: with the form at (100,50), a press at
                // (10,5) and a move to (14,8), the new location is (104,53).
                Location = new Point((Location.X - mptLastLocation.X) + e.X, (Location.Y - mptLastLocation.Y) + e.Y);
                // Repaints at once so the form follows the mouse without lag.
                Update();
            }
        }


        #endregion


        #region LOAD DATA

        // Load Grid data
        private void LoadData(bool bLoadFromWorkDatabase)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The using block closes the connection as soon as the grid is filled.
                using (OleDbConnection OleDbConn = new OleDbConnection(bLoadFromWorkDatabase ? ReportDbConnString : DbConnString))
                {
                    OleDbConn.Open();

                    LoadSSDataGrid(ref grdGeneric, in OleDbConn, ref mstrbSELECT, mstrORDERBY, 0, 0);
                }


                grdGeneric.SetupRightClickMenu(false);


                // Auto-fit Cols
                if (mbLoadFromWorkDatabase)
                {
                    // Only columns generated from field definitions are auto-fitted;
                    // caller-defined columns keep their own setup.
                    grdGeneric.AutoFitGridColumns();
                }


            }
            catch (Exception ex)
            {
                // Errors are reported rather than rethrown; the finally block still restores the
                // cursor.
                ProcessError(this, ex, string.Empty, GetCurrentMethod().DeclaringType.Name, GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        // Grid Init
        private bool InitDataGrid(bool bUseDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 0;
                grd.GridDisplayName = "Generic";


                // An empty name leaves the grid's own setting, which the designer sets to an empty
                // string.
                if (mstrInactiveColName.Length > 0)
                {
                    grd.InactiveRecordColumnName = mstrInactiveColName;
                }


                // Working database?  Create grid columns directly from datatable fields
                if (mbLoadFromWorkDatabase)
                {
                    // Clear current
                    mlstDataGridCols.Clear();
                    // This first instance is replaced on every pass, so each field gets its own
                    // column object.
                    Cls_DataGridViewColumnDefinition GridCol = new Cls_DataGridViewColumnDefinition();

                    for (int i = 0; i < mlstDataFields.Count; i++)
                    {
                        GridCol = new Cls_DataGridViewColumnDefinition();

                        GridCol.Name = mlstDataFields[i].FieldName;
                        GridCol.HeaderText = mlstDataFields[i].FieldName;
                        GridCol.DatabaseFieldName = mlstDataFields[i].FieldName;
                        GridCol.DataType = mlstDataFields[i].DataType;

                        // Only text fields get a text size and can be filtered; all other types
                        // are marked not filterable.
                        if (GridCol.DataType == typeof(string))
                        {
                            GridCol.DatabaseTextSize = mlstDataFields[i].TextSize;
                            GridCol.IsFilterable = true;
                        } else
                        {
                            GridCol.IsFilterable = false;
                        }

                        
                        mlstDataGridCols.Add(GridCol);
                    }
                }


                // Set Column Display Order
                SetColumnDisplayOrder(ref mlstDataGridCols);


                // Init Grid
                grd.InitDataGrid(ref mlstDataGridCols, false);


                // Init Grid Display
                grd.ColumnNameForDisplayText = string.Empty;


                // Set Display Options
                grd.ShowCloseButton = false;
                // Add and Delete need update access, while Edit needs only basic access.
                grd.ShowAddButton = mbShowAddEditDelete && SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowEditButton = mbShowAddEditDelete && SS_UserInfo.Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = mbShowAddEditDelete & SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;

                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true;


                // Show Search Bar
                grd.ShowSearchBar = true;


                // Show Favorites button
                grd.ShowAddToFavoritesButton = false;


                // Show row count & hide Column[0]
                grd.ShowRowCount = true;
                // Hides the first column. If the grid has no columns this throws, and the catch
                // reports it and returns false.
                grd.DataGridViewControl.Columns[0].Visible = false;


                // Load Filters
                List<Cls_DataFilterDefinition> lstFilters_Used = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> lstFilters_Favorites = new List<Cls_DataFilterDefinition>();

                // Both filter lists are empty, so no saved or favourite filters are supplied.
                grd.LoadGridFilters(lstFilters_Used, lstFilters_Favorites, string.Empty, string.Empty, "Filter", "(no filter)", 0, 0);


                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, GetCurrentMethod().DeclaringType.Name, GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        #endregion


        #region FORM EVENTS

        private void frmU_GenericGrid_Load(object sender, EventArgs e)
        {
            // Data loads before the events are wired, so the reset handler is not attached during
            // the first load.
            SetupUI();

            WireUpEvents();
        }


        #endregion


        #region RIGHT CLICK MENU EVENTS & EVENT METHODS

        // Reset Grid & Filters (from right-click menu)
        public void DoGridColumnReset_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The sender is the grid that raised the reset, which is then passed by ref to
                // InitDataGrid.
                CtlSSDataGrid grd = (CtlSSDataGrid)sender;

                // Drops any column sort the user applied, so the reload follows the ORDER BY
                // again.
                grd.DataGridViewSource.Sort = string.Empty;


                // In work-database mode this clears the column list and rebuilds it from the field
                // definitions before the data is reloaded.
                InitDataGrid(true, ref grd);
                LoadData(mbLoadFromWorkDatabase);


            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, GetCurrentMethod().DeclaringType.Name, GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion


        #region WIRE UP EVENTS

        // Grid Events
        private void WireUpEvents()
        {
            // Wired once, from the Load event.
            grdGeneric.GridResetColumns_ButtonClicked += new System.EventHandler(this.DoGridColumnReset_ButtonClicked);
        }

        #endregion
    }
}
