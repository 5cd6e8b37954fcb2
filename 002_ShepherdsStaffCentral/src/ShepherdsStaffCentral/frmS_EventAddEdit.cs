/*
 * Runs a dialog that adds, edits or copies a scheduled event and ties rooms, contacts and
 * inventory to it; each of the three is moved between a sorted "available" list box and an
 * "assigned" grid. Setup_UI builds the lists and grids through InitGrids, loads an existing event
 * when AddEditMode is not 0, and only then wires the change and validation handlers, after which
 * the Shown handler asks a plain add for its rooms. btnSave_Click runs ValidateData for blocking
 * errors, including room clashes, then ValidateSanityCheck for contact and inventory clashes the
 * user may override, and then SaveData, which rewrites the event and all three cross-reference
 * tables in one transaction. btnSave.ImageIndex doubles as the unsaved-changes marker checked at
 * closing, and TotalMaxOccupancy carries the summed capacity of the assigned rooms for the
 * attendance check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_UI;

namespace ShepherdsStaffCentral
{
    public partial class frmS_EventAddEdit : Form
    {
        #region Class-wide variables

        /// <summary>
        /// Image positions in imageList1, in the same order as the designer sets its keys: 0 is the
        /// save image, 1 the invalid-state image and 2 the pushpin.
        /// </summary>
        public enum emImageIndicies
        {
            Save,
            Invalid,
            Pushpin,
        }

        /// <summary>
        /// Set to true only after SaveData succeeds, so the code that opened this dialog can tell
        /// that the database was written.
        /// </summary>
        public bool DataChangesMade { get; set; }
        /// <summary>
        /// Key of the event to load when editing or copying; it defaults to -1 for a new event and
        /// is also used as the EventID in the cross-reference queries of Setup_UI.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// 0 means add, 2 means copy, and any other value means edit; Setup_UI turns 2 into 0 once
        /// the copy is loaded, so the save inserts a new record.
        /// </summary>
        public byte AddEditMode { get; set; }
        public int YValue { get; set; }
        /// <summary>
        /// Sum of RoomMaxOccupancy over the rooms in grdRoomsAssigned; every room insert adds to it
        /// and every room removal subtracts from it, and ValidateData compares the expected
        /// attendance against it.
        /// </summary>
        public int TotalMaxOccupancy { get; set; }
        public byte HouseholdPersonMode { get; set; }
        public bool NewPhotoAdded { get; set; }
        /// <summary>
        /// While true, ChangesMade and txtTotalQuantity_TextChanged ignore events, so text written
        /// during loading does not mark the form as changed.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        /// <summary>
        /// Holds the event being edited or copied; ValidateData and ValidateSanityCheck use its
        /// EventID to leave this event out of clash queries, and SaveData fills and writes it.
        /// </summary>
        public Cls_SchedulerEvent clsEventRecord = new Cls_SchedulerEvent();
        /// <summary>
        /// Stores this form's position and size per user under module 140; Setup_UI reads it and
        /// the FormClosing handler writes it back.
        /// </summary>
        public Cls_FormPositionAndSettings clsFormSettings = new Cls_FormPositionAndSettings();

        #endregion

        /// <summary>
        /// The arguments are stored before InitializeComponent runs, so they are already set when
        /// the Load and Shown handlers the designer hooks up use them.
        /// </summary>
        public frmS_EventAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            //--------------------------------------------
            // Input values are passed into this module.
            //--------------------------------------------
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;

            //-------------------------------
            // Load the form design settings
            //-------------------------------
            InitializeComponent();
        }

        #region Form-wide Methods

        #region Form Load methods ////////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Raises the suspend flag around Setup_UI; because Setup_UI catches its own exceptions,
        /// the flag is lowered here even when setup fails partway.
        /// </summary>
        private void frmS_EventAddEdit_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;

            Setup_UI();

            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Subscribes the change marker and the live validation to the input controls. Setup_UI
        /// calls it after the loaded values are in place, so those writes do not trigger
        /// validation; calling it a second time would subscribe each handler again and run it twice
        /// per change.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            // ChangesMade receives every editable field, including both event paths of the type
            // combo, so any edit can mark the form as unsaved.
            this.txtEventName.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtExpectedAttendance.TextChanged += new System.EventHandler(this.ChangesMade);
            this.cboTypeOfEvent.ComboBox_TextChanged += new System.EventHandler(this.ChangesMade);
            this.cboTypeOfEvent.ComboBox_SelectedIndexChanged += new System.EventHandler(this.ChangesMade);
            this.txtNotes.TextChanged += new System.EventHandler(this.ChangesMade);
            this.dteEventDate.DateBox_TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtBeginTime.TextChanged += new System.EventHandler(this.ChangesMade);
            this.txtEndTime.TextChanged += new System.EventHandler(this.ChangesMade);

            // Only these five fields are validated live; the type and notes fields take part in no
            // validation rule.
            this.txtEventName.TextChanged += new System.EventHandler(this.ValidateDataEvent);
            this.dteEventDate.DateBox_TextChanged += new System.EventHandler(this.ValidateDataEvent);
            this.txtBeginTime.TextChanged += new System.EventHandler(this.ValidateDataEvent);
            this.txtEndTime.TextChanged += new System.EventHandler(this.ValidateDataEvent);
            this.txtExpectedAttendance.TextChanged += new System.EventHandler(this.ValidateDataEvent);
        }

        /// <summary>
        /// This sets up the user interface prior to the form being shown.
        /// </summary>
        private void Setup_UI()
        {
            // Builds the whole screen on one open connection: it sets up the grids and lists,
            // restores the saved window bounds, fills the type combo and, for edit or copy, loads
            // the event and its room, contact and inventory links.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strMsg = String.Empty;

                // Setup_UI raises the flag itself as well, so it stays raised if Setup_UI is ever
                // called outside the Load handler.
                SuspendDataResourceFlag = true;

                // These three records are reused by every row read below; each DB_Read overwrites
                // the previous values before the row is added to a grid.
                Cls_SchedulerRoom clsTempRoom = new Cls_SchedulerRoom();
                Cls_SchedulerInventory clsTempInventory = new Cls_SchedulerInventory();
                Cls_SchedulerContact clsTempContact = new Cls_SchedulerContact();
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Must run first, because it creates the grid columns that the Rows.Add calls
                    // below fill by position and it fills the list boxes that the loops below
                    // remove assigned items from.
                    InitGrids(cnn);

                    // Determine how this form resizes
                    if (clsFormSettings.Exists(cnn, 140, this.Name, SS_UserInfo.Cls_UserDetail.UserID))
                    {
                        // Window bounds are restored only when all four stored settings are
                        // numeric, so a partial or damaged record leaves the designer size and
                        // position in place.
                        clsFormSettings.DB_Read(cnn, 140, this.Name, SS_UserInfo.Cls_UserDetail.UserID);

                        if (TypeExtensions.IsNumeric(clsFormSettings.Setting1) && TypeExtensions.IsNumeric(clsFormSettings.Setting2) && TypeExtensions.IsNumeric(clsFormSettings.Setting3) && TypeExtensions.IsNumeric(clsFormSettings.Setting4))
                        {
                            Left = int.Parse(clsFormSettings.Setting1);
                            Top = int.Parse(clsFormSettings.Setting2);
                            Width = int.Parse(clsFormSettings.Setting3);
                            Height = int.Parse(clsFormSettings.Setting4);
                        }
                    }

                    // The combo is given its list identifier before PopulateComboOptions, which
                    // loads the options for that identifier.
                    cboTypeOfEvent.ComboID = SS_Combo.S_EventType;
                    cboTypeOfEvent.PopulateComboOptions(cnn, true, null, 0);

                    // Reset before any rooms are loaded, because the edit path below and the Shown
                    // handler both add to the running total.
                    TotalMaxOccupancy = 0;

                    // With AddEditMode 0 the form starts empty, apart from an attendance of 0 and
                    // a hidden repeat checkbox.
                    if (AddEditMode == 0)
                    {
                        this.Text = "Add event";

                        txtExpectedAttendance.Text = "0";

                        chkSetAsRepeatingAfterSave.Visible = false;
                    }
                    else
                    {
                        // Both edit and copy load the stored event; copy changes only the parts
                        // that follow.
                        this.Text = "Edit event";

                        //----- Read the record information from the event table.
                        clsEventRecord.DB_Read(cnn, RecordID);

                        // Zeroing EventID for a copy makes later clash queries, which exclude
                        // EventID, compare against every stored event, including the one copied
                        // from.
                        if (AddEditMode == 2)
                        {
                            clsEventRecord.EventID = 0;
                        }

                        // The stored values are written into the controls while the suspend flag
                        // is raised and before the validation handlers are wired up.
                        txtEventName.Text = clsEventRecord.EventName;
                        cboTypeOfEvent.ComboBoxText = clsEventRecord.EventType;
                        txtExpectedAttendance.Text = clsEventRecord.ExpectedAttendance.ToString();
                        txtNotes.Text = clsEventRecord.EventNotes;
                        // The date goes through its text form and is shown as month/day/year; the
                        // two times that follow show only the clock part, formatted by the current
                        // culture's short time pattern.
                        dteEventDate.DateBoxText = DateTime.Parse(clsEventRecord.EventDate.ToString()).ToString("MM/dd/yyyy");
                        txtBeginTime.Text = DateTime.Parse(clsEventRecord.EventBeginTime.ToString()).ToShortTimeString();
                        txtEndTime.Text = DateTime.Parse(clsEventRecord.EventEndTime.ToString()).ToShortTimeString();

                        // Rooms are read in DisplayOrder, so the grid's order and its 1-based
                        // numbering match the order saved by SaveData.
                        OleDbCommand cmdSQL = new OleDbCommand("SELECT RoomID FROM " + T_SchedulerEventRoomXRef + " WHERE EventID = " + RecordID.ToString() + " ORDER BY DisplayOrder ASC", cnn);
                        using (OleDbDataReader readerFields = cmdSQL.ExecuteReader())
                        {
                            while (readerFields.Read())
                            {
                                clsTempRoom.DB_Read(cnn, readerFields.ConvertToInt32("RoomID"));
                                // The columns are RoomID, XRefID (0), position, name, type,
                                // location and "Yes"/"No" for notes. The position is the current
                                // row count plus one, so the first room loaded into the empty grid
                                // is numbered 1.
                                grdRoomsAssigned.DataGridViewControl.Rows.Add(clsTempRoom.RoomID, 0, grdRoomsAssigned.DataGridViewControl.RowCount + 1, clsTempRoom.RoomName, clsTempRoom.RoomType, clsTempRoom.RoomLocation, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsTempRoom.RoomNotes) ? "Yes" : "No"));

                                // Each loaded room's capacity is added, so rooms of 40 and 25
                                // leave TotalMaxOccupancy at 65 for the attendance check.
                                TotalMaxOccupancy += clsTempRoom.RoomMaxOccupancy;

                                // Removes the assigned room from the available list. The break
                                // comes straight after Remove, so the enumeration is not continued
                                // over the changed collection.
                                foreach (KeyValuePair<int, string> item in lboRooms.Items)
                                {
                                    if (item.Key == clsTempRoom.RoomID)
                                    {
                                        lboRooms.Items.Remove(item);
                                        break;
                                    }
                                }
                            }
                        }

                        // Contact rows keep the cross-reference XRefID in their hidden first
                        // column and the ContactID in the second, matching the column order set in
                        // InitGrids.
                        cmdSQL.CommandText = "SELECT XRefID, ContactID FROM " + T_SchedulerEventContactXRef + " WHERE EventID = " + RecordID.ToString();
                        using (OleDbDataReader readerContacts = cmdSQL.ExecuteReader())
                        {
                            while (readerContacts.Read())
                            {
                                clsTempContact.DB_Read(cnn, readerContacts.ConvertToInt32("ContactID"));
                                // The assigned contact is shown and then taken off the available
                                // list with the same remove-then-break pattern used for rooms.
                                grdContactsAssigned.DataGridViewControl.Rows.Add(readerContacts.ConvertToInt32("XRefID"), clsTempContact.ContactID, clsTempContact.ContactName, clsTempContact.ContactType, clsTempContact.ContactPhone1, clsTempContact.ContactEmail, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsTempContact.ContactNotes) ? "Yes" : "No"));

                                //------ Now remove the contact from the list of available contacts
                                foreach (KeyValuePair<int, string> item in lboContacts.Items)
                                {
                                    if (item.Key == clsTempContact.ContactID)
                                    {
                                        lboContacts.Items.Remove(item);
                                        break;
                                    }
                                }
                            }
                        }

                        // QtyThisEvent supplies the per-event quantity in the Quantity column; the
                        // hidden XRefID column is filled with 0 for these rows.
                        cmdSQL.CommandText = "SELECT XRefID, InventoryID, QtyThisEvent FROM " + T_SchedulerEventInventoryXRef + " WHERE EventID = " + RecordID.ToString();
                        using (OleDbDataReader readerInventory = cmdSQL.ExecuteReader())
                        {
                            while (readerInventory.Read())
                            {
                                clsTempInventory.DB_Read(cnn, readerInventory.ConvertToInt32("InventoryID"));
                                grdInventoryAssigned.DataGridViewControl.Rows.Add(0, clsTempInventory.InventoryID, clsTempInventory.InventoryName, clsTempInventory.InventoryType, readerInventory.ConvertToInt32("QtyThisEvent"), clsTempInventory.InventoryLocation, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsTempInventory.InventoryNotes) ? "Yes" : "No"));

                                //------ Now remove the inventory from the list of available inventory
                                foreach (KeyValuePair<int, string> item in lboInventory.Items)
                                {
                                    if (item.Key == clsTempInventory.InventoryID)
                                    {
                                        lboInventory.Items.Remove(item);
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Finishes a copy: it is renamed, switched to add mode so SaveData inserts,
                    // and its date is cleared so a new one must be entered. The save image is set
                    // so the form counts as having unsaved changes.
                    if (AddEditMode == 2)
                    {
                        this.Text = "Copy event";
                        // The Shown handler tells a copy from a fresh add by the "Copy event"
                        // title, because AddEditMode is 0 for both from here on.
                        AddEditMode = 0;
                        dteEventDate.DateBoxText = "";
                        btnSave.ImageIndex = (int)emImageIndicies.Save;
                    }

                    // Cleared because nothing has been saved yet; it becomes true only after a
                    // successful SaveData.
                    DataChangesMade = false;
       
                }

                // Wired only after all loaded values are in place, so the programmatic text
                // changes above did not run ValidateDataEvent.
                WireUpEventsHandlers();

                SuspendDataResourceFlag = false;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates the columns of the three assigned grids and the other-events grid, fills the
        /// three available list boxes with every room, contact and inventory record, and loads the
        /// event-name suggestions. Column positions set here are relied on by index in Setup_UI,
        /// the SizeChanged handler and every Rows.Add call.
        /// </summary>
        private void InitGrids(OleDbConnection cnn)
        {
            try
            {
                OleDbCommand cmdSQL = new OleDbCommand("", cnn);
                // Every distinct event name already stored becomes an autocomplete suggestion for
                // the name box.
                cmdSQL.CommandText = "SELECT DISTINCT EventName FROM " + T_SchedulerEvent;
                using (OleDbDataReader readerFields = cmdSQL.ExecuteReader())
                {
                    while (readerFields.Read())
                    {
                        txtEventName.AutoCompleteCustomSource.Add(readerFields[0].ToString());
                    }
                }

                txtEventName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                txtEventName.AutoCompleteSource = AutoCompleteSource.CustomSource;

                // Usable width is the grid width minus its row header and a vertical scrollbar
                // plus 2 pixels, so the visible columns fit without horizontal scrolling.
                int intMinusListHeaderWidth = (int)((grdRoomsAssigned.Width - grdRoomsAssigned.DataGridViewControl.RowHeadersWidth) - (SystemInformation.VerticalScrollBarWidth + 2));

                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomID", "RoomID");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("XRefID", "XRefID");
                // The position column has an empty header; it is fixed at 25 pixels and centred,
                // and the other room columns share what is left.
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomOrder", "");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomName", "Name");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomType", "Type");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomLocation", "Location");
                grdRoomsAssigned.DataGridViewControl.Columns.Add("RoomNote", "Note?");

                // The two ID columns are hidden but read by name in later steps, for example
                // Cells["RoomID"] during saving and clash checks.
                grdRoomsAssigned.DataGridViewControl.Columns[0].Visible = false;
                grdRoomsAssigned.DataGridViewControl.Columns[1].Visible = false;
                grdRoomsAssigned.DataGridViewControl.Columns[2].Width = 25;
                grdRoomsAssigned.DataGridViewControl.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Worked example: with 625 usable pixels, 600 remain after the position column,
                // giving name 210, type 165, location 165 and note 60; the four fractions add up
                // to 1.
                grdRoomsAssigned.DataGridViewControl.Columns[3].Width = (int)((intMinusListHeaderWidth - 25) * 0.35);
                grdRoomsAssigned.DataGridViewControl.Columns[4].Width = (int)((intMinusListHeaderWidth - 25) * 0.275);
                grdRoomsAssigned.DataGridViewControl.Columns[5].Width = (int)((intMinusListHeaderWidth - 25) * 0.275);
                grdRoomsAssigned.DataGridViewControl.Columns[6].Width = (int)((intMinusListHeaderWidth - 25) * 0.100);

                // Each list item is a KeyValuePair of record ID and name; the ValueMember and
                // DisplayMember settings below show the name while code reads the ID through Key.
                cmdSQL.CommandText = "SELECT RoomID, RoomName FROM " + T_SchedulerRoom;
                using (OleDbDataReader readerRooms = cmdSQL.ExecuteReader())
                {
                    while (readerRooms.Read())
                    {
                        lboRooms.Items.Add(new KeyValuePair<int, string>(readerRooms.ConvertToInt32("RoomID"), readerRooms["RoomName"].ToString()));
                    }
                }

            // Sorted is also set in the designer; the list stays alphabetical as removed rooms are
            // added back.
            lboRooms.ValueMember = "Key";
            lboRooms.DisplayMember = "Value";
            lboRooms.Sorted = true;


                // The contact grid has no position column, so its five visible columns share the
                // full usable width: 0.30, 0.175, 0.175, 0.25 and 0.10, which add up to 1.
                grdContactsAssigned.DataGridViewControl.Columns.Add("XRefID", "XRefID");
                grdContactsAssigned.DataGridViewControl.Columns.Add("ContactID", "ContactID");
                grdContactsAssigned.DataGridViewControl.Columns.Add("ContactName", "Name");
                grdContactsAssigned.DataGridViewControl.Columns.Add("ContactType", "Type");
                grdContactsAssigned.DataGridViewControl.Columns.Add("ContactPhone1", "Phone 1");
                grdContactsAssigned.DataGridViewControl.Columns.Add("ContactEmail", "Email");
                grdContactsAssigned.DataGridViewControl.Columns.Add("ContactNote", "Note?");

                grdContactsAssigned.DataGridViewControl.Columns[0].Visible = false;
                grdContactsAssigned.DataGridViewControl.Columns[1].Visible = false;
                grdContactsAssigned.DataGridViewControl.Columns[2].Width = (int)(intMinusListHeaderWidth * 0.30);
                grdContactsAssigned.DataGridViewControl.Columns[3].Width = (int)(intMinusListHeaderWidth * 0.175);
                grdContactsAssigned.DataGridViewControl.Columns[4].Width = (int)(intMinusListHeaderWidth * 0.175);
                grdContactsAssigned.DataGridViewControl.Columns[5].Width = (int)(intMinusListHeaderWidth * 0.25);
                grdContactsAssigned.DataGridViewControl.Columns[6].Width = (int)(intMinusListHeaderWidth * 0.10);

                cmdSQL.CommandText = "SELECT ContactID, ContactName FROM " + T_SchedulerContact;
                using (OleDbDataReader readerContacts = cmdSQL.ExecuteReader())
                {
                    while (readerContacts.Read())
                    {
                        lboContacts.Items.Add(new KeyValuePair<int, string>(readerContacts.ConvertToInt32("ContactID"), readerContacts["ContactName"].ToString()));
                    }
                }

            lboContacts.ValueMember = "Key";
            lboContacts.DisplayMember = "Value";
            lboContacts.Sorted = true;



                // The hidden XRefID column comes first and InventoryID second, the same pattern as
                // contacts; the Quantity column is read by name in the sanity check and in
                // SaveData.
                grdInventoryAssigned.DataGridViewControl.Columns.Add("XRefID", "XRefID");
                grdInventoryAssigned.DataGridViewControl.Columns.Add("InventoryID", "InventoryID");
                grdInventoryAssigned.DataGridViewControl.Columns.Add("InventoryName", "Name");
                grdInventoryAssigned.DataGridViewControl.Columns.Add("InventoryType", "Type");
                grdInventoryAssigned.DataGridViewControl.Columns.Add("InventoryQuantity", "Quantity");
                grdInventoryAssigned.DataGridViewControl.Columns.Add("InventoryLocation", "Location");
                grdInventoryAssigned.DataGridViewControl.Columns.Add("InventoryNote", "Note?");

                grdInventoryAssigned.DataGridViewControl.Columns[0].Visible = false;
                grdInventoryAssigned.DataGridViewControl.Columns[1].Visible = false;
                grdInventoryAssigned.DataGridViewControl.Columns[2].Width = (int)(intMinusListHeaderWidth * 0.30);
                grdInventoryAssigned.DataGridViewControl.Columns[3].Width = (int)(intMinusListHeaderWidth * 0.20);
                grdInventoryAssigned.DataGridViewControl.Columns[4].Width = (int)(intMinusListHeaderWidth * 0.15);
                grdInventoryAssigned.DataGridViewControl.Columns[5].Width = (int)(intMinusListHeaderWidth * 0.25);
                grdInventoryAssigned.DataGridViewControl.Columns[6].Width = (int)(intMinusListHeaderWidth * 0.10);

                cmdSQL.CommandText = "SELECT InventoryID, InventoryName FROM " + T_SchedulerInventory;
                using (OleDbDataReader readerRooms2 = cmdSQL.ExecuteReader())
                {
                    while (readerRooms2.Read())
                    {
                        lboInventory.Items.Add(new KeyValuePair<int, string>(readerRooms2.ConvertToInt32("InventoryID"), readerRooms2["InventoryName"].ToString()));
                    }
                }

                lboInventory.ValueMember = "Key";
                lboInventory.DisplayMember = "Value";
                lboInventory.Sorted = true;


                // The other-events grid has no row header, so only the scrollbar allowance is
                // subtracted, and its two columns take half each.
                intMinusListHeaderWidth = (int)(grdOtherEvents.Width - (SystemInformation.VerticalScrollBarWidth + 2));

                grdOtherEvents.Columns.Add("EventName", "EventName");
                grdOtherEvents.Columns.Add("EventTime", "EventTime");

                grdOtherEvents.Columns[0].Width = (int)(intMinusListHeaderWidth * 0.50);
                grdOtherEvents.Columns[1].Width = (int)(intMinusListHeaderWidth * 0.50);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion //Form Load methods ///////////////////////////////////////////////////////////////////////////////////////////

        #region Form Specific Methods /////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// This function is called by the Save button and by the text changed events.
        /// </summary>
        /// <param name="cnn"></param>
        private string ValidateData(bool bOnSaveClick, OleDbConnection cnn = null)
        {
            // Returns every problem found as one newline-separated string, where empty means
            // valid. When bOnSaveClick is true it also colours the failing labels and sets their
            // tooltips; on live validation it only collects text, but the valid branches still
            // reset labels, which clears a red label as soon as its field is corrected.
            try
            {
                // Each section assigns btnSave.ImageIndex, so later sections overwrite the value
                // set by earlier ones and the image left at the end comes from the last section
                // reached.
                StringBuilder sbMsg = new StringBuilder();

                //---------------------
                // Validate event name
                //---------------------
                if (bOnSaveClick && String.IsNullOrEmpty(txtEventName.Text.Trim()))
                {
                    // A name made only of spaces counts as missing because the text is trimmed
                    // first.
                    sbMsg.Append("This event has no name." + Environment.NewLine);
                    lblEvent.ForeColor = MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblEvent, "This event has no name.");
                }
                else if (String.IsNullOrEmpty(txtEventName.Text.Trim()))
                {
                    // Live path: the message is counted but labels are left as they are, so the
                    // user is not flagged while still typing.
                    sbMsg.Append("This event has no name." + Environment.NewLine);
                }
                else
                {
                    // The name is valid, so the label colour and tooltip set by an earlier failed
                    // save are cleared.
                    lblEvent.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblEvent, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //----------------------
                // Validate rooms grid
                //----------------------
                if (bOnSaveClick && grdRoomsAssigned.DataGridViewControl.RowCount == 0)
                {
                    // At least one room is required; this matches the asterisk in the "* Rooms
                    // assigned" label.
                    sbMsg.Append("This event must have at least one room assigned." + Environment.NewLine);
                    lblRoomsAssigned.ForeColor = MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblRoomsAssigned, "This event must have at least one room assigned.");
                }
                else if (grdRoomsAssigned.DataGridViewControl.RowCount == 0)
                {
                    sbMsg.Append("This event must have at least one room assigned." + Environment.NewLine);
                }
                else
                {
                    lblRoomsAssigned.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblRoomsAssigned, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //-------------------------------
                // Validate event date, beginning time and ending time
                //-------------------------------
                if (bOnSaveClick && !TypeExtensions.IsDate(dteEventDate.DateBoxText))
                {
                    // The date box text must pass TypeExtensions.IsDate; an empty box, such as a
                    // copy's cleared date, fails here.
                    sbMsg.Append("This event does not have a valid date." + Environment.NewLine);
                    lblDate.ForeColor = MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblDate, "This event does not have a valid date.");
                }
                else if (!TypeExtensions.IsDate(dteEventDate.DateBoxText))
                {
                    sbMsg.Append("This event does not have a valid date." + Environment.NewLine);
                }
                else
                {
                    lblDate.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblDate, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // The begin and end times are checked separately, so both can be reported in one
                // message.
                if (bOnSaveClick && !TypeExtensions.IsTime(txtBeginTime.Text))
                {
                    sbMsg.Append("This event does not have a valid begin time." + Environment.NewLine);
                    lblBeginTime.ForeColor = MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblBeginTime, "This event does not have a valid begin time.");
                }
                else if (!TypeExtensions.IsTime(txtBeginTime.Text))
                {
                    sbMsg.Append("This event does not have a valid begin time." + Environment.NewLine);
                }
                else
                {
                    lblBeginTime.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblBeginTime, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                if (bOnSaveClick && !TypeExtensions.IsTime(txtEndTime.Text))
                {
                    sbMsg.Append("This event does not have a valid end time." + Environment.NewLine);
                    lblEndTime.ForeColor = MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblEndTime, "This event does not have a valid end time.");
                }
                else if (!TypeExtensions.IsTime(txtEndTime.Text))
                {
                    sbMsg.Append("This event does not have a valid end time." + Environment.NewLine);
                }
                else
                {
                    lblEndTime.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblEndTime, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                // The order check runs only when nothing above failed, so it needs a name, a room,
                // a valid date and both times first. The test is strictly greater, so equal times
                // pass; 14:00 to 13:00 fails.
                if (bOnSaveClick && (sbMsg.Length == 0) && TypeExtensions.IsTime(txtEndTime.Text) && TypeExtensions.IsTime(txtBeginTime.Text) && (txtBeginTime.Text.ToTime() > txtEndTime.Text.ToTime()))
                {
                    sbMsg.Append("The end time cannot be before the begin time." + Environment.NewLine);
                    lblBeginTime.ForeColor = MISSING_INFO_COLOR;
                    lblEndTime.ForeColor = MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblBeginTime, "The end time cannot be before the begin time.");
                    toolTip1.SetToolTip(lblEndTime, "The end time cannot be before the begin time.");
                }
                else if (sbMsg.Length == 0 && TypeExtensions.IsTime(txtEndTime.Text) && TypeExtensions.IsTime(txtBeginTime.Text) && (txtBeginTime.Text.ToTime() > txtEndTime.Text.ToTime()))
                {
                    // Live-validation counterpart of the order check; it records the message
                    // without colouring.
                    sbMsg.Append("The end time cannot be before the begin time." + Environment.NewLine);
                }
                else if (sbMsg.Length == 0)
                {
                    // Both time labels are reset only when the message is still empty, so an
                    // earlier failure leaves the time labels as they were.
                    lblBeginTime.ForeColor = Color.Black;
                    lblEndTime.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblBeginTime, "");
                    toolTip1.SetToolTip(lblEndTime, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //------------------------------------------------
                // Validate expected attendance overall occupancy
                //------------------------------------------------
                if (bOnSaveClick && TypeExtensions.IsNumeric(txtExpectedAttendance.Text) && int.Parse(txtExpectedAttendance.Text) > TotalMaxOccupancy)
                {
                    // Worked example: rooms of 50 and 30 give 80, so an attendance of 90 fails. In
                    // add mode the total is 0 until a room is assigned, so any positive attendance
                    // fails until then. Non-numeric or empty text skips this check.
                    sbMsg.Append("The event's expected attendance cannot be greater than the max occupancy of the room(s) assigned." + Environment.NewLine);
                    lblExpectedAttendance.ForeColor = MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(lblExpectedAttendance, "The event's expected attendance cannot be greater than the max occupancy of the room(s) assigned.");
                }
                else if (TypeExtensions.IsNumeric(txtExpectedAttendance.Text) && int.Parse(txtExpectedAttendance.Text) > TotalMaxOccupancy)
                {
                    // Live path for the attendance rule, recording the message without touching
                    // the label.
                    sbMsg.Append("The event's expected attendance cannot be greater than the max occupancy of the room(s) assigned." + Environment.NewLine);
                }
                else
                {
                    // Reached for a non-numeric or empty attendance too, because both conditions
                    // above start with IsNumeric.
                    lblExpectedAttendance.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblExpectedAttendance, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //--------------------------------------------
                // Validate that the rooms don't conflict with other events
                //--------------------------------------------
                if (bOnSaveClick && sbMsg.Length == 0)
                {
                    // The room clash check queries the database, so it runs only on save with no
                    // earlier error; this is the one section that uses cnn, which is null on the
                    // live path.
                    DateTime EventDate = DateTime.Parse(dteEventDate.DateBoxText);
                    // ToTime's result is turned into text and parsed again so that only its
                    // TimeOfDay is kept and added to the chosen date, giving a full begin and end
                    // moment.
                    DateTime EventBeginTime = EventDate + DateTime.Parse(txtBeginTime.Text.ToTime().ToString()).TimeOfDay;
                    DateTime EventEndTime = EventDate + DateTime.Parse(txtEndTime.Text.ToTime().ToString()).TimeOfDay;
                    DateTime EventBeginTimeX = new DateTime(1, 1, 1);
                    DateTime EventEndTimeX = new DateTime(1, 1, 1);
                    List<KeyValuePair<int, int>> lstRoomRecords = new List<KeyValuePair<int, int>>();
                    StringBuilder sbRooms = new StringBuilder();

                    Cls_SchedulerRoom clsRoomRecord = new Cls_SchedulerRoom();
                    Cls_SchedulerEvent clsEventRecordTemp = new Cls_SchedulerEvent();

                    // Finds every room link of other events on the same date; excluding
                    // clsEventRecord.EventID keeps an edited event from clashing with itself.
                    OleDbCommand cmdRooms = new OleDbCommand("SELECT r.RoomID, e.EventID, e.EventDate, e.EventBeginTime, e.EventEndTime FROM " + T_SchedulerEvent + " AS e INNER JOIN " + T_SchedulerEventRoomXRef + " AS r ON r.EventID = e.EventID WHERE e.EventDate = @EventDate AND e.EventID <> " + clsEventRecord.EventID.ToString(), cnn);
                    // The date is bound as a parameter, while the excluded EventID is written into
                    // the SQL text.
                    cmdRooms.Parameters.AddWithValue("@EventDate", DateTime.Parse(dteEventDate.DateBoxText));
                    using (OleDbDataReader readerRooms = cmdRooms.ExecuteReader())
                    {
                        while (readerRooms.Read())
                        {
                            // Each stored event's date and times are combined the same way as the
                            // form's values, so both intervals are compared on the same day.
                            EventBeginTimeX = DateTime.Parse(readerRooms.ConvertNullToString("EventDate")) + DateTime.Parse(readerRooms.ConvertNullToString("EventBeginTime")).TimeOfDay;
                            EventEndTimeX = DateTime.Parse(readerRooms.ConvertNullToString("EventDate")) + DateTime.Parse(readerRooms.ConvertNullToString("EventEndTime")).TimeOfDay;

                            //------ Check for date/time overlaps
                            if ((EventBeginTime < EventEndTimeX) && (EventBeginTimeX < EventEndTime))
                            {
                                //---- Okay, there's a date/time conflict now
                                //---- Now check the rooms
                                lstRoomRecords.Add(new KeyValuePair<int, int>(readerRooms.ConvertToInt32("RoomID"), readerRooms.ConvertToInt32("EventID")));
                            }
                        }
                    }

                    // Only rooms that clash and are also in grdRoomsAssigned are reported; clashes
                    // for rooms not assigned here are ignored.
                    foreach (KeyValuePair<int, int> item in lstRoomRecords)
                    {
                        foreach (System.Windows.Forms.DataGridViewRow itemCell in grdRoomsAssigned.DataGridViewControl.Rows)
                        {
                            // The break stops after the first matching grid row, so each clashing
                            // room-and-event pair is listed once.
                            if (int.Parse(itemCell.Cells["RoomID"].Value.ToString()) == item.Key)
                            {
                                if (sbRooms.Length == 0)
                                {
                                    sbRooms.Append("The following room(s) are already assigned to a different event that takes place at the same time." + Environment.NewLine + Environment.NewLine);
                                }

                                clsRoomRecord.DB_Read(cnn, item.Key);
                                clsEventRecordTemp.DB_Read(cnn, item.Value);
                                sbRooms.Append(clsRoomRecord.RoomName + " (" + clsEventRecordTemp.EventName + ")" + Environment.NewLine);

                                break;
                            }
                        }
                    }

                    // With no room clash, the rooms label is reset and the save image is shown.
                    if (sbRooms.Length == 0)
                    {
                        lblRoomsAssigned.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblRoomsAssigned, "");
                        btnSave.ImageIndex = (int)emImageIndicies.Save;
                    }
                    else
                    {
                        // sbMsg is normally empty here because this block runs only when it was
                        // empty, so the room list usually becomes the whole message.
                        if (sbMsg.Length == 0)
                        {
                            sbMsg.Append(sbRooms);
                        }
                        else
                        {
                            sbMsg.Append(Environment.NewLine + Environment.NewLine + sbRooms);
                        }

                        // Room clashes use plain red and a tooltip of their own, and they block
                        // saving like the other errors.
                        lblRoomsAssigned.ForeColor = Color.Red;
                        toolTip1.SetToolTip(lblRoomsAssigned, "One of the following rooms is already assigned to an event that occurs at the same date and time!");
                        btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    }
                }
                else
                {
                    // Reached on every live validation and on a save that already has errors, so
                    // on those paths the rooms label ends black even if an earlier section
                    // coloured it.
                    lblRoomsAssigned.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblRoomsAssigned, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //-------------------------
                // Return the error message
                //-------------------------
                return sbMsg.ToString();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                // A non-empty return value, so btnSave_Click treats a failed validation as an
                // error and does not save.
                return "Error Caught";
            }
        }

        /// <summary>
        /// This is a wrapper method used to perform validation when an event handler is thrown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                // Live validation comes from text boxes and the date box, so sender is not a
                // Button and bOnSaveClick is false; the returned text is discarded.
                ValidateData(sender is Button);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds the warnings the user may override: contacts already booked on overlapping
        /// events, and inventory whose total use across overlapping events would exceed the stock.
        /// btnSave_Click calls it only after ValidateData passed, so the date and times parse here.
        /// </summary>
        private string ValidateSanityCheck(OleDbConnection cnn)
        {
            StringBuilder sbMsg = new StringBuilder();

            Cls_SchedulerEvent clsEventRecordTemp = new Cls_SchedulerEvent();
            Cls_SchedulerContact clsContactRecordTemp = new Cls_SchedulerContact();
            Cls_SchedulerInventory clsInventoryTempRecord = new Cls_SchedulerInventory();

            // Same date-plus-time-of-day construction as in ValidateData, giving the begin and end
            // moments tested for overlap.
            DateTime EventDate = DateTime.Parse(dteEventDate.DateBoxText);
            DateTime EventBeginTime = EventDate + DateTime.Parse(txtBeginTime.Text.ToTime().ToString()).TimeOfDay;
            DateTime EventEndTime = EventDate + DateTime.Parse(txtEndTime.Text.ToTime().ToString()).TimeOfDay;
            DateTime EventBeginTimeX = new DateTime(1, 1, 1);
            DateTime EventEndTimeX = new DateTime(1, 1, 1);
            List<KeyValuePair<int, int>> lstContactRecords = new List<KeyValuePair<int, int>>();

            // Single contacts
            OleDbCommand cmdContacts = new OleDbCommand("SELECT c.ContactID, e.EventID, e.EventDate, e.EventBeginTime, e.EventEndTime FROM " + T_SchedulerEvent + " AS e INNER JOIN " + T_SchedulerEventContactXRef + " AS c ON c.EventID = e.EventID WHERE e.EventDate = @EventDate AND e.EventID <> " + clsEventRecord.EventID.ToString(), cnn);
            // OleDb binds parameters by position, not by name; there is one placeholder here, so
            // the single value matches.
            cmdContacts.Parameters.AddWithValue("@EventDate", DateTime.Parse(dteEventDate.DateBoxText));
            using (OleDbDataReader readerContacts = cmdContacts.ExecuteReader())
            {
                while (readerContacts.Read())
                {
                    // The overlap test after this uses begin before the other's end and the
                    // other's begin before this end. Touching intervals, such as 9:00 to 10:00 and
                    // 10:00 to 11:00, do not overlap.
                    EventBeginTimeX = DateTime.Parse(readerContacts.ConvertNullToString("EventDate")) + DateTime.Parse(readerContacts.ConvertNullToString("EventBeginTime")).TimeOfDay;
                    EventEndTimeX = DateTime.Parse(readerContacts.ConvertNullToString("EventDate")) + DateTime.Parse(readerContacts.ConvertNullToString("EventEndTime")).TimeOfDay;

                    //------ Check for date/time overlaps
                    if ((EventBeginTime < EventEndTimeX) && (EventBeginTimeX < EventEndTime))
                    {
                        //---- Okay, there's a date/time conflict now
                        //---- Now check the contacts
                        lstContactRecords.Add(new KeyValuePair<int, int>(readerContacts.ConvertToInt32("ContactID"), readerContacts.ConvertToInt32("EventID")));
                    }
                }
            }

            // Each clashing contact also assigned here adds one line of contact name and the other
            // event's name; the header is written before the first line.
            foreach (KeyValuePair<int, int> item in lstContactRecords)
            {
                foreach (System.Windows.Forms.DataGridViewRow itemCell in grdContactsAssigned.DataGridViewControl.Rows)
                {
                    // Matched against the hidden ContactID column, not against XRefID.
                    if (int.Parse(itemCell.Cells["ContactID"].Value.ToString()) == item.Key)
                    {
                        if (sbMsg.Length == 0)
                        {
                            sbMsg.Append("The following contact(s) are already assigned to a different event that takes place at the same time." + Environment.NewLine + Environment.NewLine);
                        }

                        clsContactRecordTemp.DB_Read(cnn, item.Key);
                        clsEventRecordTemp.DB_Read(cnn, item.Value);
                        sbMsg.Append(clsContactRecordTemp.ContactName + " (" + clsEventRecordTemp.EventName + ")" + Environment.NewLine);

                        break;
                    }
                }
            }

            // Now, check the quantity of inventory used
            // This is my formula:
            // Select the event date
            // Select __all__ events with that date/time
            //     Count the QtyThisEvent for the inventory being used
            //     Add up the running total.
            //     If the inventory being used plus the current total is greater than the inventory record's 
            //       QtyAvailable, then display an error message.
            //     There is no error if the total running amount is <= the inventory record's QtyAvailable

            DateTime EventDateX = DateTime.Parse(dteEventDate.DateBoxText);
            // The contact command is reused for the inventory query; its parameters are cleared
            // and bound again for every grid row below.
            cmdContacts.Parameters.Clear();
            // Sums the quantities other events on the same date use of one inventory item; the
            // overlap test is applied row by row in code.
            cmdContacts.CommandText = "SELECT i.QtyThisEvent, e.EventDate, e.EventBeginTime, e.EventEndTime FROM " + T_SchedulerEvent + " AS e INNER JOIN " + T_SchedulerEventInventoryXRef + " AS i ON i.EventID = e.EventID WHERE e.EventDate = @EventDate AND e.EventID <> " + clsEventRecord.EventID.ToString() + " AND i.InventoryID = @InventoryID";
            StringBuilder sbInventory = new StringBuilder();
            int intQtyThisEvent = 0;

            // Worked example: an item with 20 in stock, overlapping events using 12 and this event
            // asking for 10 gives 22 > 20, so it is listed as "needed 22; available 20".
            foreach (DataGridViewRow itemCell in grdInventoryAssigned.DataGridViewControl.Rows)
            {
                // The running total restarts for each inventory row, so quantities from one item
                // are not carried into the next.
                intQtyThisEvent = 0;

                clsInventoryTempRecord.DB_Read(cnn, int.Parse(itemCell.Cells["InventoryID"].Value.ToString()));

                cmdContacts.Parameters.Clear();
                // Parameters are added in placeholder order, date first and inventory ID second,
                // because OleDb matches them by position.
                cmdContacts.Parameters.AddWithValue("@EventDate", EventDateX);
                cmdContacts.Parameters.AddWithValue("@InventoryID", int.Parse(itemCell.Cells["InventoryID"].Value.ToString()));
                using (OleDbDataReader readerContacts = cmdContacts.ExecuteReader())
                {
                    while (readerContacts.Read())
                    {
                        EventBeginTimeX = DateTime.Parse(readerContacts.ConvertNullToString("EventDate")) + DateTime.Parse(readerContacts.ConvertNullToString("EventBeginTime")).TimeOfDay;
                        EventEndTimeX = DateTime.Parse(readerContacts.ConvertNullToString("EventDate")) + DateTime.Parse(readerContacts.ConvertNullToString("EventEndTime")).TimeOfDay;

                        //------ Check for date/time overlaps
                        if ((EventBeginTime < EventEndTimeX) && (EventBeginTimeX < EventEndTime))
                        {
                            //---- Okay, there's a date/time conflict now
                            //---- Now check the inventory
                            intQtyThisEvent += readerContacts.ConvertToInt32("QtyThisEvent");
                        }
                    }
                }

                // The total compared is this event's quantity plus the overlapping use, against
                // the item's InventoryQuantity from its own record.
                if (int.Parse(itemCell.Cells["InventoryQuantity"].Value.ToString()) + intQtyThisEvent > clsInventoryTempRecord.InventoryQuantity)
                {
                    if (sbInventory.Length == 0)
                    {
                        sbInventory.Append("The quantities of the following inventory items used during this time period are greater than the total available for these items. This inventory might be used for other events for this time period." + Environment.NewLine + Environment.NewLine);
                    }

                    // The reported "needed" figure is the same sum used in the comparison above.
                    sbInventory.Append(clsInventoryTempRecord.InventoryName + " (needed " + (int.Parse(itemCell.Cells["InventoryQuantity"].Value.ToString()) + intQtyThisEvent).ToString() + "; available " + clsInventoryTempRecord.InventoryQuantity.ToString() + ")" + Environment.NewLine);
                }
            }

            // Combine them into the sbMsg string and return it
            if (sbMsg.Length != 0)
            {
                // Puts a blank line between the contact block and the inventory block; when there
                // are no contact clashes, the inventory text stands alone.
                sbMsg.Append(Environment.NewLine + Environment.NewLine);
            }

            // An empty result means no warnings, and btnSave_Click then saves without asking.
            sbMsg.Append(sbInventory.ToString());

            //-------------------------
            // Return the error message
            //-------------------------
            return sbMsg.ToString();
        }

        /// <summary>
        /// Writes the event and rebuilds its links inside trx and commits at the end; it returns
        /// true on success, and false after ProcessError has handled an exception. The grids are
        /// its only source for the links.
        /// </summary>
        private bool SaveData(OleDbConnection cnn, OleDbTransaction trx)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Cls_SchedulerEventRoomXRef clsXReferenceRooms = new Cls_SchedulerEventRoomXRef();
                Cls_SchedulerEventContactXRef clsXReferenceContacts = new Cls_SchedulerEventContactXRef();
                Cls_SchedulerEventInventoryXRef clsXReferenceInventory = new Cls_SchedulerEventInventoryXRef();
                // Times are stored on 30 December 1899, the zero day of OLE Automation dates, so
                // the stored value carries only the time of day while EventDate carries the day.
                DateTime refDate = new DateTime(1899, 12, 30);

                //-----------------------------------------------------
                // Save (insert or update) the information to the table
                //-----------------------------------------------------
                clsEventRecord.EventName = txtEventName.Text.Trim();
                clsEventRecord.EventType = cboTypeOfEvent.ComboBoxText.Trim();
                // An empty attendance is saved as 0; other text is parsed as an integer, which the
                // number-only text box mode is relied on to allow.
                clsEventRecord.ExpectedAttendance = (txtExpectedAttendance.Text.Length > 0 ? int.Parse(txtExpectedAttendance.Text) : 0);
                clsEventRecord.EventDate = DateTime.Parse(dteEventDate.DateBoxText);
                // The time of day is taken as in validation and put on the fixed reference date
                // instead of the event date.
                DateTime dttBeginTime = refDate + DateTime.Parse(txtBeginTime.Text.ToTime().ToString()).TimeOfDay;
                DateTime dttEndTime = refDate + DateTime.Parse(txtEndTime.Text.ToTime().ToString()).TimeOfDay;
                clsEventRecord.EventBeginTime = dttBeginTime;
                clsEventRecord.EventEndTime = dttEndTime;
                clsEventRecord.EventNotes = txtNotes.Text.Trim();
                // The event's own RoomID is the first assigned room; validation makes sure at
                // least one row exists before saving.
                clsEventRecord.RoomID = int.Parse(grdRoomsAssigned.DataGridViewControl.Rows[0].Cells["RoomID"].Value.ToString());

                int intEventID = 0;

                // Add and copy insert a new record, which sets the new EventID; edit updates by
                // the loaded EventID. An audit log entry is written in the same transaction either
                // way.
                if (AddEditMode == 0)
                {
                    // After DB_Insert, EventID is read back from the record to key the
                    // cross-reference rows below.
                    clsEventRecord.DB_Insert(cnn, false, trx);
                    intEventID = clsEventRecord.EventID;

                    //----- Insert the "add" action into the Audit_Log table
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Added a event record named " + SS_DB.QuoteIt(clsEventRecord.EventName + "."), MethodBase.GetCurrentMethod().Name, trx);
                }
                else
                {
                    //----- Update the record
                    clsEventRecord.DB_Update(cnn, clsEventRecord.EventID, trx);
                    // In edit mode EventID is the one loaded in Setup_UI.
                    intEventID = clsEventRecord.EventID;

                    //----- Insert the "update" action into the Audit_Log table
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Edited a event record named " + SS_DB.QuoteIt(clsEventRecord.EventName + "."), MethodBase.GetCurrentMethod().Name, trx);
                }

                // All existing room, contact and inventory links for the event are deleted and
                // inserted again from the grids, so removals made in the form take effect without
                // per-row tracking.
                OleDbCommand cmdSQL = new OleDbCommand("DELETE FROM " + T_SchedulerEventRoomXRef + " WHERE EventID = " + intEventID.ToString(), cnn, trx);
                cmdSQL.ExecuteNonQuery();
                cmdSQL.CommandText = "DELETE FROM " + T_SchedulerEventContactXRef + " WHERE EventID = " + intEventID.ToString();
                cmdSQL.ExecuteNonQuery();
                cmdSQL.CommandText = "DELETE FROM " + T_SchedulerEventInventoryXRef + " WHERE EventID = " + intEventID.ToString();
                cmdSQL.ExecuteNonQuery();


                //-----
                int intRoomOrder = 1;
                // Rooms are saved in grid order with DisplayOrder counting from 1, which Setup_UI
                // reads back through its ORDER BY DisplayOrder.
                foreach (DataGridViewRow itemCell in grdRoomsAssigned.DataGridViewControl.Rows)
                {
                    clsXReferenceRooms.InitializeClassMembers();
                    clsXReferenceRooms.EventID = intEventID;
                    clsXReferenceRooms.RoomID = int.Parse(itemCell.Cells["RoomID"].Value.ToString());
                    // InitializeClassMembers resets the shared record object first, so no values
                    // from the previous row carry over.
                    clsXReferenceRooms.DisplayOrder = intRoomOrder;
                    clsXReferenceRooms.DB_Insert(cnn, false, trx);

                    intRoomOrder++;
                }

                foreach (DataGridViewRow itemCell in grdContactsAssigned.DataGridViewControl.Rows)
                {
                    clsXReferenceContacts.InitializeClassMembers();
                    clsXReferenceContacts.EventID = intEventID;
                    clsXReferenceContacts.ContactID = int.Parse(itemCell.Cells["ContactID"].Value.ToString());
                    clsXReferenceContacts.DB_Insert(cnn, false, trx);
                }

                // Each inventory link stores the quantity from the grid's Quantity column as
                // QtyThisEvent.
                foreach (DataGridViewRow itemCell in grdInventoryAssigned.DataGridViewControl.Rows)
                {
                    clsXReferenceInventory.InitializeClassMembers();
                    clsXReferenceInventory.EventID = intEventID;
                    clsXReferenceInventory.InventoryID = int.Parse(itemCell.Cells["InventoryID"].Value.ToString());
                    clsXReferenceInventory.QtyThisEvent = int.Parse(itemCell.Cells["InventoryQuantity"].Value.ToString());
                    clsXReferenceInventory.DB_Insert(cnn, false, trx);
                }

                // The commit happens here, so the caller only begins the transaction and does not
                // commit it.
                trx.Commit();

                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion //Form Specific Methods

        #endregion //Form-wide Methods

        #region Event Handling etc.

        /// <summary>
        /// Marks the form as having unsaved changes by showing the save image, but only when no
        /// image is set and loading is not in progress. The FormClosing handler treats any image
        /// index above -1 as unsaved work.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag && btnSave.ImageIndex < 0)
            { 
                btnSave.ImageIndex = (int)emImageIndicies.Save;
            }
        }

        /// <summary>
        /// Opens one connection for the whole save: blocking errors stop with the data-entry error
        /// dialog, overridable warnings go to the sanity-check dialog, and a clean or accepted
        /// result is saved and closes the form with OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Passing true colours the failing labels, and the open connection lets the
                    // room clash query run.
                    string strMsg = ValidateData(true, cnn);

                    if (strMsg.Length == 0)
                    {
                        // Runs only after blocking checks passed, because it parses the date and
                        // times without checking them.
                        strMsg = ValidateSanityCheck(cnn);

                        // The transaction starts on the same connection as the checks and is
                        // committed inside SaveData.
                        OleDbTransaction trx = cnn.BeginTransaction();

                        if (strMsg.Length == 0)
                        {
                            // On success DataChangesMade is set before DialogResult, so the caller
                            // sees both once the dialog closes.
                            if (SaveData(cnn, trx))
                            {
                                DataChangesMade = true;

                                // The repeat dialog receives the EventID that SaveData just wrote;
                                // it is reached only on the path without warnings.
                                if (this.chkSetAsRepeatingAfterSave.Checked)
                                {
                                    using (frmS_RepeatEvent frmS_RepeatEvent = new frmS_RepeatEvent(clsEventRecord.EventID))
                                    {
                                        SS_UI.CenterFormToParent(frmS_RepeatEvent, this, 0, 0);
                                        frmS_RepeatEvent.ShowDialog(this);
                                    }
                                }

                                // Setting DialogResult on a modal form closes it, so this ends the
                                // dialog with OK.
                                DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            // The warning text is shown with a choice; the save goes ahead only
                            // when that dialog returns OK.
                            using (frmU_AdvancedSanityCheck objfrmU_AdvancedSanityCheck = new frmU_AdvancedSanityCheck(strMsg))
                            {
                                objfrmU_AdvancedSanityCheck.ShowDialog();
                                if (objfrmU_AdvancedSanityCheck.DialogResult == DialogResult.OK)
                                {
                                    if (SaveData(cnn, trx))
                                    {
                                        DataChangesMade = true;
                                        DialogResult = DialogResult.OK;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //-------------------------------
                        // Error messages have been found
                        //-------------------------------
                        using (frmU_DataEntryError objfrmU_DataEntryError = new frmU_DataEntryError(strMsg))
                        {
                            // Blocking errors leave the form open for correction; no transaction
                            // has been started on this path.
                            objfrmU_DataEntryError.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Opens the help topic for this screen through the shared help launcher.
        /// </summary>
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_S_EventAddEdit, false);
        }

        private void btnFormNote_Click(object sender, System.EventArgs e)
        {
            SS_UI.DimAllFormControls(this, true);

            int intCurrentColorArgb = 0;

            SS_UI.DimAllFormControls(this, false);

            lblBorder2.ForeColor = Color.DarkGray;

            if (intCurrentColorArgb != 0)
            {
                ChangesMade(new object(), EventArgs.Empty);
            }
        }
        #endregion

        private void picInventoryItem_Click(object sender, EventArgs e)
        {
            
        }

        #region Form Closing Event ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Saves the window position and size for module 140 on every close, then, unless the form
        /// closes with OK, asks before discarding unsaved changes.
        /// </summary>
        private void frmS_InventoryAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The form settings record is filled from the current bounds before the exists
                    // check, which then chooses between update and insert.
                    clsFormSettings.FormID = this.Name;
                    clsFormSettings.ModuleID = 140;
                    clsFormSettings.UserID = SS_UserInfo.Cls_UserDetail.UserID;
                    clsFormSettings.Setting1 = this.Left.ToString();
                    clsFormSettings.Setting2 = this.Top.ToString();
                    clsFormSettings.Setting3 = this.Width.ToString();
                    clsFormSettings.Setting4 = this.Height.ToString();

                    if (clsFormSettings.Exists(cnn, 140, this.Name, SS_UserInfo.Cls_UserDetail.UserID))
                    {
                        clsFormSettings.DB_Update(cnn, 140, this.Name, SS_UserInfo.Cls_UserDetail.UserID);
                    }
                    else
                    {
                        clsFormSettings.DB_Insert(cnn);
                    }
                }

                // A close after a successful save skips the prompt because DialogResult is already
                // OK.
                if (DialogResult != DialogResult.OK)
                {
                    // A save image of any kind, including the invalid one, counts as unsaved work
                    // and triggers the discard prompt.
                    if (btnSave.ImageIndex > -1)
                    {
                        if (DoYouWantToDiscardChanges())
                        {
                            DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            // Declining to discard cancels the close and keeps the form open.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // With no image set there is nothing to lose, so the form closes as
                        // cancelled.
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion
        private void txtTotalQuantity_TextChanged(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag)
            {
                int intLength = txtExpectedAttendance.TextLength;
            }

        }

        /// <summary>
        /// Opens the contact editor in add mode; on OK it rebuilds the available list from the
        /// database, leaving out contacts already assigned, and passes the new contact's ID to
        /// FindKeyInKeyValuePairListBoxCustom.
        /// </summary>
        private void btnAddContact_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmS_ContactAddEdit objS_Category = new frmS_ContactAddEdit(0))
                {
                    objS_Category.ShowDialog();

                    if (objS_Category.DialogResult == DialogResult.OK)
                    {
                        // Cleared before reloading so that the new contact appears and no entry is
                        // listed twice.
                        lboContacts.Items.Clear();

                        using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();

                            OleDbCommand cmdSQL = new OleDbCommand("SELECT ContactID, ContactName FROM " + T_SchedulerContact, cnn);
                            bool booFound = false;

                            using (OleDbDataReader readerFields = cmdSQL.ExecuteReader())
                            {
                                while (readerFields.Read())
                                {
                                    booFound = false;


                                    // A contact is left out when its ID matches any assigned grid
                                    // row; the loop checks every row.
                                    foreach (System.Windows.Forms.DataGridViewRow itemCell in grdContactsAssigned.DataGridViewControl.Rows)
                                    {
                                        if (int.Parse(itemCell.Cells["ContactID"].Value.ToString()) == readerFields.ConvertToInt32("ContactID"))
                                        {
                                            booFound = true;
                                        }
                                    }

                                    if (!booFound)
                                    {
                                        lboContacts.Items.Add(new KeyValuePair<int, string>(int.Parse(readerFields[0].ToString()), readerFields[1].ToString()));
                                    }
                                }
                            }

                            // The editor's RecordID identifies the newly saved contact in the
                            // rebuilt list.
                            FindKeyInKeyValuePairListBoxCustom(ref lboContacts, objS_Category.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same rebuild pattern as for contacts, using the inventory editor and the inventory
        /// grid's InventoryID column.
        /// </summary>
        private void btnAddInventory_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmS_InventoryAddEdit objN_QuoteCategory = new frmS_InventoryAddEdit(0))
                {
                    objN_QuoteCategory.ShowDialog();

                    if (objN_QuoteCategory.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();

                            OleDbCommand cmdSQL = new OleDbCommand("SELECT InventoryID, InventoryName FROM " + T_SchedulerInventory, cnn);
                            bool booFound = false;

                            lboInventory.Items.Clear();
                            using (OleDbDataReader readerFields = cmdSQL.ExecuteReader())
                            {
                                while (readerFields.Read())
                                {
                                    booFound = false;


                                    foreach (System.Windows.Forms.DataGridViewRow itemCell in grdInventoryAssigned.DataGridViewControl.Rows)
                                    {
                                        if (int.Parse(itemCell.Cells["InventoryID"].Value.ToString()) == readerFields.ConvertToInt32("InventoryID"))
                                        {
                                            booFound = true;
                                        }
                                    }

                                    if (!booFound)
                                    {
                                        lboInventory.Items.Add(new KeyValuePair<int, string>(int.Parse(readerFields[0].ToString()), readerFields[1].ToString()));
                                    }
                                }
                            }

                            // Passes the new inventory record's ID with the rebuilt list box.
                            FindKeyInKeyValuePairListBoxCustom(ref lboInventory, objN_QuoteCategory.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same rebuild pattern for rooms; the room editor is opened with mode 0, ID -1 and a true
        /// flag.
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmS_RoomAddEdit objS_Category = new frmS_RoomAddEdit(0, -1, true))
                {
                    objS_Category.ShowDialog();

                    if (objS_Category.DialogResult == DialogResult.OK)
                    {
                        lboRooms.Items.Clear();

                        using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();

                            OleDbCommand cmdSQL = new OleDbCommand("SELECT RoomID, RoomName FROM " + T_SchedulerRoom, cnn);
                            bool booFound = false;

                            using (OleDbDataReader readerFields = cmdSQL.ExecuteReader())
                            {
                                while (readerFields.Read())
                                {
                                    booFound = false;


                                    foreach (System.Windows.Forms.DataGridViewRow itemCell in grdRoomsAssigned.DataGridViewControl.Rows)
                                    {
                                        if (int.Parse(itemCell.Cells["RoomID"].Value.ToString()) == readerFields.ConvertToInt32("RoomID"))
                                        {
                                            booFound = true;
                                        }
                                    }

                                    if (!booFound)
                                    {
                                        lboRooms.Items.Add(new KeyValuePair<int, string>(int.Parse(readerFields[0].ToString()), readerFields[1].ToString()));
                                    }
                                }
                            }

                            // Passes the new room's ID with the rebuilt room list.
                            FindKeyInKeyValuePairListBoxCustom(ref lboRooms, objS_Category.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Moves the selected available contact into the assigned grid, with XRefID 0 because no
        /// link exists yet, and keeps a nearby item selected for quick repeated inserts.
        /// </summary>
        private void btnInsertIntoContacts_Click(object sender, EventArgs e)
        {
            try
            {
                if (lboContacts.SelectedIndex > -1)
                {
                    Cls_SchedulerContact clsContactRecord = new Cls_SchedulerContact();
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // The full contact record is read so the grid shows its type, phone, email
                        // and notes flag, which the list box does not hold.
                        clsContactRecord.DB_Read(cnn, ((KeyValuePair<int, string>)lboContacts.SelectedItem).Key);
                    }
                    grdContactsAssigned.DataGridViewControl.Rows.Add(0, clsContactRecord.ContactID, clsContactRecord.ContactName, clsContactRecord.ContactType, clsContactRecord.ContactPhone1, clsContactRecord.ContactEmail, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsContactRecord.ContactNotes) ? "Yes" : "No"));

                    // The index is saved before removal so the same position can be selected again
                    // afterwards.
                    int intLastSelectedIndex = lboContacts.SelectedIndex;
                    lboContacts.Items.Remove(lboContacts.SelectedItem);

                    if (lboContacts.Items.Count > 0)
                    {
                        // When the last item was removed the old index is now past the end, so the
                        // selection moves up one. With five items and index 4 removed, the count
                        // drops to 4 and index 3 is selected.
                        if (intLastSelectedIndex == lboContacts.Items.Count)
                        {
                            intLastSelectedIndex--;
                        }
                        lboContacts.SelectedIndex = intLastSelectedIndex;
                    }

                    // A null sender is enough because ChangesMade ignores its arguments.
                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    DisplayInfoMsg("Please select an item.", Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns the grid's current row to the available list and deletes it; the selected-row
        /// count is only the guard, and the current row is the row that is moved.
        /// </summary>
        private void btnRemoveFromContacts_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdContactsAssigned.GetSelectedRows().Count > 0)
                {
                    // The item put back is built from the hidden ContactID and the name cell,
                    // matching the key-value form of the list.
                    lboContacts.Items.Add(new KeyValuePair<int, string>(int.Parse(grdContactsAssigned.DataGridViewControl.CurrentRow.Cells["ContactID"].Value.ToString()), grdContactsAssigned.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString()));
                    grdContactsAssigned.DataGridViewControl.Rows.Remove(grdContactsAssigned.DataGridViewControl.CurrentRow);
                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    DisplayInfoMsg("Please select a row.", Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Moves the selected inventory item into the grid only after the quantity dialog returns
        /// OK; cancelling leaves both the list and the grid unchanged.
        /// </summary>
        private void btnInsertIntoInventory_Click(object sender, EventArgs e)
        {
            try
            {
                if (lboInventory.SelectedIndex > -1)
                {
                    Cls_SchedulerInventory clsInventoryRecord = new Cls_SchedulerInventory();
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        clsInventoryRecord.DB_Read(cnn, ((KeyValuePair<int, string>)lboInventory.SelectedItem).Key);
                    }

                    // The quantity dialog receives the full inventory record; its
                    // InventoryQuantity property supplies the amount written to the grid.
                    using (frmS_PopUpInventoryAmount objForm = new frmS_PopUpInventoryAmount(clsInventoryRecord, false, 0, false, 0, 0))
                    {
                        objForm.ShowDialog();

                        if (objForm.DialogResult == DialogResult.OK)
                        {
                            grdInventoryAssigned.DataGridViewControl.Rows.Add(0, clsInventoryRecord.InventoryID, clsInventoryRecord.InventoryName, clsInventoryRecord.InventoryType, objForm.InventoryQuantity, clsInventoryRecord.InventoryLocation, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsInventoryRecord.InventoryNotes) ? "Yes" : "No"));

                            // Same reselection rule as for contacts: the same index, or one less
                            // when the last item was taken.
                            int intLastSelectedIndex = lboInventory.SelectedIndex;
                            lboInventory.Items.Remove(lboInventory.SelectedItem);

                            if (lboInventory.Items.Count > 0)
                            {
                                if (intLastSelectedIndex == lboInventory.Items.Count)
                                {
                                    intLastSelectedIndex--;
                                }
                                lboInventory.SelectedIndex = intLastSelectedIndex;
                            }

                            ChangesMade(null, EventArgs.Empty);
                        }
                    }
                }
                else
                {
                    DisplayInfoMsg("Please select an item.", Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Puts the current inventory row back into the available list and drops it from the grid;
        /// its quantity is discarded.
        /// </summary>
        private void btnRemoveFromInventory_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdInventoryAssigned.GetSelectedRows().Count > 0)
                {
                    // Rebuilt from the hidden InventoryID and the name cell, so the item can be
                    // inserted again later with a new quantity.
                    lboInventory.Items.Add(new KeyValuePair<int, string>(int.Parse(grdInventoryAssigned.DataGridViewControl.CurrentRow.Cells["InventoryID"].Value.ToString()), grdInventoryAssigned.DataGridViewControl.CurrentRow.Cells["InventoryName"].Value.ToString()));
                    grdInventoryAssigned.DataGridViewControl.Rows.Remove(grdInventoryAssigned.DataGridViewControl.CurrentRow);
                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    DisplayInfoMsg("Please select a row.", Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// For a fresh add, asks for the event's rooms before anything else; cancelling that dialog
        /// closes this form as cancelled. The chosen rooms are assigned, and the user may also take
        /// over the contacts and inventory linked to those rooms.
        /// </summary>
        private void frmS_EventAddEdit_Shown(object sender, EventArgs e)
        {
            try
            {
                // Lets pending paint messages run so this form is drawn before the modal room
                // chooser opens over it.
                Application.DoEvents();

                lblEvent.Focus();

                // Copies also have AddEditMode 0 at this point, so the title set by Setup_UI is
                // what keeps a copy from showing the chooser.
                if (AddEditMode == 0 && this.Text != "Copy event")
                {
                        using (frmS_EventChooseRooms objForm = new frmS_EventChooseRooms(0))
                        {
                            objForm.ShowDialog();

                            // Any result other than Cancel is taken as a choice of rooms, and the
                            // name typed in the chooser becomes the event name.
                            if (objForm.DialogResult != DialogResult.Cancel)
                            {
                                txtEventName.Text = objForm.EventName;

                                Cls_SchedulerRoom clsRoomRecord = new Cls_SchedulerRoom();
                                bool booInventoryOrContactsExist = false;

                                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                                {
                                    cnn.Open();

                                    OleDbCommand cmdSQL = new OleDbCommand("", cnn);

                                    // Rooms are added in the chooser's order and numbered from 1,
                                    // and each one's capacity is added to TotalMaxOccupancy.
                                    for (int i = 0; i < objForm.lstRoomIDs.Count; i++)
                                    {
                                        clsRoomRecord.InitializeClassMembers();
                                        clsRoomRecord.DB_Read(cnn, objForm.lstRoomIDs[i]);
                                        grdRoomsAssigned.DataGridViewControl.Rows.Add(clsRoomRecord.RoomID, 0, i + 1, clsRoomRecord.RoomName, clsRoomRecord.RoomType, clsRoomRecord.RoomLocation, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsRoomRecord.RoomNotes) ? "Yes" : "No"));

                                        TotalMaxOccupancy += clsRoomRecord.RoomMaxOccupancy;


                                        // The code after this removes lboRooms.SelectedItem, so it
                                        // relies on this call having selected the room with this
                                        // ID.
                                        FindKeyInKeyValuePairListBoxCustom(ref lboRooms, clsRoomRecord.RoomID);
                                        lboRooms.Items.Remove(lboRooms.SelectedItem);
                                        lboRooms.SelectedIndex = -1;

                                        cmdSQL.CommandText = "SELECT * FROM " + T_SchedulerRoomInventoryXRef + " WHERE RoomID = " + clsRoomRecord.RoomID.ToString();
                                        // Once any chosen room is found to have linked inventory
                                        // or contacts the flag stays true, and the remaining
                                        // existence queries are skipped.
                                        if (!booInventoryOrContactsExist)
                                        {
                                            using (OleDbDataReader readerInventory = cmdSQL.ExecuteReader())
                                            {
                                                if (readerInventory.Read())
                                                {
                                                    booInventoryOrContactsExist = true;
                                                }
                                            }
                                        }

                                        cmdSQL.CommandText = "SELECT * FROM " + T_SchedulerRoomContactXRef + " WHERE RoomID = " + clsRoomRecord.RoomID.ToString();
                                        if (!booInventoryOrContactsExist)
                                        {
                                            using (OleDbDataReader readerContacts = cmdSQL.ExecuteReader())
                                            {
                                                if (readerContacts.Read())
                                                {
                                                    booInventoryOrContactsExist = true;
                                                }
                                            }
                                        }
                                    }

                                    // For a single room its record is read again so its name can
                                    // appear in the prompt; with several rooms a general message
                                    // is used.
                                    if (objForm.lstRoomIDs.Count == 1)
                                    {
                                        clsRoomRecord.InitializeClassMembers();
                                        clsRoomRecord.DB_Read(cnn, objForm.lstRoomIDs[0]);
                                    }

                                    string strMsg = (objForm.lstRoomIDs.Count > 1 ? "One or more of the rooms have contacts and/or inventory assigned. Would you like to use them for this event?" : "The room " + SS_DB.QuoteIt(clsRoomRecord.RoomName) + "has contacts and/or inventory assigned. Would you like to use them for this event?");
                                    // The prompt defaults to the second button, and nothing is
                                    // copied unless the user confirms and at least one link
                                    // exists.
                                    if (booInventoryOrContactsExist && DisplaySanityCheckMsg(strMsg, "Continue?", MessageBoxDefaultButton.Button2))
                                    {
                                        this.SuspendLayout();
                                        //----- Okay -- Copy the inventory -----
                                        Cls_SchedulerInventory clsInventoryRecord = new Cls_SchedulerInventory();
                                        Cls_SchedulerContact clsContactRecord = new Cls_SchedulerContact();
                                        bool booFoundRecord = false;
                                        bool booFoundRecord2 = false;
                                        int intRecordID = 0;

                                        // Walks every chosen room and merges their inventory and
                                        // contacts into the grids, removing each one found from
                                        // its available list.
                                        foreach (int item in objForm.lstRoomIDs)
                                        {
                                            clsRoomRecord.DB_Read(cnn, item);

                                            //Inventory records
                                            cmdSQL.CommandText = "SELECT InventoryID, QtyThisRoom FROM " + T_SchedulerRoomInventoryXRef + " WHERE RoomID = " + item.ToString();
                                            using (OleDbDataReader readerInventory = cmdSQL.ExecuteReader())
                                            {
                                                while (readerInventory.Read())
                                                {
                                                    // The flag is reset per inventory link, so each link
                                                    // is matched against the grid on its own.
                                                    booFoundRecord = false;

                                                    intRecordID = readerInventory.ConvertToInt32("InventoryID");
                                                    // Only removed when the lookup left a selection, so
                                                    // inventory missing from the list is still added to
                                                    // the grid.
                                                    FindKeyInKeyValuePairListBoxCustom(ref this.lboInventory, intRecordID);
                                                    if (this.lboInventory.SelectedIndex > -1)
                                                    {
                                                        this.lboInventory.Items.Remove(this.lboInventory.SelectedItem);
                                                    }

                                                    clsInventoryRecord.DB_Read(cnn, intRecordID);

                                                    foreach (System.Windows.Forms.DataGridViewRow itemRow in grdInventoryAssigned.DataGridViewControl.Rows)
                                                    {
                                                        if (int.Parse(itemRow.Cells["InventoryID"].Value.ToString()) == clsInventoryRecord.InventoryID)
                                                        {
                                                            // Inventory shared by several rooms is summed into
                                                            // one row: 10 chairs in one room and 5 in another
                                                            // give a single row of 15.
                                                            itemRow.Cells["InventoryQuantity"].Value = (int.Parse(itemRow.Cells["InventoryQuantity"].Value.ToString()) + readerInventory.ConvertToInt32("QtyThisRoom"));
                                                            booFoundRecord = true;
                                                            break;
                                                        }
                                                    }

                                                    // The first time an item is seen it gets a new row
                                                    // with its room quantity and XRefID 0.
                                                    if (!booFoundRecord)
                                                    {
                                                        //-------------------------------------------
                                                        // Inventory doesn't already exist, so show it
                                                        //-------------------------------------------
                                                        grdInventoryAssigned.DataGridViewControl.Rows.Add(0, clsInventoryRecord.InventoryID, clsInventoryRecord.InventoryName, clsInventoryRecord.InventoryType, readerInventory.ConvertToInt32("QtyThisRoom"), clsInventoryRecord.InventoryLocation, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsInventoryRecord.InventoryNotes) ? "Yes" : "No"));
                                                    }
                                                }
                                            }

                                            //Contact records
                                            cmdSQL.CommandText = "SELECT ContactID FROM " + T_SchedulerRoomContactXRef + " WHERE RoomID = " + clsRoomRecord.RoomID.ToString();
                                            using (OleDbDataReader readerInventory = cmdSQL.ExecuteReader())
                                            {
                                                while (readerInventory.Read())
                                                {
                                                    booFoundRecord2 = false;

                                                    intRecordID = readerInventory.ConvertToInt32("ContactID");
                                                    FindKeyInKeyValuePairListBoxCustom(ref this.lboContacts, intRecordID);
                                                    if (this.lboContacts.SelectedIndex > -1)
                                                    {
                                                        this.lboContacts.Items.Remove(this.lboContacts.SelectedItem);
                                                    }

                                                    clsContactRecord.DB_Read(cnn, intRecordID);

                                                    // Contacts linked to several rooms are added once; a
                                                    // contact already in the grid is skipped.
                                                    foreach (System.Windows.Forms.DataGridViewRow itemRow in grdContactsAssigned.DataGridViewControl.Rows)
                                                    {
                                                        if (int.Parse(itemRow.Cells["ContactID"].Value.ToString()) == clsContactRecord.ContactID)
                                                        {
                                                            booFoundRecord2 = true;
                                                            break;
                                                        }
                                                    }

                                                    if (!booFoundRecord2)
                                                    {
                                                        //-------------------------------------------
                                                        // Contact doesn't already exist, so show it
                                                        //-------------------------------------------
                                                        grdContactsAssigned.DataGridViewControl.Rows.Add(0, clsContactRecord.ContactID, clsContactRecord.ContactName, clsContactRecord.ContactType, clsContactRecord.ContactPhone1, clsContactRecord.ContactEmail, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsContactRecord.ContactNotes) ? "Yes" : "No"));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Clearing the selection means no row is preselected for the
                                // remove buttons.
                                grdRoomsAssigned.DataGridViewControl.ClearSelection();
                                grdContactsAssigned.DataGridViewControl.ClearSelection();
                                grdInventoryAssigned.DataGridViewControl.ClearSelection();
                            }
                            else
                            {
                                //------- They didn't select any room(s), so cancel this dialog
                                DialogResult = DialogResult.Cancel;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Splits extra form height equally among the three sections, stacks each section's labels,
        /// lists and grids under the one above, and recomputes column widths with the same
        /// fractions as InitGrids.
        /// </summary>
        private void frmS_EventAddEdit_SizeChanged(object sender, EventArgs e)
        {
            // Mono sizes the form to its MinimumSize when it creates the window, before Load has added
            // the grids' columns; the layout waits for them.
            if (grdRoomsAssigned.DataGridViewControl.Columns.Count == 0) return;
            // 710 is the form's minimum height, so each section gets a third of the extra height.
            // At a height of 800, 90 × 0.3333 truncates to 29, making each list and grid 129
            // pixels tall.
            int intHeight = (int)((this.Height - 710) * 0.3333);

            // Every list, grid and action panel shares this height, so the three sections stay the
            // same size.
            lboRooms.Height = 100 + intHeight;
            lboContacts.Height = lboRooms.Height;
            lboInventory.Height = lboRooms.Height;
            grdContactsAssigned.Height = lboRooms.Height;
            grdRoomsAssigned.Height = lboRooms.Height;
            grdInventoryAssigned.Height = lboRooms.Height;
            pnlRoomActions.Height = lboRooms.Height;

            // Each divider sits 10 pixels below the list above it, and the next section's labels
            // and add button are placed relative to that divider.
            lblBorder1.Location = new Point(lblBorder1.Location.X, lboRooms.Location.Y + lboRooms.Height + 10);
            lblContactsAvailable.Location = new Point(lblContactsAvailable.Location.X, lblBorder1.Location.Y + lblBorder1.Height + 3);
            btnAddContact.Location = new Point(btnAddContact.Location.X, lblBorder1.Location.Y + lblBorder1.Height);

            lblContactsAssigned.Location = new Point(lblContactsAssigned.Location.X, lblBorder1.Location.Y + lblBorder1.Height + 3);
            lboContacts.Location = new Point(lboContacts.Location.X, lblContactsAvailable.Location.Y + lblContactsAvailable.Height + 5);
            grdContactsAssigned.Location = new Point(grdContactsAssigned.Location.X, lblContactsAssigned.Location.Y + lblContactsAssigned.Height + 5);
            pnlContactActions.Location = new Point(pnlContactActions.Location.X, lboContacts.Location.Y);
            pnlContactActions.Height = lboContacts.Height;

            // The inventory section is placed from the contact list's new position, so changes in
            // the room section move everything below it.
            lblBorder2.Location = new Point(lblBorder2.Location.X, lboContacts.Location.Y + lboContacts.Height + 10);
            lblInventoryAvailable.Location = new Point(lblInventoryAvailable.Location.X, lblBorder2.Location.Y + lblBorder2.Height + 3);
            btnAddInventory.Location = new Point(btnAddInventory.Location.X, lblBorder2.Location.Y + lblBorder2.Height);

            lblInventoryAssigned.Location = new Point(lblInventoryAssigned.Location.X, lblBorder2.Location.Y + lblBorder2.Height + 3);
            lboInventory.Location = new Point(lboInventory.Location.X, lblInventoryAvailable.Location.Y + lblInventoryAvailable.Height + 5);
            grdInventoryAssigned.Location = new Point(grdInventoryAssigned.Location.X, lblInventoryAssigned.Location.Y + lblInventoryAssigned.Height + 5);
            pnlInventoryActions.Location = new Point(pnlInventoryActions.Location.X, lboInventory.Location.Y);
            pnlInventoryActions.Height = lboInventory.Height;


            // Widths are recomputed from the current grid width because the grids are anchored
            // left and right and stretch with the form.
            int intMinusListHeaderWidth = (int)((grdRoomsAssigned.Width - grdRoomsAssigned.DataGridViewControl.RowHeadersWidth) - (SystemInformation.VerticalScrollBarWidth + 2));
            grdRoomsAssigned.DataGridViewControl.Columns[3].Width = (int)((intMinusListHeaderWidth - 25) * 0.35);
            grdRoomsAssigned.DataGridViewControl.Columns[4].Width = (int)((intMinusListHeaderWidth - 25) * 0.275);
            grdRoomsAssigned.DataGridViewControl.Columns[5].Width = (int)((intMinusListHeaderWidth - 25) * 0.275);
            grdRoomsAssigned.DataGridViewControl.Columns[6].Width = (int)((intMinusListHeaderWidth - 25) * 0.100);

            grdContactsAssigned.DataGridViewControl.Columns[2].Width = (int)(intMinusListHeaderWidth * 0.30);
            grdContactsAssigned.DataGridViewControl.Columns[3].Width = (int)(intMinusListHeaderWidth * 0.175);
            grdContactsAssigned.DataGridViewControl.Columns[4].Width = (int)(intMinusListHeaderWidth * 0.175);
            grdContactsAssigned.DataGridViewControl.Columns[5].Width = (int)(intMinusListHeaderWidth * 0.25);
            grdContactsAssigned.DataGridViewControl.Columns[6].Width = (int)(intMinusListHeaderWidth * 0.10);

            grdInventoryAssigned.DataGridViewControl.Columns[2].Width = (int)(intMinusListHeaderWidth * 0.30);
            grdInventoryAssigned.DataGridViewControl.Columns[3].Width = (int)(intMinusListHeaderWidth * 0.20);
            grdInventoryAssigned.DataGridViewControl.Columns[4].Width = (int)(intMinusListHeaderWidth * 0.15);
            grdInventoryAssigned.DataGridViewControl.Columns[5].Width = (int)(intMinusListHeaderWidth * 0.25);
            grdInventoryAssigned.DataGridViewControl.Columns[6].Width = (int)(intMinusListHeaderWidth * 0.10);

            // The other-events grid has no row header, so only the scrollbar allowance is
            // subtracted before the two halves are set.
            intMinusListHeaderWidth = (int)(grdOtherEvents.Width - (SystemInformation.VerticalScrollBarWidth + 2));
            grdOtherEvents.Columns[0].Width = (int)(intMinusListHeaderWidth * 0.50);
            grdOtherEvents.Columns[1].Width = (int)(intMinusListHeaderWidth * 0.50);
        }

        /// <summary>
        /// Assigns the selected available room, adds its capacity, and offers to bring in the
        /// contacts and inventory linked to that room, merging inventory quantities into rows
        /// already present.
        /// </summary>
        private void btnInsertIntoRooms_Click(object sender, EventArgs e)
        {
            try
            {
                // Any red rooms label from a failed save is cleared at once, and the save image
                // marks the form as changed.
                lblRoomsAssigned.ForeColor = Color.Black;
                toolTip1.SetToolTip(lblRoomsAssigned, "");
                btnSave.ImageIndex = (int)emImageIndicies.Save;

                if (lboRooms.SelectedIndex > -1)
                {
                    List<int> lstContactsToAdd = new List<int>();
                    List<int> lstInventoryToAdd = new List<int>();
                    Cls_SchedulerContact clsContactRecord = new Cls_SchedulerContact();
                    Cls_SchedulerInventory clsInventoryRecord = new Cls_SchedulerInventory();
                    Cls_SchedulerRoom clsRoomRecord = new Cls_SchedulerRoom();

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // The room is read by the list item's key so the grid row and the capacity
                        // come from the stored record.
                        clsRoomRecord.DB_Read(cnn, ((KeyValuePair<int, string>)lboRooms.SelectedItem).Key);
                        // The new room's position is the current row count plus one, so it is
                        // numbered after the rooms already assigned.
                        grdRoomsAssigned.DataGridViewControl.Rows.Add(clsRoomRecord.RoomID, 0, grdRoomsAssigned.DataGridViewControl.RowCount + 1, clsRoomRecord.RoomName, clsRoomRecord.RoomType, clsRoomRecord.RoomLocation, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsRoomRecord.RoomNotes) ? "Yes" : "No"));

                        //------ Update the total max occupancy
                        TotalMaxOccupancy += clsRoomRecord.RoomMaxOccupancy;

                        // The key is saved before the item is removed, because the later link
                        // queries need it and the selection changes once the item is gone.
                        int intTempVariable = ((KeyValuePair<int, string>)lboRooms.SelectedItem).Key;
                        foreach (KeyValuePair<int, string> item in lboRooms.Items)
                        {
                            if (item.Key == clsRoomRecord.RoomID)
                            {
                                // The loop only confirms the room is in the list; it is the
                                // selected item that is removed.
                                lboRooms.Items.Remove(lboRooms.SelectedItem);
                                break;
                            }
                        }

                        // Contact and inventory IDs linked to the room are collected first, so the
                        // prompt appears only when at least one link exists.
                        OleDbCommand cmdSQL = new OleDbCommand("SELECT ContactID FROM " + T_SchedulerRoomContactXRef + " WHERE RoomID = " + intTempVariable.ToString(), cnn);
                        using (OleDbDataReader readerFields = cmdSQL.ExecuteReader())
                        {
                            while (readerFields.Read())
                            {
                                lstContactsToAdd.Add(readerFields.ConvertToInt32("ContactID"));
                            }
                        }

                        //----- Now get the inventory
                        cmdSQL.CommandText = "SELECT InventoryID FROM " + T_SchedulerRoomInventoryXRef + " WHERE RoomID = " + intTempVariable.ToString();
                        using (OleDbDataReader readerInventory = cmdSQL.ExecuteReader())
                        {
                            while (readerInventory.Read())
                            {
                                lstInventoryToAdd.Add(readerInventory.ConvertToInt32("InventoryID"));
                            }
                        }

                        //------ Ask the user about adding room inventoy and contacts
                        if (lstContactsToAdd.Count > 0 || lstInventoryToAdd.Count > 0)
                        {
                            bool booFoundRow = false;
                            int intRowIndex = -1;
                            int intQtyThisRoom = 0;

                            // Default button two; when the user declines, only the room itself is
                            // assigned.
                            if (DisplaySanityCheckMsg("There are contacts and/or inventory attached to this room. Would you like to add them to this event?", "Add inventory/contacts?", MessageBoxDefaultButton.Button2))
                            {
                                // Contacts already in the grid are skipped, so a contact shared
                                // with an earlier room is not listed twice.
                                foreach (int item in lstContactsToAdd)
                                {
                                    booFoundRow = false;
                                    foreach (System.Windows.Forms.DataGridViewRow itemCell in grdContactsAssigned.DataGridViewControl.Rows)
                                    {
                                        if (int.Parse(itemCell.Cells["ContactID"].Value.ToString()) == item)
                                        {
                                            booFoundRow = true;
                                            break;
                                        }
                                    }

                                    if (!booFoundRow)
                                    {
                                        clsContactRecord.DB_Read(cnn, item);
                                        grdContactsAssigned.DataGridViewControl.Rows.Add(0, clsContactRecord.ContactID, clsContactRecord.ContactName, clsContactRecord.ContactType, clsContactRecord.ContactPhone1, clsContactRecord.ContactEmail, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsContactRecord.ContactNotes) ? "Yes" : "No"));
                                    }
                                }

                                // The row index is counted during the search so an existing
                                // inventory row can be updated in place.
                                foreach (int item in lstInventoryToAdd)
                                {
                                    booFoundRow = false;
                                    intRowIndex = -1;
                                    foreach (System.Windows.Forms.DataGridViewRow itemCell in grdInventoryAssigned.DataGridViewControl.Rows)
                                    {
                                        intRowIndex++;
                                        if (int.Parse(itemCell.Cells["InventoryID"].Value.ToString()) == item)
                                        {
                                            booFoundRow = true;
                                            break;
                                        }
                                    }

                                    clsInventoryRecord.DB_Read(cnn, item);

                                    // Reads this room's quantity of the item; when several rows
                                    // come back, the last one read is used.
                                    cmdSQL.CommandText = "SELECT QtyThisRoom FROM " + T_SchedulerRoomInventoryXRef + " WHERE RoomID = " + intTempVariable.ToString() + " AND InventoryID = " + clsInventoryRecord.InventoryID.ToString();
                                    using (OleDbDataReader readerInventory = cmdSQL.ExecuteReader())
                                    {
                                        while (readerInventory.Read())
                                        {
                                            intQtyThisRoom = readerInventory.ConvertToInt32("QtyThisRoom");
                                        }
                                    }

                                    // New items get a row with the room quantity; existing ones
                                    // have it added, so 4 already assigned plus 6 from this room
                                    // gives 10.
                                    if (!booFoundRow)
                                    {
                                        grdInventoryAssigned.DataGridViewControl.Rows.Add(0, clsInventoryRecord.InventoryID, clsInventoryRecord.InventoryName, clsInventoryRecord.InventoryType, intQtyThisRoom, clsInventoryRecord.InventoryLocation, (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsInventoryRecord.InventoryNotes) ? "Yes" : "No"));
                                    }
                                    else
                                    {
                                        grdInventoryAssigned.DataGridViewControl.Rows[intRowIndex].Cells["InventoryQuantity"].Value = (int.Parse(grdInventoryAssigned.DataGridViewControl.Rows[intRowIndex].Cells["InventoryQuantity"].Value.ToString()) + intQtyThisRoom);
                                    }
                                }
                            }
                        }
                    }
                    // Marks unsaved changes even when the user declined the linked contacts and
                    // inventory, because the room itself was added.
                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    DisplayInfoMsg("Please select a row.", Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Removes the current room row, returns the room to the available list, subtracts its
        /// capacity and renumbers the remaining rooms from 1.
        /// </summary>
        private void btnRemoveFromRooms_Click(object sender, EventArgs e)
        {
            try
            {
                // The rooms label is reset first, so a clash marker from an earlier save is
                // cleared on any removal attempt.
                lblRoomsAssigned.ForeColor = Color.Black;
                toolTip1.SetToolTip(lblRoomsAssigned, "");
                btnSave.ImageIndex = (int)emImageIndicies.Save;

                if (grdRoomsAssigned.GetSelectedRows().Count > 0)
                {
                    Cls_SchedulerRoom clsRoomRecord = new Cls_SchedulerRoom();
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // The room is read again to learn its capacity, because the grid row holds
                        // no capacity column.
                        clsRoomRecord.DB_Read(cnn, int.Parse(grdRoomsAssigned.DataGridViewControl.CurrentRow.Cells["RoomID"].Value.ToString()));
                    }

                    // Keeps the running capacity equal to the sum over the rooms still assigned,
                    // which the attendance check relies on.
                    TotalMaxOccupancy -= clsRoomRecord.RoomMaxOccupancy;
                    lboRooms.Items.Add(new KeyValuePair<int, string>(int.Parse(grdRoomsAssigned.DataGridViewControl.CurrentRow.Cells["RoomID"].Value.ToString()), grdRoomsAssigned.DataGridViewControl.CurrentRow.Cells["RoomName"].Value.ToString()));
                    grdRoomsAssigned.DataGridViewControl.Rows.Remove(grdRoomsAssigned.DataGridViewControl.CurrentRow);

                    // The position column is rewritten in grid order: removing the second of three
                    // rooms leaves positions 1 and 2.
                    int intRoomOrder = 1;
                    foreach (DataGridViewRow itemCell in grdRoomsAssigned.DataGridViewControl.Rows)
                    {
                        itemCell.Cells["RoomOrder"].Value = intRoomOrder;

                        intRoomOrder++;
                    }

                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    DisplayInfoMsg("Please select a row.", Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Refreshes the list of other events on the typed date whenever the date text changes,
        /// including while Setup_UI loads a stored date; a message appears when the date is invalid
        /// or the day has no other events.
        /// </summary>
        private void dteEventDate_DateBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid is rebuilt from scratch on every valid date, so no rows from an earlier
                // date remain.
                if (TypeExtensions.IsDate(dteEventDate.DateBoxText))
                {
                    grdOtherEvents.Rows.Clear();

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        DateTime dteToSearchDate = DateTime.Parse(dteEventDate.DateBoxText);
                        // Events are listed in begin-time order, each shown with its name and a
                        // "begin - end" time range.
                        OleDbCommand cmdSQL = new OleDbCommand("SELECT EventID, EventName, EventBeginTime, EventEndTime FROM " + T_SchedulerEvent + " WHERE EventDate = @EventDate ORDER BY EventBeginTime ASC", cnn);
                        cmdSQL.Parameters.AddWithValue("@EventDate", dteToSearchDate);

                        using (OleDbDataReader readerDates = cmdSQL.ExecuteReader())
                        {
                            // The message is hidden only when the query returned rows; the row
                            // count check below shows it again when every row was this event.
                            if (readerDates.HasRows)
                            {
                                lblDateWarning.Visible = false;

                                while (readerDates.Read())
                                { 
                                    // The event being edited is left out of its own list; in a
                                    // copy EventID is 0, so the event copied from is listed.
                                    if (readerDates.ConvertToInt32("EventID") != clsEventRecord.EventID)
                                    { 
                                        grdOtherEvents.Rows.Add(readerDates["EventName"].ToString(), DateTime.Parse(readerDates["EventBeginTime"].ToString()).ToShortTimeString() + " - " + DateTime.Parse(readerDates["EventEndTime"].ToString()).ToShortTimeString());
                                    }
                                }
                            }
                        }

                        // Nothing listed after filtering means no other events, so the message
                        // names the date in long date format.
                        if (grdOtherEvents.RowCount == 0)
                        {
                            lblDateWarning.Visible = true;
                            lblDateWarning.Text = "There are no other events on " + dteToSearchDate.ToLongDateString();
                        }
                    }
                }
                else
                {
                    // An invalid or empty date clears the list and asks for a date.
                    grdOtherEvents.Rows.Clear();

                    lblDateWarning.Visible = true;
                    lblDateWarning.Text = "Enter the date of the event!";
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Any selection is cleared at once, so the grid shows no highlighted row and works as a
        /// read-only display.
        /// </summary>
        private void grdOtherEvents_SelectionChanged(object sender, EventArgs e)
        {
            grdOtherEvents.ClearSelection();
        }

        /// <summary>
        /// A double-click on a selected room runs the same code as the insert button.
        /// </summary>
        private void lboRooms_DoubleClick(object sender, EventArgs e)
        {
            if (lboRooms.SelectedIndex > -1)
            {
                btnInsertIntoRooms.PerformClick();
            }
        }

        private void lboContacts_DoubleClick(object sender, EventArgs e)
        {
            if (lboContacts.SelectedIndex > -1)
            {
                btnInsertIntoContacts.PerformClick();
            }
        }

        private void lboInventory_DoubleClick(object sender, EventArgs e)
        {
            if (lboInventory.SelectedIndex > -1)
            {
                btnInsertIntoInventory.PerformClick();
            }
        }

        /// <summary>
        /// Lets the quantity of an assigned inventory row be changed through the same quantity
        /// dialog used for inserting, starting from the current quantity.
        /// </summary>
        private void grdInventoryAssigned_GridRow_MouseDoubleClicked(object sender, EventArgs e)
        {
            try
            {
                Cls_SchedulerInventory clsInventoryRecord = new Cls_SchedulerInventory();
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The row's hidden InventoryID is used to reread the record that the dialog
                    // receives.
                    clsInventoryRecord.DB_Read(cnn, int.Parse(grdInventoryAssigned.DataGridViewControl.CurrentRow.Cells["InventoryID"].Value.ToString()));
                }

                // The last argument passes the row's current quantity into the dialog.
                using (frmS_PopUpInventoryAmount objForm = new frmS_PopUpInventoryAmount(clsInventoryRecord, false, 0, false, 0, int.Parse(grdInventoryAssigned.DataGridViewControl.CurrentRow.Cells["InventoryQuantity"].Value.ToString())))
                {
                    objForm.ShowDialog();

                    if (objForm.DialogResult == DialogResult.OK)
                    {
                        // Only the current row's quantity changes; the new value is written to the
                        // database at the next save.
                        grdInventoryAssigned.DataGridViewControl.CurrentRow.Cells["InventoryQuantity"].Value = objForm.InventoryQuantity;
                        ChangesMade(null, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
