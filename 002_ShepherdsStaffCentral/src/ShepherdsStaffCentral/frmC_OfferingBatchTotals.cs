/*
 * Shows per-fund totals for an offering batch, rebuilt each time frmC_OfferingBatchEntry raises
 * its static OfferingGrid_Changed event. On Load, SetupUI restores the saved window bounds, builds
 * the three grid columns and subscribes to that event. Each event reads the sender's grdOfferings
 * rows, sums the amounts by fund number into grdTotals and rewrites the three labels. On closing,
 * the bounds are saved back under module 130, this form's name and the user ID. FormClosed removes
 * the subscription and then raises FormHasClosed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public class frmC_OfferingBatchTotals : Form
    {
        private IContainer components;
        private CtlSSButton btnHelp;
        private ToolTip toolTip1;
        private ImageList imageList1;
        private CtlDarkGrayBorderPanel pnlGrid;
        private Label lblTotalOffering;
        private Label lblNumberOfOfferings;
        private Label lblNumberOfFunds;
        private CtlSSDataGrid grdTotals;
        private CtlSSButton btnExportToSpreadsheet;

        public Cls_Pledge clsGlobalPledge = new Cls_Pledge();
        private Cls_Note clsNote = new Cls_Note();

        /// <summary>
        /// Static, so listeners need no instance of this form; it is raised from FormClosed with
        /// the closing form as sender.
        /// </summary>
        public static event EventHandler FormHasClosed;

        public frmC_OfferingBatchTotals(bool bFromAddEditWindow)
        {
            FromAddEditWindow = bFromAddEditWindow;
            SuspendDataResourceFlag = true; // showing the window resizes it before Load has added the grid's columns
            InitializeComponent();
        }

        public Cls_FormPositionAndSettings clsFormSettings = new Cls_FormPositionAndSettings();
        //*************************************
        //General Routines
        //*************************************
        public enum emImageIndicies
        {
            /// <summary>
            /// These values follow the order of the images named in imageList1 in
            /// InitializeComponent.
            /// </summary>
            Save = 0,
            Invalid = 1,
            Pushpin = 2,
        }

        public bool SuspendDataResourceFlag { get; set; }
        public bool OnStartUp { get; set; }
        public bool FromAddEditWindow { get; set; }

        private void frmC_OfferingBatchTotals_Load(object sender, EventArgs e)
        {
            // SetupUI can set Width and Height before InitGrids adds the columns, and SizeChanged
            // indexes Columns[0..2], so the flag stays on until SetupUI returns.
            SuspendDataResourceFlag = true;
            SetupUI();
            SuspendDataResourceFlag = false;
        }

        public void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    conn.Open();

                    // Settings are keyed by module 130, form name and user ID; with no saved row
                    // the designer size and the CenterParent start position are kept.
                    if (clsFormSettings.Exists(conn, 130, this.Name, SS_UserInfo.Cls_UserDetail.UserID, null))
                    {
                        clsFormSettings.DB_Read(conn, 130, this.Name, SS_UserInfo.Cls_UserDetail.UserID, null);
                        this.Left = clsFormSettings.FormLeft;
                        this.Top = clsFormSettings.FormTop;
                        this.Width = clsFormSettings.FormWidth;
                        this.Height = clsFormSettings.FormHeight;
                        SS_UI.FixMDIChildFormPositionOutOfBounds(this);
                    }
                }

                InitGrids();

                // The subscription is made after InitGrids so the columns exist before the first
                // totals arrive. Because the event is static it keeps this form referenced, so
                // FormClosed must remove the handler.
                frmC_OfferingBatchEntry.OfferingGrid_Changed += OfferingBatchEntry_OfferingGridChanged;

                // InitGrids turned the command bar off; it is turned back on here with its export
                // button hidden, since the form has its own Export button.
                grdTotals.ShowCommandButtonBar = true;
                grdTotals.HideExportButton();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return;
        }

        /// <summary>
        /// Assumes the sender is a frmC_OfferingBatchEntry; it passes that form's offerings grid on
        /// as the source rows.
        /// </summary>
        private void OfferingBatchEntry_OfferingGridChanged(object sender, EventArgs e)
        {
            LoadTotalPanels(sender, e, ((frmC_OfferingBatchEntry)sender).grdOfferings);
        }

        /// <summary>
        /// Rebuilds the totals from scratch on each call. Example: source rows (fund 1, $10.00),
        /// (fund 2, $5.00), (fund 1, $2.50) give grid rows 1 = 12.50 and 2 = 5.00, a total of
        /// $17.50, 3 offerings and 2 funds.
        /// </summary>
        protected void LoadTotalPanels(object sender, EventArgs e, CtlSSDataGrid grd)
        {
                double total = 0.00;
                double fundTot = 0.00;
                int numOffer = 0;
                List<int> numFunds = new List<int>();
                int currFundNum = 0;

            grdTotals.DataGridViewControl.Rows.Clear();

            // Adds the columns if the event arrives while the grid has none, since the cell
            // lookups below use the column names.
            if (grdTotals.DataGridViewControl.ColumnCount == 0)
            {
                InitGrids();
            }

                // Each source row must hold FundAmount, FundNumber and FundName values. A "$" is
                // stripped from the amount text before it is parsed.
                foreach (DataGridViewRow row in grd.DataGridViewControl.Rows)
                {
                    //Calculate total money
                    total += double.Parse(row.Cells["FundAmount"].Value.ToString().Replace("$", ""));
                    //Calculate number of donations
                    numOffer += 1;

                    //Calculate number of funds

                    currFundNum = int.Parse(row.Cells["FundNumber"].Value.ToString());
                    // numFunds holds the fund numbers already in grdTotals. The first row for a
                    // fund adds a grid row, and later rows add to that row's amount.
                    if (!numFunds.Contains(currFundNum))
                    {
                        numFunds.Add(currFundNum);
                        grdTotals.DataGridViewControl.Rows.Add(new object[] { (int.Parse(row.Cells["FundNumber"].Value.ToString())), row.Cells["FundName"].Value.ToString(), double.Parse(row.Cells["FundAmount"].Value.ToString().Replace("$", "")) });
                    }
                else
                {
                        // Linear scan for the existing row of this fund; each fund has exactly one
                        // row, so it stops at the first match.
                        foreach (DataGridViewRow totRow in grdTotals.DataGridViewControl.Rows)
                        {
                            if (int.Parse(totRow.Cells["FundNumber"].Value.ToString()) == currFundNum)
                            {
                                fundTot = double.Parse(totRow.Cells["FundAmount"].Value.ToString().Replace("$",""));
                                fundTot += double.Parse(row.Cells["FundAmount"].Value.ToString().Replace("$", ""));
                                // Stored back as a double; the "c" column format adds the currency
                                // display.
                                totRow.Cells["FundAmount"].Value = fundTot;
                                break;
                            }
                        }
                    }
                }
                lblTotalOffering.Text = "Total offering:" + Environment.NewLine + total.ToMoneyString(false);
            lblNumberOfOfferings.Text = "Number of offerings:" + Environment.NewLine + numOffer.ToString();
            lblNumberOfFunds.Text = "Number of funds:" + Environment.NewLine + numFunds.Count.ToString();
        }

        /// <summary>
        /// Column widths split the grid width, less a vertical scroll bar and 2 pixels, 20/60/20.
        /// Example: width 485 with a 17-pixel scroll bar gives 466, so 93, 279 and 93.
        /// </summary>
        private void InitGrids()
        {
            int colWidth = grdTotals.Width - (SystemInformation.VerticalScrollBarWidth + 2);

            grdTotals.DataGridViewControl.Columns.Add("FundNumber", "Fund num.");
            grdTotals.DataGridViewControl.Columns.Add("FundName", "Fund name");
            grdTotals.DataGridViewControl.Columns.Add("FundAmount", "Amount");
            
            grdTotals.DataGridViewControl.Columns[0].Width = (int)(colWidth * .20);
            grdTotals.DataGridViewControl.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            grdTotals.DataGridViewControl.Columns[1].Width = (int)(colWidth * .60);
            grdTotals.DataGridViewControl.Columns[2].Width = (int)(colWidth * .20);
            // "c" shows the stored double as currency in the current culture.
            grdTotals.DataGridViewControl.Columns[2].DefaultCellStyle.Format = "c";
            grdTotals.DataGridViewControl.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            grdTotals.ShowCommandButtonBar = false;
            grdTotals.ShowSearchBar = false;
            grdTotals.DataGridViewControl.RowHeadersVisible = false;

        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(0);
        }

        /// <summary>
        /// Copies the key fields and current bounds into clsFormSettings, then updates the existing
        /// row or inserts a new one. Errors go to ProcessError and the form still closes.
        /// </summary>
        private void frmC_OfferingBatchTotals_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    conn.Open();
                    clsFormSettings.FormID = this.Name;
                    clsFormSettings.ModuleID = 130;
                    clsFormSettings.UserID = SS_UserInfo.Cls_UserDetail.UserID;

                    clsFormSettings.FormTop = this.Top;
                    clsFormSettings.FormLeft = this.Left;
                    clsFormSettings.FormWidth = this.Width;
                    clsFormSettings.FormHeight = this.Height;

                    if (clsFormSettings.Exists(conn, 130, this.Name, SS_UserInfo.Cls_UserDetail.UserID, null))
                    {
                        clsFormSettings.DB_Update(conn, 130, this.Name, SS_UserInfo.Cls_UserDetail.UserID, null);
                    }
                    else
                    {
                        clsFormSettings.DB_Insert(conn);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Wired to this form's SizeChanged. The grid is anchored on all sides, so resizing the
        /// form widens it, and the 20/60/20 split is recomputed. This handler also centres column
        /// 1, which InitGrids leaves at its default alignment.
        /// </summary>
        private void frmC_OfferingBatchEntry_SizeChanged(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag)
            {
                int colWidth = grdTotals.Width - (SystemInformation.VerticalScrollBarWidth + 2);

                grdTotals.DataGridViewControl.Columns[0].Width = (int)(colWidth * .20);
                grdTotals.DataGridViewControl.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                

                grdTotals.DataGridViewControl.Columns[1].Width = (int)(colWidth * .60);
                grdTotals.DataGridViewControl.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                grdTotals.DataGridViewControl.Columns[2].Width = (int)(colWidth * .20); 
                grdTotals.DataGridViewControl.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        private void frmC_OfferingBatchTotals_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribing first stops any later batch-entry change from updating a closed form.
            frmC_OfferingBatchEntry.OfferingGrid_Changed -= OfferingBatchEntry_OfferingGridChanged;
            if (FormHasClosed != null)
            {
                FormHasClosed(this, new EventArgs());
            }
        }

        private void btnExportToSpreadsheet_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataGridView grd = grdTotals.DataGridViewControl;
            // The export helper receives the grid by reference, so the exported columns and
            // formats are those of grdTotals.
            SS_UI_DataGrid.ExportMicrosoftDataGridViewToSpreadsheet(ref grd);

            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnlGrid and grdTotals are anchored on all sides, the labels sit at the
        /// top, and the Export button is anchored bottom-right inside pnlGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmC_OfferingBatchTotals));
            this.imageList1 = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.pnlGrid = new CtlDarkGrayBorderPanel();
            this.grdTotals = new CtlSSDataGrid();
            this.btnHelp = new CtlSSButton();
            this.lblTotalOffering = new Label();
            this.lblNumberOfOfferings = new Label();
            this.lblNumberOfFunds = new Label();
            this.btnExportToSpreadsheet = new CtlSSButton();
            this.pnlGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Note_16x.png");
            // 
            // pnlGrid
            // 
            this.pnlGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlGrid.Controls.Add(this.btnExportToSpreadsheet);
            this.pnlGrid.Controls.Add(this.grdTotals);
            this.pnlGrid.Location = new Point(-1, 60);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new Size(487, 484);
            this.pnlGrid.TabIndex = 23;
            // 
            // grdTotals
            // 
            this.grdTotals.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdTotals.BackColor = Color.White;
            this.grdTotals.ColumnNameForDisplayText = "";
            this.grdTotals.DataGridID = 0;
            this.grdTotals.DataGridIsLoading = false;
            this.grdTotals.DataGridWasDoubleClicked = false;
            this.grdTotals.Filter1Description = "";
            this.grdTotals.GridDisplayName = "";
            this.grdTotals.HasMonthSearchColumn = false;
            this.grdTotals.InactiveRecordColumnName = "";
            this.grdTotals.InactiveRecordColumnValue = false;
            this.grdTotals.IsGridViewSourceRefreshRequired = false;
            this.grdTotals.LimitValue = 0;
            this.grdTotals.Location = new Point(1, 1);
            this.grdTotals.MaximumLengthOfNumericSearchText = 20;
            this.grdTotals.Name = "grdTotals";
            this.grdTotals.PrintSubOption1 = "";
            this.grdTotals.PrintSubOption2 = "";
            this.grdTotals.PrintSubOption3 = "";
            this.grdTotals.SelectedHouseID = 0;
            this.grdTotals.SelectedListCategory = "";
            this.grdTotals.SelectedListName = "";
            this.grdTotals.SelectedListType = 0;
            this.grdTotals.SelectedPersonID = 0;
            this.grdTotals.SelectedPrintOption = "";
            this.grdTotals.SelectedPrintOptionDisplayText = "";
            this.grdTotals.SelectedPrintSubOption = 0;
            this.grdTotals.SelectedSubgroupID = 0;
            this.grdTotals.SelectedSubgroupTempTable = "";
            this.grdTotals.ShowAddButton = false;
            this.grdTotals.ShowAddToFavoritesButton = false;
            this.grdTotals.ShowCloseButton = false;
            this.grdTotals.ShowCommandButtonBar = true;
            this.grdTotals.ShowCopyButton = false;
            this.grdTotals.ShowCustom1Button = false;
            this.grdTotals.ShowCustom2Button = false;
            this.grdTotals.ShowCustom3Button = false;
            this.grdTotals.ShowCustom4Button = false;
            this.grdTotals.ShowDeleteButton = false;
            this.grdTotals.ShowEditButton = false;
            this.grdTotals.ShowLimitPanel = false;
            this.grdTotals.ShowPrintButton = false;
            this.grdTotals.ShowRowCount = false;
            this.grdTotals.ShowSearchBar = false;
            this.grdTotals.ShowSubgroupButton = false;
            this.grdTotals.Size = new Size(485, 482);
            this.grdTotals.SuspendDataSourceRefresh = false;
            this.grdTotals.TabIndex = 0;
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnHelp.BackColor = Color.Transparent;
            this.btnHelp.DefaultBorderColor = Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnHelp.FlatStyle = FlatStyle.Flat;
            this.btnHelp.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = Color.Black;
            this.btnHelp.Image = Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = ImeMode.NoControl;
            this.btnHelp.Location = new Point(441, 17);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new Size(32, 32);
            this.btnHelp.TabIndex = 21;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // lblTotalOffering
            // 
            this.lblTotalOffering.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalOffering.ForeColor = Color.Black;
            this.lblTotalOffering.Location = new Point(4, 6);
            this.lblTotalOffering.Name = "lblTotalOffering";
            this.lblTotalOffering.Size = new Size(118, 51);
            this.lblTotalOffering.TabIndex = 24;
            this.lblTotalOffering.Text = "Total offering:\r\n$0.00";
            this.lblTotalOffering.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNumberOfOfferings
            // 
            this.lblNumberOfOfferings.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberOfOfferings.ForeColor = Color.Black;
            this.lblNumberOfOfferings.Location = new Point(136, 6);
            this.lblNumberOfOfferings.Name = "lblNumberOfOfferings";
            this.lblNumberOfOfferings.Size = new Size(142, 51);
            this.lblNumberOfOfferings.TabIndex = 25;
            this.lblNumberOfOfferings.Text = "Number of offerings:\r\n0";
            this.lblNumberOfOfferings.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNumberOfFunds
            // 
            this.lblNumberOfFunds.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberOfFunds.ForeColor = Color.Black;
            this.lblNumberOfFunds.Location = new Point(298, 6);
            this.lblNumberOfFunds.Name = "lblNumberOfFunds";
            this.lblNumberOfFunds.Size = new Size(126, 51);
            this.lblNumberOfFunds.TabIndex = 26;
            this.lblNumberOfFunds.Text = "Number of funds:\r\n0";
            this.lblNumberOfFunds.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnExportToSpreadsheet
            // 
            this.btnExportToSpreadsheet.AlternateImage = null;
            this.btnExportToSpreadsheet.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnExportToSpreadsheet.BackColor = Color.Transparent;
            this.btnExportToSpreadsheet.DefaultBorderColor = Color.White;
            this.btnExportToSpreadsheet.DisplayFocusCues = false;
            this.btnExportToSpreadsheet.FlatAppearance.BorderColor = Color.White;
            this.btnExportToSpreadsheet.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            this.btnExportToSpreadsheet.FlatStyle = FlatStyle.Flat;
            this.btnExportToSpreadsheet.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnExportToSpreadsheet.Image = Properties.Resources.ExportToExcel_16x;
            this.btnExportToSpreadsheet.ImageAlign = ContentAlignment.TopCenter;
            this.btnExportToSpreadsheet.Location = new Point(415, 433);
            this.btnExportToSpreadsheet.Name = "btnExportToSpreadsheet";
            this.btnExportToSpreadsheet.OriginalImage = null;
            this.btnExportToSpreadsheet.Size = new Size(71, 49);
            this.btnExportToSpreadsheet.TabIndex = 41;
            this.btnExportToSpreadsheet.Text = "Export";
            this.btnExportToSpreadsheet.TextAlign = ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnExportToSpreadsheet, "Export to a spreadsheet");
            this.btnExportToSpreadsheet.UseMouseOverBackColorAsSet = false;
            this.btnExportToSpreadsheet.UseVisualStyleBackColor = false;
            this.btnExportToSpreadsheet.Click += new EventHandler(this.btnExportToSpreadsheet_Click);
            // 
            // frmC_OfferingBatchTotals
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(485, 543);
            this.Controls.Add(this.lblNumberOfFunds);
            this.Controls.Add(this.lblNumberOfOfferings);
            this.Controls.Add(this.lblTotalOffering);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.btnHelp);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = SystemColors.ControlText;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(501, 582);
            this.Name = "frmC_OfferingBatchTotals";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Offering batch totals";
            this.FormClosing += new FormClosingEventHandler(this.frmC_OfferingBatchTotals_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmC_OfferingBatchTotals_FormClosed);
            this.Load += new EventHandler(this.frmC_OfferingBatchTotals_Load);
            this.SizeChanged += new EventHandler(this.frmC_OfferingBatchEntry_SizeChanged);
            this.pnlGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
