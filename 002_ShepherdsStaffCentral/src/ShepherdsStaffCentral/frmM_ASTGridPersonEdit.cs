using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;

namespace ShepherdsStaffCentral
{
    public partial class frmM_ASTGridPersonEdit : Form
    {

        // === CONSTRUCTORS ===
        public frmM_ASTGridPersonEdit(string strCaption
                                      , ref List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstCols
                                      , string strSELECT
                                      , string strORDERBY
                                      , bool bShowAddEditDelete
                                      , string strInactiveColName
                                      , int intPersonID)
        {
            // All fields are set before InitDataGrid runs below, because it reads mlstCols and
            // mstrInactiveColName.
            mstrbSELECT.Append(strSELECT);
            mstrORDERBY = strORDERBY;
            mbShowAddEditDelete = bShowAddEditDelete;
            mstrInactiveColName = strInactiveColName;
            // This holds a reference to the caller's list, not a copy, so reordering its contents
            // is visible to the caller.
            mlstCols = lstCols;
            PersonID = intPersonID;
            InitializeComponent();
            lblHeading.Text = strCaption;

            //*** Need to initialize the grid before the form is made visible in order to be able to setup the saved columns. ***
            InitDataGrid(false, ref grdAST);

        }

        // === PROPERTIES ===
        private int PersonID { get; set; }

        // === CONSTANTS ===
        // List type values for the activity, skill and training lists.
        private const int mintLIST_TYPE_ACTIVITY = 10;
        private const int mintLIST_TYPE_SKILL = 11;
        private const int mintLIST_TYPE_TRAINING = 12;

        // === MEMBER VARIABLES ===
        private bool mbShowAddEditDelete;
        private string mstrInactiveColName = string.Empty;
        private StringBuilder mstrbSELECT = new StringBuilder();
        private string mstrORDERBY = string.Empty;
        private bool mbMouseIsDown;
        private Point mptLastLocation;
        private List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> mlstCols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

        // === ENUMERATIONS ===
        public enum emASTModes
        {
            /// <summary>
            /// These ordinals (0, 1, 2) are what frmM_ASTAddEdit receives as its mode. They differ
            /// from the list type values 10, 11 and 12 used to pick the branch.
            /// </summary>
            Activity,
            Skill,
            Training
        }

        // === METHODS ===
        private void SetupUI()
        {
            // Load the data.
            LoadData();
        }

