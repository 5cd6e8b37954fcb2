/*
 * Lets the user name a scheduler event and choose its rooms by moving rooms between a sorted list
 * of available rooms and a numbered grid of assigned rooms. Setup_UI builds the grid columns,
 * fills the name box's autocomplete with existing event names, loads every room into the list, and
 * then attaches live validation to the name box and the add, remove and assign-all buttons.
 * Adding, removing and assigning all move rooms between the two controls and renumber the grid,
 * and creating a new room reloads the list without the rooms already assigned. Continue validates,
 * fills EventName and lstRoomIDs, and closes the dialog with OK for the caller to read.
 */
using static ShepherdsStaffCentral.SS_Project;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmS_EventChooseRooms : Form
    {
        /// <summary>
        /// Set only by btnContinue_Click once validation passes; holds the trimmed text of the name
        /// box.
        /// </summary>
        public string EventName { get; set; }
        /// <summary>
        /// Filled by btnContinue_Click with the hidden RoomID of each grid row, in grid row order,
        /// just before the dialog returns OK.
        /// </summary>
        public System.Collections.Generic.List<int> lstRoomIDs = new System.Collections.Generic.List<int>();


        public frmS_EventChooseRooms(int intReturnedPersonID = 0)
        {
            InitializeComponent();
            Setup_UI();
        }


        #region General Methods ...
        /// <summary>
        /// The grid's column positions are fixed here, and other methods read them by index: 0 is
        /// the hidden RoomID that Continue and the new-room reload read, and 1 is the order number
        /// that OrderRoomGrid rewrites.
        /// </summary>
        public void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                //Rooms Assigned grid
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomID", "RoomID");
                // An untitled, narrow, centred column that shows each row's 1-based position in
                // the grid.
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomOrder", "");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomName", "Name");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomType", "Type");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomLocation", "Location");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomNote", "Note?");

                grdRoomsAssigned.DataGridViewControl.Columns[0].Visible = false;
                grdRoomsAssigned.DataGridViewControl.Columns[1].Width = 25;
                grdRoomsAssigned.DataGridViewControl.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grdRoomsAssigned.DataGridViewControl.Columns[2].Width = 187;
                grdRoomsAssigned.DataGridViewControl.Columns[3].Width = 107;
                grdRoomsAssigned.DataGridViewControl.Columns[4].Width = 108;
                grdRoomsAssigned.DataGridViewControl.Columns[5].Width = 50;


                using (var DbConnection = new OleDbConnection(Cls_Project.DbConnString))
                {
                    DbConnection.Open();
                    // One command object is reused for both queries; each reader is disposed
                    // before the next ExecuteReader on the same connection.
                    var DbCmd = new OleDbCommand("", DbConnection);

                    //Events
                    DbCmd.CommandText = "SELECT DISTINCT EventName FROM " + SS_DB.T_SchedulerEvent;
                    using (var EventReader = DbCmd.ExecuteReader())
                    {
                        while (EventReader.Read())
                        {
                            txtEventName.AutoCompleteCustomSource.Add(EventReader["EventName"].ToString());
                        }
                    }
                    txtEventName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                    //Rooms
                    DbCmd.CommandText = "SELECT RoomID, RoomName FROM " + SS_DB.T_SchedulerRoom;
                    using (var RoomReader = DbCmd.ExecuteReader())
                    {
                        while (RoomReader.Read())
                        {
                            // Each list item is a KeyValuePair of RoomID and RoomName, so later
                            // code casts SelectedItem back to this type to get the RoomID.
                            lboRooms.Items.Add(new System.Collections.Generic.KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(RoomReader, "RoomID"), RoomReader["RoomName"].ToString()));
                        }
                    }
                    // Set after the items are added, so the list shows the room name (Value) while
                    // the RoomID (Key) rides along in the item.
                    lboRooms.ValueMember = "Key";
                    lboRooms.DisplayMember = "Value";

                }

                txtEventName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                txtEventName.AutoCompleteSource = AutoCompleteSource.CustomSource;


                // Runs last, inside the try, so if a query above throws, the live validation
                // handlers are never attached.
                WireUpEventHandlers();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }


        /// <summary>
        /// These handlers are added after the designer attached each button's own Click handler in
        /// InitializeComponent, and delegates run in the order they were added, so validation sees
        /// the grid as it stands after the room has been added or removed.
        /// </summary>
        public void WireUpEventHandlers()
        {
            txtEventName.TextChanged += ValidateDataEvent;
            btnAddRoom.Click += ValidateDataEvent;
            btnRemoveRoom.Click += ValidateDataEvent;
            btnAssignAllRooms.Click += ValidateDataEvent;
        }


        #endregion General Methods ...


        #region Save and Validate Methods

        /// <summary>
        /// Returns every failed rule as one message per line, so an empty string means the form is
        /// valid. With bOnSaveClick true it also marks each missing field in MISSING_INFO_COLOR
        /// with a tooltip and shows the Invalid image on Continue. With it false it only clears
        /// marks on fields that are now filled and never adds them. Example: a blank name with one
        /// assigned room returns "This event has no name." plus a newline.
        /// </summary>
        private string ValidateData(bool bOnSaveClick)
        {
            try
            {
                var stbValidationErrors = new StringBuilder();

                if (bOnSaveClick)
                {
                    //* Event Name
                    if (txtEventName.Text.Trim().Length == 0)
                    {
                        stbValidationErrors.Append("This event has no name." + Environment.NewLine);
                        lblEvent.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        // The cast enum value picks image 1 of imageList1; ImageIndex -1, used in
                        // the other branches, shows no image.
                        btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                        toolTip1.SetToolTip(lblEvent, "This event has no name.");
                    }
                    else
                    {
                        lblEvent.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblEvent, "");
                        btnContinue.ImageIndex = -1;
                    }

                    //* Event Rooms
                    if (grdRoomsAssigned.DataGridViewControl.RowCount == 0)
                    {
                        stbValidationErrors.Append("An event must have at least one room." + Environment.NewLine);
                        lblRoomsAssigned.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        btnContinue.ImageIndex = (int)emImageIndicies.Invalid;
                        toolTip1.SetToolTip(lblRoomsAssigned, "An event must have at least one room.");
                    }
                    else
                    {
                        lblRoomsAssigned.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblRoomsAssigned, "");
                        btnContinue.ImageIndex = -1;
                    }
                }
                else
                {
                    if (txtEventName.Text.Trim().Length == 0)
                    {
                        stbValidationErrors.Append("This event has no name." + Environment.NewLine);
                    }
                    else
                    {
                        lblEvent.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblEvent, "");
                        btnContinue.ImageIndex = -1;
                    }

                    if (grdRoomsAssigned.DataGridViewControl.RowCount == 0)
                    {
                        stbValidationErrors.Append("An event must have at least one room." + Environment.NewLine);
                    }
                    else
                    {
                        lblRoomsAssigned.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblRoomsAssigned, "");
                        btnContinue.ImageIndex = -1;
                    }
                }

                return stbValidationErrors.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                // This non-empty return makes the caller treat the form as invalid.
                return "Error Caught";
            }
        }


        /// <summary>
        /// The live path: it discards the message text and keeps only the side effect of clearing
        /// red marks once the user has filled a field.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                ValidateData(false);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        #endregion Save and Validate Methods


        #region Form Events...


        /// <summary>
        /// Closes without asking when nothing has been entered (a blank name and an empty grid).
        /// Otherwise it asks whether to discard, and on a No it sets DialogResult to None, which
        /// keeps a modal form open.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            if ((txtEventName.Text.Trim().Length == 0 && grdRoomsAssigned.DataGridViewControl.RowCount == 0) || (SS_Messaging.DoYouWantToDiscardChanges()))
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.None;
            }
        }


        #region Mouse Manipulation ...

        /// <summary>
        /// Drag state for moving the borderless form by its header label. mptLastLocation is the
        /// press point in the label's own coordinates.
        /// </summary>
        private bool mbMouseIsDown = false;
        private Point mptLastLocation;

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
                // Moves the form by how far the pointer has moved from the spot where it was
                // pressed. Example: pressed at (10,5), the pointer now at (14,7) moves the form by
                // (4,2). Because the label moves with the form, the pointer returns to (10,5)
                // relative to the label.
                this.Location = new Point((this.Location.X - mptLastLocation.X) + e.X, (this.Location.Y - mptLastLocation.Y) + e.Y);
                this.Update();
            }
        }

        #endregion Mouse Manipulation ...


        #endregion Form Events...


        #region Control-specific Events

        private void txtPersonName_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs in save mode, so a failure also paints the missing-field marks before the
                // error dialog lists the messages.
                var stbReturn = ValidateData(true);
                if (stbReturn.Length == 0)
                {
                    EventName = txtEventName.Text.Trim();
                    foreach (DataGridViewRow dgvr in grdRoomsAssigned.DataGridViewControl.Rows)
                    {
                        // Reads column 0, the hidden RoomID set when the row was added.
                        lstRoomIDs.Add(int.Parse(dgvr.Cells[0].Value.ToString()));
                    }

                    // Setting DialogResult on the modal form closes it; the caller then reads
                    // EventName and lstRoomIDs.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    using (frmU_DataEntryError fmDataEntryError = new frmU_DataEntryError(stbReturn))
                    {
                        fmDataEntryError.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        #endregion Control-specific Events


        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            try
            {
                if (lboRooms.SelectedIndex > -1)
                {
                    // Reads the full room record by the selected item's RoomID, because the list
                    // only holds the ID and name while the grid also needs type, location and
                    // notes.
                    Cls_SchedulerRoom clsSchedulerRoom = new Cls_SchedulerRoom();

                    using (var DbConnection = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        DbConnection.Open();
                        clsSchedulerRoom.DB_Read(DbConnection, ((System.Collections.Generic.KeyValuePair<int, string>)lboRooms.SelectedItem).Key, null);
                    }

                    // RowCount + 1 is taken before the row is added, so the new row's number is
                    // one past the current last row; OrderRoomGrid later renumbers every row
                    // anyway.
                    grdRoomsAssigned.DataGridViewControl.Rows.Add(new object[] {
                        clsSchedulerRoom.RoomID,
                        grdRoomsAssigned.DataGridViewControl.RowCount + 1,
                        clsSchedulerRoom.RoomName,
                        clsSchedulerRoom.RoomType,
                        clsSchedulerRoom.RoomLocation,
                        !TypeExtensions.IsBlankEmptyOrWhiteSpace(clsSchedulerRoom.RoomNotes) ? "Yes" : "No"});

                    // Keeps the selection at the same position after removing the item, so
                    // repeated adds walk down the list. Example: in a list of 3, removing index 2
                    // leaves 2 items, and 2 equals the count, so index 1 is selected. Removing
                    // index 0 selects the item that moved up into slot 0.
                    var intSelectedIndex = lboRooms.SelectedIndex;
                    lboRooms.Items.Remove(lboRooms.SelectedItem);
                    
                    if (lboRooms.Items.Count > 0)
                    {
                        if (intSelectedIndex == lboRooms.Items.Count)
                        {
                            intSelectedIndex--;
                        }
                        lboRooms.SelectedIndex = intSelectedIndex;
                    }

                    OrderRoomGrid();
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select an item.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }


        private void btnRemoveRoom_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard checks the grid's selected rows, but the row that is moved back is
                // CurrentRow; its RoomID and RoomName are rebuilt into a list item like the ones
                // Setup_UI loads.
                if (grdRoomsAssigned.GetSelectedRows().Count > 0)
                {
                    lboRooms.Items.Add(new System.Collections.Generic.KeyValuePair<int, string>(int.Parse(grdRoomsAssigned.DataGridViewControl.CurrentRow.Cells["RoomID"].Value.ToString()), grdRoomsAssigned.DataGridViewControl.CurrentRow.Cells["RoomName"].Value.ToString()));
                    grdRoomsAssigned.DataGridViewControl.Rows.Remove(grdRoomsAssigned.DataGridViewControl.CurrentRow);
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }

                // Closes the gap in the numbers left by the removed row. Example: removing row 2
                // of 3 leaves the remaining rows numbered 1 and 2.
                OrderRoomGrid();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void btnNewRoom_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmS_RoomAddEdit frmS_RoomAddEdit = new frmS_RoomAddEdit(0, -1, false))
                {
                    frmS_RoomAddEdit.ShowDialog();
                    // Only a saved new room triggers the reload; Cancel leaves the list as it is.
                    if (frmS_RoomAddEdit.DialogResult == DialogResult.OK)
                    {
                        lboRooms.Items.Clear();

                        using (var DbConnection = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            DbConnection.Open();

                            var DbCmdRooms = new OleDbCommand("SELECT RoomID, RoomName FROM " + SS_DB.T_SchedulerRoom, DbConnection);
                            using (var RoomReader = DbCmdRooms.ExecuteReader())
                            {
                                while (RoomReader.Read())
                                {
                                    var intRoomID = int.Parse(RoomReader[0].ToString());
                                    bool bAssigned = false;
                                    // Checks each room against every grid row by comparing the
                                    // RoomID text in column 0, so rooms that are already assigned
                                    // do not come back into the available list.
                                    foreach (DataGridViewRow dgvr in grdRoomsAssigned.DataGridViewControl.Rows)
                                    {
                                        if (dgvr.Cells[0].Value != null && dgvr.Cells[0].Value.ToString() == intRoomID.ToString())
                                        {
                                            bAssigned = true;
                                        }
                                    }
                                    if (!bAssigned)
                                    {
                                        lboRooms.Items.Add(new System.Collections.Generic.KeyValuePair<int, string>(intRoomID, RoomReader[1].ToString()));
                                    }
                                }
                            }

                            // Selects the newly created room in the reloaded list by the RecordID
                            // that the add/edit form reports.
                            SS_UI.FindKeyInKeyValuePairListBoxCustom(ref lboRooms, frmS_RoomAddEdit.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }


        private void btnAssignAllRooms_Click(object sender, EventArgs e)
        {
            // Adds rooms one at a time through the Add button, taking the top item each time, so
            // each room goes through the same database read and row numbering as a manual add.
            while(lboRooms.Items.Count > 0)
            {
                var intCountBefore = lboRooms.Items.Count;
                lboRooms.SelectedIndex = 0;
                btnAddRoom.PerformClick();
                // PerformClick can leave the list unchanged, for example when the button cannot
                // take a click or the add handler caught an error before removing the item.
                // Stopping here keeps the while loop from spinning forever on the same count.
                if (lboRooms.Items.Count == intCountBefore)
                {
                    break;
                }
            }
            OrderRoomGrid();
        }


        /// <summary>
        /// Writes each row's 1-based position into column 1, so the numbers always match the
        /// current row order after adds and removes.
        /// </summary>
        private void OrderRoomGrid()
        {
            foreach (DataGridViewRow dgvr in grdRoomsAssigned.DataGridViewControl.Rows)
            {
                dgvr.Cells[1].Value = dgvr.Index + 1;
            }
        }

        /// <summary>
        /// Double-clicking an item goes through the Add button, so the validation handler wired to
        /// that button runs as well.
        /// </summary>
        private void lboRooms_DoubleClick(object sender, EventArgs e)
        {
            if (lboRooms.SelectedIndex > -1)
            {
                btnAddRoom.PerformClick();
            }
        }

        #region UI Components...
        /// <summary>
        /// The values match the key order set for imageList1 in InitializeComponent; Invalid is the
        /// image that ValidateData shows on the Continue button.
        /// </summary>
        public enum emImageIndicies
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2
        }
        #endregion UI Components...
    }
}
