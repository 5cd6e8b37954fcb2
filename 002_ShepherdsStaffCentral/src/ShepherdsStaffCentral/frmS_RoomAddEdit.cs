/*
 * A modal Windows Forms dialog adds, edits or copies a scheduler room together with the contacts
 * and inventory quantities assigned to it, reading and writing an OleDb database. Load runs
 * Setup_UI, which builds both grids, fills the available-contact and available-inventory lists,
 * loads the stored room when not adding, and only then attaches the change-tracking handlers. The
 * insert and remove buttons move contacts and inventory amounts between the left-hand lists and
 * the right-hand grids and keep each listed free count in step; the room's assignments reach the
 * database only when Save succeeds. btnSave_Click validates, checks for a duplicate name, and
 * hands one open transaction to SaveData, which writes the room and then rewrites all of its
 * cross-reference rows from the grids. btnSave.ImageIndex doubles as the unsaved-changes marker
 * that FormClosing checks before asking whether to discard.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UserInfo;

namespace ShepherdsStaffCentral
{
    public partial class frmS_RoomAddEdit : Form
    {
        #region Constructor
        /// <summary>
        /// Stores the mode, the room id (-1 when the caller gives none) and the hide-create-buttons
        /// switch before InitializeComponent, because Load and Setup_UI read all three.
        /// </summary>
        public frmS_RoomAddEdit(byte bytAddEditMode, int intRecordID = -1, bool bDisableCreateNewButtons = false)
        {
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            DisableCreateButtons = bDisableCreateNewButtons;
            InitializeComponent();
        }
        #endregion

        #region Declarations
        //...Public properties.
        public bool DataChangesMade { get; set; }
        /// <summary>
        /// The room being edited or copied. It stays -1 in Add mode until SaveData replaces it with
        /// the inserted room's id, and btnRemoveFromInventory_Click uses it to leave this room's
        /// stored quantities out of its totals.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// Holds an SS_UI.AddEditMode value. Setup_UI turns Copy into Add once the source room has
        /// been loaded, so SaveData then inserts a new room rather than updating the source.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// When true, Setup_UI hides the two buttons that open the new-contact and new-inventory
        /// forms.
        /// </summary>
        public bool DisableCreateButtons { get; set; }
        /// <summary>
        /// While true, ChangesMade ignores every event, so values written into the controls during
        /// loading do not mark the form as changed.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }

        //...Class constructors.
        public Cls_SchedulerRoom clsRoom = new Cls_SchedulerRoom();
        /// <summary>
        /// Window position and size, keyed by module 140, this form's Name and the current user;
        /// Setup_UI reads it and FormClosing writes it back.
        /// </summary>
        public Cls_FormPositionAndSettings clsFormSettings = new Cls_FormPositionAndSettings();
        /// <summary>
        /// Indexes into imageList1, in the same order the designer names its images. The save
        /// button's ImageIndex is set from these values, and any index of 0 or more is treated by
        /// FormClosing as unsaved changes.
        /// </summary>
        public enum emImageIndicies
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2
        }
        #endregion

        #region Form load event
        /// <summary>
        /// Setup_UI sets and clears SuspendDataResourceFlag itself when it succeeds; the reset here
        /// also clears the flag when Setup_UI stops on an error before reaching its own reset.
        /// </summary>
        private void frmS_RoomAddEdit_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;
            Setup_UI();

            SuspendDataResourceFlag = false;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Attached only after Setup_UI has filled every control, so the loading itself fires no
        /// ChangesMade. Each call adds another copy of each handler, so it is meant to run once.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            //...Setup the event triggers for save button highlighter.
            txtRoomName.TextChanged += new EventHandler(ChangesMade);
            txtRoomSize.TextChanged += new EventHandler(ChangesMade);
            txtMaxOccupancy.TextChanged += new EventHandler(ChangesMade);
            // For both combo lists, either typing text or picking an entry counts as a change.
            cboLocation.ComboBox_TextChanged += new EventHandler(ChangesMade);
            cboLocation.ComboBox_SelectedIndexChanged += new EventHandler(ChangesMade);
            cboTypeOfRoom.ComboBox_TextChanged += new EventHandler(ChangesMade);
            cboTypeOfRoom.ComboBox_SelectedIndexChanged += new EventHandler(ChangesMade);
            chkIsActive.CheckedChanged += new EventHandler(ChangesMade);

            //...Validate.
            txtRoomName.TextChanged += new EventHandler(ValidateDataEvent);

            //...Grid row double click event - adjust inventory amount.
            grdInventory.GridRow_MouseDoubleClicked += new EventHandler(AdjustInventoryAmount);
        }
        #endregion

        #region Setup UI
        /// <summary>
        /// Loads everything the dialog shows in one pass over a single connection: saved window
        /// bounds, combo options, the full contact list, inventory with free counts, and, outside
        /// Add mode, the room record with its assigned contacts and inventory. Handlers are wired
        /// at the very end so none of this marks the form dirty.
        /// </summary>
        private void Setup_UI()
        {
            try
            {
                // The finally block puts the cursor back whether loading succeeds or fails.
                Cursor.Current = Cursors.WaitCursor;
                string strFilePath = string.Empty;

                SuspendDataResourceFlag = true;

                // The grid columns must exist before rows are added below and before SizeChanged
                // will lay out the grids.
                InitGrids();

                // The two add buttons sit beside the available lists and open the contact and
                // inventory entry forms.
                if (DisableCreateButtons)
                {
                    btnAddContact.Visible = false;
                    btnAddInventory.Visible = false;
                }

                // A hand cursor over the inventory grid goes with the double-click that opens
                // AdjustInventoryAmount.
                grdInventory.DataGridViewControl.Cursor = Cursors.Hand;

                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    //.Open the db connection.
                    cnn.Open();

                    //...Load the position and size values for the form.
                    if (clsFormSettings.Exists(cnn, 140, this.Name, Cls_UserDetail.UserID))
                    {
                        // Only read when a row exists for this module, form and user.
                        clsFormSettings.DB_Read(cnn, 140, this.Name, Cls_UserDetail.UserID);
                        // All four settings must parse as numbers; otherwise the form keeps the
                        // designer's size and its default placement.
                        if (
                            clsFormSettings.Setting1.IsNumeric() &&
                            clsFormSettings.Setting2.IsNumeric() &&
                            clsFormSettings.Setting3.IsNumeric() &&
                            clsFormSettings.Setting4.IsNumeric()
                           )
                        {
                            this.Left = int.Parse(clsFormSettings.Setting1);
                            this.Top = int.Parse(clsFormSettings.Setting2);
                            this.Width = int.Parse(clsFormSettings.Setting3);
                            this.Height = int.Parse(clsFormSettings.Setting4);
                        }
                    }

                    //.Instantiate the db command.
                    var cmdContacts = new System.Data.OleDb.OleDbCommand("", cnn);

                    // Matches the Text_MaxLength of 40 the designer gives both combos.
                    cboLocation.ComboBoxControl.MaxLength = 40;
                    cboTypeOfRoom.ComboBoxControl.MaxLength = 40;

                    //...Populate the comboboxes.
                    cboLocation.ComboID = SS_Combo.S_RouteLocation;
                    // ComboID is set before each PopulateComboOptions call, which fills that combo
                    // using the open connection.
                    cboLocation.PopulateComboOptions(in cnn, true);

                    cboTypeOfRoom.ComboID = SS_Combo.S_RoomType;
                    cboTypeOfRoom.PopulateComboOptions(in cnn, true);

                    //...Populate the contacts list.
                    cmdContacts.CommandText = "SELECT ContactID, ContactName FROM " + SS_DB.T_SchedulerContact;
                    // Every contact is loaded here as a (ContactID, ContactName) pair; the ones
                    // already assigned to the room are taken out again in the edit branch below.
                    using (System.Data.OleDb.OleDbDataReader dr = cmdContacts.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            lboContacts.Items.Add(new KeyValuePair<int, string>((int.Parse(dr[0].ToString())), dr[1].ToString()));
                        }
                    }

                    //...Populate the inventory list.
                    System.Data.OleDb.OleDbCommand cmdTemp = new System.Data.OleDb.OleDbCommand("SELECT QtyThisRoom FROM " + SS_DB.T_SchedulerRoomInventoryXRef + " WHERE InventoryID = @InventoryID", cnn);
                    // Qty is reset for each inventory item and sums QtyThisRoom over every room,
                    // this one included, so the result is what the facility has left to hand out.
                    int Qty = 0;
                    // Items with nothing left are held here so they can be appended after all the
                    // items that still have stock.
                    List<KeyValuePair<KeyValuePair<int, int>, string>> tempList = new List<KeyValuePair<KeyValuePair<int, int>, string>>();

                    //...Get the total quantity of items for each inventory item (amount available within facility).
                    cmdContacts.CommandText = "SELECT InventoryID, InventoryName, InventoryQuantity FROM " + SS_DB.T_SchedulerInventory + " ORDER BY InventoryName ASC";
                    KeyValuePair<int, int> kvRec = new KeyValuePair<int, int>();
                    using (System.Data.OleDb.OleDbDataReader dr = cmdContacts.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            Qty = 0;
                            // The command is reused for every item, so clearing first keeps
                            // exactly one @InventoryID value on it.
                            cmdTemp.Parameters.Clear();
                            cmdTemp.Parameters.AddWithValue("@InventoryID", dr.ConvertToInt32("InventoryID"));
                            using (System.Data.OleDb.OleDbDataReader dr2 = cmdTemp.ExecuteReader())
                            {
                                while (dr2.Read())
                                {
                                    Qty = Qty + (int)dr2.ConvertToInt32("QtyThisRoom");
                                }
                            }
                            // The key is (InventoryID, free count). Example: a quantity of 10 with
                            // rooms holding 3 and 7 gives 0, so the item is shown as "(0)" after
                            // the others; rooms holding 3 and 2 give 5, listed at once as "(5)".
                            kvRec = new KeyValuePair<int, int>(int.Parse(dr[0].ToString()), int.Parse(dr["InventoryQuantity"].ToString()) - Qty);
                            
                            // Only an exact zero is held back; any other count, a negative one
                            // included, is listed in the query's name order.
                            if (kvRec.Value == 0)
                            {
                                //...Add to a temp list so we can dump it below all available inventory items.
                                tempList.Add(new KeyValuePair<KeyValuePair<int, int>, string>(kvRec, dr[1].ToString() + " (" + (int.Parse(dr["InventoryQuantity"].ToString()) - Qty).ToString() + ")"));
                            }
                            else
                            {
                                lboInventory.Items.Add(new KeyValuePair<KeyValuePair<int, int>, string>(kvRec, dr[1].ToString() + " (" + (int.Parse(dr["InventoryQuantity"].ToString()) - Qty).ToString() + ")"));
                            }
                        };
                    }

                    //...Add the instances, where there are no items available to the bottom of the list.
                    foreach (var item in tempList)
                    {
                        lboInventory.Items.Add(item);
                    }

                    // Both lists show each pair's Value text and take its Key as the value.
                    lboContacts.DisplayMember = "Value";
                    lboContacts.ValueMember = "Key";

                    lboInventory.DisplayMember = "Value";
                    lboInventory.ValueMember = "Key";

                    // In Add mode every contact and inventory item stays available and both grids
                    // start empty.
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                    {
                        //...Set the titlebar caption.
                        this.Text = "Add room";
                    }
                    else
                    {
                        //...Set the titlebar caption.
                        this.Text = "Edit room";

                        //...Read.
                        clsRoom.DB_Read(cnn, RecordID);

                        // The note button icon shows whether the stored room already has note
                        // text.
                        btnFormNote.Image = clsRoom.RoomNotes.IsBlankEmptyOrWhiteSpace() ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;

                        //.Load form with values from the db.
                        this.txtRoomName.Text = clsRoom.RoomName;
                        this.txtRoomSize.Text = clsRoom.RoomSize;
                        this.cboLocation.ComboBoxText = clsRoom.RoomLocation;
                        this.txtMaxOccupancy.Text = clsRoom.RoomMaxOccupancy.ToString();
                        this.cboTypeOfRoom.ComboBoxText = clsRoom.RoomType.ToStringOrEmptyStringIfNull();
                        this.chkIsActive.Checked = clsRoom.IsActive;

                        //...Picture.
                        picInventoryItem.Image = clsRoom.PhotoFilename.IsBlankEmptyOrWhiteSpace() ? null : File.Exists(SS_System.GetPhotoFilePath(ref strFilePath) + clsRoom.PhotoFilename) ? Image.FromFile(SS_System.GetPhotoFilePath(ref strFilePath) + clsRoom.PhotoFilename) : null;

                        //...Contacts.
                        Cls_SchedulerContact contRec = new Cls_SchedulerContact();
                        // The single contRec object is reused for each assigned contact, with
                        // InitializeClassMembers called before each DB_Read, and its fields fill
                        // the grid row.
                        cmdContacts.CommandText = "SELECT XRefID, ContactID FROM " + SS_DB.T_SchedulerRoomContactXRef + " WHERE RoomID = " + RecordID.ToString();
                        using (System.Data.OleDb.OleDbDataReader dr = cmdContacts.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                contRec.InitializeClassMembers();
                                contRec.DB_Read(cnn, dr.ConvertToInt32("ContactID"));

                                // This branch runs for Edit and Copy. Edit keeps the stored XRefID
                                // in the hidden first column, while Copy writes 0 because the
                                // copy's cross-reference rows are inserted fresh on save.
                                if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                                {
                                    //.Add to the grid.
                                    grdContacts.DataGridViewControl.Rows.Add(new object[]{dr.ConvertToInt32("XRefID"),
                                                                                      contRec.ContactID,
                                                                                      contRec.ContactName,
                                                                                      contRec.ContactType,
                                                                                      contRec.ContactPhone1,
                                                                                      contRec.ContactEmail,
                                                                                      (!contRec.ContactNotes.IsBlankEmptyOrWhiteSpace() ? "Yes" : "No")});
                                }
                                else
                                {
                                    grdContacts.DataGridViewControl.Rows.Add(new object[]{0,
                                                                                      contRec.ContactID,
                                                                                      contRec.ContactName,
                                                                                      contRec.ContactType,
                                                                                      contRec.ContactPhone1,
                                                                                      contRec.ContactEmail,
                                                                                      (!contRec.ContactNotes.IsBlankEmptyOrWhiteSpace() ? "Yes" : "No")});
                                }

                                //...Remove this from the available contact list.
                                for (int i = 0; i < lboContacts.Items.Count; i++)
                                {
                                    // Takes an assigned contact out of the available list so it
                                    // cannot be assigned to the room a second time.
                                    if (((KeyValuePair<int, string>)lboContacts.Items[i]).Key == dr.ConvertToInt32("ContactID"))
                                    {
                                        lboContacts.Items.RemoveAt(i);
                                    }
                                }
                            }
                        }

                        //...Inventory.
                        Cls_SchedulerInventory invRec = new Cls_SchedulerInventory();
                        // This room's stored QtyThisRoom goes into the Quantity column; the free
                        // counts listed above already subtract it, so the list and the grid agree.
                        cmdContacts.CommandText = "SELECT XRefID, InventoryID, QtyThisRoom FROM " + SS_DB.T_SchedulerRoomInventoryXRef + " WHERE RoomID = " + RecordID.ToString();
                        using (System.Data.OleDb.OleDbDataReader dr = cmdContacts.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                invRec.InitializeClassMembers();
                                invRec.DB_Read(cnn, dr.ConvertToInt32("InventoryID"));

                                // Same Edit versus Copy split as for contacts: only Edit keeps the
                                // stored XRefID.
                                if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                                {
                                    grdInventory.DataGridViewControl.Rows.Add(new object[]{dr.ConvertToInt32("XRefID"),
                                                                                      invRec.InventoryID,
                                                                                      invRec.InventoryName,
                                                                                      invRec.InventoryType,
                                                                                      dr.ConvertToInt32("QtyThisRoom"),
                                                                                      invRec.InventoryLocation,
                                                                                      (!invRec.InventoryNotes.IsBlankEmptyOrWhiteSpace() ? "Yes" : "No")});
                                }
                                else
                                {
                                    grdInventory.DataGridViewControl.Rows.Add(new object[]{0,
                                                                                      invRec.InventoryID,
                                                                                      invRec.InventoryName,
                                                                                      invRec.InventoryType,
                                                                                      dr.ConvertToInt32("QtyThisRoom"),
                                                                                      invRec.InventoryLocation,
                                                                                      (!invRec.InventoryNotes.IsBlankEmptyOrWhiteSpace() ? "Yes" : "No")});
                                }
                            }
                        }
                    }

                    // Copy has now loaded the source room just like Edit. Switching to Add makes
                    // SaveData insert a new room, and the Save icon marks the copy as unsaved so
                    // closing without saving asks first.
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                    {
                        //...Set the titlebar caption.
                        this.Text = "Copy room";
                        AddEditMode = (byte)SS_UI.AddEditMode.Add;

                        btnSave.ImageIndex = 0;
                    }

                    //.Reset the flag.
                    DataChangesMade = false;
                }

                //...Wire up the event handlers.
                WireUpEventsHandlers();

                // Handlers are attached by now, so user edits from here on are tracked.
                SuspendDataResourceFlag = false;
                return;

            } //.End of the try functionality.

            catch (Exception ex)
            {
                // On an error the remaining loading steps and the WireUpEventsHandlers call are
                // skipped, because they all sit inside the try block.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }

            finally //.In either case, whether the code is successful or error'd, either way we need to reset the mouse back to an arrow.
            {
                // Restores the arrow cursor set at the start of the method.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds seven columns to each grid, hides the two id columns and splits the remaining width
        /// by fixed shares; SizeChanged repeats the same width split whenever the form is resized.
        /// </summary>
        private void InitGrids()
        {
            // Usable width is the grid width less row headers, the vertical scrollbar and 2
            // pixels. Example: if row headers were 41 and the scrollbar 17, then 573 - 41 - 19 =
            // 513, and the name column gets 30% of that, 153.
            int mWidth = grdContacts.Width - grdContacts.DataGridViewControl.RowHeadersWidth - (SystemInformation.VerticalScrollBarWidth + 2);

            //.Contacts.
            grdContacts.DataGridViewControl.Columns.Add("XRefID", "XRefID");
            grdContacts.DataGridViewControl.Columns.Add("ContactID", "ContactID");
            grdContacts.DataGridViewControl.Columns.Add("ContactName", "Name");
            grdContacts.DataGridViewControl.Columns.Add("ContactType", "Type");
            grdContacts.DataGridViewControl.Columns.Add("ContactPhone1", "Phone 1");
            grdContacts.DataGridViewControl.Columns.Add("ContactEmail", "Email");
            grdContacts.DataGridViewControl.Columns.Add("ContactNote", "Note?");
            // The hidden XRefID and ContactID columns are still read by name: ContactID by
            // SaveData, the remove button and btnAddContact_Click.
            grdContacts.DataGridViewControl.Columns[0].Visible = false;
            grdContacts.DataGridViewControl.Columns[1].Visible = false;
            // The shares 0.30 + 0.175 + 0.175 + 0.25 + 0.10 add up to 1.0, so the visible columns
            // fill mWidth apart from rounding down.
            grdContacts.DataGridViewControl.Columns[2].Width = (int)((double)mWidth * 0.30);
            grdContacts.DataGridViewControl.Columns[3].Width = (int)((double)mWidth * 0.175);
            grdContacts.DataGridViewControl.Columns[4].Width = (int)((double)mWidth * 0.175);
            grdContacts.DataGridViewControl.Columns[5].Width = (int)((double)mWidth * 0.25);
            grdContacts.DataGridViewControl.Columns[6].Width = (int)((double)mWidth * 0.10);

            //.Inventory.
            grdInventory.DataGridViewControl.Columns.Add("XRefID", "ID");
            grdInventory.DataGridViewControl.Columns.Add("InventoryID", "InventoryID");
            grdInventory.DataGridViewControl.Columns.Add("InventoryName", "Name");
            grdInventory.DataGridViewControl.Columns.Add("InventoryType", "Type");
            grdInventory.DataGridViewControl.Columns.Add("InventoryQuantity", "Quantity");
            grdInventory.DataGridViewControl.Columns.Add("InventoryLocation", "Location");
            grdInventory.DataGridViewControl.Columns.Add("InventoryNote", "Note?");
            // InventoryID stays hidden but is read by name when saving, merging repeated inserts
            // and recalculating free counts.
            grdInventory.DataGridViewControl.Columns[0].Visible = false;
            grdInventory.DataGridViewControl.Columns[1].Visible = false;
            // These shares also add up to 1.0. The contacts grid's mWidth is reused because both
            // grids share the same designer width and anchors.
            grdInventory.DataGridViewControl.Columns[2].Width = (int)((double)mWidth * 0.30);
            grdInventory.DataGridViewControl.Columns[3].Width = (int)((double)mWidth * 0.20);
            grdInventory.DataGridViewControl.Columns[4].Width = (int)((double)mWidth * 0.125);
            grdInventory.DataGridViewControl.Columns[5].Width = (int)((double)mWidth * 0.25);
            grdInventory.DataGridViewControl.Columns[6].Width = (int)((double)mWidth * 0.125);
        }
        #endregion

        #region Validate form data
        /// <summary>
        /// Returns the error text, empty when the room name is present. Only a Save click paints
        /// the missing-name state on the label and button; the live check from typing just returns
        /// the text or clears that state.
        /// </summary>
        private string ValidateData(bool bOnSaveClick)
        {
            try 
            { 
                StringBuilder stbError = new StringBuilder();

                //...Room name is required before saving.
                if (bOnSaveClick && txtRoomName.Text.Trim().Length == 0)
                {
                    // A Save click with a blank name turns the label to the missing-info color,
                    // shows the Invalid icon and sets an explanatory tooltip.
                    stbError.Append("This room has no name." + Environment.NewLine);
                    lblRoomName.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                    toolTip1.SetToolTip(this.lblRoomName, "This room has no name.");
                }
                else if (txtRoomName.Text.Trim().Length == 0)
                {
                    // The live check with a blank name only returns the error text and leaves the
                    // label and icon as they are.
                    stbError.Append("This room has no name." + Environment.NewLine);
                }
                else
                {
                    // A non-blank name clears the red label and tooltip and shows the Save icon,
                    // which FormClosing then treats as unsaved changes.
                    lblRoomName.ForeColor = Color.Black;
                    toolTip1.SetToolTip(this.lblRoomName, "");
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }

                //...Return any error text we have discovered.
                return stbError.ToString();
            }

            //...Process any errors we have generated.
            catch(Exception ex)
            {
                if (ex != null)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                }
                // A non-empty result, so a caller testing the length treats the failure as invalid
                // data and does not save.
                return "Error Caught";
            }
        }
        /// <summary>
        /// Attached to txtRoomName.TextChanged, where the sender is the text box, so it runs the
        /// live form of the check unless a Button is the sender.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                //.Call the ValidateData method.
                ValidateData(sender is Button);
            }
            catch (Exception ex)
            {
                if (ex != null)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                }
            }
        }
        #endregion

        #region Save data
        /// <summary>
        /// Copies the form values into clsRoom, inserts or updates the room, deletes every contact
        /// and inventory cross-reference row for the room and re-inserts one per grid row, then
        /// commits. Everything runs on the caller's transaction, and only a run that reaches the
        /// end commits.
        /// </summary>
        private bool SaveData(System.Data.OleDb.OleDbConnection cnn, System.Data.OleDb.OleDbTransaction trx)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //...Contact XRef class.
                Cls_SchedulerRoomContactXRef clsContactXRef = new Cls_SchedulerRoomContactXRef();

                //...Inventory XRef class.
                Cls_SchedulerRoomInventoryXRef clsInventoryXRef = new Cls_SchedulerRoomInventoryXRef();

                //...Form values to the class object.
                clsRoom.RoomName = this.txtRoomName.Text.Trim();
                clsRoom.RoomSize = txtRoomSize.Text.Trim();
                clsRoom.RoomLocation = cboLocation.ComboBoxText.Trim();
                // A blank box saves 0; otherwise the trimmed text is parsed, so "12" gives 12.
                // Text that does not parse throws and lands in the catch, so nothing is committed.
                clsRoom.RoomMaxOccupancy = txtMaxOccupancy.TextLength > 0 ? int.Parse(txtMaxOccupancy.Text.Trim()) : 0;
                clsRoom.RoomType = cboTypeOfRoom.ComboBoxText.Trim();
                clsRoom.IsActive = chkIsActive.Checked;

                //...Call the corresponding db class's Insert or Update methods.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    // Add also covers a copy, since Setup_UI turned Copy into Add.
                    clsRoom.DB_Insert(cnn, false, trx);
                    // RecordID must take the new room's id before the cross-reference deletes and
                    // inserts below (a copy holds the source room's id until here).
                    RecordID = clsRoom.RoomID;
                    //...Insert an entry in the audit log.
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Added a new scheduler room record (" + SS_DB.QuoteIt(clsRoom.RoomName) + ").", System.Reflection.MethodBase.GetCurrentMethod().Name, trx);
                }
                else
                {
                    // Updates the room stored under RecordID with the values copied into clsRoom
                    // above.
                    clsRoom.DB_Update(cnn, RecordID, trx);
                    //...Insert an entry in the audit log.
                    SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Edited a scheduler room record (" + SS_DB.QuoteIt(clsRoom.RoomName) + ").", System.Reflection.MethodBase.GetCurrentMethod().Name, trx);
                }

                //...Remove any existing contact/inventory attachments.
                System.Data.OleDb.OleDbCommand cmdTemp = new System.Data.OleDb.OleDbCommand("DELETE FROM " + SS_DB.T_SchedulerRoomContactXRef + " WHERE RoomID = " + RecordID.ToString(), cnn, trx);
                // Delete-then-reinsert makes the database match the grids exactly, with removed
                // rows gone and quantities current; for a newly inserted room the deletes find
                // nothing.
                cmdTemp.ExecuteNonQuery();
                cmdTemp.CommandText = "DELETE FROM " + SS_DB.T_SchedulerRoomInventoryXRef + " WHERE RoomID = " + RecordID.ToString();
                cmdTemp.ExecuteNonQuery();

                //.Save contacts.
                foreach (DataGridViewRow row in grdContacts.DataGridViewControl.Rows)
                {
                    clsContactXRef.InitializeClassMembers();
                    // Only the hidden ContactID column is read; the XRefID column is not used when
                    // saving.
                    clsContactXRef.ContactID = int.Parse(row.Cells["ContactID"].Value.ToString());
                    clsContactXRef.RoomID = RecordID;
                    clsContactXRef.DB_Insert(cnn, false, trx);
                }

                //...Save inventory.
                foreach (DataGridViewRow row in grdInventory.DataGridViewControl.Rows)
                {
                    clsInventoryXRef.InitializeClassMembers();
                    clsInventoryXRef.InventoryID = int.Parse(row.Cells["InventoryID"].Value.ToString());
                    // The grid's Quantity column becomes this room's QtyThisRoom for that item.
                    clsInventoryXRef.QtyThisRoom = int.Parse(row.Cells["InventoryQuantity"].Value.ToString());
                    clsInventoryXRef.RoomID = RecordID;
                    clsInventoryXRef.DB_Insert(cnn, false, trx);
                }

                //...Close the transaction.
                trx.Commit();

                //.Tell the calling method that we were successful.
                return true;
            } //.End try code.
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                // The error has been reported already; the caller leaves the dialog open.
                return false;
            } //.End catch code. 
            finally
            {
                Cursor.Current = Cursors.Default;
            } //.End finally code. 

        } //.End SaveData.
        #endregion

        #region ChangesMade events
        /// <summary>
        /// Marks the form as changed by giving the save button the Save icon, which FormClosing
        /// reads as unsaved changes. It does nothing during loading.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (!this.SuspendDataResourceFlag)
            {
                // Only fills an empty icon, so the Invalid icon from a failed Save stays until the
                // name check clears it.
                if (btnSave.ImageIndex < 0)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Save;
                }
            }
        }
        #endregion

        #region Save button - Single click
        /// <summary>
        /// Validates the name, looks for another room with the same name, and saves when the data
        /// is valid and the user accepts any duplicate. On success it sets DialogResult to OK,
        /// which closes the dialog.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    //.Open the db connection.
                    cnn.Open();

                    //.Open a transaction.
                    System.Data.OleDb.OleDbTransaction trx = cnn.BeginTransaction();

                    //...Call the ValidateData method, and tell it this is the Save button event.
                    string strValidate = ValidateData(true);

                    //...Screen the room name.
                    bool bNameExists = false;

                    //...Now check the database for a room with the same name.
                    var cmd = new System.Data.OleDb.OleDbCommand("SELECT * FROM " + SS_DB.T_SchedulerRoom + " WHERE RoomName = @RoomName", cnn, trx);
                    // The lookup is given the transaction because OleDb requires every command on
                    // a connection with a pending transaction to carry it.
                    cmd.Parameters.AddWithValue("@RoomName", this.txtRoomName.Text.Trim());
                    using (System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        // One matching row is enough. In Edit mode the room's own stored row
                        // matches its unchanged name, which is why Edit skips the prompt below.
                        if (dr.Read())
                        {
                            bNameExists = true;
                        }
                    }

                    //...If there are no messages to display, just save.
                    if (strValidate.Length == 0)
                    {
                        // Evaluation stops early: the confirmation, defaulting to No, only appears
                        // when the name exists and the mode is Add, which includes a copy.
                        if (!bNameExists || AddEditMode == (byte)SS_UI.AddEditMode.Edit || SS_Messaging.DisplaySanityCheckMsg("There is already a room with the name " + SS_DB.QuoteIt(this.txtRoomName.Text.Trim()) + "! Are you sure you want to add a room with the same name?", "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
                        {
                            // SaveData commits its own transaction; when it returns false the
                            // error has been shown and the dialog stays open.
                            if (SaveData(cnn, trx))
                            {
                                DataChangesMade = true;
                                // FormClosing sees OK and closes without asking about unsaved
                                // changes.
                                DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else
                    {
                        // Shows the collected validation text; nothing is saved and no commit
                        // happens.
                        using (var frmDisplayError = new frmU_DataEntryError(strValidate))
                        {
                            frmDisplayError.ShowDialog();
                        }
                    }
                }
            } //.End try code.
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            } //.End catch code. 
        } //.End btnSave_Click.
        #endregion

        #region FormClosing event
        /// <summary>
        /// First stores the window's position and size for next time, then, unless Save already
        /// closed the dialog with OK, asks before discarding changes, cancelling the close if the
        /// user declines.
        /// </summary>
        private void frmS_InventoryAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //...Save the position and size of this form.
                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    //.Open the db connection.
                    cnn.Open();

                    // The same module, form and user key that Setup_UI reads.
                    clsFormSettings.FormID = this.Name;
                    clsFormSettings.ModuleID = 140;
                    clsFormSettings.UserID = Cls_UserDetail.UserID;
                    clsFormSettings.Setting1 = this.Left.ToString();
                    clsFormSettings.Setting2 = this.Top.ToString();
                    clsFormSettings.Setting3 = this.Width.ToString();
                    clsFormSettings.Setting4 = this.Height.ToString();

                    // Updates the existing settings row, or inserts one the first time this user
                    // closes the form.
                    if (clsFormSettings.Exists(cnn, 140, this.Name, Cls_UserDetail.UserID))
                    {
                        clsFormSettings.DB_Update(cnn, 140, this.Name, Cls_UserDetail.UserID);
                    }
                    else
                    {
                        clsFormSettings.DB_Insert(cnn);
                    }
                }

                //.Prompt to save changes if the save button is active.
                if (this.DialogResult != DialogResult.OK)
                {
                    // Any icon on the save button, Save or Invalid, counts as unsaved changes.
                    if (btnSave.ImageIndex > -1)
                    {
                        //.Ask user if they want to discard changes, return their response.
                        if (SS_Messaging.DoYouWantToDiscardChanges() == true)
                        {
                            // Discarding closes the dialog with Cancel, so the caller sees no
                            // save.
                            this.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            // Keeps the dialog open so the user can still save.
                            e.Cancel = true;
                        }
                    }
                    else //.If no changes are made then don't prompt on form exit.
                    {
                        // No changes: close quietly with Cancel.
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        #endregion

        #region Help button
        /// <summary>
        /// Opens the help topic for this room dialog.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_S_RoomAddEdit, false);
        }
        #endregion

        #region Form note button
        /// <summary>
        /// Edits the room notes in a popup. The text is kept only in clsRoom.RoomNotes until Save
        /// passes clsRoom to the insert or update, and the note icon shows whether any text
        /// remains.
        /// </summary>
        private void btnFormNote_Click(object sender, EventArgs e)
        {
            // The form's controls are dimmed while the popup is open and restored after it closes.
            SS_UI.DimAllFormControls(this, true);
            bool bChanges = false;
            using (var frm = new frmU_PopUpStringEditor(clsRoom.RoomNotes.ToStringOrEmptyStringIfNull(), "Room notes"))
            {
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    clsRoom.RoomNotes = frm.FormString.ToStringOrEmptyStringIfNull();
                    btnFormNote.Image = clsRoom.RoomNotes.IsBlankEmptyOrWhiteSpace() ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                    bChanges = frm.ChangesMade;
                }
            }
            SS_UI.DimAllFormControls(this, false);
            // After the controls are restored, the divider label goes back to the DarkGray the
            // designer gives it.
            lblBorder.ForeColor = Color.DarkGray;

            //...If there were changes, flag them here that the save can be renabled.
            if (bChanges == true)
            {
                // Only a confirmed edit that the popup reports as changed marks the form dirty;
                // ChangesMade does not use its sender.
                ChangesMade(new object(), EventArgs.Empty);
            }
        }
        #endregion

        #region Photo button
        /// <summary>
        /// Edits the room photo in a popup titled with the room name when one is typed. The chosen
        /// file name and date are kept in clsRoom until Save, and the picture box shows the file at
        /// once.
        /// </summary>
        private void btnFormPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                //.Was there any form data?
                using (var frm = new frmU_PopUpPhotoEditor(this.txtRoomName.Text.IsBlankEmptyOrWhiteSpace() ? "Photo for room" : "Photo for '" + this.txtRoomName.Text.Trim() + "'", clsRoom.PhotoFilename, true, clsRoom.PhotoDate))
                {
                    frm.ShowDialog();
                    // A confirmed popup with a file path loads that image and records its name and
                    // date.
                    if (frm.DialogResult == DialogResult.OK && !frm.FinalPhotoFilePath.IsBlankEmptyOrWhiteSpace())
                    {
                        picInventoryItem.Image = Image.FromFile(frm.FinalPhotoFilePath);
                        clsRoom.PhotoFilename = frm.PhotoFileName;
                        clsRoom.PhotoDate = frm.PhotoDateTime;
                    }
                    else if (frm.FinalPhotoFilePath.IsBlankEmptyOrWhiteSpace())
                    {
                        // When the final path is blank, whichever way the popup closed, the photo
                        // and its date are cleared.
                        clsRoom.PhotoFilename = null;
                        clsRoom.PhotoDate = null;
                        picInventoryItem.Image = null;
                    }

                    // The popup's own change flag decides whether the form is marked dirty.
                    if (frm.ChangesMade == true)
                    {
                        ChangesMade(new object(), EventArgs.Empty);
                    }
                }
            } //.End try code.
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            } //.End catch code. 
        }
        #endregion

        #region Picture box click event
        /// <summary>
        /// Clicking the picture does the same as the photo button.
        /// </summary>
        private void picInventoryItem_Click(object sender, EventArgs e)
        {
            btnFormPhoto.PerformClick();
        }
        #endregion

        private void txtTotalQuantity_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the contact entry form in Add mode. After a confirmed save it rebuilds the
        /// available list from every contact not already in the grid and selects the new contact by
        /// the id that form reports.
        /// </summary>
        private void btnAddContact_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmS_ContactAddEdit((byte)SS_UI.AddEditMode.Add))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // The list is cleared and rebuilt rather than extended, so it picks up the
                        // new contact while still excluding those already assigned.
                        lboContacts.Items.Clear();
                        using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                        {
                            //.Open the db connection.
                            cnn.Open();

                            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT ContactID, ContactName FROM " + SS_DB.T_SchedulerContact, cnn);
                            bool bFound = false;
                            using (System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    bFound = false;
                                    // Each contact is compared against every grid row; a match
                                    // keeps it out of the available list.
                                    foreach (DataGridViewRow row in grdContacts.DataGridViewControl.Rows)
                                    {
                                        if (int.Parse(row.Cells["ContactID"].Value.ToString()) == (int)dr.ConvertToInt32("ContactID"))
                                        {
                                            bFound = true;
                                        }
                                    };
                                    if (!bFound)
                                        lboContacts.Items.Add(new KeyValuePair<int, string>((int.Parse(dr[0].ToString())), dr[1].ToString()));
                                }
                            }

                            // Selects the entry whose key equals the new contact's RecordID.
                            SS_UI.FindKeyInKeyValuePairListBoxCustom(ref lboContacts, frm.RecordID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Opens the inventory entry form in Add mode and, after a confirmed save, appends just the
        /// new item to the available list and selects it.
        /// </summary>
        private void btnAddInventory_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmS_InventoryAddEdit((byte)SS_UI.AddEditMode.Add))
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                        {
                            //.Open the db connection.
                            cnn.Open();

                            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT InventoryID, InventoryName, InventoryQuantity FROM " + SS_DB.T_SchedulerInventory + " WHERE InventoryID = " + frm.RecordID.ToString(), cnn);
                            KeyValuePair<int, int> kvRec = new KeyValuePair<int, int>();
                            using (System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    // A new item is held by no room yet, so its full quantity is
                                    // its free count.
                                    kvRec = new KeyValuePair<int, int>(int.Parse(dr[0].ToString()), (int)dr.ConvertToInt32("InventoryQuantity"));

                                    lboInventory.Items.Add(new KeyValuePair<KeyValuePair<int, int>, string>(kvRec, dr[1].ToString() + " (" + int.Parse(dr["InventoryQuantity"].ToString()).ToString() + ")"));
                                    // Selects the entry just appended, the last one in the list.
                                    lboInventory.SelectedIndex = lboInventory.Items.Count - 1;
                                };
                            }
                            // Turns on sorting for the list after the new item is added.
                            lboInventory.Sorted = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Moves the selected available contact into the grid: the contact is read from the
        /// database, added with XRefID 0 and removed from the list, and the selection moves to a
        /// neighbouring entry.
        /// </summary>
        private void btnInsertIntoContacts_Click(object sender, EventArgs e)
        {
            try
            {
                //.Make sure something has been selected.
                if (lboContacts.SelectedIndex > -1)
                {
                    //..Get the selected item.
                    Cls_SchedulerContact clsContact = new Cls_SchedulerContact();

                    //...Open the db connection.
                    using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                    {
                        //.Open the db connection.
                        cnn.Open();

                        // The list item's key is the ContactID.
                        clsContact.DB_Read(cnn, ((KeyValuePair<int, string>)(lboContacts.SelectedItem)).Key);
                    }

                    //..Add the selected contact to the grid.
                    grdContacts.DataGridViewControl.Rows.Add(new object[]{0,
                                                                      clsContact.ContactID,
                                                                      clsContact.ContactName,
                                                                      clsContact.ContactType,
                                                                      clsContact.ContactPhone1,
                                                                      clsContact.ContactEmail,
                                                                      (!clsContact.ContactNotes.IsBlankEmptyOrWhiteSpace() ? "Yes" : "No")});

                    // Keeps the selection at the same position after removal, stepping back one
                    // when the last entry went. Example: with 5 entries and index 4 selected, 4
                    // remain, so Ndx 4 equals the count and becomes 3.
                    int Ndx = lboContacts.SelectedIndex;
                    lboContacts.Items.Remove(lboContacts.SelectedItem);

                    if (lboContacts.Items.Count > 0)
                    {
                        if (Ndx == lboContacts.Items.Count)
                        {
                            Ndx = Ndx - 1;
                        }
                        lboContacts.SelectedIndex = Ndx;
                    }

                    // The sender is null here; ChangesMade does not use it.
                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    // Nothing selected: the user is told, and nothing changes.
                    SS_Messaging.DisplayInfoMsg("Please select an item.", SS_Messaging.Msg_CannotContinue);
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Moves the grid's current contact back into the available list, where the sorted list
        /// places it, and drops its row. The stored cross-reference row is only removed when Save
        /// rewrites them.
        /// </summary>
        private void btnRemoveFromContacts_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdContacts.GetSelectedRows().Count > 0)
                {
                    //...Put this contact back in the available box, it might not be removed from the db if the user doesn't save their data.
                    lboContacts.Items.Add(new KeyValuePair<int, string>((int.Parse(grdContacts.DataGridViewControl.CurrentRow.Cells["ContactID"].Value.ToString())), grdContacts.DataGridViewControl.CurrentRow.Cells["ContactName"].Value.ToString()));
                    // CurrentRow is the row that was copied back into the list just above.
                    grdContacts.DataGridViewControl.Rows.Remove(grdContacts.DataGridViewControl.CurrentRow);

                    ChangesMade(null, EventArgs.Empty);
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Assigns an amount of the selected inventory item to the room. A popup asks for the
        /// amount, the grid row is created or increased, and the list entry's free count drops by
        /// the same amount.
        /// </summary>
        private void btnInsertIntoInventory_Click(object sender, EventArgs e)
        {
            try
            {
                //.Make sure something has been selected.
                if (lboInventory.SelectedIndex > -1)
                {
                    //..Get the selected item.
                    Cls_SchedulerInventory clsInventory = new Cls_SchedulerInventory();
                    Cls_SchedulerRoomInventoryXRef clsXRef = new Cls_SchedulerRoomInventoryXRef();

                    // The free count carried in the list item's key.
                    int StartingQty = ((KeyValuePair<KeyValuePair<int, int>, string>)(lboInventory.SelectedItem)).Key.Value;
                    clsXRef.InitializeClassMembers();
                    // An item with nothing free is refused with a message rather than opening the
                    // popup.
                    if (StartingQty != 0)
                    {
                        //...Open the db connection.
                        using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                        {
                            //.Open the db connection.
                            cnn.Open();

                            clsInventory.DB_Read(cnn, ((KeyValuePair<KeyValuePair<int, int>, string>)(lboInventory.SelectedItem)).Key.Key);
                        }

                        //.Show the popup to get the quantity amount.
                        using (var frm = new frmS_PopUpInventoryAmount(clsInventory, true, clsInventory.InventoryQuantity - StartingQty))
                        {
                            // The popup receives the inventory record, true, and the item's total
                            // quantity minus its listed free count.
                            frm.ShowDialog();

                            int cntr = 0;
                            bool bExists = false;
                            //...Now update the grid.
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                //.Check if the selected item has already exisits in the grid.
                                foreach (DataGridViewRow row in grdInventory.DataGridViewControl.Rows)
                                {
                                    // cntr ends at the matching row's index when the item is
                                    // already in the grid; it is only used in that case.
                                    if (int.Parse(row.Cells["InventoryID"].Value.ToString()) == clsInventory.InventoryID)
                                    {
                                        bExists = true;
                                        break;
                                    }
                                    cntr++;
                                }

                                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                                {
                                    //.Open the db connection.
                                    cnn.Open();

                                    if (bExists)
                                    {
                                        // A repeated insert of the same item adds to the existing
                                        // row rather than creating a second one, so each item
                                        // appears once in the grid and once in the saved rows.
                                        grdInventory.DataGridViewControl.Rows[cntr].Cells["InventoryQuantity"].Value = int.Parse(grdInventory.DataGridViewControl.Rows[cntr].Cells["InventoryQuantity"].Value.ToString()) + frm.InventoryQuantity;
                                    }
                                    else
                                    {
                                        //..Add the selected inventory to the grid.
                                        grdInventory.DataGridViewControl.Rows.Add(new object[]{0,
                                                                                           clsInventory.InventoryID,
                                                                                           clsInventory.InventoryName,
                                                                                           clsInventory.InventoryType,
                                                                                           frm.InventoryQuantity,
                                                                                           clsInventory.InventoryLocation,
                                                                                           (!clsInventory.InventoryNotes.IsBlankEmptyOrWhiteSpace() ? "Yes" : "No")});
                                    }
                                }

                                //.Next set the quantity of the selected inventory with what is available.
                                int Ndx = lboInventory.SelectedIndex;

                                // The list entry keeps its position and takes the reduced count.
                                // Example: 6 free with 2 chosen gives (InventoryID, 4) shown as
                                // "(4)". An entry that reaches 0 stays in place until the list is
                                // rebuilt.
                                KeyValuePair<KeyValuePair<int, int>, string> kvRec = new KeyValuePair<KeyValuePair<int, int>, string>(new KeyValuePair<int, int>(clsInventory.InventoryID, StartingQty - frm.InventoryQuantity), clsInventory.InventoryName + " (" + (StartingQty - frm.InventoryQuantity).ToString() + ")");
                                // Replacing the entry at Ndx leaves the rest of the list order
                                // unchanged.
                                lboInventory.Items[Ndx] = kvRec;

                                ChangesMade(null, EventArgs.Empty);
                            }
                        }
                    }
                    else
                    {
                        SS_Messaging.DisplayInfoMsg("The quantity available for this item is zero. Please edit the inventory record to increase the quantity.", SS_Messaging.Msg_CannotContinue);
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select an item.", SS_Messaging.Msg_CannotContinue);
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Removes the current inventory row from the grid and rebuilds the whole available list,
        /// since the removed amount has to be returned to that item's free count.
        /// </summary>
        private void btnRemoveFromInventory_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdInventory.GetSelectedRows().Count > 0)
                {
                    //...Open the db connection.
                    using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                    {
                        //.Open the db connection.
                        cnn.Open();

                        // The row is only taken out of the grid here. The cross-reference rows are
                        // rewritten when the room is saved, and the free counts are rebuilt from
                        // the other rooms' stored rows plus this room's grid.
                        grdInventory.DataGridViewControl.Rows.Remove(grdInventory.DataGridViewControl.CurrentRow);
                        lboInventory.Items.Clear();

                        // Sums what the other rooms hold in the database; this room's amounts come
                        // from the grid instead, because they may not be saved yet.
                        System.Data.OleDb.OleDbCommand cmdTemp = new System.Data.OleDb.OleDbCommand("SELECT QtyThisRoom FROM " + SS_DB.T_SchedulerRoomInventoryXRef + " WHERE InventoryID = @InventoryID AND RoomID <> @RoomID", cnn);
                        int Qty = 0;
                        List<KeyValuePair<KeyValuePair<int, int>, string>> tempList = new List<KeyValuePair<KeyValuePair<int, int>, string>>();

                        //...Get the total quantity of items for each inventory item (amount available within facility).
                        System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("SELECT InventoryID, InventoryName, InventoryQuantity FROM " + SS_DB.T_SchedulerInventory + " ORDER BY InventoryName ASC", cnn);
                        KeyValuePair<int, int> kvRec = new KeyValuePair<int, int>();
                        using (System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                Qty = 0;
                                // The parameters are cleared for each item, as in Setup_UI.
                                cmdTemp.Parameters.Clear();
                                cmdTemp.Parameters.AddWithValue("@InventoryID", dr.ConvertToInt32("InventoryID"));
                                // OleDb binds parameters by position, so they are added in the
                                // order their placeholders appear: @InventoryID, then @RoomID. In
                                // Add mode RecordID is -1, so every stored row counts as another
                                // room.
                                cmdTemp.Parameters.AddWithValue("@RoomID", RecordID);
                                using (System.Data.OleDb.OleDbDataReader dr2 = cmdTemp.ExecuteReader())
                                {
                                    while (dr2.Read())
                                    {
                                        Qty = Qty + (int)dr2.ConvertToInt32("QtyThisRoom");
                                    }
                                }
                                // Adds this room's unsaved amounts for the item from the grid rows
                                // that remain.
                                foreach (DataGridViewRow row in grdInventory.DataGridViewControl.Rows)
                                {
                                    if (int.Parse(row.Cells["InventoryID"].Value.ToString()) == int.Parse(dr[0].ToString()))
                                        Qty = Qty + int.Parse(row.Cells["InventoryQuantity"].Value.ToString());
                                }
                                // Example: a total of 10 with other rooms holding 4 and the grid
                                // holding 3 gives 3 free. Zero counts are again held in tempList
                                // and appended after the others.
                                kvRec = new KeyValuePair<int, int>(int.Parse(dr[0].ToString()), int.Parse(dr["InventoryQuantity"].ToString()) - Qty);

                                if (kvRec.Value == 0)
                                {
                                    //...Add to a temp list so we can dump it below all available inventory items.
                                    tempList.Add(new KeyValuePair<KeyValuePair<int, int>, string>(kvRec, dr[1].ToString() + " (" + (int.Parse(dr["InventoryQuantity"].ToString()) - Qty).ToString() + ")"));
                                }
                                else
                                {
                                    lboInventory.Items.Add(new KeyValuePair<KeyValuePair<int, int>, string>(kvRec, dr[1].ToString() + " (" + (int.Parse(dr["InventoryQuantity"].ToString()) - Qty).ToString() + ")"));
                                }
                            };
                        }

                        //...Add the instances, where there are no items available to the bottom of the list.
                        foreach (var item in tempList)
                        {
                            lboInventory.Items.Add(item);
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
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        #region Inventory double click
        /// <summary>
        /// Runs on a double-click of an inventory grid row: it finds the item's free count in the
        /// available list, asks for a new amount for this room, writes it into the grid and returns
        /// or takes the difference from the free count.
        /// </summary>
        protected void AdjustInventoryAmount(object sender, EventArgs e)
        {
            try
            {
                //.Get the corresponding inventory key based on the inventoryID..
                Cls_SchedulerInventory clsInventory = new Cls_SchedulerInventory();

                //...Open the db connection.
                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    //.Open the db connection.
                    cnn.Open();

                    // Works on the first selected grid row, which the double-click has selected.
                    clsInventory.DB_Read(cnn, int.Parse(grdInventory.DataGridViewControl.SelectedRows[0].Cells["InventoryID"].Value.ToString()));
                }

                //...Total available from the inventory list page to start.
                int StartingQty = 0;
                // cntr ends at the list index of the item's entry. The list holds every inventory
                // record loaded by Setup_UI, and inserts replace entries rather than remove them.
                int cntr = -1;
                KeyValuePair<KeyValuePair<int, int>, string> kvRec = new KeyValuePair<KeyValuePair<int, int>, string>();
                //...Find the inventory record.
                foreach (var row in lboInventory.Items)
                {
                    cntr++;
                    // Matches the list entry whose inner key equals this InventoryID.
                    if (((KeyValuePair<KeyValuePair<int, int>, string>)row).Key.Key == clsInventory.InventoryID)
                    {
                        StartingQty = ((KeyValuePair<KeyValuePair<int, int>, string>)row).Key.Value;
                        kvRec = (KeyValuePair<KeyValuePair<int, int>, string>)row;
                        break;
                    }
                }

                //..Get the quantity at this point.
                int CurrQty = int.Parse(grdInventory.DataGridViewControl.SelectedRows[0].Cells["InventoryQuantity"].Value.ToString());

                //.Show the popup to get the quantity amount.
                using (var frm = new frmS_PopUpInventoryAmount(clsInventory, true, clsInventory.InventoryQuantity - StartingQty - CurrQty, true, CurrQty))
                {
                    frm.ShowDialog();

                    //...Now update the grid.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // The grid now holds the new amount, which SaveData will store as
                        // QtyThisRoom.
                        grdInventory.DataGridViewControl.SelectedRows[0].Cells["InventoryQuantity"].Value = frm.InventoryQuantity;

                        //.Next set the quantity of the selected inventory with what is available.
                        KeyValuePair<KeyValuePair<int, int>, string> kvRec2 = new KeyValuePair<KeyValuePair<int, int>, string>(new KeyValuePair<int, int>(clsInventory.InventoryID, kvRec.Key.Value + (CurrQty - frm.InventoryQuantity)), clsInventory.InventoryName + " (" + (kvRec.Key.Value + (CurrQty - frm.InventoryQuantity)).ToString() + ")");
                        // Free count = old free + (old amount - new amount). Example: 4 free, 3
                        // held and a new amount of 5 gives 4 + (3 - 5) = 2, shown as "(2)".
                        lboInventory.Items[cntr] = kvRec2;

                        ChangesMade(null, EventArgs.Empty);
                    }
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        #endregion

        /// <summary>
        /// Gives each of the two list-and-grid rows half of any extra form height and then restacks
        /// the inventory section beneath the contacts section. Column widths are recalculated with
        /// the same shares as InitGrids.
        /// </summary>
        private void frmS_RoomAddEdit_SizeChanged(object sender, EventArgs e)
        {
            // Mono sizes the form to its MinimumSize when it creates the window, before Load has added
            // the grids' columns; the layout waits for them.
            if (grdInventory.DataGridViewControl.Columns.Count == 0) return;
            // 667 is the form's minimum height. Example: a height of 867 gives (867 - 667) * 0.5 =
            // 100, so lists and grids become 232 tall; at 667 they return to the designer's 132.
            int mRouteGridSize = (int)(((double)this.Height - 667) * 0.5);

            lboContacts.Height = 132 + mRouteGridSize;
            lboInventory.Height = lboContacts.Height;

            // Both grids and both lists share one height so the two sections stay aligned.
            grdContacts.Height = lboContacts.Height;
            grdInventory.Height = lboContacts.Height;

            //.Move the buttons.
            pnlContactActions.Height = lboContacts.Height;

            //.Move the label top locations.
            lblBorder.Location = new Point(lblBorder.Location.X, lboContacts.Location.Y + lboContacts.Height + 10);
            // Everything below the divider is placed from the divider. Example: with lists 232
            // tall, the divider sits at 244 + 232 + 10 = 486 and the inventory label at 486 + 23 +
            // 3 = 512.
            lblInventoryAvailable.Location = new Point(lblInventoryAvailable.Location.X, lblBorder.Location.Y + lblBorder.Height + 3);
            btnAddInventory.Location = new Point(btnAddInventory.Location.X, lblBorder.Location.Y + lblBorder.Height);
            lblInventoryAssigned.Location = new Point(lblInventoryAssigned.Location.X, lblBorder.Location.Y + lblBorder.Height + 3);

            //.Bottom grids.
            lboInventory.Location = new Point(lboInventory.Location.X, lblInventoryAvailable.Location.Y + lblInventoryAvailable.Height + 5);
            grdInventory.Location = new Point(grdInventory.Location.X, lblInventoryAssigned.Location.Y + lblInventoryAssigned.Height + 5);

            //.Bottom buttons.
            pnlInventoryActions.Location = new Point(pnlInventoryActions.Location.X, lboInventory.Location.Y);
            pnlInventoryActions.Height = lboInventory.Height;

            //...Size the grids.
            int mWidth = grdContacts.Width - grdContacts.DataGridViewControl.RowHeadersWidth - (SystemInformation.VerticalScrollBarWidth + 2);

            //.Contacts.
            grdContacts.DataGridViewControl.Columns[2].Width = (int)((double)mWidth * 0.30);
            grdContacts.DataGridViewControl.Columns[3].Width = (int)((double)mWidth * 0.175);
            grdContacts.DataGridViewControl.Columns[4].Width = (int)((double)mWidth * 0.175);
            grdContacts.DataGridViewControl.Columns[5].Width = (int)((double)mWidth * 0.25);
            grdContacts.DataGridViewControl.Columns[6].Width = (int)((double)mWidth * 0.10);

            //.Inventory.
            grdInventory.DataGridViewControl.Columns[2].Width = (int)((double)mWidth * 0.30);
            grdInventory.DataGridViewControl.Columns[3].Width = (int)((double)mWidth * 0.20);
            grdInventory.DataGridViewControl.Columns[4].Width = (int)((double)mWidth * 0.125);
            grdInventory.DataGridViewControl.Columns[5].Width = (int)((double)mWidth * 0.25);
            grdInventory.DataGridViewControl.Columns[6].Width = (int)((double)mWidth * 0.125);
        }

        /// <summary>
        /// A double-click on an available contact does the same as the insert button, but only when
        /// an entry is selected.
        /// </summary>
        private void lboContacts_DoubleClick(object sender, EventArgs e)
        {
            if (lboContacts.SelectedIndex > -1)
            {
                btnInsertIntoContacts.PerformClick();
            }
        }

        /// <summary>
        /// A double-click on an available item opens the same amount popup as the insert button,
        /// but only when an entry is selected.
        /// </summary>
        private void lboInventory_DoubleClick(object sender, EventArgs e)
        {
            if (lboInventory.SelectedIndex > -1)
            {
                btnInsertIntoInventory.PerformClick();
            }
        }

        /// <summary>
        /// Runs when the dialog is first shown, after Load has filled the controls.
        /// </summary>
        private void frmS_RoomAddEdit_Shown(object sender, EventArgs e)
        {
            //.Set the focus.
            lblRoomName.Focus();

        }
    }
}
