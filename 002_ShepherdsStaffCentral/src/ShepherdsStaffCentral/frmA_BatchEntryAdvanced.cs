/*
 * Lets the user build one attendance batch by moving people between two grids, possible attendees
 * and attendees in the batch, each bound to its own DataTable. Load runs Setup_UI, which reads the
 * batch header and its event, adds the type and V columns to the possible table, then calls
 * SetupGrids to fill the batch grid before the possible grid. AddPeopleToBatch and
 * RemovePeopleFromBatch copy rows between the tables by column position, and SaveData rewrites the
 * batch detail rows in one transaction. Handlers share SuspendDataSourceRefreshFlag, the save
 * button's image and Tag, IsGreenCheckShown and DataSourceChanged to decide when to refresh,
 * prompt or save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;

namespace ShepherdsStaffCentral
{
    [SuppressMessage("ReSharper", "UseStringInterpolation")]
    public partial class frmA_BatchEntryAdvanced : Form
    {
        #region "Class level objects"

            /// <summary>
            /// While true, cboWho_SelectedIndexChanged skips its filtering, both grids'
            /// SelectionChanged handlers do nothing, grdAttendeesInBatch_CellValueChanged skips its
            /// type check and TryShowSaveIcon leaves the save state alone. Setup_UI and
            /// SetGridCheckboxColumnSettings raise it around changes made by code so those changes
            /// are not counted as edits by the user. Setup_UI returns with it raised, and the Load
            /// handler lowers it afterwards.
            /// </summary>
            public bool SuspendDataSourceRefreshFlag { get; set; }
            public int BatchID { get; set; }
            /// <summary>
            /// EventID and EventDate are copied from the batch header in Setup_UI.
            /// btnEditDateAndEvent_Click swaps in the values picked in the selection dialog and
            /// puts the old ones back when the user declines or validation fails, and SaveData
            /// writes both back to the header. EventID is also concatenated into the enrollment
            /// subquery of CreateDataGridSQLString.
            /// </summary>
            public int EventID { get; set; }
            public DateTime? EventDate { get; set; }
            /// <summary>
            /// Holds "Household" or "Full Name". Besides choosing the sort and the coloring mode,
            /// it is used directly as a column name by LoadAutoCompleteData and PerformGridSearch,
            /// so each value must match a column that both grids carry.
            /// </summary>
            public string SortMethod { get; set; }
            /// <summary>
            /// Raised by the four select-all and unselect-all handlers while they loop over rows,
            /// so the SelectionChanged handlers do not rebuild the context menu once per row; those
            /// handlers rebuild it once after their loop.
            /// </summary>
            public bool PerformingSelectAll { get; set; }
            /// <summary>
            /// A combo index, not an item key; it stays at 0, the position of "(everyone)" in
            /// LoadCombo_Who.
            /// </summary>
            private int mintWhoIndex_Everyone;
            /// <summary>
            /// A combo index, not an item key: counting the items added in LoadCombo_Who from 0,
            /// index 7 is the item with key 24, "All in" the church school. Row coloring, sorting
            /// and the grade menu item compare SelectedIndex against it, so reordering the combo
            /// items means changing this number.
            /// </summary>
            private int mintWhoIndex_ChurchSchool = 7;
            /// <summary>
            /// Set true by TryShowSaveIcon, and by btnNote_Click and btnVisitor_Click when the
            /// header's note ID changes; after the constructor nothing sets it back to false.
            /// </summary>
            public bool HasDataChanged { get; set; }
            /// <summary>
            /// Set only by btnSave_Click after a successful save; the FormClosing handler uses it
            /// to choose OK or Cancel as the dialog result when unsaved work is pending.
            /// </summary>
            public bool HasSaveOccurred { get; set; }
            /// <summary>
            /// True while the save button shows the checkmark. The auto-save steps before a reload
            /// in btnVisitorAdd_Click and cboWho_SelectedIndexChanged run only when the button has
            /// an image and this is false, and TryShowSaveIcon turns it off again.
            /// </summary>
            public bool IsGreenCheckShown { get; set; }
            /// <summary>
            /// Set after a subgroup or list filter has refilled the possible table with a narrowed
            /// query. While it is set, choosing one of the plain filters in
            /// cboWho_SelectedIndexChanged reloads the full candidate list before filtering, and
            /// then clears it.
            /// </summary>
            public bool DataSourceChanged { get; set; }

            /// <summary>
            /// Rows shown in the possible grid. Setup_UI adds columns "1" to "5" and "V" before the
            /// first fill so that the table's column order ends up the same as mdtAttendeesInBatch;
            /// moving rows by ItemArray copies depends on that match.
            /// </summary>
            public DataTable mdtPossibleAttendees = new DataTable();
            /// <summary>
            /// Rows shown in the batch grid, filled by the batch query whose columns start with the
            /// five type flags and V. It is only ever sorted, never filtered, so the batch grid
            /// always shows every row SaveData will write.
            /// </summary>
            public DataTable mdtAttendeesInBatch = new DataTable();
            /// <summary>
            /// Header record of the batch: read in Setup_UI, updated by SaveData and btnNote_Click,
            /// handed to the visitor totals form and re-read after that form closes so the visitor
            /// note ID is current.
            /// </summary>
            private Cls_AttendanceBatchHeader mclsBatchHeader = new Cls_AttendanceBatchHeader();
            /// <summary>
            /// One menu object for both grids. CreateMenuStrip clears and refills it and assigns it
            /// to the grid it was built for; since both grids end up holding this same object, its
            /// items are those of the most recent CreateMenuStrip call.
            /// </summary>
            private ContextMenuStrip cmGridContextMenu = new ContextMenuStrip();

        #endregion

        #region "Constructors"
            /// <summary>
            /// Only records the batch key and default flags before the designer code runs; nothing
            /// is read from the database until the Load event calls Setup_UI. SortMethod starts as
            /// "Household", the same order Setup_UI selects through rdoSortByHouse.
            /// </summary>
            public frmA_BatchEntryAdvanced(int intBatchID)
            {
                DoubleBuffered = true;
                BatchID = intBatchID;
                SortMethod = "Household";
                HasDataChanged = false;
                HasSaveOccurred = false;
                IsGreenCheckShown = false;

                InitializeComponent();
            }
        #endregion

        #region "Event Handlers"

            /// <summary>
            /// The flag stays raised during Setup_UI so handlers the designer wired, which fire as
            /// the combo, grids and checkboxes are set by code, skip their work. Maximizing
            /// afterwards raises SizeChanged, which re-runs ChangePanelLocations for the larger
            /// window.
            /// </summary>
            private void frmA_BatchEntryAdvanced_Load(object sender, EventArgs e)
            {
                SuspendDataSourceRefreshFlag = true;
                Setup_UI();
                SuspendDataSourceRefreshFlag = false;
                WindowState = FormWindowState.Maximized;
            }
            /// <summary>
            /// Order matters here: the type checkboxes are set from the event before SetupGrids
            /// because FormatGrids reads their Checked state to decide which grid type columns are
            /// editable, the extra table columns must exist before the fill, and
            /// WireUpEventHandlers runs only after loading so OnTypeChecked does not react to the
            /// checkboxes being set by code. Any exception goes to ProcessError and the form stays
            /// open with whatever had loaded.
            /// </summary>
            public void Setup_UI()
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Turn on double buffering for the data grid views
                    typeof(MultiSelectDataGridView).InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, grdAttendeesInBatch, new object[] { true });
                    // DoubleBuffered is a protected member of DataGridView, so from outside the
                    // grid class it can only be set through reflection.
                    typeof(MultiSelectDataGridView).InvokeMember("DoubleBuffered", BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, grdPossibleAttendees, new object[] { true });

                    // Add the menu strips
                    CreateMenuStrip(ref grdPossibleAttendees, true);
                    // Both grids are handed the same shared menu; after this call it holds the
                    // batch-grid items until it is rebuilt for the possible grid further down.
                    CreateMenuStrip(ref grdAttendeesInBatch, false);

                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        // One open connection serves the header read, the event read and both grid
                        // fills below.
                        cnn.Open();

                        // Set the locations of the controls in the middle
                        ChangePanelLocations();

                        // Fill in user defined types
                        var arrCheckboxes = new[] { chkType1, chkType2, chkType3, chkType4, chkType5 };
                        SS_UI.FillAttendanceTypeCheckboxesWithUserDefinedTypes(ref arrCheckboxes);

                        // Load the batch header table
                        LoadCombo_Who();
                        // Set while SuspendDataSourceRefreshFlag is raised, so the change handler
                        // only checks the selection count and applies no filter.
                        cboWho.SelectedIndex = mintWhoIndex_Everyone;
                        mclsBatchHeader.InitializeClassMembers();
                        mclsBatchHeader.DB_Read(cnn, BatchID);
                        // A note icon appears only when the header points at a note, that is when
                        // its note ID is above 0; the visitor button on the next line follows the
                        // same rule for the visitor note.
                        btnNote.Image = mclsBatchHeader.NoteID > 0 ? Properties.Resources.Note_16x : null;
                        btnVisitor.Image = mclsBatchHeader.VisitorNoteID > 0 ? Properties.Resources.Note_16x : null;
                        EventID = mclsBatchHeader.EventID;
                        EventDate = mclsBatchHeader.EventDate;
                        
                        // Get the event title
                        Cls_Event clsEvent = new Cls_Event();
                        clsEvent.InitializeClassMembers();
                        clsEvent.DB_Read(cnn, EventID);
                        lblEventTitle.Text = clsEvent.EventName;
                        // EventDate is nullable, so it is turned into text and parsed back into a
                        // DateTime to get ToLongDateString; both steps of that round trip use the
                        // current culture.
                        lblDateTitle.Text = "on " + DateTime.Parse(mclsBatchHeader.EventDate.ToString()).ToLongDateString();
                        // The form checkboxes start as the event's enabled types. They are also
                        // the flags stamped onto every person added to the batch later, so
                        // changing one changes what newly added rows receive.
                        chkType1.Checked = clsEvent.Type1;
                        chkType2.Checked = clsEvent.Type2;
                        chkType3.Checked = clsEvent.Type3;
                        chkType4.Checked = clsEvent.Type4;
                        chkType5.Checked = clsEvent.Type5;
                        clsEvent.Dispose();

                        // Build the data tables
                        mdtPossibleAttendees.Columns.Add("1", typeof(bool));
                        mdtPossibleAttendees.Columns.Add("2", typeof(bool));
                        mdtPossibleAttendees.Columns.Add("3", typeof(bool));
                        mdtPossibleAttendees.Columns.Add("4", typeof(bool));
                        mdtPossibleAttendees.Columns.Add("5", typeof(bool));
                        // DataAdapter.Fill keeps existing columns in place and appends the query's
                        // other columns in query order, so with these six pre-added this table
                        // ends up as 1 to 5, V, PersonID, Sex and onward, exactly the order of the
                        // batch query. Row copies by ItemArray between the two tables rely on
                        // that.
                        mdtPossibleAttendees.Columns.Add("V", typeof(string));

                        // Fill the grids
                        SetupGrids(cnn);

                        // Set the controls as visible/not visible
                        var arrControlVisibility = new bool[5];
                        // The calls run from the innermost outwards, so chkType1 is handled first
                        // and chkType5 last, each call receiving the array the previous one
                        // returned. The resulting array is read below as one visibility flag per
                        // checkbox.
                        arrControlVisibility = SS_UI.SetControlLocationInPanel(
                            SS_UI.SetControlLocationInPanel(
                                SS_UI.SetControlLocationInPanel(
                                    SS_UI.SetControlLocationInPanel(
                                        SS_UI.SetControlLocationInPanel(arrControlVisibility, chkType1, clsEvent.Type1, 5, 5), chkType2, clsEvent.Type2, 5, 5), chkType3, clsEvent.Type3, 5, 5), chkType4, clsEvent.Type4, 5, 5), chkType5, clsEvent.Type5, 5, 5
                        );

                        // Fix panel size if needed
                        int intCheckboxesVisible = 0;
                        // Counts the visible type checkboxes. Example: an event with types 1, 2
                        // and 4 gives 3, which neither turns on scrolling nor hides the panel.
                        foreach (var bVisible in arrControlVisibility)
                        {
                            if (bVisible)
                            { intCheckboxesVisible++; }
                        }

                        // More than three checkboxes do not fit in the panel's height, so
                        // scrolling is turned on.
                        if (intCheckboxesVisible > 3)
                        {
                            pnlAttendanceTypes.AutoScroll = true;
                        }

                        // With fewer than two types there is nothing to choose, so the panel is
                        // hidden; FormatGrids applies the same two-type threshold when deciding
                        // whether to show the grid's type columns.
                        if (intCheckboxesVisible < 2)
                        {
                            pnlAttendanceTypes.Visible = false;
                        }

                        // Cleared with the flag raised so neither grid's SelectionChanged handler
                        // clears the other grid or rebuilds the shared menu.
                        SuspendDataSourceRefreshFlag = true;
                        grdPossibleAttendees.ClearSelection();
                        grdAttendeesInBatch.ClearSelection();
                    }

                    // Checking the radio raises rdoSortByHouse_CheckedChanged, which the designer
                    // wired and which does not look at the flag; it applies the household sort,
                    // colors the rows and loads both autocomplete lists.
                    rdoSortByHouse.Checked = true;
                    // Runs once, after loading, so OnTypeChecked does not react to the checkboxes
                    // being set by code above; calling it again would attach every handler a
                    // second time.
                    WireUpEventHandlers();
                    // Rebuilds the shared menu with the possible-grid items, since its last build
                    // during setup was for the batch grid.
                    CreateMenuStrip(ref grdPossibleAttendees, true);
                    // Lowered so the combo change below runs the filter handler in full.
                    SuspendDataSourceRefreshFlag = false;

                    // If someone is a visitor, they don't show up on the default "Who" filter. By setting the filter, we
                    // prompt an update of the data...
                    this.cboWho.SelectedIndex = 0;
                    SuspendDataSourceRefreshFlag = true;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            /// <summary>
            /// Returns false at the first problem, after telling the user. The form-level check
            /// needs at least one of the five type checkboxes on; the grid check walks the batch
            /// grid in display order and stops at the first person whose five flags are all false,
            /// naming them from the Full Name cell. The casts expect every type cell to hold a
            /// bool.
            /// </summary>
            public bool ValidateData()
            {
                // First, if all type check boxes are not checked, we don't have enough information to continue
                if (!chkType1.Checked && !chkType2.Checked && !chkType3.Checked && !chkType4.Checked && !chkType5.Checked)
                {
                    SS_Messaging.DisplayInfoMsg("Please select a type of the event!", SS_Messaging.Msg_CannotContinue);
                    return false;
                }

                // Iterate through all rows in grdAttendeesInBatch. If any rows don't have any type checkboxes checked, we need to let the user know...
                foreach (DataGridViewRow gridRow in grdAttendeesInBatch.Rows)
                {
                    if (!(bool)gridRow.Cells["1"].Value && !(bool)gridRow.Cells["2"].Value && !(bool)gridRow.Cells["3"].Value && !(bool)gridRow.Cells["4"].Value && !(bool)gridRow.Cells["5"].Value)
                    {
                        SS_Messaging.DisplayInfoMsg(gridRow.Cells["Full Name"].Value.ToString() + "'s attendee record has no types assigned to it!", SS_Messaging.Msg_CannotContinue);
                        return false;
                    }
                }

                return true;
            }
            /// <summary>
            /// Replaces the batch rather than merging it: the header is updated, every detail row
            /// for BatchID is deleted, and one detail row is inserted per row in the batch grid,
            /// all on one transaction that is committed only after the last insert. The caller
            /// supplies an already open connection. On any exception the commit is never reached,
            /// the error is reported and the method returns false.
            /// </summary>
            public bool SaveData(OleDbConnection cnn)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Start transaction
                    OleDbTransaction trans = cnn.BeginTransaction();

                    // Save header table
                    mclsBatchHeader.EventID = EventID;
                    mclsBatchHeader.EventDate = EventDate;
                    mclsBatchHeader.DB_Update(cnn, BatchID, trans);

                    // Wipe data from Attendance Batch Detail
                    OleDbCommand cmdDelete = new OleDbCommand("DELETE * FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE BatchID = @BatchID", cnn, trans);
                    // OleDb binds parameters by position rather than by name, so this single
                    // parameter fills the one placeholder in the DELETE.
                    cmdDelete.Parameters.AddWithValue("@BatchID", BatchID);
                    cmdDelete.ExecuteNonQuery();

                    // One detail object is reused for every row; InitializeClassMembers after each
                    // insert resets it before the next row's values are set.
                    Cls_AttendanceBatchDetail clsBatchDetail = new Cls_AttendanceBatchDetail();
                    clsBatchDetail.InitializeClassMembers();

                    // Iterate through each row in grdAttendeesInBatch and save to DB
                    foreach (DataGridViewRow gridRow in grdAttendeesInBatch.Rows)
                    {
                        clsBatchDetail.BatchID = BatchID;
                        // Values are read from the grid's cells as text and parsed back, so each
                        // type cell must hold true or false and PersonID must be a whole number.
                        clsBatchDetail.PersonID = int.Parse(gridRow.Cells["PersonID"].Value.ToString());
                        clsBatchDetail.Type1 = bool.Parse(gridRow.Cells["1"].Value.ToString());
                        clsBatchDetail.Type2 = bool.Parse(gridRow.Cells["2"].Value.ToString());
                        clsBatchDetail.Type3 = bool.Parse(gridRow.Cells["3"].Value.ToString());
                        clsBatchDetail.Type4 = bool.Parse(gridRow.Cells["4"].Value.ToString());
                        clsBatchDetail.Type5 = bool.Parse(gridRow.Cells["5"].Value.ToString());
                        // V holds "V" for visitors; for anyone else the query returns DBNull,
                        // whose ToString is an empty string, so an empty string is saved.
                        clsBatchDetail.Visitor = gridRow.Cells["V"].Value.ToString();
                        clsBatchDetail.DB_Insert(cnn, trans);
                        clsBatchDetail.InitializeClassMembers();
                    }

                    // Reached only when every insert succeeded; nothing done in the transaction is
                    // committed before this point.
                    trans.Commit();
                    trans.Dispose();
                    return true;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                    return false;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

        #endregion

        #region "Methods"

            /// <summary>
            /// Widens the selection to every row in the possible grid that shares a HouseID with a
            /// selected row, then reuses the Add button. Example: with one person from house 12
            /// selected, every other house-12 row the current filter shows is selected as well, and
            /// all of them are added together. Rows hidden by the filter are not in the grid's Rows
            /// and so are left out.
            /// </summary>
            private void AddEntireHousehold_Click(object sender, EventArgs e)
            {
                // Get all the distinct households from the selected rows
                List<int> intHouses = new List<int>();
                foreach (DataGridViewRow row in grdPossibleAttendees.SelectedRows)
                {
                    intHouses.Add(int.Parse(row.Cells["HouseID"].Value.ToString()));
                }

                // Now iterate through the whole grid and pull up any other matches
                foreach (DataGridViewRow row in grdPossibleAttendees.Rows)
                {
                    if (intHouses.Contains(int.Parse(row.Cells["HouseID"].Value.ToString())))
                    {
                        row.Selected = true;
                    }
                }

                // Then send it all to the batch...
                btnAddOne.PerformClick();
            }
            /// <summary>
            /// Same approach as AddEntireHousehold_Click, keyed on the grade text instead of
            /// HouseID. The menu item that calls it exists only while the combo is on the
            /// church-school item, where rows without a grade are filtered out.
            /// </summary>
            private void AddEntireSSGrade_Click(object sender, EventArgs e)
            {
                List<string> strGrade = new List<string>();
                foreach (DataGridViewRow row in grdPossibleAttendees.SelectedRows)
                {
                    strGrade.Add(row.Cells["Sunday School Grade"].Value.ToString());
                }

                foreach (DataGridViewRow row in grdPossibleAttendees.Rows)
                {
                    if (strGrade.Contains(row.Cells["Sunday School Grade"].Value.ToString()))
                    {
                        row.Selected = true;
                    }
                }

                btnAddOne.PerformClick();
            }
            /// <summary>
            /// Moves every selected possible-grid row into the batch. Each row's backing DataRow
            /// gets the five form checkbox values as its type flags, is copied into
            /// mdtAttendeesInBatch by ItemArray, which is positional and relies on the two tables
            /// sharing one column order, and is then removed from mdtPossibleAttendees. Afterwards
            /// the counts, row colors and autocomplete lists are refreshed and the batch grid is
            /// scrolled to the last person moved. Nothing is written to the database; the save icon
            /// marks the batch as changed.
            /// </summary>
            public void AddPeopleToBatch()
            {
                try
                {
                    // The batch grid's scroll bars are switched off while rows are added and
                    // switched back on just before its current cell is set.
                    grdAttendeesInBatch.ScrollBars = ScrollBars.None;
                    Cursor.Current = Cursors.WaitCursor;
                    // With nothing selected the method changes nothing but the cursor.
                    if (grdPossibleAttendees.SelectedRows.Count > 0)
                    {
                        // Try to show the save icon
                        TryShowSaveIcon();

                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            
                            // To find the position where the added rows will land, create a var to hold the last selected PersonID...
                            int intPersonID = 0;

                            // Iterate through each selected row and store the person's data. Then delete it from the Possible Attendees grid.
                            foreach (DataGridViewRow selectedRow in grdPossibleAttendees.SelectedRows)
                            {
                                // Get the PersonID
                                intPersonID = int.Parse(selectedRow.Cells["PersonID"].Value.ToString());

                                // The grids are bound through DataViews, so each grid row's
                                // DataBoundItem is a DataRowView and its Row is the table row
                                // itself; changing it changes the table.
                                var drAdded = (selectedRow.DataBoundItem as DataRowView).Row;
                                // Flags come from the form checkboxes at the moment of adding, so
                                // changing those checkboxes first sets the types for the next
                                // people added without touching rows already in the batch.
                                drAdded["1"] = chkType1.Checked;
                                drAdded["2"] = chkType2.Checked;
                                drAdded["3"] = chkType3.Checked;
                                drAdded["4"] = chkType4.Checked;
                                drAdded["5"] = chkType5.Checked;

                                // Add to attendees in batch dt
                                mdtAttendeesInBatch.Rows.Add(drAdded.ItemArray);

                                // Delete from all attendees dt
                                mdtPossibleAttendees.Rows.Remove(drAdded);
                            }

                            // Next, iterate through the grid to find the position of the last one stored to var intPersonID.
                            // By setting the "selected" attribute, we should the new position in the grid to ensure scroll stays there.
                            int intLastScrollPosition = 0;
                            // Once sorted into the batch grid, the last person moved may sit
                            // anywhere; this finds their row index. Example: if that person sorts
                            // to row 17, the grid is later scrolled to row 17. If no row matches,
                            // index 0 is used.
                            foreach (DataGridViewRow row in grdAttendeesInBatch.Rows)
                            {
                                if(int.Parse(row.Cells["PersonID"].Value.ToString()) == intPersonID)
                                {
                                    intLastScrollPosition = row.Index;
                                }
                            }

                            // This will make the labels show # of people in that grid
                            lblPossibleAttendees.Text = "Possible Attendees (" + grdPossibleAttendees.RowCount + ")";
                            // RowCount reflects the grid, so for the possible grid this is the
                            // number still visible under the current filter, not the size of the
                            // table.
                            lblAttendeesInBatch.Text = "Attendees in batch (" + grdAttendeesInBatch.RowCount + ")";

                            // Re-do the row coloring
                            if (cboWho.SelectedIndex != mintWhoIndex_ChurchSchool)
                            {
                                // Grade-based banding is used only while the combo is on the
                                // church-school item; otherwise rows are banded by household.
                                RecolorRows(ref grdPossibleAttendees, Color.LightCyan, false);
                            }
                            else
                            {
                                RecolorRows(ref grdPossibleAttendees, Color.LightCyan, true);
                            }
                            RecolorRows(ref grdAttendeesInBatch, Color.Honeydew, false);

                            // Re-load autocomplete data
                            LoadAutoCompleteData(grdPossibleAttendees, ref txtPossibleAttendeesSearch);
                            // Both suggestion lists change because names moved from one grid to
                            // the other.
                            LoadAutoCompleteData(grdAttendeesInBatch, ref txtAttendeesInBatchSearch);

                            // Fix scroll positions
                            grdAttendeesInBatch.ScrollBars = ScrollBars.Both;
                            // Setting CurrentCell scrolls the batch grid to that row, and
                            // ClearSelection then drops its highlight. At least one row exists
                            // here, since at least one person was just added.
                            grdAttendeesInBatch.CurrentCell = grdAttendeesInBatch.Rows[intLastScrollPosition].Cells["Full Name"];
                            grdAttendeesInBatch.ClearSelection();

                            // Only done when more than five candidates remain. LastDisplayedRow is
                            // two rows above the bottom of the visible area: first shown row 10
                            // with 20 rows displayed gives 28. If the last selected row is at or
                            // below it, the grid scrolls so row 28 becomes the top row; the test
                            // against -1 skips a negative result, as when no row is displayed.
                            if (grdPossibleAttendees.RowCount > 5)
                            {
                                int FirstDisplayedRow = grdPossibleAttendees.FirstDisplayedScrollingRowIndex;
                                int DisplayableRows = grdPossibleAttendees.DisplayedRowCount(true);
                                int LastDisplayedRow = FirstDisplayedRow + DisplayableRows - 2;

                                if (grdPossibleAttendees.SelectedRows.Count > 0)
                                {
                                    if (grdPossibleAttendees.SelectedRows[grdPossibleAttendees.SelectedRows.Count - 1].Index >= LastDisplayedRow && LastDisplayedRow > -1)
                                    {
                                        grdPossibleAttendees.FirstDisplayedScrollingRowIndex = LastDisplayedRow;
                                    }
                                }
                                else if (grdPossibleAttendees.Rows.Count > 0)
                                {
                                    grdPossibleAttendees.Rows[grdPossibleAttendees.Rows.Count - 1].Cells["Household"].Selected = true;
                                }
                            }
                        }

                        // Unselect everything...
                        grdPossibleAttendees.ClearSelection();
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            /// <summary>
            /// Asks first, with the second button as the default. SelectAll takes only the rows the
            /// current filter shows, so "everyone" means everyone listed under the chosen "Who?"
            /// filter.
            /// </summary>
            private void btnAddAll_Click(object sender, EventArgs e)
            {
                if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to add everyone listed in \"Possible Attendees\" to the batch?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    grdPossibleAttendees.SelectAll();
                    AddPeopleToBatch();
                }
            }
            /// <summary>
            /// Also reached through the possible grid's Enter key, its first context menu item and
            /// the add-household and add-grade menu items, which all call PerformClick on this
            /// button.
            /// </summary>
            private void btnAddOne_Click(object sender, EventArgs e)
            {
                AddPeopleToBatch();
            }
            /// <summary>
            /// Moves the batch to another event or date. After the selection dialog, the current
            /// batch is validated, the new event's types are read and compared with the types now
            /// shown, and the user is warned when the new event has fewer. Each batch row's flags
            /// are then remapped onto the new event's types, the batch is saved, both tables are
            /// cleared and everything is reloaded the way Setup_UI does it. Declining the warning
            /// or failing validation puts the old EventID and EventDate back.
            /// </summary>
            private void btnEditDateAndEvent_Click(object sender, EventArgs e)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                
                    // Disable all form controls's .Enabled property by setting it as a tag
                    SS_UI.DimAllFormControls(this, true);

                    using (var frmBatchEventSelection = new frmA_BatchEventSelection(false, 1, BatchID, EventID, lblEventTitle.Text, EventDate))
                    {
                        frmBatchEventSelection.ShowDialog();
                        // Any result other than Cancel is taken as a new choice.
                        if (frmBatchEventSelection.DialogResult != DialogResult.Cancel)
                        {
                            int intOldEventID = EventID;
                            DateTime? dtOldEventDate = EventDate;
                            EventID = frmBatchEventSelection.SelectedEventID;
                            EventDate = Convert.ToDateTime(frmBatchEventSelection.SelectedEventDate);

                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                // ValidateData runs first because the batch is saved and reloaded
                                // further down; an invalid batch leaves the event, date and grids
                                // as they were.
                                cnn.Open();

                                // Validate the data we've entered, so we don't lose it when we save the data and recreate the data grid views
                                if (ValidateData())
                                {
                                    // Get the new event's types
                                    bool[] arrNewEventTypes = new bool[5];
                                    // Read straight from the event table; if no row matches, all
                                    // five entries stay false.
                                    OleDbCommand cmdSelectEvent = new OleDbCommand("SELECT * FROM " + SS_DB.T_AttendanceEvent + " WHERE EventID = @EventID", cnn);
                                    cmdSelectEvent.Parameters.AddWithValue("@EventID", EventID);
                                    using (var drCurrentRead = cmdSelectEvent.ExecuteReader())
                                    {
                                        while (drCurrentRead.Read())
                                        {
                                            arrNewEventTypes[0] = (bool)drCurrentRead["Type1"];
                                            arrNewEventTypes[1] = (bool)drCurrentRead["Type2"];
                                            arrNewEventTypes[2] = (bool)drCurrentRead["Type3"];
                                            arrNewEventTypes[3] = (bool)drCurrentRead["Type4"];
                                            arrNewEventTypes[4] = (bool)drCurrentRead["Type5"];
                                        }
                                    }

                                    // We need to see how many types the new event has
                                    int intNewTypeCount = 0;
                                    // The two counts compare the new event's enabled types with
                                    // the type checkboxes currently visible in the panel.
                                    foreach (bool eventType in arrNewEventTypes)
                                    {
                                        if (eventType)
                                        { intNewTypeCount++; }
                                    }

                                    // ... and how many check boxes are candidates to be visible
                                    int intOldTypeCount = 0;
                                    // The panel holds only the five type checkboxes, so casting
                                    // each of its controls to CheckBox holds.
                                    foreach (CheckBox chk in pnlAttendanceTypes.Controls)
                                    {
                                        if (chk.Visible)
                                        { intOldTypeCount++; }
                                    }

                                    // First, re-enable all tagged controls to get them back to their normal functionality...
                                    SS_UI.DimAllFormControls(this, false);

                                    // If the old event has more types than the new event, warn that it could wipe out columns...
                                    bool bOk = true;
                                    // Example: three visible checkboxes and a new event with two
                                    // types raise the warning; answering no restores the old ID
                                    // and date, and the rest of this block is skipped.
                                    if (intOldTypeCount > intNewTypeCount)
                                    {
                                        if (!SS_Messaging.DisplaySanityCheckMsg("You are about to change the batch to an event with fewer attendance types. This could result in a loss of type entry work. Do you wish to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                                        {
                                            bOk = false;
                                            EventID = intOldEventID;
                                            EventDate = dtOldEventDate;
                                        }
                                    }

                                    if (bOk)
                                    {
                                        // Set the control visibility based on the number of types...
                                        pnlAttendanceTypes.AutoScroll = intNewTypeCount > 3;
                                        pnlAttendanceTypes.Visible = intNewTypeCount >= 2;

                                        // Before we save the data, we need to process the existing data to set any type columns that the old event had but the new event doesn't to false...
                                        intNewTypeCount = 0;
                                        // Remaps each row's flags by count rather than by type
                                        // number: the row keeps as many types as it had, assigned
                                        // to the new event's enabled types in order. Example: new
                                        // event types 1, 3 and 4; a row with types 1 and 2 checked
                                        // counts 2, then gets "1" true (count 1), "2" false, "3"
                                        // true (count 0), "4" false and "5" false. Type 1 is set
                                        // whenever the new event has it, since ValidateData has
                                        // ensured each row had at least one type.
                                        foreach (DataRow drBatchEntries in mdtAttendeesInBatch.Rows)
                                        {
                                            for (int intTypeNumber = 1; intTypeNumber < 6; intTypeNumber++)
                                            {
                                                if ((bool)drBatchEntries[intTypeNumber.ToString()])
                                                {
                                                    intNewTypeCount++;
                                                }
                                            }

                                            drBatchEntries["1"] = arrNewEventTypes[0];
                                            intNewTypeCount = arrNewEventTypes[0] ? intNewTypeCount - 1 : intNewTypeCount;

                                            drBatchEntries["2"] = arrNewEventTypes[1] && intNewTypeCount > 0;
                                            intNewTypeCount = arrNewEventTypes[1] ? intNewTypeCount - 1 : intNewTypeCount;

                                            drBatchEntries["3"] = arrNewEventTypes[2] && intNewTypeCount > 0;
                                            intNewTypeCount = arrNewEventTypes[2] ? intNewTypeCount - 1 : intNewTypeCount;

                                            drBatchEntries["4"] = arrNewEventTypes[3] && intNewTypeCount > 0;
                                            intNewTypeCount = arrNewEventTypes[3] ? intNewTypeCount - 1 : intNewTypeCount;

                                            drBatchEntries["5"] = arrNewEventTypes[4] && intNewTypeCount > 0;
                                            intNewTypeCount = arrNewEventTypes[4] ? intNewTypeCount - 1 : intNewTypeCount;
                                            // Reset so the next row starts its own count from
                                            // zero.
                                            intNewTypeCount = 0;
                                        }

                                        // Now save the data and repopulate the grids
                                        grdAttendeesInBatch.DataSource = null;
                                        // Rebinding makes the grid show the remapped rows, which
                                        // matters because SaveData reads its values from the grid
                                        // rows.
                                        grdAttendeesInBatch.Rows.Clear();
                                        grdAttendeesInBatch.DataSource = mdtAttendeesInBatch;
                                        // If the save fails the save icon is shown and the handler
                                        // stops; the tables and grids keep the remapped rows.
                                        if (!SaveData(cnn))
                                        {
                                            TryShowSaveIcon();
                                            return;
                                        }
                                        // Clear removes rows but keeps columns, so the type and V
                                        // columns added in Setup_UI are still in place for the
                                        // refill.
                                        mdtPossibleAttendees.Clear();
                                        mdtAttendeesInBatch.Clear();
                                        grdAttendeesInBatch.DataSource = null;
                                        grdPossibleAttendees.DataSource = null;

                                        // Setup evereything as we did on load...
                                        Cls_Event clsEvent = new Cls_Event();
                                        clsEvent.InitializeClassMembers();
                                        clsEvent.DB_Read(cnn, EventID);
                                        lblEventTitle.Text = clsEvent.EventName;
                                        // SaveData copied the new EventDate into the header, so
                                        // the header's date is the one just chosen.
                                        lblDateTitle.Text = "on " + DateTime.Parse(mclsBatchHeader.EventDate.ToString()).ToLongDateString();
                                        chkType1.Checked = clsEvent.Type1;
                                        chkType2.Checked = clsEvent.Type2;
                                        chkType3.Checked = clsEvent.Type3;
                                        chkType4.Checked = clsEvent.Type4;
                                        chkType5.Checked = clsEvent.Type5;

                                        // Repositions the checkboxes for the new event; the
                                        // returned array is not used because panel visibility was
                                        // already set from intNewTypeCount above.
                                        SS_UI.SetControlLocationInPanel(
                                            SS_UI.SetControlLocationInPanel(
                                                SS_UI.SetControlLocationInPanel(
                                                    SS_UI.SetControlLocationInPanel(
                                                        SS_UI.SetControlLocationInPanel(new bool[5], chkType1, clsEvent.Type1, 15, 12), chkType2, clsEvent.Type2, 15, 12), chkType3, clsEvent.Type3, 15, 12), chkType4, clsEvent.Type4, 15, 12), chkType5, clsEvent.Type5, 15, 12
                                        );

                                        // Refills both grids from the database, so the batch grid
                                        // now shows exactly what SaveData just wrote.
                                        SetupGrids(cnn);

                                        // Re-do the row coloring
                                        if (cboWho.SelectedIndex != mintWhoIndex_ChurchSchool)
                                        {
                                            RecolorRows(ref grdPossibleAttendees, Color.LightCyan, false);
                                        }
                                        else
                                        {
                                            RecolorRows(ref grdPossibleAttendees, Color.LightCyan, true);
                                        }
                                        RecolorRows(ref grdAttendeesInBatch, Color.Honeydew, false);

                                        grdPossibleAttendees.ClearSelection();
                                        grdAttendeesInBatch.ClearSelection();
                                        clsEvent.Dispose();
                                    }                   
                                }
                                else
                                {
                                    EventID = intOldEventID;
                                    EventDate = dtOldEventDate;
                                    SS_UI.DimAllFormControls(this, false);
                                }
                            }
                        }
                        else
                        {
                            SS_UI.DimAllFormControls(this, false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            /// <summary>
            /// ShowNoteForm returns the note ID the header should now hold, and the header is
            /// written at once on its own connection, outside SaveData and its transaction.
            /// HasDataChanged is set only when that ID differs from before, so editing a note that
            /// keeps the same ID leaves it unchanged.
            /// </summary>
            private void btnNote_Click(object sender, EventArgs e)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int intNoteIDTest = mclsBatchHeader.NoteID;

                    // Try to show the form
                    mclsBatchHeader.NoteID = SS_UI.ShowNoteForm(this, mclsBatchHeader.NoteID, ref btnNote, 1, "BatchID", SS_DB.T_AttendanceBatchHeader, BatchID);

                    // Save the note button
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        mclsBatchHeader.DB_Update(cnn, BatchID);
                    }

                    // Check to see if the note ID changed to determine HasDataChanged
                    if (mclsBatchHeader.NoteID != intNoteIDTest)
                    {
                        HasDataChanged = true;
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            /// <summary>
            /// Asks first, with the second button as the default, then selects every row in the
            /// batch grid; that grid is never filtered, so this takes the whole batch out of the
            /// grid. Nothing is deleted in the database until the next save.
            /// </summary>
            private void btnRemoveAll_Click(object sender, EventArgs e)
            {
                if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to remove everyone listed in the batch?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    grdAttendeesInBatch.SelectAll();
                    RemovePeopleFromBatch();
                }
            }
            /// <summary>
            /// Also reached through the batch grid's Enter key and its remove menu items.
            /// </summary>
            private void btnRemoveOne_Click(object sender, EventArgs e)
            {
                RemovePeopleFromBatch();
            }
            /// <summary>
            /// ValidateData runs first and the &amp;&amp; keeps SaveData from running when it
            /// fails. On success the checkmark and the Tag "Check" tell FormClosing and the
            /// auto-save checks that nothing is pending, and HasSaveOccurred makes a later prompted
            /// close return OK.
            /// </summary>
            private void btnSave_Click(object sender, EventArgs e)
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    if (ValidateData() && SaveData(cnn))
                    {
                        btnSave.Image = Properties.Resources.Checkmark_16x;

                        // We need to alter the tag to let the app know not to prompt on save
                        btnSave.Tag = "Check";
                        IsGreenCheckShown = true;
                        HasSaveOccurred = true;
                    }
                }
            }
            /// <summary>
            /// Counts, per type, the batch rows marked as visitors that have that type, then opens
            /// the visitor totals form with those counts, the event's five type flags, the header
            /// and BatchID. Example: three visitor rows, two with type 1 and one with types 1 and
            /// 2, give counts 3, 1, 0, 0, 0. Afterwards the header is re-read from the database so
            /// the visitor note ID reflects what that form saved, and the button icon is updated to
            /// match.
            /// </summary>
            private void btnVisitor_Click(object sender, EventArgs e)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Test to see if the visitor count changes
                    int intNoteIDTest = mclsBatchHeader.VisitorNoteID;

                    // Get the counts of types
                    var intBatchTypes = new int[5];
                    Cls_Event clsEvent = new Cls_Event();
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        clsEvent.DB_Read(cnn, EventID);
                    }
                    // The event is read fresh, so the flags passed on are the event's enabled
                    // types rather than the current checkbox states.
                    var boolEventTypes = new[] { clsEvent.Type1, clsEvent.Type2, clsEvent.Type3, clsEvent.Type4, clsEvent.Type5 };

                    foreach (DataGridViewRow row in grdAttendeesInBatch.Rows)
                    {
                        // Only rows whose V cell reads "V" count; non-visitors hold DBNull, which
                        // reads as an empty string.
                        intBatchTypes[0] = row.Cells["V"].Value.ToString() == "V" && (bool)row.Cells["1"].Value ? intBatchTypes[0] + 1 : intBatchTypes[0];
                        intBatchTypes[1] = row.Cells["V"].Value.ToString() == "V" && (bool)row.Cells["2"].Value ? intBatchTypes[1] + 1 : intBatchTypes[1];
                        intBatchTypes[2] = row.Cells["V"].Value.ToString() == "V" && (bool)row.Cells["3"].Value ? intBatchTypes[2] + 1 : intBatchTypes[2];
                        intBatchTypes[3] = row.Cells["V"].Value.ToString() == "V" && (bool)row.Cells["4"].Value ? intBatchTypes[3] + 1 : intBatchTypes[3];
                        intBatchTypes[4] = row.Cells["V"].Value.ToString() == "V" && (bool)row.Cells["5"].Value ? intBatchTypes[4] + 1 : intBatchTypes[4];
                    }

                    // Try to show the form
                    using (frmA_BatchAdvancedVisitorTotals frmVisitor = new frmA_BatchAdvancedVisitorTotals(intBatchTypes, boolEventTypes, mclsBatchHeader, BatchID))
                    {
                        frmVisitor.ShowDialog();
                    };

                    // Get the note
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        mclsBatchHeader.DB_Read(cnn, BatchID);
                    }

                    // Check to see if the note ID changed to determine HasDataChanged
                    if (mclsBatchHeader.VisitorNoteID != intNoteIDTest)
                    {
                        HasDataChanged = true;
                    }

                    // Set the field
                    if (mclsBatchHeader.VisitorNoteID == 0)
                    {
                        btnVisitor.Image = null;
                    }
                    else
                    {
                        btnVisitor.Image = Properties.Resources.Note_16x;
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            /// <summary>
            /// Adds a new visitor household through the quick-add form and then reloads the
            /// candidate list so the new people can be picked. Because the reload clears the
            /// possible grid's selection, more than one selected row triggers an offer to add them
            /// first. On OK, unsaved batch work is saved, the possible table is refilled with the
            /// base possible-attendee query, the filter returns to everyone, and every row of the
            /// new household is selected with the first one scrolled to the top.
            /// </summary>
            private void btnVisitorAdd_Click(object sender, EventArgs e)
            {
                // Called when the "add visitor" button is clicked
                try
                {
                    // If one or more people are selected, we must prompt that adding a visitor will clear this work and maybe this work should be added first...
                    if(grdPossibleAttendees.SelectedRows.Count > 1)
                    {
                        if(SS_Messaging.DisplaySanityCheckMsg("You have multiple people selected! Would you like to add them to the batch before adding a visitor (adding a visitor will clear all selections)?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                        {
                            btnAddOne.PerformClick();
                        }
                    }

                    SS_UI.DimAllFormControls(this, true);
                    using (frmU_VisitorQuickAdd frm = new frmU_VisitorQuickAdd())
                    {
                        frm.ShowDialog();

                        // If the form result is OK, then new rows were added to the db
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                // Save the batch data if needed
                                if (btnSave.Image != null && !IsGreenCheckShown)
                                {
                                    // Runs only when the button has an image and no checkmark,
                                    // which together mean changes made since the last save; the
                                    // checkmark is then shown.
                                    SaveData(cnn);

                                    // Show this grid has been saved
                                    btnSave.Image = Properties.Resources.Checkmark_16x;
                                    btnSave.Tag = "Check";
                                    IsGreenCheckShown = true;
                                }

                                // Clear the grids
                                mdtPossibleAttendees.Rows.Clear();
                                // Rows and filter are cleared first, since Fill appends to
                                // whatever the table already holds.
                                mdtPossibleAttendees.DefaultView.RowFilter = null;

                                // Fill the Possible Attendees grid
                                FillGridFromDataTable(cnn, ref grdPossibleAttendees, ref txtPossibleAttendeesSearch, ref lblPossibleAttendees, mdtPossibleAttendees, CreateDataGridSQLString(cnn, true), true);
                                LoadAutoCompleteData(grdPossibleAttendees, ref txtPossibleAttendeesSearch);

                                // Re-do the row coloring
                                RecolorRows(ref grdPossibleAttendees, Color.LightCyan, false);

                                // Unselect everything...
                                grdPossibleAttendees.ClearSelection();
                                cboWho.SelectedIndex = 0;

                                // Add a selection for each person added
                                bool bScrolledTo = true;
                                // Stays true until the first matching row is found and scrolled to
                                // the top; later rows of the same household are only selected.
                                foreach (DataGridViewRow gridRow in grdPossibleAttendees.Rows)
                                {
                                    if(int.Parse(gridRow.Cells["HouseID"].Value.ToString()) == frm.HouseIDAdded)
                                    {
                                        gridRow.Selected = true;
                                        if (bScrolledTo)
                                        {
                                            grdPossibleAttendees.FirstDisplayedScrollingRowIndex = gridRow.Index;
                                            bScrolledTo = false;
                                        }
                                    }
                                }
                            }
                        }
                    };
                    SS_UI.DimAllFormControls(this, false);
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
            }
            /// <summary>
            /// Applies the "Who?" filter to the possible grid. It first offers to add a multi-row
            /// selection, since filtering clears it. With the refresh flag down it reads the item
            /// key, reloads the candidate table when needed, applies the sort, then the key's row
            /// filter or a narrowed reload through a subgroup or list window, and finishes by
            /// updating the count, autocomplete list, colors and selection. The keys are the ones
            /// LoadCombo_Who assigns.
            /// </summary>
            private void cboWho_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // If one or more people are selected, we must prompt that simulating a change in the combo will clear this work and maybe this work should be added first...
                    if (grdPossibleAttendees.SelectedRows.Count > 1)
                    {
                        if (SS_Messaging.DisplaySanityCheckMsg("You have multiple people selected! Would you like to add them to the batch before applying the filter? (Using a filter will clear all selections.)", "Are you sure...?", MessageBoxDefaultButton.Button2))
                        {
                            btnAddOne.PerformClick();
                        }
                    }

                    if (!SuspendDataSourceRefreshFlag)
                    {
                        // Refresh the data source
                        short intWhoIndex = (short)((SS_KeyValuePair)(this.cboWho.SelectedItem)).Key;
                        lblSubgroupName.Visible = false;

                        // If we need to refresh the data set because data was added or removed, we need to...
                        if (DataSourceChanged && (intWhoIndex == 0 || intWhoIndex == 10 || intWhoIndex == 13 || intWhoIndex == 23 || intWhoIndex == 14 || intWhoIndex == 15 || intWhoIndex == 24) || intWhoIndex == 17 || intWhoIndex == 18)
                        {
                            // Re-create and re-fill the dt
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                // In the test above && binds tighter than ||, so this reload runs
                                // when DataSourceChanged is set and the key is one of the plain
                                // filters, and always for keys 17 and 18. Example: key 10 after a
                                // subgroup reloads the full list; key 10 otherwise only changes
                                // the row filter.
                                cnn.Open();

                                // Save the batch data if needed
                                if (btnSave.Image != null && !IsGreenCheckShown && btnSave.Image != null && !IsGreenCheckShown)
                                {
                                    // Unsaved batch work is saved before the table is reloaded; if
                                    // that save fails the handler returns with the possible grid
                                    // unchanged.
                                    if (!SaveData(cnn))
                                    {
                                        return;
                                    }

                                    // Show this grid has been saved
                                    btnSave.Image = Properties.Resources.Checkmark_16x;
                                    btnSave.Tag = "Check";
                                    IsGreenCheckShown = true;
                                }

                                // Clear the grid
                                mdtPossibleAttendees.Rows.Clear();
                                mdtPossibleAttendees.DefaultView.RowFilter = null;

                                // Refresh it using FillGridFromDataTable
                                FillGridFromDataTable(cnn, ref grdPossibleAttendees, ref txtPossibleAttendeesSearch, ref lblPossibleAttendees, mdtPossibleAttendees, CreateDataGridSQLString(cnn, true), true);
                                // The table holds the full candidate list again, so plain filters
                                // need no reload until a subgroup or list narrows it.
                                DataSourceChanged = false;
                            }
                        }

                        // Otherwise, we need to update the filter based on the new combo index...
                        if (intWhoIndex == 24)
                        {
                            //Do nothing, as this is "All in <church school>"
                        }
                        else
                        {
                            // Key 24 is left out above because its own branch further down sorts
                            // by grade. Handing the grid its table's DefaultView keeps the bound
                            // table in place under MultiSelectDataGridView's DataSource setter,
                            // and the sort still shows because a grid bound to a DataTable reads
                            // it through that view.
                            if (SortMethod == "Household")
                            {
                                DataView dv = mdtPossibleAttendees.DefaultView;
                                dv.Sort = "Household ASC, HouseID ASC, HouseholdPosition ASC, Age DESC";
                                grdPossibleAttendees.DataSource = dv;
                            }
                            else
                            {
                                DataView dv = mdtPossibleAttendees.DefaultView;
                                dv.Sort = "[Full Name] ASC";
                                grdPossibleAttendees.DataSource = dv;
                            }
                        }

                        if (intWhoIndex == 17)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                // Get the visitors string to use in the comparison
                                string[] strVisitors = SS_Project.Cls_Project.GetUserDefinedVisitorsComparisonTextIntoArray(in cnn);

                                // Members who are active and not removed, at any household
                                // position, plus non-members whose participation matches one of
                                // the visitor values and whose household position is 1 to 4. The
                                // visitor values are appended as they are, so each must already be
                                // a complete literal for the DataView expression; the same values
                                // go into the SQL IN lists of CreateDataGridSQLString.
                                StringBuilder strSB = new StringBuilder("(IsMember = 1 AND ChurchParticipation <> 'Inactive' AND RemovedBy IS NULL) OR ((");
                                bool bFirstRow = true;
                                foreach (var visitor in strVisitors)
                                {
                                    if (bFirstRow)
                                    {
                                        strSB.Append("ChurchParticipation = " + visitor);
                                        bFirstRow = false;
                                    }
                                    else
                                    {
                                        strSB.Append(" OR ChurchParticipation = " + visitor);
                                    }
                                }
                                strSB.Append(") AND IsMember = 0 AND HouseholdPosition < 5 AND HouseholdPosition > 0)");

                                mdtPossibleAttendees.DefaultView.RowFilter = strSB.ToString();
                                grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                            }
                        }
                        else if (intWhoIndex == 0)
                        {
                            // Everyone whose household position is 1 to 4.
                            mdtPossibleAttendees.DefaultView.RowFilter = "HouseholdPosition < 5 AND HouseholdPosition > 0";
                            grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                        }
                        else if (intWhoIndex == 10)
                        {
                            // Keys 10, 13, 23 and 15 differ only in their extra condition: active
                            // unremoved members, all members, people with an enrollment flag for
                            // this event, or non-members. All of them keep household positions 1
                            // to 4.
                            mdtPossibleAttendees.DefaultView.RowFilter = "IsMember = 1 AND ChurchParticipation <> 'Inactive' AND RemovedBy IS NULL AND HouseholdPosition < 5 AND HouseholdPosition > 0";
                            grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                        }
                        else if (intWhoIndex == 13)
                        {
                            mdtPossibleAttendees.DefaultView.RowFilter = "IsMember = 1 AND HouseholdPosition < 5 AND HouseholdPosition > 0";
                            grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                        }
                        else if (intWhoIndex == 23)
                        {
                            // EnrollmentFlag is 1 for people enrolled in EventID and null
                            // otherwise, as built in CreateDataGridSQLString.
                            mdtPossibleAttendees.DefaultView.RowFilter = "EnrollmentFlag = 1 AND HouseholdPosition < 5 AND HouseholdPosition > 0";
                            grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                        }
                        else if (intWhoIndex == 14)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                // Get the visitors string to use in the comparison
                                string[] strVisitors = SS_Project.Cls_Project.GetUserDefinedVisitorsComparisonTextIntoArray(in cnn);

                                // Visitors only: non-members whose participation matches a visitor
                                // value, at household positions 1 to 4.
                                StringBuilder strSB = new StringBuilder("(");
                                bool bFirstRow = true;
                                foreach (var visitor in strVisitors)
                                {
                                    if (bFirstRow)
                                    {
                                        strSB.Append("ChurchParticipation = " + visitor);
                                        bFirstRow = false;
                                    }
                                    else
                                    {
                                        strSB.Append(" OR ChurchParticipation = " + visitor);
                                    }
                                }
                                strSB.Append(") AND HouseholdPosition < 5 AND HouseholdPosition > 0 AND IsMember = 0");

                                mdtPossibleAttendees.DefaultView.RowFilter = strSB.ToString();
                                grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                            }
                        }
                        else if (intWhoIndex == 15)
                        {
                            mdtPossibleAttendees.DefaultView.RowFilter = "IsMember = 0 AND HouseholdPosition < 5 AND HouseholdPosition > 0";
                            grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                        }
                        else if (intWhoIndex == 24)
                        {
                            // Only people with a grade; rows are ordered by grade then name
                            // whichever sort radio is on, and the coloring at the end bands them
                            // by grade.
                            mdtPossibleAttendees.DefaultView.RowFilter = "HouseholdPosition < 5 AND HouseholdPosition > 0 AND [Sunday School Grade] IS NOT NULL " ;
                            grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                            if (SortMethod == "Household")
                            {
                                DataView dv = mdtPossibleAttendees.DefaultView;
                                dv.Sort = "[Sunday School Grade] ASC, [Full Name] ASC";
                                grdPossibleAttendees.DataSource = dv;
                            }
                            else
                            {
                                DataView dv = mdtPossibleAttendees.DefaultView;
                                dv.Sort = "[Sunday School Grade] ASC, [Full Name] ASC";
                                grdPossibleAttendees.DataSource = dv;
                            }
                        }
                        else if (intWhoIndex == 1)
                        {
                            // Need to disable the form's controls before loading this child form and then re-enable them once the user has successfully selected a subgroup.
                            SS_UI.DimAllFormControls(this, true);

                            // Get the values from the window...
                            int intSubgroupID = 0;
                            // Narrows the candidates to a subgroup picked in a separate window:
                            // the table is refilled with the base query plus an EXISTS test
                            // against the chosen subgroup table, the name is shown in
                            // lblSubgroupName, and DataSourceChanged is set so a later plain
                            // filter reloads the full list. Cancelling sets the combo back to
                            // index 0, which re-enters this handler and applies the everyone
                            // filter.
                            string strSubgroupName = string.Empty;
                            string strSubgroupTableName = string.Empty;

                            bool bSubgroupSelectionWindowOK = SS_Reporting.ShowSubgroupSelectionWindow(this, ref intSubgroupID, ref strSubgroupName, ref strSubgroupTableName);

                            if (bSubgroupSelectionWindowOK)
                            {
                                // Clear the grid
                                mdtPossibleAttendees.Rows.Clear();
                                mdtPossibleAttendees.DefaultView.RowFilter = null;

                                // Refresh datasource after loading criteria
                                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cnn.Open();

                                    // Save the batch data if needed
                                    if (btnSave.Image != null && !IsGreenCheckShown)
                                    {
                                        SaveData(cnn);

                                        // Show this grid has been saved
                                        btnSave.Image = Properties.Resources.Checkmark_16x;
                                        btnSave.Tag = "Check";
                                        IsGreenCheckShown = true;
                                    }

                                    // The base query ends in a WHERE clause, so extra conditions
                                    // are joined with AND; p is the people alias in that query.
                                    FillGridFromDataTable(cnn, ref grdPossibleAttendees, ref txtPossibleAttendeesSearch, ref lblPossibleAttendees, mdtPossibleAttendees, CreateDataGridSQLString(cnn, true) + " AND EXISTS (SELECT t.PersonID FROM " + strSubgroupTableName + " AS t WHERE t.PersonID = p.PersonID)", true);
                                }
                                lblSubgroupName.Text = strSubgroupName;
                                lblSubgroupName.Visible = true;

                                // Update member for future use
                                DataSourceChanged = true;
                            }
                            else
                            {
                                // Set it back to default...
                                cboWho.SelectedIndex = 0;
                            }

                            // Re-enable the form's controls
                            SS_UI.DimAllFormControls(this, false);
                        }
                        else if (intWhoIndex == 2)
                        {
                            // Need to disable the form's controls before loading this child form and then re-enable them once the user has successfully selected a subgroup.
                            SS_UI.DimAllFormControls(this, true);

                            // Get the values from the window...
                            byte bytListTable = 0;
                            // Same pattern as the subgroup branch, using a value picked in the
                            // list window. SetListDBObjectNames supplies the table and column
                            // names for the chosen list, and the chosen values go into the SQL as
                            // quoted text with any single quote doubled.
                            string strSelectedValue = string.Empty;
                            string strSelectedValue2 = string.Empty;
                            bool bListSelectionWindowOK = SS_Reporting.ShowListSelectionWindow(this, ref bytListTable, ref strSelectedValue, ref strSelectedValue2);

                            if (bListSelectionWindowOK)
                            {
                                // Clear the grid
                                mdtPossibleAttendees.Rows.Clear();
                                mdtPossibleAttendees.DefaultView.RowFilter = null;

                                // Set the table name and column names that will be used in the reporting process
                                string strListTableName = string.Empty;
                                string strColumnNameToQueryBy = string.Empty;
                                string strColumnNameSecondary = string.Empty;
                                SS_UI.SetListDBObjectNames(bytListTable, ref strListTableName, ref strColumnNameToQueryBy, ref strColumnNameSecondary);

                                // Refresh datasource after loading criteria
                                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    cnn.Open();

                                    // Save the batch data if needed
                                    if (btnSave.Image != null && !IsGreenCheckShown)
                                    {
                                        SaveData(cnn);

                                        // Show this grid has been saved
                                        btnSave.Image = Properties.Resources.Checkmark_16x;
                                        btnSave.Tag = "Check";
                                        IsGreenCheckShown = true;
                                    }

                                    // Get the SQL statement
                                    StringBuilder strSB = new StringBuilder();
                                    strSB.Append(CreateDataGridSQLString(cnn, true) + " AND ");

                                    // For these two lists the match is made per household: anyone
                                    // in a household with a matching entry qualifies. For the
                                    // other lists the list row must belong to the person.
                                    if (bytListTable == 15 || bytListTable == 16) // 15 = Grade, 16 = Gender...
                                    {
                                        strSB.Append("EXISTS (SELECT p2.PersonID FROM " + strListTableName + " AS l INNER JOIN " + SS_DB.T_People + " AS p2 ON l.HouseID = p2.HouseID WHERE l.HouseID = p.HouseID ");
                                    }
                                    else
                                    {
                                        strSB.Append("EXISTS (SELECT PersonID FROM " + strListTableName + " AS l WHERE p.PersonID = l.PersonID ");
                                    }
                                    strSB.Append("AND l." + strColumnNameToQueryBy + " = '" + strSelectedValue.Replace("'", "''") + "' ");
                                    // The secondary column is tested only when the window returned
                                    // a second value.
                                    if (strSelectedValue2.Length > 0)
                                    {
                                        strSB.Append("AND l." + strColumnNameSecondary + " = '" + strSelectedValue2.Replace("'", "''") + "' ");
                                    }
                                    strSB.Append(")");

                                    FillGridFromDataTable(cnn, ref grdPossibleAttendees, ref txtPossibleAttendeesSearch, ref lblPossibleAttendees, mdtPossibleAttendees, strSB.ToString(), true);
                                }
                                lblSubgroupName.Text = strSelectedValue;
                                lblSubgroupName.Visible = true;

                                // Update member for future use
                                DataSourceChanged = true;
                            }
                            else
                            {
                                // Set it back to default...
                                cboWho.SelectedIndex = 0;
                            }

                            // Re-enable the form's controls
                            SS_UI.DimAllFormControls(this, false);
                        }
                        else if (intWhoIndex == 18)
                        {
                            // Key 18 always reloads the table further up, then shows only
                            // household position 5.
                            mdtPossibleAttendees.DefaultView.RowFilter = "HouseholdPosition = 5";
                            grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                        }

                        // Regardless of the option chosen, we need to reset the label, redo the coloring, clear selections, and reload the autocomplete data
                        lblPossibleAttendees.Text = "Possible Attendees (" + grdPossibleAttendees.RowCount + ")";
                        // The count above and this suggestion list both reflect the newly applied
                        // filter.
                        LoadAutoCompleteData(grdPossibleAttendees, ref txtPossibleAttendeesSearch);
                        if (intWhoIndex != 24)
                        {
                            RecolorRows(ref grdPossibleAttendees, Color.LightCyan, false);
                        }
                        else
                        {
                            RecolorRows(ref grdPossibleAttendees, Color.LightCyan, true);
                        }
                        grdPossibleAttendees.ClearSelection();
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                }
            /// <summary>
            /// Sizes both side panels from the X position of the middle panel, which the designer
            /// anchors top and bottom only. Example: with the middle panel at X 502 and 165 wide,
            /// the possible panel becomes 471 wide, its grid 453, each search box 226, and the
            /// selected panel moves to X 689.
            /// </summary>
            public void ChangePanelLocations()
            {
                // Move/resize panels
                pnlPossibleAttendees.Width = pnlMiddleControls.Location.X - 31;
                grdPossibleAttendees.Width = pnlMiddleControls.Location.X - 49;
                pnlSelectedAttendees.Width = pnlPossibleAttendees.Width;
                grdAttendeesInBatch.Width = grdPossibleAttendees.Width;
                txtPossibleAttendeesSearch.Width = grdPossibleAttendees.Width / 2;
                txtAttendeesInBatchSearch.Width = txtPossibleAttendeesSearch.Width;
                pnlSelectedAttendees.Location = new Point(pnlMiddleControls.Location.X + pnlMiddleControls.Width + 22, pnlSelectedAttendees.Location.Y);
            }
            /// <summary>
            /// Number keys pick the Nth visible type column, not the type with that number.
            /// Example: with only columns "1" and "3" visible, key 2 toggles column "3" and key 3
            /// does nothing. The toggle raises CellValueChanged, which restores a type if the row
            /// is left with none. A current row must exist in the batch grid.
            /// </summary>
            public void CheckGridCheckboxUsingNumberKeys(int intCheckBoxNumber)
            {
                DataGridViewRow gridRow = grdAttendeesInBatch.CurrentRow;

                List<string> visibleTypes = new List<string>();
                bool[] boolVisible = {gridRow.Cells["1"].Visible, gridRow.Cells["2"].Visible, gridRow.Cells["3"].Visible, gridRow.Cells["4"].Visible, gridRow.Cells["5"].Visible};
                for (int intCol = 0; intCol < 5; intCol++)
                {
                    if (boolVisible[intCol])
                    {
                        visibleTypes.Add((intCol+1).ToString());
                    }
                }

                if (visibleTypes.Count >= intCheckBoxNumber)
                {
                    gridRow.Cells[visibleTypes[intCheckBoxNumber-1]].Value = !((bool)gridRow.Cells[visibleTypes[intCheckBoxNumber-1]].Value);
                }

                // Repaints the row so the new checkbox state shows at once.
                grdAttendeesInBatch.InvalidateRow(gridRow.Index);

                // Reset the focus...
                pnlMiddleControls.Focus();
                grdAttendeesInBatch.Focus();
            }
            /// <summary>
            /// Rebuilds the shared menu with the batch-grid items.
            /// </summary>
            private void contextMenuAttendeesInBatch_Opening(object sender, System.ComponentModel.CancelEventArgs e)
            {
                CreateMenuStrip(ref grdAttendeesInBatch, false);
            }
            public string CreateDataGridSQLString(OleDbConnection cnn, bool IsPossibleAttendeesGrid)
            {
                var visitors = SS_Project.Cls_Project.GetUserDefinedVisitorsComparisonTextIntoArray(in cnn);
                StringBuilder strSB = new StringBuilder();
                
                if(IsPossibleAttendeesGrid == false)
                {
                    // The type fields are aliased to the names "1" to "5", which the grid code and
                    // the possible table use as column names.
                    strSB.Append("SELECT a.Type1 AS 1, a.Type2 AS 2, a.Type3 AS 3, a.Type4 AS 4, a.Type5 AS 5, ");
                    strSB.Append("(SELECT 'V' FROM " + SS_DB.T_People + " AS p2 WHERE p2.PersonID = p.PersonID AND p2.ChurchParticipation IN (");
                    foreach (var visitor in visitors)
                    {
                        strSB.Append(visitor + ", ");
                    }
                    // Drops the trailing ", " left after the last visitor value.
                    strSB.Remove(strSB.Length - 2, 2);
                    strSB.Append(")) AS V, ");
                    // Age subtracts the birth year from this year, less one if this year's
                    // birthday, as month times 100 plus day, is still ahead. Example: birthday
                    // 615, today 301, years apart 14: 615 > 301, so Age is 13.
                    strSB.Append("p.[PersonID], p.Sex, p.IsMember, p.ChurchParticipation, h.HouseholdName AS Household, " + SS_DB.SQL_PersonNameLastFirstMiddle + " AS [Full Name], p.ChurchSchoolGrade AS [Sunday School Grade], h.HouseID, YEAR(DATE())-YEAR(p.Birthdate)+IIF(MONTH(p.Birthdate)*100+DAY(Birthdate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS [Age], (SELECT 1 FROM " + SS_DB.T_EventEnrollee + " AS ee WHERE ee.EventID = " + EventID + " AND ee.EnrolleeID = p.PersonID) AS EnrollmentFlag," +
                                "p.HouseholdPosition, p.RemovedBy FROM ");
                    strSB.Append(SS_DB.T_AttendanceBatchDetail + " AS a INNER JOIN (" + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Households + " AS h on p.HouseID = h.HouseID) ON a.PersonID = p.PersonID WHERE BatchID = @BatchID AND a.PersonID IN (SELECT a.PersonID FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE BatchID = @BatchID) AND p.HouseholdPosition > 0");
                }
                else
                {
                    // PersonID comes first here; the possible table's pre-added type and V columns
                    // make the filled table match the batch column order anyway.
                    strSB.Append("SELECT p.PersonID, ");
                    strSB.Append("(SELECT 'V' FROM " + SS_DB.T_People + " AS p2 WHERE p2.PersonID = p.PersonID AND p2.ChurchParticipation IN (");
                    foreach (var visitor in visitors)
                    {
                        strSB.Append(visitor + ",");
                    }
                    // Here the separator is a single comma, so one character is removed.
                    strSB.Remove(strSB.Length - 1, 1);
                    strSB.Append(")) AS V, ");
                    strSB.Append("p.Sex, p.IsMember, p.ChurchParticipation, h.HouseholdName AS Household, " + SS_DB.SQL_PersonNameLastFirstMiddle + " AS [Full Name], p.ChurchSchoolGrade AS [Sunday School Grade], h.HouseID, YEAR(DATE())-YEAR(p.Birthdate)+IIF(MONTH(p.Birthdate)*100+DAY(Birthdate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS [Age]," +
                        "(SELECT 1 FROM " +
                        SS_DB.T_EventEnrollee +
                        " AS ee WHERE ee.EventID = " +
                        EventID +
                        " AND ee.EnrolleeID = p.PersonID) AS EnrollmentFlag, " +
                        "p.HouseholdPosition, p.RemovedBy FROM ");
                    // Excludes people saved in this batch; FillGridFromDataTable also drops people
                    // added but not yet saved.
                    strSB.Append(SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Households + " AS h on p.HouseID = h.HouseID WHERE PersonID NOT IN (SELECT PersonID FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE BatchID = @BatchID) AND p.HouseholdPosition > 0");
                }

                return strSB.ToString();
            }
            /// <summary>
            /// Rebuilds the shared context menu for one grid. The first loop compares each selected
            /// row with the one before to learn whether the selection spans several households or
            /// grades, which only switches the item text to plural. Items are looked up by a
            /// running index right after being added. Example layout for the possible grid on the
            /// church-school filter: 0 add, 1 add household, 2 add grade, 3 separator, 4 select
            /// all, 5 unselect all, 6 separator, 7 sort by person, 8 sort by household.
            /// </summary>
            public void CreateMenuStrip(ref MultiSelectDataGridView grd, bool IsPossibleAttendeesGrid)
            {
                //Clear any previous items
                cmGridContextMenu.Items.Clear();

                string strText = string.Empty;
                string strText2 = string.Empty;

                // Determine if the selecetd rows are from more than one HouseID
                bool MultipleHouseholds = false;
                bool MultipleGrades = false;
                // Storage vars
                int intCachedHouse = 0;
                string strCachedGrade = string.Empty;

                foreach (DataGridViewRow row in grd.SelectedRows)
                {
                    // A cached HouseID of 0 marks the first row, where there is nothing to compare
                    // with yet.
                    if(intCachedHouse != 0)
                    {
                        if(intCachedHouse != int.Parse(row.Cells["HouseID"].Value.ToString()))
                        {
                            MultipleHouseholds = true;
                        }
                    }

                    if (strCachedGrade != string.Empty)
                    {
                        if (strCachedGrade != row.Cells["Sunday School Grade"].Value.ToString())
                        {
                            MultipleGrades = true;
                        }
                    }

                    // Both answers are known, so the rest of the selection need not be read.
                    if (MultipleHouseholds && MultipleGrades) { break; }

                    strCachedGrade = row.Cells["Sunday School Grade"].Value.ToString();
                    intCachedHouse = int.Parse(row.Cells["HouseID"].Value.ToString());
                }

                int intContextMenuIndex = 0; 
                if(IsPossibleAttendeesGrid)
                {
                    strText = grd.SelectedRows.Count > 1 ? "Add selected people" : "Add selected person";

                    cmGridContextMenu.Items.Add(strText);
                    // The handler is detached before it is attached so an item never carries it
                    // twice.
                    cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(btnAddOne_Click);
                    cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(btnAddOne_Click);
                    intContextMenuIndex++;

                    strText2 = grd.SelectedRows.Count > 1 & MultipleHouseholds ? "Add entire households" : "Add entire household";

                    cmGridContextMenu.Items.Add(strText2);
                    cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(AddEntireHousehold_Click);
                    cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(AddEntireHousehold_Click);
                    intContextMenuIndex++;

                    if (cboWho.SelectedIndex == mintWhoIndex_ChurchSchool)
                    {
                        string strText3 = grd.SelectedRows.Count > 1 & MultipleGrades ? "Add entire grades" : "Add entire grade";

                        cmGridContextMenu.Items.Add(strText3);
                        cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(AddEntireSSGrade_Click);
                        cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(AddEntireSSGrade_Click);
                        intContextMenuIndex++;
                    }
                    cmGridContextMenu.Items.Add(new ToolStripSeparator()); intContextMenuIndex++;

                    cmGridContextMenu.Items.Add("Select all");
                    cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(SelectAllPossibleAttendees_Click);
                    cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(SelectAllPossibleAttendees_Click);
                    intContextMenuIndex++;

                    cmGridContextMenu.Items.Add("Unselect all");
                    cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(UnselectAllPossibleAttendees_Click);
                    cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(UnselectAllPossibleAttendees_Click);
                    intContextMenuIndex++;
                }
                else
                {
                    strText = grd.SelectedRows.Count > 1 ? "Remove selected people" : "Remove selected person";

                    cmGridContextMenu.Items.Add(strText);
                    cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(btnRemoveOne_Click);
                    cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(btnRemoveOne_Click);
                    intContextMenuIndex++;

                    strText2 = grd.SelectedRows.Count > 1 & MultipleHouseholds ? "Remove entire households" : "Remove entire household";

                    cmGridContextMenu.Items.Add(strText2);
                    cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(RemoveEntireHousehold_Click);
                    cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(RemoveEntireHousehold_Click);
                    intContextMenuIndex++;

                    cmGridContextMenu.Items.Add(new ToolStripSeparator()); intContextMenuIndex++;

                    cmGridContextMenu.Items.Add("Select all");
                    cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(SelectAllAttendeesInBatch_Click);
                    cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(SelectAllAttendeesInBatch_Click);
                    intContextMenuIndex++;

                    cmGridContextMenu.Items.Add("Unselect all");
                    cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(UnselectAllAttendeesInBatch_Click);
                    cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(UnselectAllAttendeesInBatch_Click);
                    intContextMenuIndex++;
                }
                // With nothing selected, the add or remove item and the household item are
                // disabled, and the grade item too when it exists; select all, unselect all and
                // sorting stay enabled.
                if(grd.SelectedRows.Count < 1)
                {
                    cmGridContextMenu.Items[0].Enabled = false;
                    cmGridContextMenu.Items[1].Enabled = false;
                    if (cboWho.SelectedIndex == mintWhoIndex_ChurchSchool & IsPossibleAttendeesGrid)
                    {
                        cmGridContextMenu.Items[2].Enabled = false;
                    }
                }

                cmGridContextMenu.Items.Add(new ToolStripSeparator());intContextMenuIndex++;

                cmGridContextMenu.Items.Add("Sort by person");
                cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(sortByPerson_Click);
                cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(sortByPerson_Click);
                intContextMenuIndex++;

                cmGridContextMenu.Items.Add("Sort by household");
                cmGridContextMenu.Items[intContextMenuIndex].Click -= new EventHandler(sortByHousehold_Click);
                cmGridContextMenu.Items[intContextMenuIndex].Click += new EventHandler(sortByHousehold_Click);

                // Assign to grid!
                grd.ContextMenuStrip = cmGridContextMenu;

            }
            /// <summary>
            /// Runs cmdText with BatchID as its parameter and appends the results to dt. For the
            /// possible grid it then removes anyone whose PersonID is already in
            /// mdtAttendeesInBatch, which catches people added but not yet saved, since the query
            /// only excludes saved ones. The batch grid is made editable with its five type columns
            /// locked; SetGridCheckboxColumnSettings, called from FormatGrids, unlocks the ones for
            /// checked types.
            /// </summary>
            public void FillGridFromDataTable(OleDbConnection cnn, ref MultiSelectDataGridView grd, ref CtlSSTextBox txt, ref Label lbl, DataTable dt, string cmdText, bool IsPossibleAttendeesGrid)
            {
                // Run command to fill the data table
                OleDbCommand drSelect = new OleDbCommand(cmdText, cnn);
                drSelect.Parameters.AddWithValue("@BatchID", BatchID);
                using (OleDbDataAdapter drFill = new OleDbDataAdapter(drSelect))
                {
                    drFill.Fill(dt);
                };
                
                // If this is the possible attendees, check for any people already added first...
                if (IsPossibleAttendeesGrid)
                {
                    // Unbound while rows are removed from the table it shows.
                    grdPossibleAttendees.DataSource = null;

                    // Search for potential duplicates...
                    List<int> intAdded = new List<int>();
                    foreach (DataRow addedPerson in mdtAttendeesInBatch.Rows)
                    {
                        intAdded.Add(int.Parse(addedPerson["PersonID"].ToString()));
                    }

                    // ToList takes a copy, so rows can be removed from the table while looping.
                    foreach (DataRow dataRow in mdtPossibleAttendees.AsEnumerable().ToList())
                    {
                        if (intAdded.Contains(int.Parse(dataRow["PersonID"].ToString())))
                        {
                            mdtPossibleAttendees.Rows.Remove(dataRow);
                        }
                    }
                }

                grd.DataSource = dt;

                // Certain columns in this grid can never be changed in this grid
                if(IsPossibleAttendeesGrid == false)
                {
                    grd.ReadOnly = false;
                    grd.Columns["1"].ReadOnly = true;
                    grd.Columns["2"].ReadOnly = true;
                    grd.Columns["3"].ReadOnly = true;
                    grd.Columns["4"].ReadOnly = true;
                    grd.Columns["5"].ReadOnly = true;
                }

                // Update fields
                FormatGrids(IsPossibleAttendeesGrid, ref grd);
            }
            /// <summary>
            /// Hides the key and filter columns, fixes widths, and for the batch grid sets up the
            /// type columns. SetGridCheckboxColumnSettings is called for types 1 to 5 in order, so
            /// the header numbers of the editable columns count up from 1 and match the keys used
            /// by CheckGridCheckboxUsingNumberKeys. All columns are made unsortable by header
            /// click, so row order comes only from sorts set in code.
            /// </summary>
            public void FormatGrids(bool IsPossibleAttendeesGrid, ref MultiSelectDataGridView grd)
            {
                // Visibility
                grd.Columns["EnrollmentFlag"].Visible = false;
                grd.Columns["ChurchParticipation"].Visible = false;
                grd.Columns["IsMember"].Visible = false;
                grd.Columns["PersonID"].Visible = false;
                grd.Columns["Sex"].Visible = false;
                grd.Columns["HouseID"].Visible = false;
                grd.Columns["HouseholdPosition"].Visible = false;
                grd.Columns["RemovedBy"].Visible = false;
                grd.Columns["V"].ReadOnly = true;

                // Read-only columns
                grd.Columns["Sunday School Grade"].ReadOnly = true;

                // Fixes
                grd.Columns["Age"].Width = 50;
                grd.Columns["Age"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grd.Columns["Age"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                grd.Columns["Age"].ReadOnly = true;
                grd.Columns["Sunday School Grade"].Width = 150;
                grd.Columns["Full Name"].Width = 280;

                // The possible grid never shows type flags or the visitor mark.
                if (IsPossibleAttendeesGrid)
                {
                    // Update count, hide fields
                    lblPossibleAttendees.Text = "Possible Attendees (" + grd.RowCount + ")";
                    grd.Columns["1"].Visible = false;
                    grd.Columns["2"].Visible = false;
                    grd.Columns["3"].Visible = false;
                    grd.Columns["4"].Visible = false;
                    grd.Columns["5"].Visible = false;
                    grd.Columns["V"].Visible = false;
                }
                else
                {
                    // Update label
                    lblAttendeesInBatch.Text = "Attendees in batch (" + grd.RowCount + ")";

                    // Fixes
                    grd.Columns["V"].Width = 30;
                    grd.Columns["V"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grd.Columns["Household"].ReadOnly = true;
                    grd.Columns["Full Name"].ReadOnly = true;

                    // Check box configuration is dependant on two things: the Form's type checkboxes and the room on the form's panel...
                    // First, we need to check the location and visiblity of each checkbox
                    SetGridCheckboxColumnSettings(ref grd, ref chkType1, "1");
                    SetGridCheckboxColumnSettings(ref grd, ref chkType2, "2");
                    SetGridCheckboxColumnSettings(ref grd, ref chkType3, "3");
                    SetGridCheckboxColumnSettings(ref grd, ref chkType4, "4");
                    SetGridCheckboxColumnSettings(ref grd, ref chkType5, "5");

                    // This part determines if there's even going to be a place to put a form checkbox...
                    int intTotalTypes = 0;
                    bool[] boolCheckTypes = { chkType1.Checked, chkType2.Checked, chkType3.Checked, chkType4.Checked, chkType5.Checked };
                    foreach (bool eventType in boolCheckTypes)
                    {
                        if (eventType)
                        { intTotalTypes++; };
                    };

                    // Finally, only show the columns if the event has 2+ types
                    if (intTotalTypes < 2)
                    {
                        // With fewer than two checked types there is nothing to choose, so all
                        // type columns are hidden.
                        grd.Columns["1"].Visible = false;
                        grd.Columns["2"].Visible = false;
                        grd.Columns["3"].Visible = false;
                        grd.Columns["4"].Visible = false;
                        grd.Columns["5"].Visible = false;
                    }
                }

                // Sortability
                foreach (DataGridViewColumn column in grd.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }

            /// <summary>
            /// Prompts only while the save button shows the save icon, meaning unsaved work;
            /// answering no keeps the form open. In either answer the dialog result becomes OK when
            /// a save happened during the session and Cancel otherwise. With no pending work the
            /// dialog result is left as it is.
            /// </summary>
            private void frmA_BatchEntryAdvanced_FormClosing(object sender, FormClosingEventArgs e)
            {
                // Prompt if there's unsaved work on exit...
                if (btnSave.Image != null && btnSave.Tag.ToString() != "Check")
                {
                    if (!SS_Messaging.DisplaySanityCheckMsg("You currently have unsaved work. If you exit the window this work will be lost! Are you sure you want to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        e.Cancel = true;
                    }

                    if (HasSaveOccurred)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
            /// <summary>
            /// KeyPreview is on, so these keys reach the form before the focused control. F5 sets
            /// the filter back to everyone and clears both selections; F11 switches between normal
            /// and maximized, and from minimized goes to normal.
            /// </summary>
            private void frmA_BatchEntryAdvanced_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F5) // Reset the form
                {
                    cboWho.SelectedIndex = 0;
                    grdAttendeesInBatch.ClearSelection();
                    grdPossibleAttendees.ClearSelection();
                }
                else if(e.KeyCode == Keys.F11)
                {
                    WindowState = WindowState == FormWindowState.Normal ? FormWindowState.Maximized : FormWindowState.Normal;
                }
            }
            /// <summary>
            /// Keeps the side panels aligned with the middle panel after any resize, including the
            /// maximize at load.
            /// </summary>
            private void frmA_BatchEntryAdvanced_SizeChanged(object sender, EventArgs e)
            {
                ChangePanelLocations();
            }
            /// <summary>
            /// A checkbox cell keeps its new value in edit mode until the cell is left; committing
            /// on the click makes CellValueChanged fire at once, so the type rules apply
            /// immediately.
            /// </summary>
            private void grdAttendeesInBatch_CellContentClick(object sender, DataGridViewCellEventArgs e)
            {
                //commit changes on 1st click (checkbox)
                grdAttendeesInBatch.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            /// <summary>
            /// Acts only when the double-clicked row is the current row and at most one row is
            /// selected, so a double-click never removes a multi-row selection.
            /// </summary>
            private void grdAttendeesInBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex == grdAttendeesInBatch.CurrentRow.Index)
                {
                    if (grdAttendeesInBatch.SelectedRows.Count <= 1)
                    {
                        //Set the currently selected row to true, then add all selected to the batch (only one, but call as a batch)...
                        grdAttendeesInBatch.CurrentRow.Selected = true;
                        if (grdAttendeesInBatch.SelectedRows.Count < 2)
                        {
                            RemovePeopleFromBatch();
                        }
                    }
                }
            }
            /// <summary>
            /// Keeps every batch row with at least one type, which ValidateData requires. When the
            /// current row ends with none checked, the first checked form type is set on it.
            /// Example: a row whose only type 1 is unchecked by the user gets type 1 back if
            /// chkType1 is on; that assignment raises this handler again, which finds one type and
            /// stops. It reads CurrentRow, not the row in the event arguments.
            /// </summary>
            private void grdAttendeesInBatch_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    if (!SuspendDataSourceRefreshFlag)
                    {
                        // Try to show the save icon
                        TryShowSaveIcon();

                        // Set a count var...
                        int intCheckBoxesChecked = 0;
                        for (int intBox = 1; intBox < 6; intBox++)
                        {
                            if ((bool)grdAttendeesInBatch.CurrentRow.Cells[intBox.ToString()].Value == true)
                            {
                                intCheckBoxesChecked++;
                            }
                        }
                        
                        //If zero, assign the row a leftover checkbox in this order: chkType1, chkType2, chkType3, chkType4, then chkType5
                        if (intCheckBoxesChecked == 0)
                        {
                            if (this.chkType1.Checked)
                            {
                                grdAttendeesInBatch.CurrentRow.Cells["1"].Value = true;
                            }
                            else if (this.chkType2.Checked)
                            {
                                grdAttendeesInBatch.CurrentRow.Cells["2"].Value = true;
                            }
                            else if (this.chkType3.Checked)
                            {
                                grdAttendeesInBatch.CurrentRow.Cells["3"].Value = true;
                            }
                            else if (this.chkType4.Checked)
                            {
                                grdAttendeesInBatch.CurrentRow.Cells["4"].Value = true;
                            }
                            else if (this.chkType5.Checked)
                            {
                                grdAttendeesInBatch.CurrentRow.Cells["5"].Value = true;
                            }

                            // Reset the selection
                            pnlMiddleControls.Focus();
                            grdAttendeesInBatch.Focus();
                        }

                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
            }
            private void grdAttendeesInBatch_KeyDown(object sender, KeyEventArgs e)
            {
                // SuppressKeyPress stops the grid from also moving to the next row on Enter.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    btnRemoveOne.PerformClick();
                }
            }
            /// <summary>
            /// Digits 1 to 5 toggle a type column through CheckGridCheckboxUsingNumberKeys. Space
            /// on a cell outside the first five columns, which are the type columns, clears the
            /// search box.
            /// </summary>
            private void grdAttendeesInBatch_KeyPress(object sender, KeyPressEventArgs e)
            {
                try
                {
                    if (e.KeyChar == (char)Keys.Space)
                    {
                        // Prevents the grid from messing up the type observation...
                        if (grdAttendeesInBatch.SelectedRows.Count > 0)
                        {
                            if (grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[0] && grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[1] && grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[2] && grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[3] && grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[4])
                            {
                                txtAttendeesInBatchSearch.Text = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        if (e.KeyChar == '1')
                        {
                            CheckGridCheckboxUsingNumberKeys(1);
                        }
                        else if (e.KeyChar == '2')
                        {
                            CheckGridCheckboxUsingNumberKeys(2);
                        }
                        else if (e.KeyChar == '3')
                        {
                            CheckGridCheckboxUsingNumberKeys(3);
                        }
                        else if (e.KeyChar == '4')
                        {
                            CheckGridCheckboxUsingNumberKeys(4);
                        }
                        else if (e.KeyChar == '5')
                        {
                            CheckGridCheckboxUsingNumberKeys(5);
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                
            }
            /// <summary>
            /// Left arrow moves focus to the possible grid unless the current cell is one of the
            /// first five, the type columns. With more than one row selected the user must confirm
            /// first. The possible grid must have rows so it has a current row to select.
            /// </summary>
            private void grdAttendeesInBatch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
            {
                if (e.KeyCode == Keys.Left && grdPossibleAttendees.Rows.Count > 0)
                {
                    // Prevents odd checkbox behavior when space is pressed and the user was on the one of the checkbox columns...
                    if (grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[0] && grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[1] && grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[2] && grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[3] && grdAttendeesInBatch.CurrentCell != grdAttendeesInBatch.CurrentRow.Cells[4])
                    {
                        if (grdAttendeesInBatch.SelectedRows.Count < 2)
                        {
                            txtAttendeesInBatchSearch.Text = string.Empty;
                            grdPossibleAttendees.Focus();
                            grdPossibleAttendees.CurrentRow.Selected = true;
                        }
                        else
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("You have multiple attendees selected! If you change grids you will lose this work. Do you wish to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                txtAttendeesInBatchSearch.Text = string.Empty;
                                grdPossibleAttendees.Focus();
                                grdPossibleAttendees.CurrentRow.Selected = true;
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Keeps the two grids' selections apart: while the user works in the batch grid or its
            /// search box, the possible grid's selection is cleared and the menu is rebuilt for the
            /// batch grid, except during select-all loops.
            /// </summary>
            private void grdAttendeesInBatch_SelectionChanged(object sender, EventArgs e)
            {
                if (!SuspendDataSourceRefreshFlag)
                {
                    // This helps to clear off the Possible Attendee grid's selection...
                    if (grdAttendeesInBatch.Focused || txtAttendeesInBatchSearch.Focused)
                    {
                        grdPossibleAttendees.ClearSelection();

                        // Actions based on grid selection changes...
                        if (!PerformingSelectAll)
                        {
                            CreateMenuStrip(ref grdAttendeesInBatch, false);
                        }
                    }
                }
            }
            /// <summary>
            /// Same rule as the batch grid's double-click, adding instead of removing.
            /// </summary>
            private void grdPossibleAttendees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex == grdPossibleAttendees.CurrentRow.Index)
                {
                    if (grdPossibleAttendees.SelectedRows.Count <= 1)
                    {
                        //Set the currently selected row to true, then add all selected to the batch (only one, but call as a batch)...
                        grdPossibleAttendees.CurrentRow.Selected = true;
                        if (grdPossibleAttendees.SelectedRows.Count < 2)
                        {
                            AddPeopleToBatch();
                        }
                    }
                }
            }
            /// <summary>
            /// Enter adds the selection; SuppressKeyPress stops the grid's own move to the next
            /// row.
            /// </summary>
            private void grdPossibleAttendees_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    btnAddOne.PerformClick();
                }
            }
            /// <summary>
            /// Space is handled by MultiSelectDataGridView as a selection toggle; here it also
            /// clears the search box when rows are selected.
            /// </summary>
            private void grdPossibleAttendees_KeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == (char)Keys.Space)
                {
                    // Prevents the grid from messing up when search text has a length...
                    if (grdPossibleAttendees.SelectedRows.Count > 0)
                    {
                        txtPossibleAttendeesSearch.Text = string.Empty;
                    }
                }
            }
            /// <summary>
            /// Scrolls horizontally back to the Household column whenever focus leaves the grid.
            /// </summary>
            private void grdPossibleAttendees_Leave(object sender, EventArgs e)
            {
                // This is a fix to reset the grid to the #1 column on a loss of focus. This makes scolling on new selections work WAY better.
                grdPossibleAttendees.FirstDisplayedScrollingColumnIndex = grdPossibleAttendees.Columns["Household"].Index;
            }
            /// <summary>
            /// Mirror of the batch grid's Left arrow: Right moves focus to the batch grid, selects
            /// its current row and makes its Household cell current so the caret is off the type
            /// columns.
            /// </summary>
            private void grdPossibleAttendees_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
            {
                try
                {
                    if (e.KeyCode == Keys.Right && grdAttendeesInBatch.Rows.Count > 0)
                    {
                        if (grdPossibleAttendees.SelectedRows.Count < 2)
                        {
                            txtPossibleAttendeesSearch.Text = string.Empty;
                            grdAttendeesInBatch.Focus();

                            // Prevents the grid from smooshing all rows when focus is changing...
                            grdAttendeesInBatch.CurrentRow.Selected = true;
                            grdAttendeesInBatch.CurrentCell = grdAttendeesInBatch.CurrentRow.Cells["Household"];
                        }
                        else
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("You have multiple attendees selected! If you change grids you will lose this work. Do you wish to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                txtPossibleAttendeesSearch.Text = string.Empty;
                                grdAttendeesInBatch.Focus();

                                // Prevents the grid from smooshing all rows when focus is changing...
                                grdAttendeesInBatch.CurrentRow.Selected = true;
                                grdAttendeesInBatch.CurrentCell = grdAttendeesInBatch.CurrentRow.Cells["Household"];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
            }
            /// <summary>
            /// Mirror of the batch grid's handler: work in the possible grid clears the batch
            /// grid's selection and rebuilds the menu for the possible grid.
            /// </summary>
            private void grdPossibleAttendees_SelectionChanged(object sender, EventArgs e)
            {
                if (!SuspendDataSourceRefreshFlag)
                {
                    // This helps to clear off the Selected Attendee grid's selection...
                    if (grdPossibleAttendees.Focused || txtPossibleAttendeesSearch.Focused)
                    {
                        grdAttendeesInBatch.ClearSelection();

                        // Actions based on button commands...
                        if (!PerformingSelectAll)
                        {
                            CreateMenuStrip(ref grdPossibleAttendees, true);
                        }
                    }
                }
            }
            /// <summary>
            /// Collects the SortMethod column of every row the grid shows, duplicates included, as
            /// suggestions for the search box. Assigning null and then reading
            /// AutoCompleteCustomSource yields a new empty collection, so earlier names are
            /// dropped. The source is switched off while the collection is rebuilt and back on
            /// afterwards.
            /// </summary>
            public void LoadAutoCompleteData(MultiSelectDataGridView grd, ref CtlSSTextBox txt)
            {
                // Store the names in a list
                List<string> strNames = new List<string>();
                foreach (DataGridViewRow gridRow in grd.Rows)
                {
                    strNames.Add(gridRow.Cells[SortMethod].Value.ToString());
                }

                // Fill the Autocomplete collection for the textbox
                txt.AutoCompleteSource = AutoCompleteSource.None;
                txt.AutoCompleteCustomSource = null;
                foreach (string name in strNames)
                {
                    txt.AutoCompleteCustomSource.Add(name);
                }
                txt.AutoCompleteMode = AutoCompleteMode.Suggest;
                txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
            /// <summary>
            /// Each item pairs a key, which cboWho_SelectedIndexChanged branches on, with its
            /// display text. The mintWhoIndex fields refer to positions in this list, and
            /// intDefault is a position too. After Items.Clear the index is -1, so setting it here
            /// raises the change handler.
            /// </summary>
            public void LoadCombo_Who(int intDefault = 0)
            {
                cboWho.Items.Clear();
                cboWho.ValueMember = SS_KeyFieldName;
                cboWho.DisplayMember = SS_ValueFieldName;

                cboWho.Items.Add(new SS_KeyValuePair(0, "(everyone)"));
                cboWho.Items.Add(new SS_KeyValuePair(17, "Current members, visitors"));
                cboWho.Items.Add(new SS_KeyValuePair(10, "Current members"));
                cboWho.Items.Add(new SS_KeyValuePair(13, "All members"));
                cboWho.Items.Add(new SS_KeyValuePair(23, "Enrollees"));
                cboWho.Items.Add(new SS_KeyValuePair(14, "Visitors"));
                cboWho.Items.Add(new SS_KeyValuePair(15, "All non-members"));
                cboWho.Items.Add(new SS_KeyValuePair(24, "All in " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "")));
                cboWho.Items.Add(new SS_KeyValuePair(1, $"* For a subgroup"));
                cboWho.Items.Add(new SS_KeyValuePair(2, $"* For a list or grade"));
                cboWho.Items.Add(new SS_KeyValuePair(18, "Deceased"));
                
                cboWho.SelectedIndex = intDefault;
            }
            /// <summary>
            /// Attached to both search boxes. Enter searches the grid that belongs to the box,
            /// chosen by the box's Name; on a match that grid gets focus and both boxes are
            /// cleared. Enter in an empty box just moves focus to the grid.
            /// </summary>
            protected void OnEnterDown(object sender, KeyEventArgs e)
            {
                try
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // Convert the sender to a textbox object
                        CtlSSTextBox txtSearch = (CtlSSTextBox)sender;

                        // Based on the textbox name, determine which grid we need to search
                        MultiSelectDataGridView grd = txtSearch.Name == "txtAttendeesInBatchSearch" ? grdAttendeesInBatch : grdPossibleAttendees;

                        // Search only if there are rows in the grid && the textbox length is greater than 0
                        if (grd.RowCount > 0 && txtSearch.Text.Length > 0)
                        {
                            if (e.KeyCode == Keys.Return && PerformGridSearch(ref grd, ref txtSearch))
                            {
                                grd.Focus();

                                // Clear both grids' searches
                                txtAttendeesInBatchSearch.Text = string.Empty;
                                txtPossibleAttendeesSearch.Text = string.Empty;
                            }
                        }
                        else if(grd.RowCount > 0 && txtSearch.Text.Length == 0)
                        {
                            grd.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
            }
            /// <summary>
            /// Letters typed in either grid are forwarded to that grid's search box: the box gets
            /// focus, SendKeys sends the letter to it, the caret goes to the end and a search runs.
            /// Backspace, char 8, empties the search box. Attached alongside the designer's
            /// KeyPress handlers.
            /// </summary>
            protected void OnGridKeystroke(object sender, KeyPressEventArgs e)
            {
                try
                {
                    char key = Convert.ToChar(e.KeyChar);
                    MultiSelectDataGridView grd = (MultiSelectDataGridView)sender;
                    CtlSSTextBox txtSearch = grd.Name == "grdAttendeesInBatch" ? txtAttendeesInBatchSearch : txtPossibleAttendeesSearch;
                    if (char.IsLetter(key))
                    {
                        txtSearch.Focus();
                        SendKeys.Send(key.ToString());
                        txtSearch.SelectionLength = 0;
                        txtSearch.SelectionStart = txtSearch.TextLength;

                        PerformGridSearch(ref grd, ref txtSearch);
                    }
                    else if (key == 8) // backspace!
                    {
                        if (txtSearch.TextLength > 0)
                        {
                            txtSearch.Text = string.Empty;
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
            }
            /// <summary>
            /// If a change leaves all five unchecked, the first visible one in order 1 to 5 is
            /// checked again. Example: with types 2 and 3 visible and only 3 checked, unchecking 3
            /// checks 2. Checking it raises this handler again, which finds a checked box and
            /// stops.
            /// </summary>
            protected void OnTypeChecked(object sender, EventArgs e)
            {
                // Prevent the user from unchecking all the checkboxes
                CheckBox[] checkboxes = { chkType1, chkType2, chkType3, chkType4, chkType5 };
                bool boolAnyChecked = false;
                foreach (var chk in checkboxes)
                {
                    if (chk.Checked)
                    {
                        boolAnyChecked = true;
                        break;
                    }
                }

                // Note: the > 0 logic for UDTs is inherent based on the way that its loaded, so there's no need for that here...
                if (!boolAnyChecked)
                {
                    if (chkType1.Visible) { chkType1.Checked = true; }
                    else if (chkType2.Visible) { chkType2.Checked = true; }
                    else if (chkType3.Visible) { chkType3.Checked = true; }
                    else if (chkType4.Visible) { chkType4.Checked = true; }
                    else if (chkType5.Visible) { chkType5.Checked = true; }
                }
            }
            /// <summary>
            /// Finds the first row, in display order, whose SortMethod column starts with the
            /// trimmed search text, ignoring case, and makes its Household cell current while
            /// keeping the earlier selection. Returns false for blank text or no match. Example:
            /// with SortMethod "Full Name", typing sm stops at the first name beginning with Sm.
            /// </summary>
            public bool PerformGridSearch(ref MultiSelectDataGridView grd, ref CtlSSTextBox txt)
            {
                bool SearchHadResults = false;
                if (txt.Text.Trim().Length > 0)
                {
                    foreach (DataGridViewRow gridRow in grd.Rows)
                    {
                        // See if the row's value starts with the search text... Then see if the search text length is not longer than the
                        // value length...
                        if (gridRow.Cells[SortMethod].Value.ToString().StartsWith(txt.Text.Trim(), true, null) && txt.Text.Trim().Length <= gridRow.Cells[SortMethod].Value.ToString().Length)
                        {
                            // Determine if there's any selected cells
                            DataGridViewSelectedCellCollection selected = null;

                            // Change selection of the search-result row
                            bool bSelected = gridRow.Selected;

                            // Set the focus
                            selected = grd.SelectedCells;
                            // Moving CurrentCell changes the selection, so the row's previous
                            // selected state is put back on the new cell and the cells selected
                            // before are reselected by KeepSelected; the grid then scrolls the
                            // found row to the top.
                            grd.CurrentCell = gridRow.Cells["Household"];
                            grd.CurrentCell.Selected = bSelected;
                            grd.KeepSelected(selected);
                            SearchHadResults = true;
                            
                            // Set the scroll
                            grd.FirstDisplayedScrollingRowIndex = grd.CurrentRow.Index;
                            break;
                        }
                    }
                }
                return SearchHadResults;
            }
            /// <summary>
            /// The two radios share a panel, so checking Person unchecks Household and this handler
            /// runs for both. Household order sorts by household name, HouseID, position and
            /// descending age; person order sorts both grids by Full Name. On the church-school
            /// filter the possible grid always sorts by grade then name. Colors, selection,
            /// autocomplete lists and search text are reset afterwards.
            /// </summary>
            private void rdoSortByHouse_CheckedChanged(object sender, EventArgs e)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    SortMethod = rdoSortByHouse.Checked ? "Household" : "Full Name";

                    // Autocomplete is to be presorted before this method is run...
                    if (cboWho.SelectedIndex != mintWhoIndex_ChurchSchool)
                    {
                        if (SortMethod == "Household")
                        {
                            DataView dv = mdtPossibleAttendees.DefaultView;
                            dv.Sort = "Household ASC, HouseID ASC, HouseholdPosition ASC, Age DESC";
                            grdPossibleAttendees.DataSource = dv;

                            dv = mdtAttendeesInBatch.DefaultView;
                            dv.Sort = "Household ASC, HouseID ASC";
                            grdAttendeesInBatch.DataSource = dv;
                        }
                        else
                        {
                            grdPossibleAttendees.Sort(grdPossibleAttendees.Columns["Full Name"], ListSortDirection.Ascending);
                            grdAttendeesInBatch.Sort(grdAttendeesInBatch.Columns["Full Name"], ListSortDirection.Ascending);
                        }
                    }
                    else
                    {
                        if (SortMethod == "Household")
                        {
                            DataView dv = mdtPossibleAttendees.DefaultView;
                            dv.Sort = "[Sunday School Grade] ASC, [Full Name] ASC";
                            grdPossibleAttendees.DataSource = dv;
                            dv = mdtAttendeesInBatch.DefaultView;
                            dv.Sort = "Household ASC, HouseID ASC";
                            grdAttendeesInBatch.DataSource = dv;
                        }
                        else
                        {
                            DataView dv = mdtPossibleAttendees.DefaultView;
                            dv.Sort = "[Sunday School Grade] ASC, [Full Name] ASC";
                            grdPossibleAttendees.DataSource = dv;
                            grdAttendeesInBatch.Sort(grdAttendeesInBatch.Columns["Full Name"], ListSortDirection.Ascending);
                        }
                    }

                    // Re-do the row coloring
                    if (cboWho.SelectedIndex != mintWhoIndex_ChurchSchool)
                    {
                        RecolorRows(ref grdPossibleAttendees, Color.LightCyan, false);
                    }
                    else
                    {
                        RecolorRows(ref grdPossibleAttendees, Color.LightCyan, true);
                    }
                    RecolorRows(ref grdAttendeesInBatch, Color.Honeydew, false);
                    grdAttendeesInBatch.ClearSelection();
                    grdPossibleAttendees.ClearSelection();
                    LoadAutoCompleteData(grdPossibleAttendees, ref txtPossibleAttendeesSearch);
                    LoadAutoCompleteData(grdAttendeesInBatch, ref txtAttendeesInBatchSearch);
                    txtAttendeesInBatchSearch.Clear();
                    txtPossibleAttendeesSearch.Clear();
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            /// <summary>
            /// In household mode rows are banded: the color switches each time the HouseID, or the
            /// grade when bSortedByChurchSchool is set, differs from the previous row, and the
            /// alternating style is set to white so it does not mix in. Example: HouseIDs 5, 5, 9,
            /// 9, 3 give white, white, color, color, white. In person mode only the alternating row
            /// color is set.
            /// </summary>
            public void RecolorRows(ref MultiSelectDataGridView grd, Color color, bool bSortedByChurchSchool)
            {
                if (SortMethod == "Household")
                {
                    if (!bSortedByChurchSchool)
                    {
                        grd.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
                        int intCachedHouse = 0;
                        bool bColor = false;
                        foreach (DataGridViewRow gridRow in grd.Rows)
                        {
                            if (intCachedHouse != int.Parse(gridRow.Cells["HouseID"].Value.ToString()))
                            {
                                intCachedHouse = int.Parse(gridRow.Cells["HouseID"].Value.ToString());
                                bColor = !bColor;
                            }

                            if (bColor)
                            {
                                gridRow.DefaultCellStyle.BackColor = Color.White;
                            }
                            else
                            {
                                gridRow.DefaultCellStyle.BackColor = color;
                            }
                        }
                    }
                    else
                    {
                        grd.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
                        string strCachedSchool = string.Empty;
                        bool bColor = false;
                        foreach (DataGridViewRow gridRow in grd.Rows)
                        {
                            if (strCachedSchool != gridRow.Cells["Sunday School Grade"].Value.ToString())
                            {
                                strCachedSchool = gridRow.Cells["Sunday School Grade"].Value.ToString();
                                bColor = !bColor;
                            }

                            if (bColor)
                            {
                                gridRow.DefaultCellStyle.BackColor = Color.White;
                            }
                            else
                            {
                                gridRow.DefaultCellStyle.BackColor = color;
                            }
                        }
                    }
                }
                else
                {
                    grd.AlternatingRowsDefaultCellStyle.BackColor = color;
                }
            }
            /// <summary>
            /// Mirror of AddEntireHousehold_Click for the batch grid, ending with the Remove
            /// button.
            /// </summary>
            private void RemoveEntireHousehold_Click(object sender, EventArgs e)
            {
                // Get all the distinct households from the selected rows
                List<int> intHouses = new List<int>();
                foreach (DataGridViewRow row in grdAttendeesInBatch.SelectedRows)
                {
                    intHouses.Add(int.Parse(row.Cells["HouseID"].Value.ToString()));
                }

                // Now iterate through the whole grid and pull up any other matches
                foreach (DataGridViewRow row in grdAttendeesInBatch.Rows)
                {
                    if (intHouses.Contains(int.Parse(row.Cells["HouseID"].Value.ToString())))
                    {
                        row.Selected = true;
                    }
                }

                // Then send it all to the batch...
                btnRemoveOne.PerformClick();
            }
            /// <summary>
            /// Moves every selected batch row back to the possible table; the rows are collected
            /// during the loop and removed from mdtAttendeesInBatch after it. Whether the returned
            /// people show depends on the possible table's current filter. Counts, autocomplete
            /// lists, colors and scroll positions are then refreshed; nothing is written to the
            /// database.
            /// </summary>
            public void RemovePeopleFromBatch()
            {
                try
                {
                    if (grdAttendeesInBatch.SelectedRows.Count > 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Try to show the save icon
                        TryShowSaveIcon();

                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();

                            // To find the position where the added rows will land, create a var to hold the last selected PersonID...
                            int intPersonID = 0;

                            // To remove from the datatable, we need to enumerate and store a list of items to remove...
                            List<DataRow> drRefIds = new List<DataRow>();

                            // Iterate through each selected row and store the person's data. Then delete it from the Possible Attendees grid.
                            foreach (DataGridViewRow selectedRow in grdAttendeesInBatch.SelectedRows)
                            {
                                // Get the PersonID
                                intPersonID = int.Parse(selectedRow.Cells["PersonID"].Value.ToString());

                                // Add to Possible Attendees
                                var drAdded = (selectedRow.DataBoundItem as DataRowView).Row;
                                // Flags are cleared because the possible grid hides these columns
                                // and AddPeopleToBatch stamps them again when the person is added
                                // back.
                                drAdded["1"] = false;
                                drAdded["2"] = false;
                                drAdded["3"] = false;
                                drAdded["4"] = false;
                                drAdded["5"] = false;
                                mdtPossibleAttendees.Rows.Add(drAdded.ItemArray);

                                // We cannot remove items from a collection while iterating, nor is there a way to delete multiple rows from a table at once.
                                // You also don't want to try to delete rows from a datatable from a datagridview, because that flags the datagridview as "modified"
                                // That doesn't look good to the end user, so a small iteration with a list of references is required...
                                drRefIds.Add(drAdded);
                            }

                            foreach (var drRef in drRefIds)
                            {
                                mdtAttendeesInBatch.Rows.Remove(drRef);
                            }

                            // Next, iterate through the grid to find the position of the last one stored to var intPersonID. Then move the scroll to that position to ensure 
                            // the grid isn't jumping around...
                            int intLastScrollPosition = 0;
                            // Finds where the last person moved landed in the possible grid; index
                            // 0 is used when they are not shown.
                            foreach (DataGridViewRow row in grdPossibleAttendees.Rows)
                            {
                                if (int.Parse(row.Cells["PersonID"].Value.ToString()) == intPersonID)
                                {
                                    intLastScrollPosition = row.Index;
                                }
                            }

                            // This will make the labels show # of people in that grid
                            lblPossibleAttendees.Text = "Possible Attendees (" + grdPossibleAttendees.RowCount + ")";
                            lblAttendeesInBatch.Text = "Attendees in batch (" + grdAttendeesInBatch.RowCount + ")";

                            // Re-load autocomplete data
                            LoadAutoCompleteData(grdPossibleAttendees, ref txtPossibleAttendeesSearch);
                            LoadAutoCompleteData(grdAttendeesInBatch, ref txtAttendeesInBatchSearch);

                            // Re-do the row coloring
                            if(cboWho.SelectedIndex != mintWhoIndex_ChurchSchool)
                            {
                                RecolorRows(ref grdPossibleAttendees, Color.LightCyan, false);
                            }
                            else
                            {
                                RecolorRows(ref grdPossibleAttendees, Color.LightCyan, true);
                            }
                            RecolorRows(ref grdAttendeesInBatch, Color.Honeydew, false);

                            // Fix scroll positions
                            grdPossibleAttendees.CurrentCell = grdPossibleAttendees.Rows[intLastScrollPosition].Cells["Full Name"];
                            // The CurrentCell assignment above scrolls the possible grid to that
                            // person; this clears the highlight it left.
                            grdPossibleAttendees.ClearSelection();

                            // Same scroll adjustment as in AddPeopleToBatch, applied to the batch
                            // grid when it keeps more than five rows.
                            if (grdAttendeesInBatch.Rows.Count > 5)
                            {
                                int FirstDisplayedRow = grdAttendeesInBatch.FirstDisplayedScrollingRowIndex;
                                int DisplayableRows = grdAttendeesInBatch.DisplayedRowCount(true);
                                int LastDisplayedRow = FirstDisplayedRow + DisplayableRows - 2;

                                if (grdAttendeesInBatch.SelectedRows.Count > 0)
                                {
                                    if (grdAttendeesInBatch.SelectedRows[grdAttendeesInBatch.SelectedRows.Count - 1].Index >= LastDisplayedRow && LastDisplayedRow > -1)
                                    {
                                        grdAttendeesInBatch.FirstDisplayedScrollingRowIndex = LastDisplayedRow;
                                    }
                                }
                                else if (grdAttendeesInBatch.Rows.Count > 0)
                                {
                                    grdAttendeesInBatch.Rows[grdAttendeesInBatch.Rows.Count - 1].Cells["Household"].Selected = true;
                                }
                            }
                            grdAttendeesInBatch.ClearSelection();
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            /// <summary>
            /// This and the three handlers below loop over every row with PerformingSelectAll
            /// raised, then rebuild the menu once for that grid.
            /// </summary>
            private void SelectAllAttendeesInBatch_Click(object sender, EventArgs e)
            {
                // This boolean will reduce redundant data grid updates...
                PerformingSelectAll = true;
                Cursor.Current = Cursors.WaitCursor;
                foreach (DataGridViewRow row in grdAttendeesInBatch.Rows)
                {
                    row.Selected = true;
                }
                PerformingSelectAll = false;
                CreateMenuStrip(ref grdAttendeesInBatch, false);
                Cursor.Current = Cursors.Default;
            }
            private void SelectAllPossibleAttendees_Click(object sender, EventArgs e)
            {
                Cursor.Current = Cursors.WaitCursor;

                // This boolean will reduce redundant data grid updates...
                PerformingSelectAll = true;
                foreach (DataGridViewRow row in grdPossibleAttendees.Rows)
                {
                    row.Selected = true;
                }
                PerformingSelectAll = false;
                CreateMenuStrip(ref grdPossibleAttendees, true);
                Cursor.Current = Cursors.Default;
            }
            /// <summary>
            /// Called for types 1 to 5 in order. A checked type's column gets as header the count
            /// of type columns already editable plus one, and becomes editable; an unchecked type's
            /// column is hidden. Example: types 1 and 3 checked give column "1" the header 1 and
            /// column "3" the header 2. The refresh flag is raised meanwhile so the column changes
            /// are not treated as edits.
            /// </summary>
            public void SetGridCheckboxColumnSettings(ref MultiSelectDataGridView grd, ref CheckBox chk, string strNumber)
            {
                // First, determine the column number that we should put the column in...
                if (chk.Checked)
                {
                    SuspendDataSourceRefreshFlag = true;
                    bool[] readOnly = {grd.Columns["1"].ReadOnly, grd.Columns["2"].ReadOnly, grd.Columns["3"].ReadOnly, grd.Columns["4"].ReadOnly, grd.Columns["5"].ReadOnly};
                    int intColumnCounter = 0;
                    foreach (bool isReadOnly in readOnly)
                    {
                        if (!isReadOnly)
                            intColumnCounter++;
                    }

                    grd.Columns[strNumber].HeaderText = (intColumnCounter + 1).ToString();
                    grd.Columns[strNumber].Width = 30;
                    grd.Columns[strNumber].ReadOnly = false;
                    grd.Columns[strNumber].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    SuspendDataSourceRefreshFlag = false;
                }
                else
                {
                    grd.Columns[strNumber].Visible = false;
                }
            }
            /// <summary>
            /// The batch grid is filled first because the possible fill drops anyone already in
            /// mdtAttendeesInBatch. The possible grid starts filtered to household positions below
            /// 5 until a "Who?" choice replaces the filter.
            /// </summary>
            public void SetupGrids(OleDbConnection cnn)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    FillGridFromDataTable(cnn, ref grdAttendeesInBatch, ref txtAttendeesInBatchSearch, ref lblAttendeesInBatch, mdtAttendeesInBatch, CreateDataGridSQLString(cnn, false), false);
                    LoadAutoCompleteData(grdAttendeesInBatch, ref txtAttendeesInBatchSearch);

                    FillGridFromDataTable(cnn, ref grdPossibleAttendees, ref txtPossibleAttendeesSearch, ref lblPossibleAttendees, mdtPossibleAttendees, CreateDataGridSQLString(cnn, true), true);
                    mdtPossibleAttendees.DefaultView.RowFilter = "HouseholdPosition < 5";
                    grdPossibleAttendees.DataSource = mdtPossibleAttendees;
                    LoadAutoCompleteData(grdPossibleAttendees, ref txtPossibleAttendeesSearch);
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            /// <summary>
            /// Both menu sort items only set a radio button; rdoSortByHouse_CheckedChanged does the
            /// sorting.
            /// </summary>
            private void sortByHousehold_Click(object sender, EventArgs e)
            {
                rdoSortByHouse.Checked = true;
            }
            private void sortByPerson_Click(object sender, EventArgs e)
            {
                rdoSortByPerson.Checked = true;
            }
            /// <summary>
            /// The save button encodes the batch state: no image means no change since opening, the
            /// save icon with Tag "Save" means unsaved changes, and the checkmark with Tag "Check"
            /// means saved. This switches to the unsaved state unless the refresh flag is raised.
            /// </summary>
            public void TryShowSaveIcon()
            {
                // Try to show the save icon
                if (!SuspendDataSourceRefreshFlag && btnSave.Image != Properties.Resources.Save_16x)
                {
                    btnSave.Image = Properties.Resources.Save_16x;
                    btnSave.Tag = "Save";
                    HasDataChanged = true;
                    IsGreenCheckShown = false;
                }
            }
            private void UnselectAllAttendeesInBatch_Click(object sender, EventArgs e)
            {
                Cursor.Current = Cursors.WaitCursor;

                // This boolean will reduce redundant data grid updates...
                PerformingSelectAll = true;
                foreach (DataGridViewRow row in grdAttendeesInBatch.Rows)
                {
                    row.Selected = false;
                }
                PerformingSelectAll = false;
                CreateMenuStrip(ref grdAttendeesInBatch, false);
                Cursor.Current = Cursors.Default;
            }
            private void UnselectAllPossibleAttendees_Click(object sender, EventArgs e)
            {
                Cursor.Current = Cursors.WaitCursor;

                // This boolean will reduce redundant data grid updates...
                PerformingSelectAll = true;
                foreach (DataGridViewRow row in grdPossibleAttendees.Rows)
                {
                    row.Selected = false;
                }
                PerformingSelectAll = false;
                CreateMenuStrip(ref grdPossibleAttendees, true);
                Cursor.Current = Cursors.Default;
            }
            /// <summary>
            /// Called once from Setup_UI after loading; the grid KeyPress handlers added here run
            /// in addition to the ones the designer attached.
            /// </summary>
            public void WireUpEventHandlers()
            {
                this.txtPossibleAttendeesSearch.KeyDown += new KeyEventHandler(this.OnEnterDown);
                this.txtAttendeesInBatchSearch.KeyDown += new KeyEventHandler(this.OnEnterDown);
                this.grdPossibleAttendees.KeyPress += new KeyPressEventHandler(this.OnGridKeystroke);
                this.grdAttendeesInBatch.KeyPress += new KeyPressEventHandler(this.OnGridKeystroke);

                this.chkType1.CheckedChanged += new System.EventHandler(this.OnTypeChecked);
                this.chkType2.CheckedChanged += new System.EventHandler(this.OnTypeChecked);
                this.chkType3.CheckedChanged += new System.EventHandler(this.OnTypeChecked);
                this.chkType4.CheckedChanged += new System.EventHandler(this.OnTypeChecked);
                this.chkType5.CheckedChanged += new System.EventHandler(this.OnTypeChecked);
            }
            private void btnHelp_Click(object sender, EventArgs e)
            {
                SS_Help.LaunchHelp(SS_Help.WebHelpID_A_BatchEntryAdvanced);
            }

        #endregion

        #region "Classes"
            /// <summary>
            /// Grid that lets rows join or leave the selection without Ctrl. A left click on a data
            /// cell toggles that row while keeping the other selected rows, arrow keys move the
            /// current cell without changing the selection, and Space toggles the current row. The
            /// first six columns, the type flags and V in this form's tables, keep the normal click
            /// behavior so their checkboxes can be clicked.
            /// </summary>
            public class MultiSelectDataGridView : DataGridView
            {
                /// <summary>
                /// The bound table's own view, given after the table (the sort), is the list the grid shows already: the
                /// grid keeps its columns as FormatGrids left them (Mono would make them anew, hidden columns shown).
                /// </summary>
                public new object DataSource
                {
                    get { return base.DataSource; }
                    // Skipped only when the new value is the DefaultView of the table already
                    // bound; a different table, a view of another table, or null is passed on to
                    // the base grid.
                    set { if (!(value is DataView dv && base.DataSource is DataTable dt && dt.DefaultView == dv)) base.DataSource = value; }
                }

                /// <summary>
                /// Allow multiselect without CTRL when the clicked cell is already selected
                /// </summary>
                /// <param name="e"></param>
                protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
                {
                    // Only the left button is handled; for other buttons the base handler is not
                    // called at all.
                    DataGridViewSelectedCellCollection selected = null;
                    bool bSelected = false;
                    if (e.Button == MouseButtons.Left)
                    {
                        // Since we enable multi-select to be able to delete multiple rows at once,
                        // user presses down the mouse between two row selections the wrong selection happens.
                        if (e.RowIndex > -1)
                        {
                            // For a data cell the clicked row's selection is flipped: the current
                            // selection is saved, Household becomes the current cell, the saved
                            // cells are reselected and the row gets its flipped state. Example:
                            // rows 2 and 4 selected, clicking row 7 adds it; clicking row 4 again
                            // removes only row 4.
                            if ((e.ColumnIndex > 5))
                            {
                                bSelected = this.Rows[e.RowIndex].Selected == false;
                                selected = this.SelectedCells;
                                this.CurrentCell = this.Rows[e.RowIndex].Cells["Household"];
                                KeepSelected(selected);
                                this.Rows[e.RowIndex].Selected = bSelected;
                            }
                            else
                            {
                                base.OnCellMouseDown(e);
                            }
                        }
                        else
                        {
                            base.OnCellMouseDown(e);
                        }
                    }

                }

                /// <summary>
                /// Keep selection on non-clicked cell when the selected cell is already selected
                /// </summary>
                /// <param name="e"></param>
                /// <returns></returns>
                protected override bool ProcessDataGridViewKey(KeyEventArgs e)
                {
                    // Arrow keys save the selected cells, let the base move the current cell, then
                    // deselect the new current row and reselect the saved cells, so the row moved
                    // onto stays selected only if it was before. Space passes no key to the base
                    // and flips the current row's selection. Other keys pass through unchanged;
                    // with no rows nothing is handled. Errors are reported and the key treated as
                    // unhandled.
                    try
                    {
                        if (this.RowCount > 0)
                        {
                            KeyEventArgs ex = null;
                            DataGridViewSelectedCellCollection selected = null;
                            bool bSelected = false;
                            switch (e.KeyCode)
                            {
                                case Keys.Down:
                                    ex = new KeyEventArgs(Keys.Down);
                                    selected = this.SelectedCells;
                                    break;
                                case Keys.Up:
                                    ex = new KeyEventArgs(Keys.Up);
                                    selected = this.SelectedCells;
                                    break;
                                case Keys.Right:
                                    ex = new KeyEventArgs(Keys.Right);
                                    selected = this.SelectedCells;
                                    break;
                                case Keys.Left:
                                    ex = new KeyEventArgs(Keys.Left);
                                    selected = this.SelectedCells;
                                    break;
                                case Keys.Space:
                                    // Keys.None is not a key the base acts on, so Space only flips
                                    // the current row further down.
                                    ex = new KeyEventArgs(Keys.None);
                                    bSelected = this.CurrentCell.Selected == false;
                                    break;
                                default:
                                    ex = e;
                                    break;
                            }
                            bool res = base.ProcessDataGridViewKey(ex);
                            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left || e.KeyCode == Keys.Space)
                            {
                                CurrentRow.Selected = bSelected;
                                KeepSelected(selected);
                            }
                            return res;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                        return false;
                    }
                    

                }
                /// <summary>
                /// Reselects each saved cell when MultiSelect is on; a null collection, as after
                /// Space, leaves the selection alone.
                /// </summary>
                public void KeepSelected(DataGridViewSelectedCellCollection selected)
                {
                    // Reselect cells to maintain selection
                    if (selected != null)
                    {
                        if (this.MultiSelect == true)
                        {
                            foreach (DataGridViewCell cell in selected)
                            {
                                cell.Selected = true;
                            }
                        }
                    }
                }
            }
        #endregion

    }
}
