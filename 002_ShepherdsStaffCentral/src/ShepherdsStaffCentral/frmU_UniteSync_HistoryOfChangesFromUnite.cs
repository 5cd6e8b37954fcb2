/*
 * Shows a borderless dialog listing recorded changes from SSUniteImportChanges, joined to People
 * so each row carries a display name. The constructor builds one query, optionally narrowed to a
 * single person, and stores it in the SQL field. It then opens a connection, defines the grid's
 * columns with InitGrid_AttBatch and fills the grid with LoadGrid_AttBatch, which reads that
 * stored field. InitGrid_AttBatch runs first so the columns exist when rows arrive. Dragging the
 * gold header label moves the form, since it has no title bar, and the Close button dismisses it.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;


namespace ShepherdsStaffCentral
{
    public partial class frmU_UniteSync_HistoryOfChangesFromUnite : Form
    {
        #region class variables

        /// <summary>
        /// Query text assigned once by the constructor and read by LoadGrid_AttBatch; it is empty
        /// until then, so loading has to follow its assignment.
        /// </summary>
        String SQL = "";

        /// <summary>
        /// Drag state for the header: set on mouse down and cleared on mouse up, and mouse movement
        /// repositions the form only while it is true.
        /// </summary>
        bool mbMouseIsDown = false;
        /// <summary>
        /// Pointer position inside the header label when the button went down, used as the fixed
        /// grab offset for the whole drag.
        /// </summary>
        Point mptLastLocation;
        #endregion

        #region EventHandlers And Delegates

        /// <summary>
        /// The default of -1 shows every person's changes; any other value restricts the rows to
        /// that PersonID.
        /// </summary>
        public frmU_UniteSync_HistoryOfChangesFromUnite(int intPersonID = -1)
        {
            InitializeComponent();

            string strPersonCondition = "";
            if (intPersonID != -1)
            {
                // For 42 this yields " AND People.PersonID = 42 ", spliced between the join
                // condition and ORDER BY; the surrounding spaces keep the SQL tokens apart.
                strPersonCondition = " AND People.PersonID = " + intPersonID.ToString() + " ";
            }

            // the connection is passed in to the grid, so it must be explicitly opened
            SQL = "SELECT People.LastName + ', ' +  People.FirstName AS NameOfPerson, SSUniteImportChanges.* " +
            "FROM SSUniteImportChanges, People " +
            "WHERE SSUniteImportChanges.PersonID = People.PersonID " + strPersonCondition +
            "ORDER BY People.LastName, People.FirstName, People.PersonID";

            // The connection exists only for the initial load; the using block disposes it once
            // the grid has been filled.
            using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
            {
                cnn.Open();
                {
                    bool bForceReset = true;

                    InitGrid_AttBatch(bForceReset, ref ctlSSDataGrid4HistoryOfChangesInUniteSynching);
                    // Row ID 0 and displayed position 0 are passed as the starting values for this
                    // first load.
                    LoadGrid_AttBatch(in cnn, 0, 0, ref ctlSSDataGrid4HistoryOfChangesInUniteSynching);
                }

                cnn.Close();
            }

            // This runs after InitGrid_AttBatch, which turns the search bar on, so this later
            // assignment leaves it hidden.
            ctlSSDataGrid4HistoryOfChangesInUniteSynching.ShowSearchBar = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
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
                // Moves the form by the pointer's distance from its grab point: pressed at (10,5)
                // and now at (14,7), the form shifts 4 right and 2 down. The grab point is not
                // updated, because the label moves with the form and the pointer keeps the same
                // offset from it.
                Location = new Point(
                    (Location.X - mptLastLocation.X) + e.X, (Location.Y - mptLastLocation.Y) + e.Y);

                // Repaints at once so the form visibly follows the pointer during the drag.
                Update();
            }
        }


        /// <summary>
        /// Returns true once the grid is filled, or false after the exception has been passed to
        /// SS_ErrorHandling. It takes its query from the SQL field rather than from a parameter.
        /// </summary>
        private bool LoadGrid_AttBatch(in OleDbConnection cnn, int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // Captured so focus can be put back in the finally block whether or not the load
            // throws.
            Control oControl = this.ActiveControl;

            try
            {
                StringBuilder sbSQL = new StringBuilder(SQL);
                // The stored query has no terminator, so one is appended before it goes to the
                // shared loader.
                sbSQL.Append(";");

                // Hands over the query, the DateOfChange column name, and the row ID and displayed
                // position to return to.
                SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSQL, "DateOfChange", intIDToReturnTo, intDisplayedRowPosition);

                grd.SetupRightClickMenu(false);

                return true;
            }
            catch (Exception oException)
            {
                SS_ErrorHandling.ProcessError(this, oException, "",
                                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
            finally
            {
                this.ActiveControl = oControl;
            }
        }

        /// <summary>
        /// Builds the column definitions in list order and applies the shared display ordering. It
        /// then hands the definitions to the grid and sets which toolbar buttons show. Returns
        /// false after reporting any exception.
        /// </summary>
        private bool InitGrid_AttBatch(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 0;

                //  Use the column collection to store the fields we want to pull into the grid.  
                //  We can also manage their order and display text.

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> strFieldsForGrid = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // Note: Some columns in the grid are not visible but built into the back of an item.

                var columnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    IsVisible = false
                };
                // PersonID is fetched with each row but kept hidden alongside the visible columns.
                strFieldsForGrid.Add(columnDefinition);

                columnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "DateOfChange",
                    HeaderText = "When",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "DateOfChange",
                    DataType = typeof(DateTime),
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    IsFilterable = true
                };
                // Dates use the Windows short date pattern, so their format follows the machine's
                // regional settings.
                strFieldsForGrid.Add(columnDefinition);

                columnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "NameOfPerson",
                    HeaderText = "Who",
                    Width = 170,
                    DatabaseFieldName = "NameOfPerson",
                    DataType = typeof(string),
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    IsFilterable = true
                };
                strFieldsForGrid.Add(columnDefinition);

                columnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FieldName",
                    HeaderText = "What",
                    Width = 170,
                    DatabaseFieldName = "FieldName",
                    DataType = typeof(string),
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    IsFilterable = true
                };
                strFieldsForGrid.Add(columnDefinition);

                columnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "OriginalData",
                    HeaderText = "From",
                    Width = 170,
                    DatabaseFieldName = "OriginalData",
                    DataType = typeof(string),
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    IsFilterable = true
                };
                strFieldsForGrid.Add(columnDefinition);

                columnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "NewData",
                    HeaderText = "To",
                    Width = 170,
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    DatabaseFieldName = "NewData",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                strFieldsForGrid.Add(columnDefinition);

                columnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "UserID",
                    HeaderText = "By",
                    Width = 110,
                    DatabaseFieldName = "UserID",
                    DataType = typeof(string),
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    IsFilterable = true
                };
                strFieldsForGrid.Add(columnDefinition);

                // Runs before InitDataGrid, which then receives the same list by reference.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref strFieldsForGrid);

                grd.ColumnNameForDisplayText = "History of changes";
                grd.InitDataGrid(ref strFieldsForGrid, false);

                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                // Custom buttons 1 and 2 get their icons and tooltips here, but the assignments
                // below hide both, so neither shows on this form.
                grd.SetupCustomButton(grd.Button_Custom1, "WebTools", Properties.Resources.WebTools1, "Import from WebTools");
                grd.SetupCustomButton(grd.Button_Custom2, "File", Properties.Resources.BatchImportExport, "Import/export a batch from/to a file");


                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;

                grd.ShowCustom4Button = false;

                grd.ShowCustom1Button = false;

                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;

                // Hides whatever column sits at index 0 once InitDataGrid has built the columns.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception oException1)
            {
                SS_ErrorHandling.ProcessError(this, oException1, "", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
        }

        #endregion

        private void ctlSSDataGrid4HistoryOfChangesInUniteSynching_Load(object sender, EventArgs e)
        {

        }
    }
}