        private void lblHeader_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging is active only between MouseDown and MouseUp on the heading, since the form
            // has no border to drag by.
            mbMouseIsDown = true;
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // The grab point stays under the cursor because the form moves by the offset
                // between the current and the pressed position. The label moves with the form, so
                // the pressed point is never updated. Example: form at (100,100), pressed at
                // (20,10), moved to (25,12) gives (105,102).
                Location = new Point((Location.X - mptLastLocation.X) + e.X, (Location.Y - mptLastLocation.Y) + e.Y);
                // Update repaints at once so the window keeps up with the mouse.
                Update();
            }
        }

        /// <summary>
        /// intKeyToFind is handed to the grid loader. Callers pass the ID of the record just added,
        /// edited or deleted, or 0 when there is none.
        /// </summary>
        private void LoadData(int intKeyToFind = 0)
        {
            try
            {
                // Show Busy cursor.
                Cursor.Current = Cursors.WaitCursor;

                // Establish database connection.
                using (OleDbConnection oleCn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    oleCn.Open();

                    // Load the grid.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grdAST, oleCn, ref mstrbSELECT, mstrORDERBY, intKeyToFind);
                }

                // Setup the shortcut menu.
                grdAST.SetupRightClickMenu(false);
            }
            catch (Exception ex)
            {
                // Errors are reported, not rethrown, so a failed load leaves the grid with its
                // previous contents.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // The cursor is restored in finally, so a failed load never leaves the wait cursor
                // showing.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true when setup completes, or false after the error has been reported.
        /// </summary>
        private bool InitDataGrid(bool bUseDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Data values needed to load the grid.
                grd.DataGridID = 0;
                grd.GridDisplayName = "Generic";

                // An empty name leaves the grid's inactive-record column unset.
                if (mstrInactiveColName.Length > 0)
                {
                    grd.InactiveRecordColumnName = mstrInactiveColName;
                }

                // Make sure the columns are in display order.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref mlstCols);

                // For this form we should ignore any saved configuration file
                // because we need a different set of columns than what the generic
                // grid uses.
                grd.InitDataGrid(ref mlstCols, false);

                // We want to display useful information above the grid that corresponds
                // to the record in the same row that is selected.
                grd.ColumnNameForDisplayText = string.Empty;

                // Setup the command bar.
                grd.ShowCloseButton = false;
                // Add and Delete need update access, while Edit needs only the lesser access. The
                // same edit handler also runs on row double-click.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false; // note this has to be turned off, otherwise users can print any report despite individual security.
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;

                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;

                // The first Grid Column is replicated as the middle frozen column so dummy it out.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Show the filter panels above the grid as needed.
                List<Cls_DataFilterDefinition> lstDataFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> lstDataFilters2 = new List<Cls_DataFilterDefinition>();
                // Both filter lists are empty, so the filter panel offers only "(no filter)".
                grd.LoadGridFilters(lstDataFilters, lstDataFilters2, string.Empty, string.Empty, "Filter", "(no filter)");

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        // === EVENTS ===
        private void frmU_GenericGrid_Load(object sender, EventArgs e)
        {
            // Setup the form.
            SetupUI();

            // Programmatically wire up the grid events.
            WireUpEvents();
        }

        public void DoGridColumnReset_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // Show Busy cursor.
                Cursor.Current = Cursors.WaitCursor;

                // Get a CtlSSDataGrid reference to the grid.
                CtlSSDataGrid grd = (CtlSSDataGrid)sender;

                // We need to clear the current sorting so that the column settings get recalibrated correctly.
                grd.DataGridViewSource.Sort = string.Empty;

                // Now force the datagrid to reload its columns to force the reset.
                InitDataGrid(true, ref grd);

                // Refresh the data.
                LoadData();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public void DoGridAdd_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // Open the list select form to allow the user to 
                // tell us which grid we should add the new record to.
                frmM_ListSelectType typeForm = new frmM_ListSelectType(true);
                // ListChosen is read after the modal dialog closes. A form shown with ShowDialog
                // is not disposed on close, hence the explicit Dispose.
                typeForm.ShowDialog();
                int intListTypeID = typeForm.ListChosen;
                typeForm.Dispose();

                // Create the AddEdit Form and pass in the mode and the record ID.
                bool bDataChangesMade = false;
                // The value -1 reaches LoadData only if the add form reported changes. In that
                // case it holds the new record's ID from the form.
                int intAddedRecordID = -1;

                // Any value other than the three list types, such as a cancelled choice, opens
                // nothing, leaves bDataChangesMade false and skips the reload.
                switch (intListTypeID)
                {
                    case mintLIST_TYPE_ACTIVITY:
                        {
                            // Add mode passes -1 as the record ID because the record does not
                            // exist yet.
                            using (frmM_ASTAddEdit form = new frmM_ASTAddEdit((int)emASTModes.Activity, (int)SS_UI.AddEditMode.Add, -1, PersonID))
                            {
                                form.ShowDialog();
                                bDataChangesMade = form.DataChangesMade;
                                intAddedRecordID = form.RecordID;
                            }

                            break;
                        }
                    case mintLIST_TYPE_SKILL:
                        {
                            using (frmM_ASTAddEdit form = new frmM_ASTAddEdit((int)emASTModes.Skill, (int)SS_UI.AddEditMode.Add, -1, PersonID))
                            {
                                form.ShowDialog();
                                bDataChangesMade = form.DataChangesMade;
                                intAddedRecordID = form.RecordID;
                            }

                            break;
                        }
                    case mintLIST_TYPE_TRAINING:
                        {
                            using (frmM_ASTAddEdit form = new frmM_ASTAddEdit((int)emASTModes.Training, (int)SS_UI.AddEditMode.Add, -1, PersonID))
                            {
                                form.ShowDialog();
                                bDataChangesMade = form.DataChangesMade;
                                intAddedRecordID = form.RecordID;
                            }

                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // Refresh the grid if any data was changed.
                if (bDataChangesMade == true)
                {
                    LoadData(intAddedRecordID);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        public void DoGridEdit_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // Is there a selected row that can be edited?
                if (grdAST.GetSelectedRows().Count > 0)
                {
                    // Open the AddEditForm and pass the data for the record to load into it.
                    bool bDataChangesMade = false;
                    // This ID is also passed to LoadData after a change, so the edited row can be
                    // found again.
                    int intSelectedRecordID = grdAST.GetCurrentRowRecordID();
                    // The SELECT must return a ListType column. A null or non-numeric value makes
                    // int.Parse throw, which is reported by the catch below, and no edit form
                    // opens.
                    int intListType = int.Parse(grdAST.DataGridViewControl.CurrentRow.Cells["ListType"].Value.ToString());
                    switch (intListType)
                    {
                        case mintLIST_TYPE_ACTIVITY:
                            {
                                using (frmM_ASTAddEdit form = new frmM_ASTAddEdit((int)emASTModes.Activity, (int)SS_UI.AddEditMode.Edit, intSelectedRecordID, PersonID))
                                {
                                    form.ShowDialog();
                                    bDataChangesMade = form.DataChangesMade;
                                }

                                break;
                            }
                        case mintLIST_TYPE_SKILL:
                            {
                                using (frmM_ASTAddEdit form = new frmM_ASTAddEdit((int)emASTModes.Skill, (int)SS_UI.AddEditMode.Edit, intSelectedRecordID, PersonID))
                                {
                                    form.ShowDialog();
                                    bDataChangesMade = form.DataChangesMade;
                                }

                                break;
                            }
                        case mintLIST_TYPE_TRAINING:
                            {
                                using (frmM_ASTAddEdit form = new frmM_ASTAddEdit((int)emASTModes.Training, (int)SS_UI.AddEditMode.Edit, intSelectedRecordID, PersonID))
                                {
                                    form.ShowDialog();
                                    bDataChangesMade = form.DataChangesMade;
                                }

                                break;
                            }
                        default:
                            {
                                break;
                            }

                    }
                    
                    // Refresh the grid if any data was changed.
                    if (bDataChangesMade == true)
                    {
                        LoadData(intSelectedRecordID);
                    }
                }
                else
                {
                    // Nothing else to do. No selection to edit.
                    SS_Messaging.DisplayInfoMsg("There is no AST selected!", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        public void DoGridDelete_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // Is there a selected row that can be deleted?
                if (grdAST.GetSelectedRows().Count > 0)
                {
                    // The value -1 marks the type as unread until the row is parsed.
                    int intSelectedRecordID = -1;
                    int intListType = -1;

                    // Get the prikey for the selected row.
                    intSelectedRecordID = grdAST.GetCurrentRowRecordID();
                    intListType = int.Parse(grdAST.DataGridViewControl.CurrentRow.Cells["ListType"].Value.ToString());

                    // Declare dummy placeholder objects that can let us 
                    // check to see if the record is being used in the database.
                    Cls_Person person = new Cls_Person();
                    Cls_Household household = new Cls_Household();

                    // If no reason found to prevent deletion then prompt user to confirm deletion.
                    if (intListType > -1)
                    {
                        // The SELECT must also return ListTypeName. It is lowercased into the
                        // prompt, so "Skill" reads "Are you sure you want to delete this skill?".
                        if (SS_Messaging.DisplaySanityCheckMsg(string.Concat("Are you sure you want to delete this " + grdAST.DataGridViewControl.CurrentRow.Cells["ListTypeName"].Value.ToString().ToLower(), "?")) == true)
                        {
                            // Delete the record.
                            using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                Cls_Note noteObj = new Cls_Note();

                                // One open connection serves the read and both deletes for the
                                // chosen list type.
                                cn.Open();
                                switch (intListType)
                                {
                                    case mintLIST_TYPE_ACTIVITY:
                                        {
                                            Cls_Activity activityObj = new Cls_Activity();

                                            // First read the object.
                                            activityObj.DB_Read(cn, intSelectedRecordID);

                                            // Delete any notes associated with it.
                                            noteObj.DB_Delete(cn, activityObj.NoteID);

                                            // Then delete the object.
                                            activityObj.DB_Delete(cn, intSelectedRecordID);
                                            break;
                                        }
                                    case mintLIST_TYPE_SKILL:
                                        {
                                            Cls_Skill skillObj = new Cls_Skill();

                                            // First read the object.
                                            skillObj.DB_Read(cn, intSelectedRecordID);

                                            // Delete any notes associated with it.
                                            noteObj.DB_Delete(cn, skillObj.NoteID);

                                            // Then delete the object.
                                            skillObj.DB_Delete(cn, intSelectedRecordID);
                                            break;
                                        }
                                    case mintLIST_TYPE_TRAINING:
                                        {
                                            Cls_Training trainingObj = new Cls_Training();

                                            // First read the object.
                                            trainingObj.DB_Read(cn, intSelectedRecordID);

                                            // Delete any notes associated with it.
                                            noteObj.DB_Delete(cn, trainingObj.NoteID);

                                            // Then delete the object.
                                            trainingObj.DB_Delete(cn, intSelectedRecordID);
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                                
                            }

                            // Reload the grid to be sure we have
                            // indicated the correct next record that
                            // should be selected.
                            LoadData(intSelectedRecordID);
                        }
                    }
                }
                else
                {
                    // Nothing else to do. No selection to delete.
                    SS_Messaging.DisplayInfoMsg("There is no AST selected!", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void WireUpEvents()
        {
            // grid form events
            grdAST.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            // Events are wired in Load, after the first data load, so each handler is attached
            // once per form.
            grdAST.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
            grdAST.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
            // A double-click on a row behaves like the Edit button, including the check for a
            // selected row.
            grdAST.GridRow_MouseDoubleClicked += DoGridEdit_ButtonClicked;
            grdAST.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
        }
    }
}
