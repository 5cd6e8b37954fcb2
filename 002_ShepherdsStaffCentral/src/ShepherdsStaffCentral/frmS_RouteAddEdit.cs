/*
 * Backs a modal dialog that adds, edits or copies one scheduler route and assigns riders,
 * workers/drivers and at most two vehicles to it. On Load, Setup_UI uses one OleDb connection in a
 * fixed order. It builds the grid columns, fills the three available-item list boxes, and restores
 * the saved form bounds. In edit or copy mode it reads the route and its link rows into the grids
 * and removes those items from the list boxes. Insert, remove and double-click handlers then move
 * items between each list box and its grid, with popups for order numbers, times, categories and
 * comments. btnSave's ImageIndex is the shared unsaved-changes marker that FormClosing checks.
 * Saving rewrites the route row and all its rider and worker links in one transaction.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmS_RouteAddEdit : Form
    {
        /// <summary>
        /// bytAddEditMode 0 means add, 2 means copy, and any other value means edit; Setup_UI reads
        /// intRecordID in edit and copy modes. The two grid flags choose LoadMode. If both flags
        /// are true, the contact flag wins because it is tested first. intContactOrWorkerID is used
        /// only to preselect a row after loading.
        /// </summary>
        public frmS_RouteAddEdit(byte bytAddEditMode, int intRecordID = -1, bool bFromWorkerGrid = false,
            bool bFromContactGrid = false, int intContactOrWorkerID = 0)
        {
            this.AddEditMode = bytAddEditMode;
            this.RecordID = intRecordID;
            this.ContactOrWorkerID = intContactOrWorkerID;

            // Neither flag set: Setup_UI leaves the three assigned grids' selection as loaded and
            // highlights nothing itself.
            if ((bFromContactGrid == false) && (bFromWorkerGrid == false)) {
                this.LoadMode = 0; //Treat like a regular edit to record.
            }
            else if (bFromContactGrid == true) {
                this.LoadMode = 1; // Edit started from ContactList grid, preselect in the ContactGrid.
            }
            else if (bFromWorkerGrid == true) {
                this.LoadMode = 2; // Edit started from WorkerList grid, preselect in the WorkerGrid.
            }

            // Creates the controls and hooks Load, Shown, SizeChanged, FormClosing and every
            // button, list box and grid handler. The properties above are plain auto-properties,
            // so assigning them before the controls exist is fine.
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Set true only in btnSave_Click after SaveData succeeds, and cleared again at the end of
        /// Setup_UI's loading. A caller can read it after the dialog closes to learn whether the
        /// route was written.
        /// </summary>
        public bool DataChangesMade { get; set; }

        /// <summary>
        /// Key of the route being edited or copied; the constructor default is -1. After an insert,
        /// SaveData replaces it with the new RouteID, so the link-row deletes and inserts that
        /// follow use the new key.
        /// </summary>
        public int RecordID { get; set; }

        /// <summary>
        /// 0 add, 2 copy, anything else edit. Setup_UI turns copy into 0 once the source route is
        /// loaded, so SaveData takes the insert path and creates a new route.
        /// </summary>
        public byte AddEditMode { get; set; }

        /// <summary>
        /// 0 = plain open, 1 = preselect a row in the riders grid, 2 = preselect a row in the
        /// workers grid; read once near the end of Setup_UI.
        /// </summary>
        public byte LoadMode { get; set; }

        /// <summary>
        /// Compared with the hidden XRefID cell, which is the link-row key rather than ContactID,
        /// when LoadMode is 1 or 2.
        /// </summary>
        public int ContactOrWorkerID { get; set; }

        public int TotalMaxOccupancy { get; set; }

        /// <summary>
        /// While true, ChangesMade ignores every event, so values written into the controls during
        /// loading do not mark the form as changed.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        /// <summary>
        /// Holds the route row read in edit/copy mode; SaveData overwrites its fields from the
        /// controls before writing. For a copy, every field is kept except RouteID, which is set to
        /// 0.
        /// </summary>
        public Cls_SchedulerRoute clsGlobalRouteRecord = new Cls_SchedulerRoute();

        /// <summary>
        /// Per-user saved window bounds, keyed by module 140, the form's Name and the current user
        /// ID. Setting1–Setting4 hold Left, Top, Width and Height as text. Setup_UI reads them and
        /// FormClosing writes them back.
        /// </summary>
        public Cls_FormPositionAndSettings clsFormSettings = new Cls_FormPositionAndSettings();

        /// <summary>
        /// Indexes into imageList1 in the order InitializeComponent names its images, used for
        /// btnSave.ImageIndex. Any value of 0 or more, Invalid included, counts as unsaved changes
        /// in FormClosing. The default of -1 means no image and nothing changed.
        /// </summary>
        public enum emImageIndicies : int
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2
        }

        /// <summary>
        /// Setup_UI sets and clears the flag itself. The outer reset still matters when Setup_UI
        /// leaves through its catch block with the flag still true, since the form then stays open.
        /// </summary>
        private void frmS_EventAddEdit_Load(object sender, EventArgs e)
        {
            this.SuspendDataResourceFlag = true;
            Setup_UI();
            this.SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Attaches change tracking to the name, notes and both combo lists, plus keystroke
        /// validation of the name. Setup_UI calls this only after all values are loaded, so loading
        /// does not fire ChangesMade. Calling it a second time would attach every handler twice,
        /// and each event would then run its handler twice.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            this.txtRouteName.TextChanged += ChangesMade;
            this.cboTypeOfRoute.ComboBox_TextChanged += ChangesMade;
            this.cboTypeOfRoute.ComboBox_SelectedIndexChanged += ChangesMade;
            this.cboLocationOfRoute.ComboBox_TextChanged += ChangesMade;
            this.cboLocationOfRoute.ComboBox_SelectedIndexChanged += ChangesMade;
            this.txtNotes.TextChanged += ChangesMade;
            // The sender here is the text box, not a Button, so ValidateData runs in keystroke
            // mode. A blank name only builds the message, while a non-empty name restores the
            // label and sets the Save image.
            this.txtRouteName.TextChanged += ValidateDataEvent; //validates name with each keystroke
        }

        /// <summary>
        /// The order inside the connection matters. Grid columns must exist before rows are added
        /// by name. The list boxes must be filled before the edit branch removes already-assigned
        /// IDs from them. Change handlers are wired last so that loading values does not count as
        /// an edit.
        /// </summary>
        private void Setup_UI()
        {
            try
            {
                // The finally block restores the default cursor on both success and failure.
                Cursor.Current = Cursors.WaitCursor;

                // 1. Set default values for var's and settings.
                this.SuspendDataResourceFlag = true;

                // If anything inside throws, control jumps to the catch. The row preselection and
                // WireUpEventsHandlers are then skipped, so typing into the header fields never
                // marks the form as changed.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // 2. Init grids.
                    InitGrids();

                    // Fills all three available lists with every contact and vehicle; the edit
                    // branch below then takes out the ones already on this route.
                    LoadListboxes(cnn);

                    // 3. Move and resize form to desired layout.
                    if (clsFormSettings.Exists(cnn, 140, this.Name,
                            SS_UserInfo.Cls_UserDetail.UserID, null) == true)
                    {
                        // DB_Read fills Setting1–Setting4 from the stored row for this module,
                        // form and user.
                        clsFormSettings.DB_Read(cnn, 140, this.Name, SS_UserInfo.Cls_UserDetail.UserID,
                            null);

                        // Bounds are applied only when all four values are numeric, so one bad or
                        // empty value leaves position and size as the form defined them.
                        if (clsFormSettings.Setting1.IsNumeric() && clsFormSettings.Setting2.IsNumeric()
                            && clsFormSettings.Setting3.IsNumeric() && clsFormSettings.Setting4.IsNumeric())
                        {
                            this.Left = int.Parse(clsFormSettings.Setting1);
                            this.Top = int.Parse(clsFormSettings.Setting2);
                            this.Width = int.Parse(clsFormSettings.Setting3);
                            this.Height = int.Parse(clsFormSettings.Setting4);
                        }
                    }

                    // 4. Build container objects.
                    this.cboTypeOfRoute.ComboBoxControl.MaxLength = 40;
                    // Both combo boxes cap typed text at 40 characters, the same value as their
                    // Text_MaxLength in InitializeComponent.
                    this.cboLocationOfRoute.ComboBoxControl.MaxLength = 40;

                    // ComboID must be set before PopulateComboOptions, since it selects which
                    // option list the call loads; route types and route locations use different
                    // lists.
                    this.cboTypeOfRoute.ComboID = SS_Combo.S_RouteType;
                    this.cboTypeOfRoute.PopulateComboOptions(cnn);
                    this.cboLocationOfRoute.ComboID = SS_Combo.S_RouteLocation;
                    this.cboLocationOfRoute.PopulateComboOptions(cnn);

                    // 5. Load data based on add/edit status.
                    if (this.AddEditMode == 0)
                    {
                        // Add mode leaves every field and grid empty and the Save image unset, so
                        // closing without typing anything does not prompt.
                        this.Text = "Add route";
                    }
                    else
                    {
                        this.Text = "Edit route";

                        //Read the information about the row from the database.
                        this.clsGlobalRouteRecord.DB_Read(cnn, this.RecordID);

                        // Copy mode: clearing RouteID makes the loaded record a template. Later in
                        // this method AddEditMode becomes 0, so SaveData inserts it as a new route
                        // with new link rows.
                        if (this.AddEditMode == 2)
                        {
                            this.clsGlobalRouteRecord.RouteID = 0;
                        }

                        //Fill the form
                        this.txtRouteName.Text = this.clsGlobalRouteRecord.RouteName;
                        this.cboTypeOfRoute.ComboBoxText = this.clsGlobalRouteRecord.RouteType;
                        this.cboLocationOfRoute.ComboBoxText = this.clsGlobalRouteRecord.RouteLocation;
                        this.txtNotes.Text = this.clsGlobalRouteRecord.RouteNotes;

                        // Shared by both link loops below; each loop overwrites it per row before
                        // using it to find the list item to remove.
                        int intContactID = 0;
                        // Rider links joined to the contact source view, ordered by drop-off
                        // number (RouteOrder2), so the grid lists stops in drop-off sequence. A
                        // link whose contact is missing from the view is dropped by the inner join
                        // and will not be rewritten on save.
                        using (OleDbCommand cmd = new OleDbCommand(
                                   "SELECT r.XRefID, r.ContactID, r.RouteOrder1, r.RouteOrder2, r.RouteTime1, r.RouteTime2, r.Comments, c.ContactName, c.ContactPhone1, c.ContactPhone2, c.ContactEmail " +
                                   "FROM " + SS_DB.T_SchedulerRouteRiderXRef + " AS r INNER JOIN " + SS_DB.V_SchedulerContactSource_vw +
                                   " AS c ON r.ContactID = c.ContactID WHERE RouteID = " + this.RecordID + " ORDER BY RouteOrder2 ASC",
                                   cnn))
                        {
                            using (OleDbDataReader rdr = cmd.ExecuteReader())
                            {
                                while (rdr.Read())
                                {
                                    intContactID = TypeExtensions.ConvertToInt32(rdr, "ContactID");
                                    
                                    // Arguments follow InitGrids' column order: XRefID, ContactID,
                                    // name, drop-off number and time, pick-up number and time,
                                    // Phone1 into Cell phone, Phone2 into Home phone, email,
                                    // comments. Reordering either side shifts values into the
                                    // wrong cells.
                                    this.grdRidersAssigned.DataGridViewControl.Rows.Add(
                                        rdr["XRefID"].ToString(), rdr["ContactID"].ToString(), rdr["ContactName"].ToString(),
                                        rdr["RouteOrder2"].ToString(), rdr["RouteTime2"].ToString(), rdr["RouteOrder1"].ToString(),
                                        rdr["RouteTime1"].ToString(), rdr["ContactPhone1"].ToString(),
                                        rdr["ContactPhone2"].ToString(),
                                        rdr["ContactEmail"].ToString(), rdr["Comments"].ToString());

                                    // Removes the assigned contact from the available riders so it
                                    // cannot be added twice. The break ends the enumeration right
                                    // after the removal, so the loop never continues over the
                                    // changed collection.
                                    foreach (KeyValuePair<int, string> item in this.lboRiders.Items)
                                    {
                                        if (item.Key == intContactID)
                                        {
                                            this.lboRiders.Items.Remove(item);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Worker links are joined to the contact table instead of the source view,
                        // and sorted by contact name because workers have no order numbers.
                        using (OleDbCommand cmd = new OleDbCommand(
                                   "SELECT r.XRefID, r.ContactID, r.WorkerCategory, r.Comments, c.ContactName, c.ContactPhone1, c.ContactPhone2, c.ContactEmail " +
                                   "FROM " + SS_DB.T_SchedulerRouteWorkerXRef + " AS r INNER JOIN " + SS_DB.T_SchedulerContact +
                                   " AS c ON r.ContactID = c.ContactID WHERE RouteID = " + this.RecordID + " ORDER BY c.ContactName ASC",
                                   cnn))
                        {
                            using (OleDbDataReader rdr = cmd.ExecuteReader())
                            {
                                while (rdr.Read())
                                {
                                    intContactID = TypeExtensions.ConvertToInt32(rdr, "ContactID");

                                    // Arguments follow the driver grid's column order;
                                    // WorkerCategory lands in the column named ContactCategory,
                                    // which SaveData reads back as WorkerCategory.
                                    this.grdDriversAssigned.DataGridViewControl.Rows.Add(
                                        rdr["XRefID"].ToString(),
                                        rdr["ContactID"].ToString(), rdr["ContactName"].ToString(),
                                        rdr["WorkerCategory"].ToString(), rdr["ContactPhone1"].ToString(),
                                        rdr["ContactPhone2"].ToString(),
                                        rdr["ContactEmail"].ToString(), rdr["Comments"].ToString());

                                    // Same single-removal step as for riders, applied to the
                                    // available workers/drivers list.
                                    foreach (KeyValuePair<int, string> item in lboDrivers.Items)
                                    {
                                        if (item.Key == intContactID)
                                        {
                                            this.lboDrivers.Items.Remove(item);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // One inventory object is read twice, once per vehicle slot. Slot 1 is
                        // added first as the Primary row and slot 2 as the Secondary row. SaveData
                        // maps grid rows back to slots by position, so this add order keeps the
                        // slots stable across a load and save.
                        Cls_SchedulerInventory clsInventory = new Cls_SchedulerInventory();

                        // An ID of 0 or less means the slot is empty. If only slot 2 is set, its
                        // vehicle becomes row 0 labelled Secondary, and SaveData will store it as
                        // vehicle 1.
                        if (this.clsGlobalRouteRecord.RouteVehicleID1 > 0)
                        {
                            clsInventory.DB_Read(cnn, this.clsGlobalRouteRecord.RouteVehicleID1);
                            this.grdVehiclesAssigned.DataGridViewControl.Rows.Add(clsInventory.InventoryID, "Primary",
                                clsInventory.InventoryName, this.clsGlobalRouteRecord.RouteVehicleComment1);

                            // Takes the primary vehicle out of the available vehicles list so it
                            // cannot be assigned again.
                            foreach (KeyValuePair<int, string> item in lboVehicles.Items)
                            {
                                if (item.Key == clsInventory.InventoryID)
                                {
                                    this.lboVehicles.Items.Remove(item);
                                    break;
                                }
                            }
                        }

                        if (this.clsGlobalRouteRecord.RouteVehicleID2 > 0)
                        {
                            clsInventory.DB_Read(cnn, this.clsGlobalRouteRecord.RouteVehicleID2);
                            this.grdVehiclesAssigned.DataGridViewControl.Rows.Add(clsInventory.InventoryID, "Secondary",
                                clsInventory.InventoryName, this.clsGlobalRouteRecord.RouteVehicleComment2);

                            // Takes the secondary vehicle out of the available list the same way
                            // as the primary one.
                            foreach (KeyValuePair<int, string> item in this.lboVehicles.Items)
                            {
                                if (item.Key == clsInventory.InventoryID)
                                {
                                    this.lboVehicles.Items.Remove(item);
                                    break;
                                }
                            }
                        }
                    }

                    // Runs after the fields are filled from the source route. The title becomes
                    // Copy route and the mode becomes add. The Save image is shown so the unsaved
                    // copy counts as changed, and closing without saving asks before discarding
                    // it.
                    if (this.AddEditMode == 2)
                    {
                        this.Text = "Copy route";
                        this.AddEditMode = 0;
                        this.btnSave.ImageIndex = (int)emImageIndicies.Save;
                    }

                    // 6. Make sure no changes have been made
                    this.DataChangesMade = false;
                }  //using cnn

                // Clears the default selection in all three grids so that only the matched row is
                // highlighted. The loop compares each row's XRefID, parsed from the string loaded
                // earlier, with ContactOrWorkerID. It selects the first match; with no match
                // nothing stays selected.
                if (this.LoadMode == 1) { //Edit started from ContactList grid, 
                    this.grdRidersAssigned.DataGridViewControl.ClearSelection();
                    this.grdDriversAssigned.DataGridViewControl.ClearSelection();
                    this.grdVehiclesAssigned.DataGridViewControl.ClearSelection();

                    foreach (DataGridViewRow row in grdRidersAssigned.DataGridViewControl.Rows)
                    {
                        if (int.Parse(row.Cells["XRefID"].Value.ToString()) == this.ContactOrWorkerID) {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                else if (this.LoadMode == 2) {  //Edit started from WorkerList grid, 
                    // Same preselection as the rider case, but searching the workers/drivers grid.
                    this.grdRidersAssigned.DataGridViewControl.ClearSelection();
                    this.grdDriversAssigned.DataGridViewControl.ClearSelection();
                    this.grdVehiclesAssigned.DataGridViewControl.ClearSelection();

                    foreach (DataGridViewRow row in grdDriversAssigned.DataGridViewControl.Rows)
                    {
                        if (int.Parse(row.Cells["XRefID"].Value.ToString()) == this.ContactOrWorkerID) {
                            row.Selected = true;
                            break;
                        }
                    }
                }

                //Put after all other events are wired up so nothing fires. (i.e. CurrentIndexTabPage changed after form was completely loaded)
                WireUpEventsHandlers();

                // Re-enables ChangesMade now that the handlers are attached.
                this.SuspendDataResourceFlag = false;
            }
            catch (Exception ex)
            {
                // Any loading error is reported through the shared handler with this class and
                // method name; the dialog still opens, with whatever was loaded before the
                // failure.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Riders and drivers are filled from the same contact query, so every contact starts in
        /// both lists and can serve either role. Vehicles come from inventory rows whose IsVehicle
        /// equals -1. Each item is a KeyValuePair of ID and name; other handlers cast SelectedItem
        /// back to that type to get the ID.
        /// </summary>
        void LoadListboxes(OleDbConnection cnn)
        {
            //load listbox
            OleDbCommand cmd = new OleDbCommand("SELECT ContactID, ContactName FROM " + SS_DB.T_SchedulerContact, cnn);

            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    // Both lists receive the same pair, so removing a contact from one list by key
                    // and value leaves it in the other.
                    this.lboRiders.Items.Add(new KeyValuePair<int, string>
                        (TypeExtensions.ConvertToInt32(rdr, "ContactID"), rdr["ContactName"].ToString()));
                    this.lboDrivers.Items.Add(new KeyValuePair<int, string>
                        (TypeExtensions.ConvertToInt32(rdr, "ContactID"), rdr["ContactName"].ToString()));
                }
            }

            // The list boxes are not data-bound. DisplayMember only decides what text is shown,
            // and code reading an item still casts it to KeyValuePair. With Sorted on, items added
            // later by the insert, remove and create handlers go straight to their alphabetical
            // place.
            this.lboRiders.ValueMember = "Key";
            this.lboRiders.DisplayMember = "Value";
            this.lboRiders.Sorted = true;

            this.lboDrivers.ValueMember = "Key";
            this.lboDrivers.DisplayMember = "Value";
            this.lboDrivers.Sorted = true;

            // The same command is reused with new text. The contact reader is disposed by its
            // using block before this query runs on the same connection.
            cmd.CommandText = "SELECT InventoryID, InventoryName FROM " + SS_DB.T_SchedulerInventory + " WHERE IsVehicle = -1";
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    this.lboVehicles.Items.Add(new KeyValuePair<int, string>
                        (TypeExtensions.ConvertToInt32(rdr, "InventoryID"), rdr["InventoryName"].ToString()));
                }
            }

            this.lboVehicles.ValueMember = "Key";
            this.lboVehicles.DisplayMember = "Value";
            this.lboVehicles.Sorted = true;
        }

        /// <summary>
        /// Adds unbound columns by name. Every other method reads cells by these names (ContactID,
        /// RouteOrder1, InventoryID, VehicleComment and so on) or sets widths by index. Renaming or
        /// reordering a column breaks loading, saving and the resize handler. Runs once, before any
        /// row is added.
        /// </summary>
        void InitGrids()
        {
            try
            {
                // Base width for the percentage columns: the grid width minus a vertical
                // scrollbar, plus 2. Example: at the designed width of 685 with a 17-pixel
                // scrollbar this gives 670, so Email gets 134 and Comments 201.
                int intGridWidth = this.grdRidersAssigned.Width - SystemInformation.VerticalScrollBarWidth + 2;

                this.grdRidersAssigned.DataGridViewControl.Columns.Add("XRefID", "XRefID");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("ContactID", "ContactID");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("ContactName", "Name");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("RouteOrder2", "Drop off num.");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("RouteTime2", "Drop off time");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("RouteOrder1", "Pick up num.");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("RouteTime1", "Pick up time");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("CellPhone", "Cell phone");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("HomePhone", "Home phone");
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("ContactEmail", "Email");
                // The riders grid names its comments column RouteComments, while the drivers grid
                // uses Comments. SaveData and both remove handlers look each one up by its own
                // name.
                this.grdRidersAssigned.DataGridViewControl.Columns.Add("RouteComments", "Comments");

                // Both ID columns stay hidden but must remain, because SaveData reads ContactID
                // from them and Setup_UI matches XRefID for preselection.
                this.grdRidersAssigned.DataGridViewControl.Columns[0].Visible = false;  //XRefID
                this.grdRidersAssigned.DataGridViewControl.Columns[1].Visible = false;  //ContactID
                this.grdRidersAssigned.DataGridViewControl.Columns[2].Width = 200;  //Name
                this.grdRidersAssigned.DataGridViewControl.Columns[3].Width = 90;       //Drop off Num
                this.grdRidersAssigned.DataGridViewControl.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.grdRidersAssigned.DataGridViewControl.Columns[4].Width = 90;         //Drop off time
                this.grdRidersAssigned.DataGridViewControl.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.grdRidersAssigned.DataGridViewControl.Columns[5].Width = 90;       //Pick up Num
                this.grdRidersAssigned.DataGridViewControl.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.grdRidersAssigned.DataGridViewControl.Columns[6].Width = 90;         //Pick up tiem
                this.grdRidersAssigned.DataGridViewControl.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.grdRidersAssigned.DataGridViewControl.Columns[7].Width = 90;   //CellPhone
                this.grdRidersAssigned.DataGridViewControl.Columns[8].Width = 90;      //HomePhone
                this.grdRidersAssigned.DataGridViewControl.Columns[9].Width = (int)(intGridWidth * 0.2);     //Email
                this.grdRidersAssigned.DataGridViewControl.Columns[10].Width = (int)(intGridWidth * 0.3);   //Comments

                //grids
                this.grdDriversAssigned.DataGridViewControl.Columns.Add("XRefID", "XRefID");
                this.grdDriversAssigned.DataGridViewControl.Columns.Add("ContactID", "ContactID");
                this.grdDriversAssigned.DataGridViewControl.Columns.Add("ContactName", "Name");
                this.grdDriversAssigned.DataGridViewControl.Columns.Add("ContactCategory", "Category");
                this.grdDriversAssigned.DataGridViewControl.Columns.Add("CellPhone", "Cell phone");
                this.grdDriversAssigned.DataGridViewControl.Columns.Add("HomePhone", "Home phone");
                this.grdDriversAssigned.DataGridViewControl.Columns.Add("ContactEmail", "Email");
                this.grdDriversAssigned.DataGridViewControl.Columns.Add("Comments", "Comments");

                this.grdDriversAssigned.DataGridViewControl.Columns[0].Visible = false; //XRefID
                this.grdDriversAssigned.DataGridViewControl.Columns[1].Visible = false; //ContactID
                this.grdDriversAssigned.DataGridViewControl.Columns[2].Width = 200;     //Name
                this.grdDriversAssigned.DataGridViewControl.Columns[3].Width = 207;     //Category
                this.grdDriversAssigned.DataGridViewControl.Columns[4].Width = 90;      //Cell phone
                this.grdDriversAssigned.DataGridViewControl.Columns[5].Width = 90;      //Home phone
                this.grdDriversAssigned.DataGridViewControl.Columns[6].Width = (int)(intGridWidth * 0.2);   //Email
                this.grdDriversAssigned.DataGridViewControl.Columns[7].Width = (int)(intGridWidth * 0.4);   //Comments

                // The VehicleNum column has no header and shows Primary or Secondary. InventoryID
                // is hidden, and SaveData and the list-rebuild code read it by name.
                this.grdVehiclesAssigned.DataGridViewControl.Columns.Add("InventoryID", "InventoryID");
                this.grdVehiclesAssigned.DataGridViewControl.Columns.Add("VehicleNum", "");
                this.grdVehiclesAssigned.DataGridViewControl.Columns.Add("VehicleName", "Name");
                this.grdVehiclesAssigned.DataGridViewControl.Columns.Add("VehicleComment", "Comments");

                this.grdVehiclesAssigned.DataGridViewControl.Columns[0].Visible = false;    //InventoryID
                this.grdVehiclesAssigned.DataGridViewControl.Columns[1].Width = 100;        //VehicleNum
                this.grdVehiclesAssigned.DataGridViewControl.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // With the 670 base from above, Name is 201 pixels wide and Comments 415 (0.62 ×
                // 670 = 415.4, truncated by the int cast).
                this.grdVehiclesAssigned.DataGridViewControl.Columns[2].Width = (int)(intGridWidth * 0.3); ; //Name
                this.grdVehiclesAssigned.DataGridViewControl.Columns[3].Width = (int)(intGridWidth * 0.62); ;   //Comments
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Validate user input.
        /// </summary>
        /// <returns>Error message.  Or "" if no error.</returns>
        private String ValidateData(bool bOnSaveClick)
        {
            try
            {
                // Collects one line per problem. Only the route name is checked, so the result is
                // either empty or the single no-name message.
                StringBuilder sbError = new StringBuilder();

                // Trim makes a name of only spaces count as empty. On a save click, an empty name
                // turns the label the missing-info colour, sets the Invalid image and adds a
                // tooltip. Invalid still counts as unsaved in FormClosing.
                if ((bOnSaveClick == true) && (txtRouteName.Text.Trim().Length == 0))
                {
                    sbError.Append("This route has no name." + Environment.NewLine);
                    this.lblRoute.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    this.toolTip1.SetToolTip(lblRoute, "This route has no name.");
                }
                else if (txtRouteName.Text.Trim().Length == 0)
                {
                    // The keystroke path for a blank name only returns the message, which
                    // ValidateDataEvent ignores. A red label from an earlier save attempt stays
                    // until a name is typed again.
                    sbError.Append("This route has no name." + Environment.NewLine);
                }
                else
                {
                    // Any non-empty name clears the warning state and sets the Save image. Typing
                    // into the name therefore also marks the form as changed, independently of
                    // ChangesMade.
                    this.lblRoute.ForeColor = Color.Black;
                    this.toolTip1.SetToolTip(lblRoute, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // btnSave_Click saves only when this is empty; otherwise it shows the text in an
                // error dialog.
                return sbError.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                // A non-empty result on failure makes btnSave_Click treat the exception as a
                // validation error and skip saving.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Process validating the data.  This method processes the ValidateData() method, as it is called on
        /// various events.   
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // The sender decides the mode: a Button sender runs the save-click checks, and
                // anything else, including the name text box that fires this on each keystroke,
                // runs the quieter check. The returned message is discarded.
                ValidateData(sender is Button);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Writes the form through the transaction begun by btnSave_Click and commits it here only
        /// after every statement succeeds. The route row is written first because the link rows
        /// need its RouteID. On any exception it reports the error and returns false without
        /// committing.
        /// </summary>
        bool SaveData(OleDbConnection cnn, OleDbTransaction trx)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Each object is reused for every row of its grid and reset with
                // InitializeClassMembers before each insert.
                Cls_SchedulerRouteRiderXRef clsRouteRiderXRef = new Cls_SchedulerRouteRiderXRef();
                Cls_SchedulerRouteWorkerXRef clsRouteWorkerXRef = new Cls_SchedulerRouteWorkerXRef();

                // Header values are trimmed before storing; RouteType and RouteLocation come from
                // the combo text, so free-typed text is saved as typed.
                this.clsGlobalRouteRecord.RouteName = this.txtRouteName.Text.Trim();
                this.clsGlobalRouteRecord.RouteType = this.cboTypeOfRoute.ComboBoxText.Trim();
                this.clsGlobalRouteRecord.RouteLocation = this.cboLocationOfRoute.ComboBoxText.Trim();
                this.clsGlobalRouteRecord.RouteNotes = this.txtNotes.Text.Trim();
                // Vehicle slots come from row position, not the Primary/Secondary label: row 0
                // becomes vehicle 1 and row 1 becomes vehicle 2. Missing rows give ID 0 and an
                // empty comment. Example: one assigned vehicle with ID 7 stores VehicleID1 = 7 and
                // VehicleID2 = 0.
                this.clsGlobalRouteRecord.RouteVehicleID1 = this.grdVehiclesAssigned.DataGridViewControl.RowCount > 0 ? int.Parse(this.grdVehiclesAssigned.DataGridViewControl.Rows[0].Cells["InventoryID"].Value.ToString()) : 0;
                this.clsGlobalRouteRecord.RouteVehicleComment1 = this.grdVehiclesAssigned.DataGridViewControl.RowCount > 0 ? this.grdVehiclesAssigned.DataGridViewControl.Rows[0].Cells["VehicleComment"].Value.ToString() : "";
                this.clsGlobalRouteRecord.RouteVehicleID2 = this.grdVehiclesAssigned.DataGridViewControl.RowCount > 1 ? int.Parse(this.grdVehiclesAssigned.DataGridViewControl.Rows[1].Cells["InventoryID"].Value.ToString()) : 0;
                this.clsGlobalRouteRecord.RouteVehicleComment2 = this.grdVehiclesAssigned.DataGridViewControl.RowCount > 1 ? this.grdVehiclesAssigned.DataGridViewControl.Rows[1].Cells["VehicleComment"].Value.ToString() : "";

                int intRouteID = 0;
                // Mode 0 covers both a new route and a copy, since Setup_UI switches copy mode to
                // 0.
                if (AddEditMode == 0)
                {
                    // Inserts the route row inside the transaction. The RouteID read right after
                    // the insert becomes RecordID, so the deletes and link inserts below use the
                    // new route's key.
                    this.clsGlobalRouteRecord.DB_Insert(cnn, false, trx);
                    intRouteID = this.clsGlobalRouteRecord.RouteID;
                    this.RecordID = intRouteID;
                    // The audit entry is written inside the same transaction, so it is kept only
                    // if the whole save commits.
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Added a new scheduler route record (" + SS_DB.QuoteIt(this.clsGlobalRouteRecord.RouteName) + ").", MethodBase.GetCurrentMethod().Name, trx);
                }
                else
                {
                    // Updates by the RouteID loaded in Setup_UI and copies it into RecordID,
                    // keeping the link statements on the same key.
                    this.clsGlobalRouteRecord.DB_Update(cnn, this.clsGlobalRouteRecord.RouteID, trx);
                    this.RecordID = this.clsGlobalRouteRecord.RouteID;
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Edited a scheduler route record (" + SS_DB.QuoteIt(this.clsGlobalRouteRecord.RouteName) + ").", MethodBase.GetCurrentMethod().Name, trx);
                }

                // Removes every rider link and every worker link for the route, then reinserts one
                // row per grid row. This way removed rows disappear and edited rows are rewritten
                // without tracking changes. The grid's XRefID values are not written back. For a
                // new route the deletes find nothing.
                OleDbCommand cmdDelete = new OleDbCommand("DELETE FROM " + SS_DB.T_SchedulerRouteRiderXRef + " WHERE RouteID = " + this.RecordID, cnn, trx);
                cmdDelete.ExecuteNonQuery();

                cmdDelete.CommandText = "DELETE FROM " + SS_DB.T_SchedulerRouteWorkerXRef + " WHERE RouteID = " + this.RecordID;
                cmdDelete.ExecuteNonQuery();

                foreach (DataGridViewRow rdr in this.grdRidersAssigned.DataGridViewControl.Rows)
                {
                    //Delete and Insert all records related to the person.  This way we don't have to load up the grid with the existing records and determine what
                    //is in the grid and not in the grid.
                    clsRouteRiderXRef.InitializeClassMembers();
                    clsRouteRiderXRef.RouteID = this.RecordID;
                    clsRouteRiderXRef.ContactID = int.Parse(rdr.Cells["ContactID"].Value.ToString());
                    // Order numbers must parse as whole numbers within the Int16 range. Otherwise
                    // the exception skips the commit and SaveData returns false.
                    clsRouteRiderXRef.RouteOrder1 = short.Parse(rdr.Cells["RouteOrder1"].Value.ToString());
                    clsRouteRiderXRef.RouteOrder2 = short.Parse(rdr.Cells["RouteOrder2"].Value.ToString());
                    clsRouteRiderXRef.RouteTime1 = rdr.Cells["RouteTime1"].Value.ToString();
                    clsRouteRiderXRef.RouteTime2 = rdr.Cells["RouteTime2"].Value.ToString();
                    clsRouteRiderXRef.Comments = rdr.Cells["RouteComments"].Value.ToString();

                    clsRouteRiderXRef.DB_Insert(cnn, false, trx);
                }

                foreach (DataGridViewRow rdr in this.grdDriversAssigned.DataGridViewControl.Rows)
                {
                    clsRouteWorkerXRef.InitializeClassMembers();
                    clsRouteWorkerXRef.RouteID = this.RecordID;
                    clsRouteWorkerXRef.ContactID = int.Parse(rdr.Cells["ContactID"].Value.ToString());
                    // The category shown in the ContactCategory column is stored as the link's
                    // WorkerCategory.
                    clsRouteWorkerXRef.WorkerCategory = rdr.Cells["ContactCategory"].Value.ToString();
                    clsRouteWorkerXRef.Comments = rdr.Cells["Comments"].Value.ToString();

                    clsRouteWorkerXRef.DB_Insert(cnn, false, trx);
                }

                // Only reached when every insert succeeded; all route and link changes become
                // permanent together.
                trx.Commit();

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
                // False keeps the dialog open, because btnSave_Click sets DialogResult OK only on
                // true.
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks unsaved changes by giving btnSave the Save image when it has none; an image
        /// already set, Save or Invalid, is left alone. Does nothing while SuspendDataResourceFlag
        /// is true. The insert, remove and grid-edit handlers call it directly with a null sender.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (this.SuspendDataResourceFlag == false)
            {
                if (this.btnSave.ImageIndex < 0)
                {
                    this.btnSave.ImageIndex = 0;     // 0 = the Save icon
                                                     // -1 = no icon
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // One connection serves both validation and the transaction; it is disposed when
                // the click handler finishes.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    //validate the data one last time
                    String strError = ValidateData(true);

                    // The transaction is begun only after validation passes, so a failed check
                    // never opens one.
                    if (strError.Length == 0)
                    {
                        OleDbTransaction trx = cnn.BeginTransaction();

                        // SaveData commits on success. Setting DialogResult OK then closes the
                        // modal dialog, and FormClosing skips the discard prompt when it sees OK.
                        if (SaveData(cnn, trx) == true)
                        {
                            this.DataChangesMade = true;
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // Shows the collected validation messages in a modal error dialog; the
                        // route form stays open for correction.
                        using (frmU_DataEntryError frm = new frmU_DataEntryError(strError))
                        {
                            frm.ShowDialog();
                        }
                    }
                }  //using cnn
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_S_RouteAddEdit);
        }

        /// <summary>
        /// Runs on every close attempt, including ones later cancelled. It first writes the current
        /// bounds for this user and module 140, as an update when a row exists and an insert
        /// otherwise. It then decides whether closing may go ahead.
        /// </summary>
        private void frmS_InventoryAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The key fields and the four bounds are set on the object before either
                    // write, so DB_Insert has everything it needs.
                    clsFormSettings.FormID = this.Name;
                    clsFormSettings.ModuleID = 140;
                    clsFormSettings.UserID = SS_UserInfo.Cls_UserDetail.UserID;
                    clsFormSettings.Setting1 = this.Left.ToString();
                    clsFormSettings.Setting2 = this.Top.ToString();
                    clsFormSettings.Setting3 = this.Width.ToString();
                    clsFormSettings.Setting4 = this.Height.ToString();

                    if (clsFormSettings.Exists(cnn, 140, this.Name,
                            SS_UserInfo.Cls_UserDetail.UserID, null) == true)
                    {
                        clsFormSettings.DB_Update(cnn, 140, this.Name, SS_UserInfo.Cls_UserDetail.UserID, null);
                    }
                    else
                    {
                        clsFormSettings.DB_Insert(cnn);
                    }
                }  //using cnn

                // OK means a save succeeded, so the form closes. Otherwise a Save or Invalid image
                // means unsaved changes. The user either confirms discarding, which closes as
                // Cancel, or refuses, and e.Cancel keeps the form open. With no image nothing
                // changed, and the form closes as Cancel.
                if (this.DialogResult != DialogResult.OK)
                {
                    if (this.btnSave.ImageIndex > -1)
                    {
                        if (SS_Messaging.DoYouWantToDiscardChanges() == true)
                        {
                            this.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        #region Right-hand grids

        /// <summary>
        /// Opens the contact editor in add mode (0). Only on OK does it read the new contact by
        /// frm.RecordID and add it to both the rider and driver lists, since one contact may fill
        /// either role. It then calls the SS_UI list helper with the rider list and the new ID.
        /// </summary>
        private void btnCreateNewContact_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmS_ContactAddEdit frm = new frmS_ContactAddEdit(0))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {

                        Cls_SchedulerContact clsContact = new Cls_SchedulerContact();

                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            clsContact.DB_Read(cnn, frm.RecordID);

                            this.lboRiders.Items.Add(new KeyValuePair<int, string>
                                (clsContact.ContactID, clsContact.ContactName));
                            this.lboDrivers.Items.Add(new KeyValuePair<int, string>
                                (clsContact.ContactID, clsContact.ContactName));

                            SS_UI.FindKeyInKeyValuePairListBoxCustom(ref this.lboRiders, frm.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same as creating a contact from the riders section: the new contact goes into both
        /// lists, but the SS_UI helper is called with the driver list.
        /// </summary>
        private void btnCreateNewDriver_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmS_ContactAddEdit frm = new frmS_ContactAddEdit(0))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        
                        Cls_SchedulerContact clsContact = new Cls_SchedulerContact();

                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            clsContact.DB_Read(cnn, frm.RecordID);

                            this.lboRiders.Items.Add(new KeyValuePair<int, string>
                                (clsContact.ContactID, clsContact.ContactName));
                            this.lboDrivers.Items.Add(new KeyValuePair<int, string>
                                (clsContact.ContactID, clsContact.ContactName));

                            SS_UI.FindKeyInKeyValuePairListBoxCustom(ref this.lboDrivers, frm.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Opens the vehicle editor in add mode (0). On OK it rebuilds the whole vehicle list from
        /// inventory instead of adding one item, skipping any ID already in the assigned grid. The
        /// new vehicle therefore appears only if its row has IsVehicle equal to -1.
        /// </summary>
        private void btnCreateNewVehicle_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmS_VehicleAddEdit frm = new frmS_VehicleAddEdit(0))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        bool bolFound = false;  //Found checker

                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();

                            OleDbCommand cmd = new OleDbCommand("SELECT InventoryID, InventoryName FROM " + SS_DB.T_SchedulerInventory
                                + " WHERE IsVehicle = -1", cnn);
                            // Clearing first keeps the rebuilt list free of duplicates; vehicles
                            // already assigned are filtered out below.
                            this.lboVehicles.Items.Clear();

                            using (OleDbDataReader rdr = cmd.ExecuteReader())
                            {
                                while (rdr.Read())
                                {
                                    // Reset for each inventory row; the inner loop compares it
                                    // against every assigned row, at most two.
                                    bolFound = false;

                                    foreach (DataGridViewRow grdrow in this.grdVehiclesAssigned.DataGridViewControl.Rows)
                                    {
                                        if (int.Parse(grdrow.Cells["InventoryID"].Value.ToString()) == TypeExtensions.ConvertToInt32(rdr, "InventoryID"))
                                        {
                                            bolFound = true;
                                        }
                                    }

                                    if (bolFound == false)
                                    {
                                        // Positional reads match the SELECT order: column 0 is
                                        // InventoryID and column 1 is InventoryName.
                                        lboVehicles.Items.Add(new KeyValuePair<int, string>
                                            (int.Parse(rdr[0].ToString()), rdr[1].ToString()));
                                    }
                                }
                            }

                            SS_UI.FindKeyInKeyValuePairListBoxCustom(ref this.lboVehicles, frm.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region Middle grid

        /// <summary>
        /// Suggests the next stop before asking. It scans assigned riders for the highest drop-off
        /// and pick-up numbers and takes the times from the last grid row, then passes max + 1 and
        /// those times as popup defaults. Example: drop-off numbers 1, 3, 2 and pick-up numbers 2,
        /// 1, 3 give defaults 4 and 4. An empty grid gives 1 and 1 with empty times.
        /// </summary>
        private void btnInsertIntoContacts_Click(object sender, EventArgs e)
        {
            try
            {
                //Grabs the values for the largest numbers.
                int intDropOffNum = 0;
                int intPickUpNum = 0;
                String strDropOffTime = string.Empty;
                String strPickUpTime = string.Empty;

                foreach (DataGridViewRow item in this.grdRidersAssigned.DataGridViewControl.Rows)
                {
                    if (int.Parse(item.Cells["RouteOrder2"].Value.ToString()) > intDropOffNum)
                    {
                        intDropOffNum = int.Parse(item.Cells["RouteOrder2"].Value.ToString());
                    }

                    if (int.Parse(item.Cells["RouteOrder1"].Value.ToString()) > intPickUpNum)
                    {
                        intPickUpNum = int.Parse(item.Cells["RouteOrder1"].Value.ToString());
                    }

                    // Times come from the bottom row. After loading that is the highest drop-off
                    // number, but rows inserted later are appended at the end, so it is simply the
                    // last one added.
                    if (item.Index == this.grdRidersAssigned.DataGridViewControl.RowCount - 1)
                    {
                        strDropOffTime = item.Cells["RouteTime2"].Value.ToString();
                        strPickUpTime = item.Cells["RouteTime1"].Value.ToString();
                    }
                }

                // The scan above runs even when nothing is selected; only the popup and the insert
                // need a selected rider.
                if (this.lboRiders.SelectedIndex > -1)
                {
                    using (frmS_PopUpRoutePickupAndDropoff frm = new frmS_PopUpRoutePickupAndDropoff(intDropOffNum + 1, intPickUpNum + 1, strDropOffTime, strPickUpTime, string.Empty))
                    {
                        frm.ShowDialog();

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // Marks the form as changed as soon as the popup returns OK.
                            this.btnSave.ImageIndex = (int)emImageIndicies.Save;

                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                int intContactID = 0;
                                // Reads the selected contact from the same source view used in
                                // Setup_UI, so phone and email match the loaded rows.
                                OleDbCommand cmd = new OleDbCommand("SELECT ContactID, ContactName, ContactPhone1, ContactPhone2, ContactEmail FROM " + SS_DB.V_SchedulerContactSource_vw
                                    + " WHERE ContactID = " + ((KeyValuePair<int, string>)lboRiders.SelectedItem).Key, cnn);
                                using (OleDbDataReader rdr = cmd.ExecuteReader())
                                {
                                    while (rdr.Read())
                                    {
                                        intContactID = TypeExtensions.ConvertToInt32(rdr, "ContactID");
                                        // XRefID is 0 because the link row does not exist until
                                        // SaveData inserts it. The popup values fill the order,
                                        // time and comment columns in InitGrids' column order.
                                        this.grdRidersAssigned.DataGridViewControl.Rows.Add(0, intContactID, rdr["ContactName"].ToString(), frm.DropOffNumber,
                                            frm.DropOffTime, frm.PickUpNumber, frm.PickUpTime, rdr["ContactPhone1"].ToString(), rdr["ContactPhone2"].ToString(),
                                            rdr["ContactEmail"].ToString(), frm.Comments);

                                        // Removes the inserted contact from the list and selects
                                        // the entry before it, or the first entry when it was
                                        // first, so the next insert can follow at once. Example:
                                        // removing index 3 selects index 2, and removing index 0
                                        // selects the new index 0. An emptied list leaves nothing
                                        // selected.
                                        int intCtr = 0;
                                        foreach (KeyValuePair<int, string> item in this.lboRiders.Items)
                                        {
                                            if (item.Key == intContactID)
                                            {
                                                this.lboRiders.Items.Remove(item);

                                                if (this.lboRiders.Items.Count <= 0)
                                                {
                                                    break;
                                                }

                                                this.lboRiders.SelectedIndex = intCtr == 0 ? 0 : intCtr - 1;

                                                break;
                                            }

                                            intCtr += 1;
                                        }
                                    }
                                }

                                ChangesMade(null, EventArgs.Empty);
                            }
                        }
                    }
                }
                else
                {
                    // No rider selected in the list: the popup is not shown and nothing changes.
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The guard counts selected rows, but the removal itself uses CurrentRow. A confirmation
        /// appears only when the row has comments, with No as the default button; because of ||, an
        /// empty comment skips the prompt. The contact returns to the available list under its grid
        /// name, and the stored link disappears only when SaveData rewrites the links.
        /// </summary>
        private void btnRemoveFromContacts_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grdRidersAssigned.GetSelectedRows().Count > 0)
                {
                    if ((this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteComments"].Value.ToString().Length == 0) ||
                        SS_Messaging.DisplaySanityCheckMsg("There are comments associated with this rider/contact. Removing him/her from the route will delete these " +
                        "comments. Are you sure you want to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        this.lboRiders.Items.Add(new KeyValuePair<int, string>
                            (int.Parse(this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["ContactID"].Value.ToString()),
                            this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString()));
                        this.grdRidersAssigned.DataGridViewControl.Rows.Remove(this.grdRidersAssigned.DataGridViewControl.CurrentRow);

                        ChangesMade(null, EventArgs.Empty);
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Opens the category popup with an empty category and comments; on OK it adds the selected
        /// contact as a worker/driver row. The selection is checked again after the popup closes
        /// before the contact is read.
        /// </summary>
        private void btnInsertIntoDrivers_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lboDrivers.SelectedIndex > -1)
                {
                    using (frmS_PopUpRouteDriverCategory frm = new frmS_PopUpRouteDriverCategory(string.Empty, string.Empty))
                    {
                        frm.ShowDialog();

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            this.btnSave.ImageIndex = (int)emImageIndicies.Save;

                            if (this.lboDrivers.SelectedIndex > -1)
                            {
                                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cnn.Open();

                                    int intContactID = 0;
                                    OleDbCommand cmd = new OleDbCommand("SELECT ContactID, ContactName, ContactPhone1, ContactPhone2, ContactEmail FROM " + SS_DB.V_SchedulerContactSource_vw
                                        + " WHERE ContactID = " + ((KeyValuePair<int, string>)lboDrivers.SelectedItem).Key, cnn);
                                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                                    {
                                        while (rdr.Read())
                                        {
                                            intContactID = TypeExtensions.ConvertToInt32(rdr, "ContactID");
                                            // Arguments follow the drivers grid's column order:
                                            // XRefID 0 until saved, ContactID, name, chosen
                                            // category, both phones, email, comments.
                                            this.grdDriversAssigned.DataGridViewControl.Rows.Add(0, intContactID, rdr["ContactName"].ToString(), frm.DriverCategory,
                                                rdr["ContactPhone1"].ToString(), rdr["ContactPhone2"].ToString(), rdr["ContactEmail"].ToString(), frm.Comments);

                                            int intCtr = 0;
                                            foreach (KeyValuePair<int, string> item in this.lboDrivers.Items)
                                            {
                                                if (item.Key == intContactID)
                                                {
                                                    this.lboDrivers.Items.Remove(item);

                                                    if (this.lboDrivers.Items.Count <= 0)
                                                    {
                                                        break;
                                                    }

                                                    // Same removal and re-selection step as for riders:
                                                    // the entry before the removed one, or the first
                                                    // entry, becomes selected.
                                                    this.lboDrivers.SelectedIndex = intCtr == 0 ? 0 : intCtr - 1;

                                                    break;
                                                }

                                                intCtr += 1;
                                            }
                                        }
                                    }
                                }

                                ChangesMade(null, EventArgs.Empty);
                            }
                            else
                            {
                                SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                            }
                        }
                    }

                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select an item.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Mirrors the rider removal. It confirms only when the row's Comments cell is non-empty,
        /// returns the contact to the available drivers list and deletes the grid row; the database
        /// changes only on save.
        /// </summary>
        private void btnRemoveFromDrivers_Click(object sender, EventArgs e)
        {

            try
            {
                if (grdDriversAssigned.GetSelectedRows().Count > 0)
                {
                    if ((this.grdDriversAssigned.DataGridViewControl.CurrentRow.Cells["Comments"].Value.ToString().Length == 0) ||
                        (SS_Messaging.DisplaySanityCheckMsg("There are comments associated with this worker/driver. Removing him/her from the route will delete these " +
                        "comments. Are you sure you want to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2)))
                    {
                        this.lboDrivers.Items.Add(new KeyValuePair<int, string>
                            (int.Parse(this.grdDriversAssigned.DataGridViewControl.CurrentRow.Cells["ContactID"].Value.ToString()),
                            this.grdDriversAssigned.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString()));
                        this.grdDriversAssigned.DataGridViewControl.Rows.Remove(grdDriversAssigned.DataGridViewControl.CurrentRow);

                        ChangesMade(null, EventArgs.Empty);
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// At most two rows are allowed, matching the two vehicle slots SaveData writes. The check
        /// runs before the selection check and the comments popup.
        /// </summary>
        private void btnInsertIntoVehicles_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grdVehiclesAssigned.DataGridViewControl.RowCount < 2)
                {
                    if (this.lboVehicles.SelectedIndex > -1)
                    {
                        using (frmS_PopUpRouteVehicleComments frm = new frmS_PopUpRouteVehicleComments(string.Empty))
                        {
                            frm.ShowDialog();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                this.btnSave.ImageIndex = (int)emImageIndicies.Save;
                                Cls_SchedulerInventory clsInventory = new Cls_SchedulerInventory();

                                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cnn.Open();

                                    // Reads the full inventory record for the selected key to get
                                    // its ID and name for the new row.
                                    clsInventory.DB_Read(cnn, ((KeyValuePair<int, string>)lboVehicles.SelectedItem).Key);

                                    // The first vehicle added is labelled Primary and the second
                                    // Secondary, matching the row-to-slot mapping in SaveData.
                                    String strVehicleNum = this.grdVehiclesAssigned.DataGridViewControl.RowCount == 0 ? "Primary" : "Secondary";

                                    this.grdVehiclesAssigned.DataGridViewControl.Rows.Add(clsInventory.InventoryID, strVehicleNum,
                                        clsInventory.InventoryName, frm.Comments);

                                    // Same removal and re-selection step as for riders and
                                    // drivers, applied to the available vehicles list.
                                    int intCtr = 0;
                                    foreach (KeyValuePair<int, string> item in this.lboVehicles.Items)
                                    {
                                        if (item.Key == clsInventory.InventoryID)
                                        {
                                            this.lboVehicles.Items.Remove(item);

                                            if (this.lboVehicles.Items.Count <= 0)
                                            {
                                                break;
                                            }

                                            this.lboVehicles.SelectedIndex = intCtr == 0 ? 0 : intCtr - 1;

                                            break;
                                        }

                                        intCtr += 1;
                                    }
                                }
                            }
                        }

                        ChangesMade(null, EventArgs.Empty);
                    }
                    else
                    {
                        SS_Messaging.DisplayInfoMsg("Please select an item.", SS_Messaging.Msg_CannotContinue);
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("You can only have two cars assigned to a route.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Confirms only when the vehicle row has comments, returns the vehicle to the available
        /// list and deletes the row.
        /// </summary>
        private void btnRemoveFromVehicles_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grdVehiclesAssigned.GetSelectedRows().Count > 0)
                {
                    if ((this.grdVehiclesAssigned.DataGridViewControl.CurrentRow.Cells["VehicleComment"].Value.ToString().Length == 0) ||
                        SS_Messaging.DisplaySanityCheckMsg("There are comments associated with this vehicle. Removing it from the route will delete these " +
                        "comments. Are you sure you want to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        this.lboVehicles.Items.Add(new KeyValuePair<int, string>
                            (int.Parse(this.grdVehiclesAssigned.DataGridViewControl.CurrentRow.Cells["InventoryID"].Value.ToString()),
                            this.grdVehiclesAssigned.DataGridViewControl.CurrentRow.Cells["VehicleName"].Value.ToString()));

                        this.grdVehiclesAssigned.DataGridViewControl.Rows.Remove(grdVehiclesAssigned.DataGridViewControl.CurrentRow);

                        // When one row remains it is relabelled Primary. SaveData stores row 0 as
                        // vehicle 1 regardless of its label, and this keeps the label matching
                        // that slot.
                        if (this.grdVehiclesAssigned.DataGridViewControl.RowCount == 1)
                        {
                            this.grdVehiclesAssigned.DataGridViewControl.Rows[0].Cells["VehicleNum"].Value = "Primary";
                        }

                        ChangesMade(null, EventArgs.Empty);
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Splits the extra height above 710 (the form's minimum height) evenly across the three
        /// sections and then restacks them from top to bottom. Example: a height of 860 gives (150
        /// × 0.3333) = 49 after truncation, so every list, grid and action panel in the three
        /// sections becomes 149 pixels tall.
        /// </summary>
        private void frmS_EventAddEdit_SizeChanged(object sender, EventArgs e)
        {
            // Mono sizes the form to its MinimumSize when it creates the window, before Load has added
            // the grids' columns; the layout waits for them.
            if (grdVehiclesAssigned.DataGridViewControl.Columns.Count == 0) return;
            //Adjust listboxes.
            int intMoveAmount = (int)((this.Height - 710) * 0.3333);

            //Resize the panels.
            this.lboRiders.Height = 100 + intMoveAmount;
            this.lboDrivers.Height = this.lboRiders.Height;
            this.lboVehicles.Height = this.lboRiders.Height;
            this.grdDriversAssigned.Height = this.lboRiders.Height;
            this.grdRidersAssigned.Height = this.lboRiders.Height;
            this.grdVehiclesAssigned.Height = this.lboRiders.Height;
            // The rider action panel takes the shared height; the driver and vehicle panels are
            // sized further down, after their lists move.
            this.pnlContactActions.Height = this.lboRiders.Height;

            //Move border, btn position, and lablel 1.
            this.lblBorder1.Location = new Point(lblBorder1.Location.X, lboRiders.Location.Y + this.lboRiders.Height + 10);
            // Each section is placed from the one above it: a border 10 pixels below the list, its
            // labels and create button just under the border, then the list 5 pixels below its
            // label. Changing the order of these statements would use positions not yet updated.
            this.lblWorkersDriversAvailable.Location = new Point(lblWorkersDriversAvailable.Location.X, lblBorder1.Location.Y + this.lblBorder1.Height + 3);
            this.btnCreateNewDriver.Location = new Point(btnCreateNewDriver.Location.X, lblBorder1.Location.Y + this.lblBorder1.Height);
            this.lblWorkersDriversAssigned.Location = new Point(lblWorkersDriversAssigned.Location.X, lblBorder1.Location.Y + this.lblBorder1.Height + 3);

            //Move label 2.
            this.lboDrivers.Location = new Point(lboDrivers.Location.X, lblWorkersDriversAvailable.Location.Y + lblWorkersDriversAvailable.Height + 5);
            this.grdDriversAssigned.Location = new Point(grdDriversAssigned.Location.X, lblWorkersDriversAssigned.Location.Y + lblWorkersDriversAssigned.Height + 5);
            // The insert/remove button panels follow their list box's top and height, so the
            // buttons stay beside the list.
            this.pnlDriverActions.Location = new Point(pnlDriverActions.Location.X, lboDrivers.Location.Y);
            this.pnlDriverActions.Height = lboDrivers.Height;

            //Move border and lablel 3.
            this.lblBorder2.Location = new Point(lblBorder2.Location.X, lboDrivers.Location.Y + this.lboDrivers.Height + 10);
            this.lblVehiclesAvailable.Location = new Point(lblVehiclesAvailable.Location.X, lblBorder2.Location.Y + this.lblBorder2.Height + 3);
            this.btnCreateNewVehicle.Location = new Point(btnCreateNewVehicle.Location.X, lblBorder2.Location.Y + this.lblBorder2.Height);
            this.lblVehiclesAssigned.Location = new Point(lblVehiclesAssigned.Location.X, lblBorder2.Location.Y + this.lblBorder2.Height + 3);

            //Move label 4.
            this.lboVehicles.Location = new Point(lboVehicles.Location.X, lblVehiclesAvailable.Location.Y + lblVehiclesAvailable.Height + 5);
            this.grdVehiclesAssigned.Location = new Point(grdVehiclesAssigned.Location.X, lblVehiclesAssigned.Location.Y + lblVehiclesAssigned.Height + 5);
            this.pnlVehicleActions.Location = new Point(pnlVehicleActions.Location.X, lboVehicles.Location.Y);
            this.pnlVehicleActions.Height = lboVehicles.Height;

            //Adjust Grid Columns.
            int intGridWidth = grdRidersAssigned.Width - grdRidersAssigned.DataGridViewControl.RowHeadersWidth
                - (SystemInformation.VerticalScrollBarWidth + 2);

            this.grdRidersAssigned.DataGridViewControl.Columns[2].Width = 200;      //Name
            this.grdRidersAssigned.DataGridViewControl.Columns[3].Width = 90;       //Drop off Num
            this.grdRidersAssigned.DataGridViewControl.Columns[4].Width = 90;      //Drop off time
            this.grdRidersAssigned.DataGridViewControl.Columns[5].Width = 90;       //Pick up Num
            this.grdRidersAssigned.DataGridViewControl.Columns[6].Width = 90;      //Pink up tiem
            this.grdRidersAssigned.DataGridViewControl.Columns[7].Width = 90;   //CellPhone
            this.grdRidersAssigned.DataGridViewControl.Columns[8].Width = 90;      //HomePhone
            this.grdRidersAssigned.DataGridViewControl.Columns[9].Width = (int)(intGridWidth * 0.2);     //Email
            this.grdRidersAssigned.DataGridViewControl.Columns[10].Width = (int)(intGridWidth * 0.3);   //Comments

            // Drivers grid: name and category keep fixed widths, and email and comments take 20%
            // and 40% of the computed width.
            this.grdDriversAssigned.DataGridViewControl.Columns[2].Width = 200; //Name
            this.grdDriversAssigned.DataGridViewControl.Columns[3].Width = 207; //Category
            this.grdDriversAssigned.DataGridViewControl.Columns[4].Width = 90;  //CellPhone
            this.grdDriversAssigned.DataGridViewControl.Columns[5].Width = 90;  //homephone
            this.grdDriversAssigned.DataGridViewControl.Columns[6].Width = (int)(intGridWidth * 0.2);   //Email
            this.grdDriversAssigned.DataGridViewControl.Columns[7].Width = (int)(intGridWidth * 0.4);   //Comments

            //cars
            this.grdVehiclesAssigned.DataGridViewControl.Columns[1].Width = 100; //Name
            this.grdVehiclesAssigned.DataGridViewControl.Columns[2].Width = (int)(intGridWidth * 0.3); ; //Category
            this.grdVehiclesAssigned.DataGridViewControl.Columns[3].Width = (int)(intGridWidth * 0.62); ;   //Comments
        }

        #region Double Click Events

        /// <summary>
        /// Double-clicking an available item runs the same handler as its insert button, but only
        /// with an item selected, so double-clicking empty space shows no "Please select" message.
        /// </summary>
        private void lboRiders_DoubleClick(object sender, EventArgs e)
        {
            if (this.lboRiders.SelectedIndex > -1)
            {
                this.btnInsertIntoContacts.PerformClick();
            }
        }

        private void lboDrivers_DoubleClick(object sender, EventArgs e)
        {
            if (this.lboDrivers.SelectedIndex > -1)
            {
                this.btnInsertIntoDrivers.PerformClick();
            }
        }

        private void lboVehicles_DoubleClick(object sender, EventArgs e)
        {
            if (this.lboVehicles.SelectedIndex > -1)
            {
                this.btnInsertIntoVehicles.PerformClick();
            }
        }

        #endregion

        private void frmS_RouteAddEdit_Shown(object sender, EventArgs e)
        {
            this.lblRoute.Focus();
        }

        #region Grid Row Events

        /// <summary>
        /// Edits the current rider row in the same popup used for inserting, prefilled with its
        /// order numbers, times and comments. On OK the popup's five values are written back into
        /// the row and the form is marked as changed. SaveData later parses the order cells with
        /// short.Parse.
        /// </summary>
        private void grdRidersAssigned_GridRow_MouseDoubleClicked(object sender, EventArgs e)
        {
            try
            {
                // The order cells must hold whole numbers, since they are parsed with int.Parse
                // before the popup opens; a parse failure goes to the catch and no popup is shown.
                using (frmS_PopUpRoutePickupAndDropoff frm = new frmS_PopUpRoutePickupAndDropoff
                    (int.Parse(this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteOrder2"].Value.ToString()),
                    int.Parse(this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteOrder1"].Value.ToString()),
                    this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteTime2"].Value.ToString(),
                    this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteTime1"].Value.ToString(),
                    this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteComments"].Value.ToString()))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.btnSave.ImageIndex = (int)emImageIndicies.Save;

                        this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteOrder2"].Value = frm.DropOffNumber;
                        this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteOrder1"].Value = frm.PickUpNumber;
                        this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteTime2"].Value = frm.DropOffTime;
                        this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteTime1"].Value = frm.PickUpTime;
                        this.grdRidersAssigned.DataGridViewControl.CurrentRow.Cells["RouteComments"].Value = frm.Comments;

                        ChangesMade(null, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Edits only the category and comments of the current worker/driver row. Name, phones and
        /// email stay as loaded, because they come from the contact record.
        /// </summary>
        private void grdDriversAssigned_GridRow_MouseDoubleClicked(object sender, EventArgs e)
        {
            try
            {
                using (frmS_PopUpRouteDriverCategory frm = new frmS_PopUpRouteDriverCategory(this.grdDriversAssigned.DataGridViewControl.CurrentRow.Cells["ContactCategory"].Value.ToString(),
                    this.grdDriversAssigned.DataGridViewControl.CurrentRow.Cells["Comments"].Value.ToString()))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.btnSave.ImageIndex = (int)emImageIndicies.Save;

                        this.grdDriversAssigned.DataGridViewControl.CurrentRow.Cells["ContactCategory"].Value = frm.DriverCategory;
                        this.grdDriversAssigned.DataGridViewControl.CurrentRow.Cells["Comments"].Value = frm.Comments;

                        ChangesMade(null, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Edits only the vehicle's comment. The vehicle itself and its Primary/Secondary label
        /// stay unchanged, so changing the vehicle means removing it and inserting another.
        /// </summary>
        private void grdVehiclesAssigned_GridRow_MouseDoubleClicked(object sender, EventArgs e)
        {
            try
            {
                using (frmS_PopUpRouteVehicleComments frm = new frmS_PopUpRouteVehicleComments(
                    this.grdVehiclesAssigned.DataGridViewControl.CurrentRow.Cells["VehicleComment"].Value.ToString()))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        this.btnSave.ImageIndex = (int)emImageIndicies.Save;

                        this.grdVehiclesAssigned.DataGridViewControl.CurrentRow.Cells["VehicleComment"].Value = frm.Comments;

                        ChangesMade(null, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion
    }
}
