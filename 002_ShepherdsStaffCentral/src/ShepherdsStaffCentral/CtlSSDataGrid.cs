/*
 * Wraps a read-only DataGridView with a button bar and a search bar. InitDataGrid builds the
 * columns once from their definitions, and SetGridDataSource binds a DataTable's DefaultView. Each
 * change of a search text, the operator or a filter runs ApplyRowFilter, which rebuilds the view's
 * RowFilter from the filters' SQL, a programmatic filter and a search clause over the filterable
 * columns. The first column must hold the record ID, because row finding and GetCurrentRowRecordID
 * read Cells[0]. Setters that change several controls raise SuspendDataSourceRefresh so the change
 * handlers stay quiet, then apply the filter once; subgroup, list and limit choices only raise
 * GridFilter1_Changed so the owner can reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The standard grid of the modules: a command button bar, a search bar (two search texts, two
    /// filter lists and a limit switch) and a DataGridView bound to a DataView. The columns come
    /// from a list of SS_UI_DataGrid.Cls_DataGridViewColumnDefinition (InitDataGrid) and the rows
    /// from a DataTable (SetGridDataSource, or SS_UI_DataGrid.LoadSSDataGrid). Searching and
    /// filtering set the DataView's RowFilter, so the rows are never reloaded for them; the
    /// buttons only raise events that the owning form handles.
    /// </summary>
    public class CtlSSDataGrid : UserControl
    {
        /// <summary>
        /// The enum is short-based, so a member casts straight to DataGridID's type:
        /// (short)DataGridIDs.Events is 220.
        /// </summary>
        public enum DataGridIDs : short
        {
            AttByBatch = 210, AttByPerson = 211, AttByPersonByEvent = 212, AttByPersonByType = 213, AttByPersonByWeek = 214,
            AttByPersonByYear = 215, AttByYear = 216, Events = 220, EventByDate = 221, EventByYear = 222, EventEnrollees = 223, Legend = 224,
            SchedEvents = 410, SchedRooms = 420, SchedContacts = 430, SchedInventory = 440, SchedVehicles = 441, SchedKeys = 442, SchedMaintenance = 443, SchedLoans = 444, SchedRoutes = 450, SchedRouteSummary = 451, SchedRouteContacts = 452, SchedRouteWorkers = 453
        }

        #region Events
        /// <summary>
        /// Each event is raised with this control as sender and EventArgs that carry nothing, so a
        /// handler reads what it needs from the grid itself, such as GetCurrentRowRecordID or the
        /// Selected... properties.
        /// </summary>
        public event EventHandler GridAdd_ButtonClicked;
        public event EventHandler GridEdit_ButtonClicked;
        public event EventHandler GridCopy_ButtonClicked;
        public event EventHandler GridDelete_ButtonClicked;
        public event EventHandler GridCustom1_ButtonClicked;
        public event EventHandler GridCustom2_ButtonClicked;
        public event EventHandler GridCustom3_ButtonClicked;
        public event EventHandler GridCustom4_ButtonClicked;
        public event EventHandler GridSubgroup_ButtonClicked;
        public event EventHandler GridReports_ButtonClicked;
        public event EventHandler GridAddToFavorites_ButtonClicked;
        public event EventHandler GridResetColumns_ButtonClicked;
        public event EventHandler GridClose_ButtonClicked;
        /// <summary>
        /// Raised only for a double-click on a data row; DataGridWasDoubleClicked is true only
        /// while its handlers run.
        /// </summary>
        public event EventHandler GridRow_MouseDoubleClicked;
        /// <summary>
        /// Also raised when the limit switch changes, because neither a subgroup or list filter nor
        /// the limit is applied through RowFilter: the owner must reload the rows.
        /// </summary>
        public event EventHandler GridFilter1_Changed;
        /// <summary>
        /// Not raised while DataGridIsLoading is set, so binding and FindRowInGrid during
        /// SetGridDataSource stay silent.
        /// </summary>
        public event EventHandler GridSelection_Changed;
        #endregion

        #region Controls
        private readonly FlowLayoutPanel pnlCommandBar = new FlowLayoutPanel();
        private readonly FlowLayoutPanel pnlSearchBar = new FlowLayoutPanel();
        /// <summary>
        /// The controls are created with the grid and never replaced; the Button_ and ComboBox_
        /// accessors hand out these same instances.
        /// </summary>
        private readonly DataGridView dgv = new DataGridView();
        private readonly Button btnAdd = new Button(), btnEdit = new Button(), btnCopy = new Button(), btnDelete = new Button();
        private readonly Button btnCustom1 = new Button(), btnCustom2 = new Button(), btnCustom3 = new Button(), btnCustom4 = new Button();
        private readonly Button btnSubgroup = new Button(), btnReports = new Button(), btnExport = new Button(), btnFavorites = new Button();
        private readonly Button btnResetColumns = new Button(), btnClose = new Button();
        private readonly TextBox txtSearch1 = new TextBox(), txtSearch2 = new TextBox();
        private readonly ComboBox cboSearchOperator = new ComboBox(), cboFilter1 = new ComboBox(), cboFilter2 = new ComboBox();
        private readonly Label lblSearch = new Label(), lblFilter1 = new Label(), lblFilter2 = new Label(), lblFilter1Description = new Label();
        private readonly CheckBox chkLimit = new CheckBox();
        private readonly Label lblRowCount = new Label();
        private readonly ToolTip tip = new ToolTip();
        #endregion

        /// <summary>
        /// The grid's own copy of the column definitions. It drives the search clause, report
        /// grouping, the report work table and the spreadsheet export.
        /// </summary>
        private List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> mlstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
        /// <summary>
        /// Starts as a DataView with no Table, so ApplyRowFilter and RemoveAllRows do nothing until
        /// SetGridDataSource binds a table.
        /// </summary>
        private DataView mdvSource = new DataView();
        /// <summary>
        /// ANDed with the filters and the search. It survives SetGridDataSource and is cleared only
        /// by ApplyProgrammaticRowFilter with an empty or null text, or by
        /// ResetGridSearchAndFilters.
        /// </summary>
        private string mstrProgrammaticRowFilter = string.Empty;
        /// <summary>
        /// The filter-1 index before the latest user change, which SetFilter1SelectedIndex
        /// restores. It is updated only after GridFilter1_Changed's handlers return, so during that
        /// event it still holds the old index.
        /// </summary>
        private int mintFilter1PreviousIndex = 0;
        /// <summary>
        /// Backing values of the Show... properties; UpdateSearchBar reads the three search-bar
        /// flags.
        /// </summary>
        private bool mbShowCommandButtonBar = true, mbShowSearchBar = true, mbShowLimitPanel = false, mbShowRowCount = true;
        /// <summary>
        /// Maps a custom button to the image shown after its click; a null entry means the button
        /// keeps its image.
        /// </summary>
        private readonly Dictionary<Button, Image> mdicCompletedImages = new Dictionary<Button, Image>();
        /// <summary>
        /// Buttons switched off through SetShown. The export button enters it only through
        /// HideExportButton.
        /// </summary>
        private readonly HashSet<Button> mhsHiddenButtons = new HashSet<Button>();

        public CtlSSDataGrid()
        {
            BackColor = Color.White;
            // The panels size to their content and do not wrap, so a narrow grid clips the bar
            // instead of growing it.
            foreach (FlowLayoutPanel pnl in new FlowLayoutPanel[] { pnlCommandBar, pnlSearchBar })
            {
                pnl.Dock = DockStyle.Top;
                pnl.AutoSize = true;
                pnl.WrapContents = false;
                pnl.Padding = new Padding(2);
            }

            // Each lambda reads the event when the button is clicked, so handlers attached after
            // construction still run.
            SetupButton(btnAdd, "Add", "Add a new record", (s, e) => GridAdd_ButtonClicked?.Invoke(this, e));
            SetupButton(btnEdit, "Edit", "Edit the selected record", (s, e) => GridEdit_ButtonClicked?.Invoke(this, e));
            SetupButton(btnCopy, "Copy", "Copy the selected record", (s, e) => GridCopy_ButtonClicked?.Invoke(this, e));
            SetupButton(btnDelete, "Delete", "Delete the selected record", (s, e) => GridDelete_ButtonClicked?.Invoke(this, e));
            SetupButton(btnCustom1, "Custom 1", string.Empty, (s, e) => CustomButtonClicked(btnCustom1, GridCustom1_ButtonClicked, e));
            SetupButton(btnCustom2, "Custom 2", string.Empty, (s, e) => CustomButtonClicked(btnCustom2, GridCustom2_ButtonClicked, e));
            SetupButton(btnCustom3, "Custom 3", string.Empty, (s, e) => CustomButtonClicked(btnCustom3, GridCustom3_ButtonClicked, e));
            SetupButton(btnCustom4, "Custom 4", string.Empty, (s, e) => CustomButtonClicked(btnCustom4, GridCustom4_ButtonClicked, e));
            SetupButton(btnSubgroup, "Subgroup", "Send these people to a subgroup", (s, e) => GridSubgroup_ButtonClicked?.Invoke(this, e));
            // Print and Export are handled inside the grid: Print opens the reports menu or raises
            // GridReports_ButtonClicked, and Export writes the spreadsheet.
            SetupButton(btnReports, "Print", "Print a report", (s, e) => ShowReportsMenu());
            SetupButton(btnExport, "Export", "Export the rows to a spreadsheet", (s, e) => ExportToSpreadsheet());
            SetupButton(btnFavorites, "Favorite", "Add this view to your favorites", (s, e) => GridAddToFavorites_ButtonClicked?.Invoke(this, e));
            SetupButton(btnResetColumns, "Reset", "Put the columns back as they were", (s, e) => GridResetColumns_ButtonClicked?.Invoke(this, e));
            SetupButton(btnClose, "Close", string.Empty, (s, e) => GridClose_ButtonClicked?.Invoke(this, e));

            lblSearch.Text = "Search";
            cboSearchOperator.Items.AddRange(new object[] { "and", "or" });
            // Set before the change handlers are attached further down, so building the control
            // triggers no filtering.
            cboSearchOperator.SelectedIndex = 0;
            cboSearchOperator.Width = 55;
            foreach (ComboBox cbo in new ComboBox[] { cboSearchOperator, cboFilter1, cboFilter2 })
            {
                // With DropDownList, SelectedIndex is always a listed entry or -1, and
                // SearchOperatorID relies on index 0 meaning "and" and 1 meaning "or".
                cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            cboFilter1.Width = 170;
            cboFilter2.Width = 150;
            // The boxes show each definition's name property, named by
            // SS_UI_DataGrid.gField_DataGridFilterName.
            cboFilter1.DisplayMember = SS_UI_DataGrid.gField_DataGridFilterName;
            cboFilter2.DisplayMember = SS_UI_DataGrid.gField_DataGridFilterName;
            txtSearch1.Width = 130;
            txtSearch2.Width = 130;
            foreach (Label lbl in new Label[] { lblSearch, lblFilter1, lblFilter2, lblFilter1Description, lblRowCount })
            {
                lbl.AutoSize = true;
                lbl.Margin = new Padding(3, 7, 3, 0);
            }
            chkLimit.AutoSize = true;
            chkLimit.Margin = new Padding(6, 5, 3, 0);
            pnlSearchBar.Controls.AddRange(new Control[] { lblSearch, txtSearch1, cboSearchOperator, txtSearch2, lblFilter1, cboFilter1, lblFilter1Description, lblFilter2, cboFilter2, chkLimit, lblRowCount });

            txtSearch1.TextChanged += (s, e) => SearchOrFilterChanged();
            txtSearch2.TextChanged += (s, e) => SearchOrFilterChanged();
            cboSearchOperator.SelectedIndexChanged += (s, e) => SearchOrFilterChanged();
            cboFilter2.SelectedIndexChanged += (s, e) => SearchOrFilterChanged();
            cboFilter1.SelectedIndexChanged += cboFilter1_SelectedIndexChanged;
            // The limit switch leaves RowFilter alone and only tells the owner to reload with
            // LimitValue in its SQL, unless refresh is suspended.
            chkLimit.CheckedChanged += (s, e) => { if (!SuspendDataSourceRefresh) GridFilter1_Changed?.Invoke(this, EventArgs.Empty); };

            dgv.Dock = DockStyle.Fill;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            // Read-only with one full-row selection, unless InitDataGrid turns on MultiSelect.
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgv.CellDoubleClick += (s, e) =>
            {
                // A header double-click has RowIndex -1 and is ignored.
                if (e.RowIndex < 0) return;
                DataGridWasDoubleClicked = true;
                GridRow_MouseDoubleClicked?.Invoke(this, EventArgs.Empty);
                DataGridWasDoubleClicked = false;
            };
            // Selection changes caused by loading do not reach the owner.
            dgv.SelectionChanged += (s, e) => { if (!DataGridIsLoading) GridSelection_Changed?.Invoke(this, EventArgs.Empty); };
            dgv.CellFormatting += dgv_CellFormatting;
            dgv.Sorted += (s, e) => UpdateRowCount();

            // Docking runs in reverse order of adding: the command bar, added last, takes the top
            // edge, the search bar sits under it, and the Fill grid gets what is left. Adding dgv
            // later would put it beneath the bars.
            Controls.Add(dgv);
            Controls.Add(pnlSearchBar);
            Controls.Add(pnlCommandBar);
            pnlCommandBar.Controls.AddRange(new Control[] { btnAdd, btnEdit, btnCopy, btnDelete, btnCustom1, btnCustom2, btnCustom3, btnCustom4, btnSubgroup, btnReports, btnExport, btnFavorites, btnResetColumns, btnClose });
            // Both filter boxes are still empty here, so their labels and boxes start hidden until
            // LoadGridFilters fills them.
            UpdateSearchBar();
        }

        private void SetupButton(Button btn, string strText, string strToolTip, EventHandler handler)
        {
            btn.Text = strText;
            btn.AutoSize = true;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn.Click += handler;
            // Custom buttons and Close get an empty tooltip until SetupCustomButton gives one.
            tip.SetToolTip(btn, strToolTip);
        }

        /// <summary>
        /// A custom button given a "completed" image shows it once its handler has run, as the
        /// sign that the action (such as a copy to the clipboard) was done.
        /// </summary>
        private void CustomButtonClicked(Button btn, EventHandler handler, EventArgs e)
        {
            handler?.Invoke(this, e);
            // The button keeps the completed image until its Image is set again, for example by
            // SetupCustomButton.
            if (mdicCompletedImages.TryGetValue(btn, out Image img) && img != null)
            {
                btn.Image = img;
            }
        }

        #region Properties
        /// <summary>
        /// Hidden from the designer's property grid and never written into designer code, since
        /// these values exist only at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataGridView DataGridViewControl { get { return dgv; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataView DataGridViewSource { get { return mdvSource; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> DataGridViewColumns { get { return mlstColumns; } }

        public Button Button_Add { get { return btnAdd; } }
        public Button Button_Custom1 { get { return btnCustom1; } }
        public Button Button_Custom2 { get { return btnCustom2; } }
        public Button Button_Custom3 { get { return btnCustom3; } }
        public Button Button_Custom4 { get { return btnCustom4; } }
        public Button Button_Reports { get { return btnReports; } }
        public ComboBox ComboBox_Filter1 { get { return cboFilter1; } }
        public ComboBox ComboBox_Filter2 { get { return cboFilter2; } }

        public short DataGridID { get; set; }
        public string GridDisplayName { get; set; } = string.Empty;
        public string ColumnNameForDisplayText { get; set; } = string.Empty;
        /// <summary>A row whose value in this column equals InactiveRecordColumnValue is shown in gray.</summary>
        public string InactiveRecordColumnName { get; set; } = string.Empty;
        /// <summary>
        /// A row is grayed when Convert.ToBoolean of its cell equals this value. With false, a row
        /// whose column holds false or 0 is grayed.
        /// </summary>
        public bool InactiveRecordColumnValue { get; set; }
        /// <summary>Numeric search text longer than this is searched as text only.</summary>
        public int MaximumLengthOfNumericSearchText { get; set; } = 20;
        public bool HasMonthSearchColumn { get; set; }
        /// <summary>
        /// While true, the search and filter handlers and the limit switch do nothing. The bulk
        /// setters save and restore it, so an owner may set it around several changes and then call
        /// ApplyRowFilter once.
        /// </summary>
        public bool SuspendDataSourceRefresh { get; set; }
        /// <summary>
        /// Set only for the length of SetGridDataSource; it mutes GridSelection_Changed.
        /// </summary>
        public bool DataGridIsLoading { get; set; }
        public bool DataGridWasDoubleClicked { get; set; }
        /// <summary>
        /// Only cleared here, by SetGridDataSource; the owner sets it when the rows need reloading.
        /// </summary>
        public bool IsGridViewSourceRefreshRequired { get; set; }

        /// <summary>The months (negative to look back) that the limit switch keeps; callers add it to their SQL.</summary>
        public int LimitValue { get; set; }
        public string LimitDisplayText { get { return chkLimit.Text; } set { chkLimit.Text = value; } }
        /// <summary>
        /// Setting this fires CheckedChanged, which raises GridFilter1_Changed unless refresh is
        /// suspended.
        /// </summary>
        public bool LimitIsEnabled { get { return chkLimit.Checked; } set { chkLimit.Checked = value; } }

        public string Filter1Description
        {
            get { return lblFilter1Description.Text; }
            // Null becomes empty, so the Length checks in GetSearchAndFilterCaption need no null
            // test.
            set { lblFilter1Description.Text = value ?? string.Empty; }
        }

        public string SelectedListName { get; set; } = string.Empty;
        public string SelectedListCategory { get; set; } = string.Empty;
        public byte SelectedListType { get; set; }
        /// <summary>
        /// Set by SelectFilter or by the owner, and cleared when filter 1 moves to an entry that is
        /// neither a subgroup nor a list.
        /// </summary>
        public int SelectedSubgroupID { get; set; }
        public string SelectedSubgroupTempTable { get; set; } = string.Empty;
        public int SelectedPersonID { get; set; }
        public int SelectedHouseID { get; set; }

        /// <summary>Reports offered by the Print button: key (handed back as SelectedPrintOption) and caption.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, string> ReportsList { get; } = new Dictionary<string, string>();
        public string SelectedPrintOption { get; set; } = string.Empty;
        public string SelectedPrintOptionDisplayText { get; set; } = string.Empty;
        /// <summary>0 for the report itself, 1 to 3 for the PrintSubOption chosen under it.</summary>
        public byte SelectedPrintSubOption { get; set; }
        public string PrintSubOption1 { get; set; } = string.Empty;
        public string PrintSubOption2 { get; set; } = string.Empty;
        public string PrintSubOption3 { get; set; } = string.Empty;

        public string Search1Text { get { return txtSearch1.Text; } set { txtSearch1.Text = value ?? string.Empty; } }
        public string Search2Text { get { return txtSearch2.Text; } set { txtSearch2.Text = value ?? string.Empty; } }
        /// <summary>0: both search texts must match ("and"); 1: either may ("or").</summary>
        public byte SearchOperatorID
        {
            // No selection (-1) reads as 0, "and".
            get { return (byte)Math.Max(0, cboSearchOperator.SelectedIndex); }
            // An index past the list falls back to 0: a value of 5 selects "and".
            set { cboSearchOperator.SelectedIndex = value < cboSearchOperator.Items.Count ? value : 0; }
        }

        /// <summary>
        /// Type and action of the selected filter-2 entry, or 0 when none is selected.
        /// </summary>
        public byte SelectedFilter2Type { get { return (cboFilter2.SelectedItem as SS_Reporting.Cls_DataFilterDefinition)?.FilterType ?? 0; } }
        public byte SelectedFilter2Action { get { return (cboFilter2.SelectedItem as SS_Reporting.Cls_DataFilterDefinition)?.Action ?? 0; } }

        /// <summary>
        /// Hides the whole bar; each button's own switch is left as it was.
        /// </summary>
        public bool ShowCommandButtonBar { get { return mbShowCommandButtonBar; } set { mbShowCommandButtonBar = value; pnlCommandBar.Visible = value; } }
        public bool ShowSearchBar { get { return mbShowSearchBar; } set { mbShowSearchBar = value; UpdateSearchBar(); } }
        public bool ShowLimitPanel { get { return mbShowLimitPanel; } set { mbShowLimitPanel = value; UpdateSearchBar(); } }
        public bool ShowRowCount { get { return mbShowRowCount; } set { mbShowRowCount = value; UpdateSearchBar(); } }
        public bool ShowAddButton { get { return IsShown(btnAdd); } set { SetShown(btnAdd, value); } }
        public bool ShowEditButton { get { return IsShown(btnEdit); } set { SetShown(btnEdit, value); } }
        public bool ShowCopyButton { get { return IsShown(btnCopy); } set { SetShown(btnCopy, value); } }
        public bool ShowDeleteButton { get { return IsShown(btnDelete); } set { SetShown(btnDelete, value); } }
        public bool ShowCustom1Button { get { return IsShown(btnCustom1); } set { SetShown(btnCustom1, value); } }
        public bool ShowCustom2Button { get { return IsShown(btnCustom2); } set { SetShown(btnCustom2, value); } }
        public bool ShowCustom3Button { get { return IsShown(btnCustom3); } set { SetShown(btnCustom3, value); } }
        public bool ShowCustom4Button { get { return IsShown(btnCustom4); } set { SetShown(btnCustom4, value); } }
        public bool ShowSubgroupButton { get { return IsShown(btnSubgroup); } set { SetShown(btnSubgroup, value); } }
        public bool ShowPrintButton { get { return IsShown(btnReports); } set { SetShown(btnReports, value); } }
        public bool ShowAddToFavoritesButton { get { return IsShown(btnFavorites); } set { SetShown(btnFavorites, value); } }
        public bool ShowCloseButton { get { return IsShown(btnClose); } set { SetShown(btnClose, value); } }

        // A button's Visible reads back false while the grid is not on screen, so the switches are kept apart.
        private bool IsShown(Button btn) { return !mhsHiddenButtons.Contains(btn); }

        private void SetShown(Button btn, bool bShow)
        {
            // The set is updated before Visible, so IsShown answers correctly even while the grid
            // is not on screen.
            if (bShow) mhsHiddenButtons.Remove(btn); else mhsHiddenButtons.Add(btn);
            btn.Visible = bShow;
        }

        private void UpdateSearchBar()
        {
            // The panel shows if any of its three parts does: with the search bar off but the row
            // count on, only the count appears.
            pnlSearchBar.Visible = mbShowSearchBar || mbShowLimitPanel || mbShowRowCount;
            foreach (Control c in new Control[] { lblSearch, txtSearch1, cboSearchOperator, txtSearch2 })
            {
                c.Visible = mbShowSearchBar;
            }
            foreach (Control c in new Control[] { lblFilter1, cboFilter1, lblFilter1Description })
            {
                // A filter's label and box appear only when the list has entries.
                c.Visible = mbShowSearchBar && cboFilter1.Items.Count > 0;
            }
            lblFilter2.Visible = cboFilter2.Visible = mbShowSearchBar && cboFilter2.Items.Count > 0;
            chkLimit.Visible = mbShowLimitPanel;
            lblRowCount.Visible = mbShowRowCount;
        }
        #endregion

        #region Setup
        /// <summary>
        /// Builds the grid's columns from the definitions, in the list's order (so Columns[0] is
        /// the first definition, the record ID), then places them by DisplayIndex.
        /// </summary>
        public void InitDataGrid(ref List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns, bool bAllowMultiSelect = false)
        {
            try
            {
                // The grid keeps its own copy: callers reuse and clear their list for the next grid.
                mlstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>(lstColumns);
                // Unbinding first lets the columns be rebuilt, and the grid shows no rows until
                // SetGridDataSource binds again.
                dgv.DataSource = null;
                dgv.Columns.Clear();
                dgv.MultiSelect = bAllowMultiSelect;
                foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition def in lstColumns)
                {
                    // Bool columns become check boxes; every other type becomes text.
                    DataGridViewColumn col = def.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.Name = def.Name;
                    col.HeaderText = def.HeaderText;
                    // A definition with no DatabaseFieldName binds by its Name: Name "colTotal"
                    // with an empty field name binds to column "colTotal".
                    col.DataPropertyName = def.DatabaseFieldName.Length > 0 ? def.DatabaseFieldName : def.Name;
                    // A width of 0 keeps the column's default width.
                    if (def.Width > 0) col.Width = def.Width;
                    col.AutoSizeMode = def.AutoSizeMode;
                    col.Visible = def.IsVisible;
                    col.DefaultCellStyle.Alignment = def.Alignment;
                    col.DefaultCellStyle.Format = def.Formatting;
                    // Automatic sorting lets a header click sort the bound DataView.
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                    col.ReadOnly = true;
                    dgv.Columns.Add(col);
                }
                // Placing in ascending DisplayIndex lets each later assignment settle the order,
                // since setting one column's DisplayIndex shifts the others.
                foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition def in lstColumns.OrderBy(x => x.DisplayIndex))
                {
                    // Out-of-range positions are clamped: with 3 columns, a DisplayIndex of 7
                    // becomes 2.
                    dgv.Columns[def.Name].DisplayIndex = Math.Min(def.DisplayIndex, dgv.Columns.Count - 1);
                }
                // Only leading columns can be frozen.
                foreach (DataGridViewColumn col in dgv.Columns.Cast<DataGridViewColumn>().OrderBy(x => x.DisplayIndex))
                {
                    SS_UI_DataGrid.Cls_DataGridViewColumnDefinition def = lstColumns.First(x => x.Name == col.Name);
                    // With frozen flags in display order true, true, false, true, only the first
                    // two columns are frozen.
                    if (!def.IsFrozen) break;
                    col.Frozen = true;
                }
            }
            catch (Exception ex)
            {
                // On an error the grid keeps whatever columns were built before it.
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        public void SetupEditButton(string strText, Image img, string strToolTip)
        {
            btnEdit.Text = strText;
            btnEdit.Image = img;
            tip.SetToolTip(btnEdit, strToolTip);
            // Giving the Edit button text and an image also shows it.
            SetShown(btnEdit, true);
        }

        public void SetupCustomButton(Button btn, string strText, Image img, string strToolTip = "", Image imgCompleted = null)
        {
            btn.Text = strText;
            btn.Image = img;
            tip.SetToolTip(btn, strToolTip);
            // The completed image is stored even when null, replacing an earlier one.
            mdicCompletedImages[btn] = imgCompleted;
            // Configuring a custom button also shows it.
            SetShown(btn, true);
        }

        public void HideExportButton()
        {
            // The right-click menu can still offer Export when SetupRightClickMenu is called with
            // bIncludeExport.
            SetShown(btnExport, false);
        }

        /// <summary>
        /// Loads the two filter lists and selects the given entry of each. A non-empty default
        /// text adds a first entry that filters nothing (the second list's is "(no filter)" unless
        /// the caller names another, as the favourite actions' filter positions count it); a list
        /// left empty hides its box.
        /// </summary>
        public void LoadGridFilters(List<SS_Reporting.Cls_DataFilterDefinition> lstFilter1, List<SS_Reporting.Cls_DataFilterDefinition> lstFilter2,
            string strFilter1Label = "", string strFilter1Default = "", string strFilter2Label = "Filter", string strFilter2Default = "(no filter)",
            int intFilter1SelectedIndex = 0, int intFilter2SelectedIndex = 0)
        {
            bool bSuspended = SuspendDataSourceRefresh;
            // The flag is saved and restored, not forced to false, so a caller that had already
            // suspended refresh stays suspended.
            SuspendDataSourceRefresh = true;
            try
            {
                FillFilterBox(cboFilter1, lblFilter1, lstFilter1, strFilter1Label, strFilter1Default, intFilter1SelectedIndex);
                // While suspended, the index changes made here neither filter nor raise
                // GridFilter1_Changed. The new selections reach RowFilter only at the next
                // ApplyRowFilter, for example in SetGridDataSource.
                FillFilterBox(cboFilter2, lblFilter2, lstFilter2, strFilter2Label, strFilter2Default, intFilter2SelectedIndex);
                // The previous index starts at the loaded selection, so SetFilter1SelectedIndex
                // has something to return to.
                mintFilter1PreviousIndex = cboFilter1.SelectedIndex;
                UpdateSearchBar();
            }
            finally
            {
                SuspendDataSourceRefresh = bSuspended;
            }
        }

        private static void FillFilterBox(ComboBox cbo, Label lbl, List<SS_Reporting.Cls_DataFilterDefinition> lst, string strLabel, string strDefault, int intSelectedIndex)
        {
            cbo.Items.Clear();
            lbl.Text = strLabel;
            // The default entry is added only for a non-empty list: an empty list with "(no
            // filter)" leaves the box empty and hidden.
            if (strDefault.Length > 0 && lst != null && lst.Count > 0)
            {
                // The default entry has empty SQL, so ApplyRowFilter skips it and it filters
                // nothing.
                cbo.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.All, strDefault, string.Empty));
            }
            if (lst != null)
            {
                foreach (SS_Reporting.Cls_DataFilterDefinition def in lst)
                {
                    cbo.Items.Add(def);
                }
            }
            if (cbo.Items.Count > 0)
            {
                // An index past the end selects the first entry: with 3 entries, index 5 gives 0.
                // An index of -1 leaves nothing selected.
                cbo.SelectedIndex = intSelectedIndex < cbo.Items.Count ? intSelectedIndex : 0;
            }
        }

        /// <summary>
        /// Gives the grid a right-click menu that repeats its visible command buttons;
        /// bIncludeExport adds the spreadsheet export even when the button bar is hidden.
        /// </summary>
        public void SetupRightClickMenu(bool bIncludeExport = false)
        {
            ContextMenuStrip mnu = new ContextMenuStrip();
            foreach (Button btn in pnlCommandBar.Controls.OfType<Button>())
            {
                // The menu copies the buttons as they are now, so a later Show... change needs
                // another call. Close is never offered.
                bool bShown = mbShowCommandButtonBar && IsShown(btn) && btn != btnClose;
                if (bShown || (bIncludeExport && btn == btnExport))
                {
                    Button b = btn;
                    // PerformClick runs the button's own handler, so a menu item raises the same
                    // event as the button.
                    mnu.Items.Add(btn.Text, btn.Image, (s, e) => b.PerformClick());
                }
            }
            // No visible commands means no menu at all.
            dgv.ContextMenuStrip = mnu.Items.Count > 0 ? mnu : null;
        }

        public void DimControl(bool bDimIt)
        {
            // Disabling blocks all input, and gray text makes the dimmed state visible.
            Enabled = !bDimIt;
            dgv.DefaultCellStyle.ForeColor = bDimIt ? Color.Gray : SystemColors.ControlText;
        }
        #endregion

        #region Data
        /// <summary>
        /// Shows the table's rows through its DefaultView, with the current search and filters,
        /// and selects the row whose record ID (first column) is intKeyToFind, shown
        /// intDisplayedRowPosition rows below the top. The view keeps its sort unless bClearSort is set.
        /// </summary>
        public void SetGridDataSource(ref DataTable dt, int intKeyToFind = 0, int intDisplayedRowPosition = 0, bool bClearSort = false)
        {
            try
            {
                DataGridIsLoading = true;
                // DefaultView is the table's one shared view, so the RowFilter and Sort set here
                // apply to anything else bound to it. Binding the same table again keeps its sort
                // unless bClearSort is set.
                mdvSource = dt.DefaultView;
                if (bClearSort)
                {
                    mdvSource.Sort = string.Empty;
                }
                // Filtering before binding lets the grid bind the narrowed rows once.
                ApplyRowFilter();
                dgv.DataSource = mdvSource;
                IsGridViewSourceRefreshRequired = false;
                // The row is selected while DataGridIsLoading is still true, so this selection
                // raises no GridSelection_Changed.
                FindRowInGrid(intKeyToFind, intDisplayedRowPosition);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                DataGridIsLoading = false;
            }
            // The count is refreshed even after an error.
            UpdateRowCount();
        }

        public void RemoveAllRows()
        {
            if (mdvSource.Table != null)
            {
                // The rows are removed from the DataTable itself, not just hidden, so the caller's
                // table is emptied too.
                mdvSource.Table.Rows.Clear();
            }
            UpdateRowCount();
        }

        public void SetGridSortOrder(string strColumnName, ListSortDirection eDirection)
        {
            if (dgv.Columns.Contains(strColumnName) && dgv.DataSource != null)
            {
                // A bound grid column sorts through the grid, which also shows the header's sort
                // glyph.
                dgv.Sort(dgv.Columns[strColumnName], eDirection);
            }
            else
            {
                // Otherwise the view's Sort text is set directly, for example "Name DESC", so
                // strColumnName must then be a table column name.
                mdvSource.Sort = strColumnName + (eDirection == ListSortDirection.Descending ? " DESC" : " ASC");
            }
        }

        /// <summary>Selects the row with this record ID, or the first row when it is not shown.</summary>
        public void FindRowInGrid(int intRecordID, int intDisplayedRowPosition)
        {
            if (dgv.Rows.Count == 0 || dgv.Columns.Count == 0) return;
            int intRow = 0;
            // An ID of 0 skips the search and selects the first row.
            if (intRecordID != 0)
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Compared as Int64, so any whole-number type in the ID column matches.
                    if (row.Cells[0].Value != null && row.Cells[0].Value != DBNull.Value && Convert.ToInt64(row.Cells[0].Value) == intRecordID)
                    {
                        intRow = row.Index;
                        break;
                    }
                }
            }
            // The current cell moves to the row, in its first shown column (Mono's GetFirstColumn(Visible) finds none),
            // so the row selected is the row GetCurrentRowRecordID and the grid's buttons act on.
            DataGridViewColumn colFirst = null;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // The visible column with the lowest DisplayIndex, found by hand.
                if (col.Visible && (colFirst == null || col.DisplayIndex < colFirst.DisplayIndex)) colFirst = col;
            }
            if (colFirst != null)
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[colFirst.Index];
            }
            dgv.ClearSelection();
            // The selection is cleared and set again so that exactly this one row is selected.
            dgv.Rows[intRow].Selected = true;
            // The row is placed intDisplayedRowPosition rows below the top: row 30 with position 5
            // makes row 25 the first shown, and a position larger than the row index scrolls to
            // the top.
            dgv.FirstDisplayedScrollingRowIndex = Math.Max(0, intRow - Math.Max(0, intDisplayedRowPosition));
        }

        // The row the grid's buttons act on: the current row, unless the code selected another (callers select a
        // reloaded row with row.Selected = true, which leaves the current row where it was).
        private DataGridViewRow ActedOnRow => dgv.SelectedRows.Count == 0 || (dgv.CurrentRow?.Selected ?? false) ? dgv.CurrentRow : dgv.SelectedRows[0];

        public int GetCurrentRowRecordID()
        {
            // If the current row 4 is selected, row 4 is read. If code selected row 9 and left the
            // current row on 4, row 9 is read. With no selection the current row is read, and 0
            // comes back when there is none.
            object val = ActedOnRow?.Cells[0].Value;
            return (val == null || val == DBNull.Value) ? 0 : Convert.ToInt32(val);
        }

        public int GetCurrentRowDisplayPosition()
        {
            // The current row's offset from the top visible row, in the form FindRowInGrid's
            // intDisplayedRowPosition takes. This uses CurrentRow, not the acted-on row.
            return dgv.CurrentRow == null ? 0 : Math.Max(0, dgv.CurrentRow.Index - dgv.FirstDisplayedScrollingRowIndex);
        }

        public string GetCurrentRowDisplayText()
        {
            // Empty when ColumnNameForDisplayText is unset or not one of the grid's columns.
            if (ActedOnRow == null || !dgv.Columns.Contains(ColumnNameForDisplayText)) return string.Empty;
            return Convert.ToString(ActedOnRow.Cells[ColumnNameForDisplayText].Value);
        }

        public DataGridViewSelectedRowCollection GetSelectedRows()
        {
            return dgv.SelectedRows;
        }

        /// <summary>Adds each distinct value of the column over the shown rows to the list.</summary>
        public void GetUniqueColumnValues(string strColumnName, ref List<string> lstValues)
        {
            // Only rows that pass the RowFilter are read, in the view's sort order. Values already
            // in the list are not added again, and DBNull reads as an empty string.
            foreach (DataRowView drv in mdvSource)
            {
                string strValue = Convert.ToString(drv[strColumnName]);
                if (!lstValues.Contains(strValue))
                {
                    lstValues.Add(strValue);
                }
            }
        }

        public void AutoFitGridColumns()
        {
            // Widths are measured over every row, including those scrolled out of view.
            dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void UpdateRowCount()
        {
            // Formatted with N0 in the current culture: 0 gives "0 rows" and 1234 gives "1,234
            // rows" where the comma is the group separator.
            lblRowCount.Text = dgv.Rows.Count == 1 ? "1 row" : dgv.Rows.Count.ToString("N0") + " rows";
        }

        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This runs for every painted cell, so it returns early unless the inactive column is
            // configured and exists.
            if (string.IsNullOrEmpty(InactiveRecordColumnName) || e.RowIndex < 0 || !dgv.Columns.Contains(InactiveRecordColumnName)) return;
            object val = dgv.Rows[e.RowIndex].Cells[InactiveRecordColumnName].Value;
            if (val != null && val != DBNull.Value && Convert.ToBoolean(val) == InactiveRecordColumnValue)
            {
                e.CellStyle.ForeColor = Color.Gray;
            }
        }
        #endregion

        #region SearchAndFilter
        private void SearchOrFilterChanged()
        {
            // Suspended changes are picked up later by a single ApplyRowFilter.
            if (SuspendDataSourceRefresh) return;
            ApplyRowFilter();
            UpdateRowCount();
        }

        private void cboFilter1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SuspendDataSourceRefresh) return;
            byte bytType = Filter1Type();
            // Subgroup and list filters are not applied through RowFilter; the owner applies them
            // by reloading in its GridFilter1_Changed handler.
            if (bytType != (byte)SS_Reporting.geDataFilterType.Subgroup && bytType != (byte)SS_Reporting.geDataFilterType.List)
            {
                // Another Who: the subgroup or list chosen before no longer limits the rows the grid loads.
                Filter1Description = string.Empty;
                SelectedSubgroupID = 0;
                SelectedSubgroupTempTable = string.Empty;
                SelectedListType = 0;
                SelectedListName = string.Empty;
                SelectedListCategory = string.Empty;
            }
            ApplyRowFilter();
            UpdateRowCount();
            // The event runs before the previous index is updated, so a handler can still call
            // SetFilter1SelectedIndex to go back to the earlier entry.
            GridFilter1_Changed?.Invoke(this, EventArgs.Empty);
            mintFilter1PreviousIndex = cboFilter1.SelectedIndex;
        }

        public byte Filter1Type()
        {
            // 0 when nothing is selected.
            return (cboFilter1.SelectedItem as SS_Reporting.Cls_DataFilterDefinition)?.FilterType ?? 0;
        }

        /// <summary>Puts filter 1 back on the entry chosen before the last change, raising nothing.</summary>
        public void SetFilter1SelectedIndex()
        {
            bool bSuspended = SuspendDataSourceRefresh;
            SuspendDataSourceRefresh = true;
            // An index past the end leaves nothing selected. No event is raised, and only the row
            // filter is reapplied.
            cboFilter1.SelectedIndex = mintFilter1PreviousIndex < cboFilter1.Items.Count ? mintFilter1PreviousIndex : -1;
            SuspendDataSourceRefresh = bSuspended;
            ApplyRowFilter();
        }

        /// <summary>Puts filter 1 back on its first entry and forgets the subgroup or list chosen through it.</summary>
        public void ClearGridFilter1()
        {
            bool bSuspended = SuspendDataSourceRefresh;
            SuspendDataSourceRefresh = true;
            // The subgroup, list, person and house choices are forgotten below without raising
            // GridFilter1_Changed, so the owner must reload itself.
            if (cboFilter1.Items.Count > 0) cboFilter1.SelectedIndex = 0;
            mintFilter1PreviousIndex = cboFilter1.SelectedIndex;
            SuspendDataSourceRefresh = bSuspended;
            Filter1Description = string.Empty;
            SelectedSubgroupID = 0;
            SelectedSubgroupTempTable = string.Empty;
            SelectedListType = 0;
            SelectedListName = string.Empty;
            SelectedListCategory = string.Empty;
            SelectedPersonID = 0;
            SelectedHouseID = 0;
            ApplyRowFilter();
        }

        public void ApplyProgrammaticRowFilter(string strRowFilter)
        {
            // Null becomes empty, and the new text replaces the old one rather than adding to it.
            mstrProgrammaticRowFilter = strRowFilter ?? string.Empty;
            ApplyRowFilter();
            UpdateRowCount();
        }

        /// <summary>
        /// Sets the DataView's RowFilter from the search texts, the two filters' expressions and
        /// the programmatic filter. A filter whose expression the rows cannot answer (a column the
        /// grid does not have) is dropped, and the search still applies.
        /// </summary>
        public void ApplyRowFilter()
        {
            // Nothing is bound yet, so there is no view to filter.
            if (mdvSource.Table == null) return;
            string strSearch = BuildSearchFilter();
            List<string> lstParts = new List<string>();
            foreach (ComboBox cbo in new ComboBox[] { cboFilter1, cboFilter2 })
            {
                SS_Reporting.Cls_DataFilterDefinition def = cbo.SelectedItem as SS_Reporting.Cls_DataFilterDefinition;
                // Entries with empty SQL, such as the default entry, and subgroup or list entries
                // add nothing.
                if (def != null && !string.IsNullOrEmpty(def.SQL) && def.FilterType != (byte)SS_Reporting.geDataFilterType.Subgroup
                    && def.FilterType != (byte)SS_Reporting.geDataFilterType.List)
                {
                    lstParts.Add("(" + def.SQL + ")");
                }
            }
            if (mstrProgrammaticRowFilter.Length > 0) lstParts.Add("(" + mstrProgrammaticRowFilter + ")");
            if (strSearch.Length > 0) lstParts.Add(strSearch);
            try
            {
                // Filter SQL "Active = true" plus search text "x" over a Name column gives
                // "(Active = true) AND ([Name] LIKE '%x%')".
                mdvSource.RowFilter = string.Join(" AND ", lstParts);
            }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException)
            {
                // If the combined expression names a column the table lacks or is malformed, only
                // the search is kept; the filters and the programmatic filter are dropped for this
                // view.
                mdvSource.RowFilter = strSearch;
            }
        }

        private string BuildSearchFilter()
        {
            string strClause1 = BuildSearchClause(txtSearch1.Text);
            string strClause2 = BuildSearchClause(txtSearch2.Text);
            // When one clause is empty, the concatenation returns the other one, or an empty
            // string when both are empty.
            if (strClause1.Length == 0 || strClause2.Length == 0) return strClause1 + strClause2;
            // Both clauses present with "or" give "((…) OR (…))".
            return "(" + strClause1 + (SearchOperatorID == 1 ? " OR " : " AND ") + strClause2 + ")";
        }

        /// <summary>
        /// One search text matches a row when any searchable column holds it: text columns by
        /// containing it, number columns by equalling it (only when the text is a number no longer
        /// than MaximumLengthOfNumericSearchText), date columns by falling on it (when the text is
        /// a date).
        /// </summary>
        private string BuildSearchClause(string strText)
        {
            strText = strText.Trim();
            if (strText.Length == 0) return string.Empty;
            // A number such as 12 or 12.5 counts as numeric only up to
            // MaximumLengthOfNumericSearchText characters.
            bool bNumeric = decimal.TryParse(strText, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal decValue)
                && strText.Length <= MaximumLengthOfNumericSearchText;
            bool bDate = DateTime.TryParse(strText, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime dteValue)
                && !strText.All(char.IsDigit);
            string strLike = EscapeLikeValue(strText);
            List<string> lstParts = new List<string>();
            foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition def in mlstColumns.Where(x => x.IsFilterable))
            {
                string strField = def.DatabaseFieldName.Length > 0 ? def.DatabaseFieldName : def.Name;
                // A definition whose field is not in the bound table is skipped, so it cannot
                // break the expression.
                if (!mdvSource.Table.Columns.Contains(strField)) continue;
                Type typ = mdvSource.Table.Columns[strField].DataType;
                // The name is bracketed and any "]" inside it is escaped, so names with spaces or
                // brackets stay one reference.
                string strRef = "[" + strField.Replace("]", "\\]") + "]";
                if (typ == typeof(string))
                {
                    lstParts.Add(strRef + " LIKE '%" + strLike + "%'");
                }
                else if (typ == typeof(DateTime))
                {
                    if (bDate)
                    {
                        // A whole day is matched with invariant MM/dd/yyyy literals, which
                        // DataView expressions read in every culture, so a row with a time on that
                        // day also matches.
                        lstParts.Add("(" + strRef + " >= #" + dteValue.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# AND " + strRef + " < #"
                            + dteValue.Date.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#)");
                    }
                }
                else if (typ != typeof(bool) && bNumeric && Type.GetTypeCode(typ) >= TypeCode.SByte && Type.GetTypeCode(typ) <= TypeCode.Decimal)
                {
                    // Invariant formatting writes the decimal point as ".", so "1,5" typed in a
                    // comma culture becomes 1.5 in the expression.
                    lstParts.Add(strRef + " = " + decValue.ToString(CultureInfo.InvariantCulture));
                }
            }
            // Text that no column can match gives "(1 = 0)": the search then hides every row
            // instead of being ignored.
            return lstParts.Count == 0 ? "(1 = 0)" : "(" + string.Join(" OR ", lstParts) + ")";
        }

        private static string EscapeLikeValue(string strValue)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in strValue)
            {
                // LIKE wildcards and brackets are wrapped in brackets and quotes are doubled:
                // "50%" becomes "50[%]" and "it's" becomes "it''s".
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append("[").Append(c).Append("]");
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Clears both search texts and puts both filters back on their first entry.</summary>
        public void ResetGridSearchAndFilters()
        {
            bool bSuspended = SuspendDataSourceRefresh;
            SuspendDataSourceRefresh = true;
            txtSearch1.Text = string.Empty;
            // With refresh suspended, clearing the texts raises nothing; ClearGridFilter1 below
            // applies the filter once for all changes.
            txtSearch2.Text = string.Empty;
            cboSearchOperator.SelectedIndex = 0;
            if (cboFilter2.Items.Count > 0) cboFilter2.SelectedIndex = 0;
            mstrProgrammaticRowFilter = string.Empty;
            SuspendDataSourceRefresh = bSuspended;
            ClearGridFilter1();
            UpdateRowCount();
        }

        /// <summary>Restores a saved view's search texts, filters (as written by SerializeFilter1/2) and limit.</summary>
        public void SetRowFilters(string strSearch1, byte bytOperatorID, string strSearch2, string strFilter1, string strFilter2, bool bLimitIsEnabled)
        {
            bool bSuspended = SuspendDataSourceRefresh;
            SuspendDataSourceRefresh = true;
            try
            {
                Search1Text = strSearch1;
                SearchOperatorID = bytOperatorID;
                Search2Text = strSearch2;
                // Entries are matched by type and name, not by position, so a saved view still
                // finds its filter after a list is reordered. An entry that is not found leaves
                // the first entry selected.
                SelectFilter(cboFilter1, DeserializeFilter(strFilter1));
                SelectFilter(cboFilter2, DeserializeFilter(strFilter2));
                mintFilter1PreviousIndex = cboFilter1.SelectedIndex;
                // The limit is set while suspended, so restoring it raises no GridFilter1_Changed
                // and the owner reloads on its own.
                LimitIsEnabled = bLimitIsEnabled;
            }
            finally
            {
                SuspendDataSourceRefresh = bSuspended;
            }
            ApplyRowFilter();
            UpdateRowCount();
        }

        private void SelectFilter(ComboBox cbo, SS_Reporting.Cls_DataFilterDefinition def)
        {
            if (cbo.Items.Count > 0) cbo.SelectedIndex = 0;
            if (def == null) return;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                SS_Reporting.Cls_DataFilterDefinition item = (SS_Reporting.Cls_DataFilterDefinition)cbo.Items[i];
                if (item.FilterType == def.FilterType && item.FilterName == def.FilterName)
                {
                    cbo.SelectedIndex = i;
                    break;
                }
            }
            if (cbo == cboFilter1 && (def.FilterType == (byte)SS_Reporting.geDataFilterType.Subgroup || def.FilterType == (byte)SS_Reporting.geDataFilterType.List))
            {
                // The subgroup or list choice comes from the saved XML and is restored even if no
                // entry with that name was found.
                SelectedSubgroupID = def.FilterType == (byte)SS_Reporting.geDataFilterType.Subgroup ? def.RecordID : 0;
                SelectedListType = def.ListType;
                SelectedListName = def.ListName ?? string.Empty;
                SelectedListCategory = def.ListCategory ?? string.Empty;
            }
        }

        public string SerializeFilter1()
        {
            SS_Reporting.Cls_DataFilterDefinition def = cboFilter1.SelectedItem as SS_Reporting.Cls_DataFilterDefinition;
            if (def == null) return string.Empty;
            // A copy is built so that the subgroup or list choice can be added without changing
            // the entry held in the list.
            SS_Reporting.Cls_DataFilterDefinition copy = new SS_Reporting.Cls_DataFilterDefinition((SS_Reporting.geDataFilterType)def.FilterType, def.FilterName, def.SQL, def.Action);
            if (def.FilterType == (byte)SS_Reporting.geDataFilterType.Subgroup) copy.RecordID = SelectedSubgroupID;
            if (def.FilterType == (byte)SS_Reporting.geDataFilterType.List)
            {
                copy.ListType = SelectedListType;
                copy.ListName = SelectedListName;
                copy.ListCategory = SelectedListCategory;
            }
            return SerializeFilter(copy);
        }

        public string SerializeFilter2()
        {
            return SerializeFilter(cboFilter2.SelectedItem as SS_Reporting.Cls_DataFilterDefinition);
        }

        private static string SerializeFilter(SS_Reporting.Cls_DataFilterDefinition def)
        {
            if (def == null) return string.Empty;
            using (StringWriter sw = new StringWriter())
            {
                // The XML holds the definition's public read-write members, and DeserializeFilter
                // reads the same format back.
                new System.Xml.Serialization.XmlSerializer(typeof(SS_Reporting.Cls_DataFilterDefinition)).Serialize(sw, def);
                return sw.ToString();
            }
        }

        private static SS_Reporting.Cls_DataFilterDefinition DeserializeFilter(string strXML)
        {
            if (string.IsNullOrWhiteSpace(strXML)) return null;
            try
            {
                using (StringReader sr = new StringReader(strXML))
                {
                    return (SS_Reporting.Cls_DataFilterDefinition)new System.Xml.Serialization.XmlSerializer(typeof(SS_Reporting.Cls_DataFilterDefinition)).Deserialize(sr);
                }
            }
            catch (InvalidOperationException)
            {
                // XmlSerializer reports malformed or foreign XML as InvalidOperationException;
                // null then leaves the first entry selected.
                return null;
            }
        }

        /// <summary>The search and the filters in force, in words, for a report's subtitle.</summary>
        public string GetSearchAndFilterCaption()
        {
            List<string> lstParts = new List<string>();
            string strSearch = txtSearch1.Text.Trim();
            if (txtSearch2.Text.Trim().Length > 0)
            {
                // Texts "north" and "east" with "or" give "Search: north or east"; a lone second
                // text is shown by itself.
                strSearch = strSearch.Length > 0 ? strSearch + " " + cboSearchOperator.Text + " " + txtSearch2.Text.Trim() : txtSearch2.Text.Trim();
            }
            if (strSearch.Length > 0) lstParts.Add("Search: " + strSearch);
            SS_Reporting.Cls_DataFilterDefinition def1 = cboFilter1.SelectedItem as SS_Reporting.Cls_DataFilterDefinition;
            // A description, such as a chosen subgroup's, takes the place of the entry's name.
            if (Filter1Description.Length > 0)
            {
                lstParts.Add((lblFilter1.Text.Length > 0 ? lblFilter1.Text : "Filter") + ": " + Filter1Description);
            }
            else if (def1 != null && !(def1.FilterType == 0 && string.IsNullOrEmpty(def1.SQL)))
            {
                lstParts.Add((lblFilter1.Text.Length > 0 ? lblFilter1.Text : "Filter") + ": " + def1.FilterName);
            }
            SS_Reporting.Cls_DataFilterDefinition def2 = cboFilter2.SelectedItem as SS_Reporting.Cls_DataFilterDefinition;
            if (def2 != null && !(def2.FilterType == 0 && string.IsNullOrEmpty(def2.SQL)))
            {
                lstParts.Add((lblFilter2.Text.Length > 0 ? lblFilter2.Text : "Filter") + ": " + def2.FilterName);
            }
            // The limit is named only when its switch is shown and checked and has a caption.
            if (mbShowLimitPanel && LimitIsEnabled && LimitDisplayText.Length > 0) lstParts.Add(LimitDisplayText);
            return string.Join("; ", lstParts);
        }
        #endregion

        #region ColumnLayout
        /// <summary>The columns' names, widths, order and visibility as the XML that ApplyGridColumnWidthAndOrder reads.</summary>
        public string GetGridColumnWidthAndOrder()
        {
            // Index and DisplayIndex are both saved, but only the name, width, visibility and
            // display position are applied when read back.
            List<SS_UI_DataGrid.Cls_UserGridColumnSettings> lst = dgv.Columns.Cast<DataGridViewColumn>().Select(col => new SS_UI_DataGrid.Cls_UserGridColumnSettings
            { Name = col.Name, Index = col.Index, DisplayIndex = col.DisplayIndex, Width = col.Width, IsVisible = col.Visible }).ToList();
            using (StringWriter sw = new StringWriter())
            {
                new System.Xml.Serialization.XmlSerializer(typeof(List<SS_UI_DataGrid.Cls_UserGridColumnSettings>)).Serialize(sw, lst);
                return sw.ToString();
            }
        }

        public void ApplyGridColumnWidthAndOrder(in string strXML)
        {
            // Text of 10 characters or fewer is treated as no saved layout.
            if (string.IsNullOrEmpty(strXML) || strXML.Length <= 10) return;
            List<SS_UI_DataGrid.Cls_UserGridColumnSettings> lst = SS_UI_DataGrid.DeserializeUserGridColumnSettings(in strXML);
            if (lst == null) return;
            // Applied in ascending DisplayIndex, as in InitDataGrid; saved names the grid no
            // longer has are skipped, and a width of 0 keeps the current width.
            foreach (SS_UI_DataGrid.Cls_UserGridColumnSettings set in lst.OrderBy(x => x.DisplayIndex))
            {
                if (!dgv.Columns.Contains(set.Name)) continue;
                DataGridViewColumn col = dgv.Columns[set.Name];
                col.Width = set.Width > 0 ? set.Width : col.Width;
                col.Visible = set.IsVisible;
                col.DisplayIndex = Math.Min(set.DisplayIndex, dgv.Columns.Count - 1);
            }
        }
        #endregion

        #region Reports
        /// <summary>True when the chosen report groups by one of the grid's grouping columns.</summary>
        public bool HasReportGrouping()
        {
            // A report matches a grouping column through either its database field name or its
            // column name.
            return mlstColumns.Any(x => x.IsUsedForReportGrouping && (x.DatabaseFieldName == SelectedPrintOption || x.Name == SelectedPrintOption));
        }

        /// <summary>
        /// With no reports listed the Print button raises GridReports_ButtonClicked at once;
        /// otherwise it offers the reports (and a "By ..." report for each grouping column), each
        /// with the print sub-options under it, and raises the event with the choice in
        /// SelectedPrintOption, SelectedPrintOptionDisplayText and SelectedPrintSubOption.
        /// </summary>
        private void ShowReportsMenu()
        {
            List<KeyValuePair<string, string>> lstReports = ReportsList.ToList();
            foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition def in mlstColumns.Where(x => x.IsUsedForReportGrouping))
            {
                // Grouping reports follow ReportsList and are keyed by the field name: header
                // "Event Type" gives "By event type".
                lstReports.Add(new KeyValuePair<string, string>(def.DatabaseFieldName, "By " + def.HeaderText.ToLower()));
            }
            if (lstReports.Count == 0)
            {
                SelectedPrintOption = string.Empty;
                SelectedPrintOptionDisplayText = string.Empty;
                SelectedPrintSubOption = 0;
                GridReports_ButtonClicked?.Invoke(this, EventArgs.Empty);
                return;
            }
            ContextMenuStrip mnu = new ContextMenuStrip();
            string[] strSubOptions = { PrintSubOption1, PrintSubOption2, PrintSubOption3 };
            foreach (KeyValuePair<string, string> kvp in lstReports)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(kvp.Value);
                // Without sub-options an item chooses its report directly. Otherwise a submenu
                // offers the report itself (sub-option 0) and each non-empty sub-option by its
                // slot, so PrintSubOption2 alone gives 2.
                if (strSubOptions.All(x => string.IsNullOrEmpty(x)))
                {
                    item.Click += (s, e) => ChooseReport(kvp, 0);
                }
                else
                {
                    item.DropDownItems.Add(kvp.Value, null, (s, e) => ChooseReport(kvp, 0));
                    for (byte i = 0; i < strSubOptions.Length; i++)
                    {
                        // A per-iteration copy is needed because a for loop shares one i across
                        // iterations; capturing i directly would hand 4 to every item.
                        byte bytSub = (byte)(i + 1);
                        if (!string.IsNullOrEmpty(strSubOptions[i])) item.DropDownItems.Add(strSubOptions[i], null, (s, e) => ChooseReport(kvp, bytSub));
                    }
                }
                mnu.Items.Add(item);
            }
            // The menu opens just below the Print button.
            mnu.Show(btnReports, new Point(0, btnReports.Height));
        }

        private void ChooseReport(KeyValuePair<string, string> kvp, byte bytSubOption)
        {
            SelectedPrintOption = kvp.Key;
            SelectedPrintOptionDisplayText = kvp.Value;
            SelectedPrintSubOption = bytSubOption;
            GridReports_ButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        private void ExportToSpreadsheet()
        {
            // A readonly field cannot be passed by ref outside a constructor, so the grid goes
            // through a local. mlstColumns is passed directly, so the export helper can replace
            // the grid's list.
            DataGridView grd = dgv;
            SS_UI_DataGrid.ExportCTSDataGridViewToSpreadsheet(ref grd, ref mlstColumns);
        }

        /// <summary>
        /// The report work table for this grid: one field for each column, less those marked
        /// ExcludeFromReport when bExcludeReportExcludedColumns is set.
        /// </summary>
        public SS_DB.Cls_DatabaseTableDefinition CreateDatabaseTableDefinition(string strReportDBLocation, bool bExcludeReportExcludedColumns = false)
        {
            // Fields are named by DatabaseFieldName only; unlike the grid binding, there is no
            // fallback to Name.
            SS_DB.Cls_DatabaseTableDefinition tbl = new SS_DB.Cls_DatabaseTableDefinition("Rpt_DataGrid", strReportDBLocation);
            foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition def in mlstColumns)
            {
                if (bExcludeReportExcludedColumns && def.ExcludeFromReport) continue;
                SS_DB.Cls_DatabaseFieldDefinition fld = new SS_DB.Cls_DatabaseFieldDefinition();
                fld.InitializeClassMembers(def.DatabaseFieldName, def.DataType, def.DatabaseTextSize);
                fld.IsRequired = def.DatabaseValueIsRequired;
                fld.IndexType = def.DatabaseIndexType;
                fld.DefaultValue = def.DatabaseDefault;
                tbl.AddFieldDefinition(ref fld);
            }
            return tbl;
        }

        public string BuildSQLToCreateTable(string strTableName, bool bAddDummySortFields)
        {
            // The definition is built with every column, including those marked ExcludeFromReport,
            // and disposed once the SQL text is built.
            using (SS_DB.Cls_DatabaseTableDefinition tbl = CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation))
            {
                tbl.TableName = strTableName;
                return tbl.BuildSQLToCREATETable(bAddDummySortFields);
            }
        }

        /// <summary>"([F1], [F2]) " or, with bParameters, "(@F1, @F2) ": the report columns in grid order.</summary>
        public string BuildSQLFieldList(bool bParameters)
        {
            // Two report columns F1 and F2 give "([F1], [F2]) " or, with bParameters, their
            // parameter names in the same order.
            IEnumerable<string> names = mlstColumns.Where(x => !x.ExcludeFromReport).Select(x => bParameters ? x.GetParameterName : "[" + x.DatabaseFieldName + "]");
            return "(" + string.Join(", ", names) + ") ";
        }

        /// <summary>Runs the INSERT built from BuildSQLFieldList once for each row of the reader.</summary>
        public void AddParametersAndExecute(ref OleDbCommand cmd, OleDbDataReader rdr)
        {
            List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lst = mlstColumns.Where(x => !x.ExcludeFromReport).ToList();
            while (rdr.Read())
            {
                // OleDb binds parameters by position, so they are re-added for each row in the
                // same order as BuildSQLFieldList. The reader must have a column for every report
                // field name.
                cmd.Parameters.Clear();
                foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition def in lst)
                {
                    cmd.Parameters.AddWithValue(def.GetParameterName, rdr[def.DatabaseFieldName]);
                }
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
