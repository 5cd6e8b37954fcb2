/*
 * Lets the user pick a batch number and date for an offering batch and saves that batch header,
 * inserting a new row or updating an existing one depending on AddEditMode. The constructor stores
 * the incoming values, Load runs Setup_UI to fill a grid with the 15 most recently created
 * batches, and edit mode copies the stored number and date into the inputs. Leaving the number
 * box, or pressing Continue, runs ValidateData to check that no row in the batch header table
 * already has that number. Continue then writes the header through clsGlobalGivingBatchHeader and
 * sets DialogResult OK, leaving BatchID, BatchNumber and BatchDate set for the caller to read.
 */
using static ShepherdsStaffCentral.SS_Messaging;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class frmC_OfferingBatchDateAndNumberSelection : Form
    {
        /// <summary>
        /// While true, ValidateData returns an empty string at once without querying the database;
        /// the Shown handler sets it only around its focus change.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        public string BatchNumber { get; set; }
        public int BatchID { get; set; }
        public DateTime? BatchDate { get; set; }
        /// <summary>
        /// 0 takes the insert path in btnContinue_Click; 1 makes Setup_UI prefill the inputs; any
        /// nonzero value takes the update path.
        /// </summary>
        public byte AddEditMode { get; set; }

        /// <summary>
        /// Drag state for the borderless window: set while the header label is held, with the press
        /// point in label coordinates.
        /// </summary>
        Boolean mbMouseIsDown = false;
        Point mptLastLocation;

        private System.ComponentModel.IContainer components = null;
        public Label lblHeader;
        private Label lblCancel;
        private Panel pnlBorder;
        private ToolTip toolTip1;
        private CtlSSButton btnSave;
        private ImageList imageList1;
        private CtlSSTextBox txtBatchNumber;
        private Label lblBatchNumber;
        private Label lblBatchDate;
        private CtlSSDateBox dteBatchDate;
        private CtlSSButton btnRecommendedBatchNumber;
        private Label lblOtherBatchesHeader;
        public CtlSSDataGrid grdOfferingHeaders;

        /// <summary>
        /// Filled and saved by btnContinue_Click, and still holding the saved values after the form
        /// closes.
        /// </summary>
        public Cls_GivingBatchHeader clsGlobalGivingBatchHeader = new Cls_GivingBatchHeader();

        /// <summary>
        /// Only stores the arguments; the database work waits until the Load event calls Setup_UI.
        /// </summary>
        public frmC_OfferingBatchDateAndNumberSelection(byte bytAddEdit, string strBatchNumber = "", DateTime? dtBatchDate = null, int intBatchID = 0)
        {
            InitializeComponent();

            AddEditMode = bytAddEdit;
            BatchNumber = strBatchNumber;
            BatchDate = dtBatchDate;
            BatchID = intBatchID;
        }

        public void Setup_UI()
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    InitGrid();
                    LoadGrid(cnn);
                }

                if (AddEditMode == 1)
                {
                    //If edit mode, use already-set variables
                    txtBatchNumber.Text = this.BatchNumber;
                    // Edit mode relies on BatchDate holding a value: it is turned into text,
                    // parsed back and shown as a short date.
                    dteBatchDate.DateBoxText = DateTime.Parse(BatchDate.ToString()).ToShortDateString();
                }

                // Handlers are attached after the prefill, so setting txtBatchNumber.Text above
                // does not trigger validation.
                WireUpEventHandlers();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void InitGrid()
        {
            int maxWidth;

            // Usable width leaves room for row headers, a vertical scrollbar and 2 pixels; the
            // visible shares add to 100%, e.g. 500 gives 150, 100, 150 and 100.
            maxWidth = grdOfferingHeaders.Width - grdOfferingHeaders.DataGridViewControl.RowHeadersWidth - (SystemInformation.VerticalScrollBarWidth + 2);

            grdOfferingHeaders.DataGridViewControl.Columns.Add("BatchID", "BatchID");
            grdOfferingHeaders.DataGridViewControl.Columns.Add("BatchNumber", "Batch number");
            grdOfferingHeaders.DataGridViewControl.Columns.Add("BatchDate", "Batch date");
            grdOfferingHeaders.DataGridViewControl.Columns.Add("LastUpdateByUserID", "Last updated by");
            grdOfferingHeaders.DataGridViewControl.Columns.Add("PostedDateTime", "Post date");

            // The hidden first column keeps BatchID with each row without showing it.
            grdOfferingHeaders.DataGridViewControl.Columns[0].Visible = false;
            grdOfferingHeaders.DataGridViewControl.Columns[1].Width = (int)((double)maxWidth * 0.30);
            grdOfferingHeaders.DataGridViewControl.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdOfferingHeaders.DataGridViewControl.Columns[2].Width = (int)((double)maxWidth * 0.20);
            grdOfferingHeaders.DataGridViewControl.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdOfferingHeaders.DataGridViewControl.Columns[3].Width = (int)((double)maxWidth * 0.30);
            grdOfferingHeaders.DataGridViewControl.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdOfferingHeaders.DataGridViewControl.Columns[4].Width = (int)((double)maxWidth * 0.20);
            grdOfferingHeaders.DataGridViewControl.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void LoadGrid(OleDbConnection cnn)
        {
            // Newest 15 rows by CreationDateTime, so the grid lists the most recently created
            // batches first.
            OleDbCommand cmd = new OleDbCommand("SELECT TOP 15 BatchID, BatchNumber, BatchDate, LastUpdateByUserID, PostedDateTime FROM " + SS_DB.T_ContribBatchHeader + " ORDER BY CreationDateTime DESC", cnn);

            using (OleDbDataReader dtr = cmd.ExecuteReader())
            {
                while (dtr.Read())
                {
                    // Dates are shown in short form; a null PostedDateTime becomes an empty cell
                    // rather than being parsed.
                    grdOfferingHeaders.DataGridViewControl.Rows.Add(new object[] {TypeExtensions.ConvertNullToString(dtr, "BatchID"),
                                                                                 TypeExtensions.ConvertNullToString(dtr, "BatchNumber"),
                                                                                 DateTime.Parse(dtr["BatchDate"].ToString()).ToShortDateString(),
                                                                                 TypeExtensions.ConvertNullToString(dtr, "LastUpdateByUserID"),
                                                                                 (dtr["PostedDateTime"].ToStringOrEmptyStringIfNull()).Length > 0 ? DateTime.Parse(dtr["PostedDateTime"].ToString()).ToShortDateString() : string.Empty});
                }

                dtr.Close();
            }
        }

        private void WireUpEventHandlers()
        {
            txtBatchNumber.Leave +=  new EventHandler(ValidateDataEvent);
        }

        #region Control Helper Functions
        /// <summary>
        /// Cancels outright when btnSave shows no image, asks first when it shows image 0, and with
        /// any other index sets None so the dialog stays open.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            //if currently saved on the screen or it's not yet saved but they say they want to discard it and cancel, close the form
            if (btnSave.ImageIndex < 0
                || (btnSave.ImageIndex == 0 && SS_Messaging.DoYouWantToDiscardChanges()))
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.None;
            }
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
                // Moves the form by how far the pointer has moved from the press point; pressing
                // at (10,5) and moving to (30,8) shifts the form 20 right and 3 down.
                this.Location = new Point(this.Location.X - mptLastLocation.X + e.X, this.Location.Y - mptLastLocation.Y + e.Y);

                this.Update();
            }
        }

        #endregion

        #region Event Validations
        /// <summary>
        /// Attached to the number box's Leave event; the message returned by ValidateData is not
        /// used here, only its label and tooltip effects.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                ValidateData();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        #endregion

        /// <summary>
        /// Returns an empty string when the number is free or checking is suspended, the duplicate
        /// message when a row matches, and "Error found" after an exception.
        /// </summary>
        private String ValidateData()
        {
            try
            {
                if (!SuspendDataResourceFlag)
                {
                    StringBuilder sbMessage = new StringBuilder();

                    //Validate batch number doesn't already exist
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // OleDb binds the ? placeholder by position, so the parameter name passed
                        // below is not what matches it.
                        OleDbCommand cmd = new OleDbCommand("SELECT BatchNumber FROM " + SS_DB.T_ContribBatchHeader + " WHERE BatchNumber = ?", cnn);
                        cmd.Parameters.AddWithValue("@BatchNumber", txtBatchNumber.Text.Trim());
                        OleDbDataReader dtr = cmd.ExecuteReader();

                        // Any returned row means the trimmed number already exists, so the label
                        // turns red and gets a tooltip.
                        if (dtr.Read())
                        {
                            lblBatchNumber.ForeColor = Color.Red;
                            toolTip1.SetToolTip(lblBatchNumber, "This batch number already exists!");
                            sbMessage.Append("This batch number already exists!");
                        }
                        else
                        {
                            lblBatchNumber.ForeColor = Color.Black;
                            toolTip1.SetToolTip(lblBatchNumber, "");
                        }

                        dtr.Close();
                    }

                    return sbMessage.ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");

                return "Error found";
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs again here because the number may have changed since the box
                // last lost focus.
                string strMessage = ValidateData();

                if (strMessage.Length == 0) //if no errors found
                {
                    // Both inputs are checked only after the duplicate check passes; a blank
                    // number is reported before a bad date.
                    if (txtBatchNumber.Text.Length > 0 && dteBatchDate.DateBoxText.IsDate())
                    {
                        BatchNumber = txtBatchNumber.Text.Trim();
                        BatchDate = dteBatchDate.DateBoxText.ToDateTimeOrNull();

                        //Valid entries - save the record
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();

                            //Prepare data for insert or update
                            clsGlobalGivingBatchHeader.BatchDate = dteBatchDate.DateBoxText.ToDateTimeOrNull();
                            // The header object gets its own conversions of the inputs rather than
                            // the BatchNumber and BatchDate properties set just above.
                            clsGlobalGivingBatchHeader.BatchNumber = txtBatchNumber.Text.TrimSpacesOrNull();

                            // EnteredByUserID is set only for a new batch; the editing and
                            // last-update user IDs are set in both modes.
                            if (AddEditMode == 0) //if this is an entry
                            {
                                clsGlobalGivingBatchHeader.EnteredByUserID = SS_UserInfo.Cls_UserDetail.UserID;
                            }

                            clsGlobalGivingBatchHeader.BeingEditedByUserID = SS_UserInfo.Cls_UserDetail.UserID;
                           

                            clsGlobalGivingBatchHeader.LastUpdateByUserID = SS_UserInfo.Cls_UserDetail.UserID;

                            if (AddEditMode == 0) //if this is an insert, get the new batch ID number
                            {
                                // After the insert the new key is read from the header object and
                                // copied into BatchID for the caller.
                                clsGlobalGivingBatchHeader.DB_Insert(cnn, true, null);

                                //Set new batch ID
                                BatchID = clsGlobalGivingBatchHeader.BatchID;
                            }
                            else //update
                            {
                                // Updates the row identified by the BatchID passed to the
                                // constructor.
                                clsGlobalGivingBatchHeader.DB_Update(cnn, BatchID, null);
                            }
                        }

                        // Setting DialogResult closes the form when it is shown with ShowDialog;
                        // the failure branches leave it open.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else if (txtBatchNumber.Text.Length == 0)
                    {
                        SS_Messaging.DisplayInfoMsg("Please enter a batch number!", SS_Messaging.Msg_CannotContinue);
                    }
                    else
                    {
                        SS_Messaging.DisplayInfoMsg("Please enter a batch date!", SS_Messaging.Msg_CannotContinue);
                    }

                }
                else //not valid
                {
                    // The form for invalid entries gets the text built by ValidateData, such as
                    // the duplicate-number message.
                    using (frmU_DataEntryError frm = new frmU_DataEntryError(strMessage))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Raising the flag around the focus change means any Leave event it causes on the number
        /// box skips the database lookup.
        /// </summary>
        private void frmC_BatchDateAndNumberSelection_Shown(object sender, EventArgs e)
        {
            //bring focus off of the batch number so that the validation doesn't take place
            this.SuspendDataResourceFlag = true;

            lblHeader.Focus();

            //resume validation of data normally
            this.SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Runs every database load and grid setup step before the form is first shown.
        /// </summary>
        private void frmC_BatchDateAndNumberSelection_Load(object sender, EventArgs e)
        {
            Setup_UI();
        }

        private void btnRecommendedBatchNumber_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Typing "a" gives "A" and "-" is discarded, so typed batch numbers hold only letters and
        /// digits in upper case.
        /// </summary>
        private void txtBatchNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow backspace and alphanumbers only
            if (!(Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }

            // Letters are upper-cased after filtering; the key is then taken in its changed form.
            if (Char.IsLetter(e.KeyChar))
            {
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns imageList1 and toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless layout: a gold header label that serves as the drag handle, the
        /// Cancel link, a number box limited to 25 characters, a date box, the Continue button that
        /// uses imageList1, and the recent batches grid. It also wires the mouse, click and key
        /// handlers, including Continue to btnContinue_Click, plus Load to Setup_UI and Shown to
        /// the focus handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmC_OfferingBatchDateAndNumberSelection));
            this.lblHeader = new Label();
            this.lblCancel = new Label();
            this.pnlBorder = new Panel();
            this.lblBatchNumber = new Label();
            this.lblBatchDate = new Label();
            this.imageList1 = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.lblOtherBatchesHeader = new Label();
            this.grdOfferingHeaders = new CtlSSDataGrid();
            this.btnRecommendedBatchNumber = new CtlSSButton();
            this.dteBatchDate = new CtlSSDateBox();
            this.txtBatchNumber = new CtlSSTextBox();
            this.btnSave = new CtlSSButton();
            this.pnlBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = Color.Gold;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.Black;
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(559, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "   Choose batch number and date...";
            this.lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // lblCancel
            // 
            this.lblCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCancel.BackColor = Color.Gold;
            this.lblCancel.Cursor = Cursors.Hand;
            this.lblCancel.Font = new Font("Arial", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblCancel.ForeColor = Color.DarkRed;
            this.lblCancel.Location = new Point(506, 1);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new Size(51, 24);
            this.lblCancel.TabIndex = 14;
            this.lblCancel.Text = "Cancel";
            this.lblCancel.TextAlign = ContentAlignment.MiddleRight;
            this.lblCancel.Click += new EventHandler(this.lblCancel_Click);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.lblOtherBatchesHeader);
            this.pnlBorder.Controls.Add(this.grdOfferingHeaders);
            this.pnlBorder.Controls.Add(this.btnRecommendedBatchNumber);
            this.pnlBorder.Controls.Add(this.dteBatchDate);
            this.pnlBorder.Controls.Add(this.txtBatchNumber);
            this.pnlBorder.Controls.Add(this.lblBatchNumber);
            this.pnlBorder.Controls.Add(this.lblBatchDate);
            this.pnlBorder.Controls.Add(this.btnSave);
            this.pnlBorder.Controls.Add(this.lblCancel);
            this.pnlBorder.Controls.Add(this.lblHeader);
            this.pnlBorder.Dock = DockStyle.Fill;
            this.pnlBorder.Location = new Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new Size(561, 494);
            this.pnlBorder.TabIndex = 165;
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.AutoSize = true;
            this.lblBatchNumber.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchNumber.ForeColor = Color.Black;
            this.lblBatchNumber.Location = new Point(23, 50);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new Size(91, 14);
            this.lblBatchNumber.TabIndex = 7;
            this.lblBatchNumber.Text = "* Batch number";
            // 
            // lblBatchDate
            // 
            this.lblBatchDate.AutoSize = true;
            this.lblBatchDate.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchDate.ForeColor = Color.Black;
            this.lblBatchDate.Location = new Point(286, 50);
            this.lblBatchDate.Name = "lblBatchDate";
            this.lblBatchDate.Size = new Size(71, 14);
            this.lblBatchDate.TabIndex = 9;
            this.lblBatchDate.Text = "* Batch date";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // lblOtherBatchesHeader
            // 
            this.lblOtherBatchesHeader.AutoSize = true;
            this.lblOtherBatchesHeader.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherBatchesHeader.ForeColor = Color.Black;
            this.lblOtherBatchesHeader.Location = new Point(11, 120);
            this.lblOtherBatchesHeader.Name = "lblOtherBatchesHeader";
            this.lblOtherBatchesHeader.Size = new Size(158, 16);
            this.lblOtherBatchesHeader.TabIndex = 18;
            this.lblOtherBatchesHeader.Text = "Recent offering batches";
            // 
            // grdOfferingHeaders
            // 
            this.grdOfferingHeaders.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grdOfferingHeaders.BackColor = Color.White;
            this.grdOfferingHeaders.ColumnNameForDisplayText = "";
            this.grdOfferingHeaders.DataGridID = 0;
            this.grdOfferingHeaders.DataGridIsLoading = false;
            this.grdOfferingHeaders.DataGridWasDoubleClicked = false;
            this.grdOfferingHeaders.Filter1Description = "";
            this.grdOfferingHeaders.GridDisplayName = "";
            this.grdOfferingHeaders.HasMonthSearchColumn = false;
            this.grdOfferingHeaders.InactiveRecordColumnName = "";
            this.grdOfferingHeaders.InactiveRecordColumnValue = false;
            this.grdOfferingHeaders.IsGridViewSourceRefreshRequired = false;
            this.grdOfferingHeaders.LimitValue = 0;
            this.grdOfferingHeaders.Location = new Point(2, 141);
            this.grdOfferingHeaders.MaximumLengthOfNumericSearchText = 20;
            this.grdOfferingHeaders.Name = "grdOfferingHeaders";
            this.grdOfferingHeaders.PrintSubOption1 = "";
            this.grdOfferingHeaders.PrintSubOption2 = "";
            this.grdOfferingHeaders.PrintSubOption3 = "";
            this.grdOfferingHeaders.SelectedHouseID = 0;
            this.grdOfferingHeaders.SelectedListCategory = "";
            this.grdOfferingHeaders.SelectedListName = "";
            this.grdOfferingHeaders.SelectedListType = 0;
            this.grdOfferingHeaders.SelectedPersonID = 0;
            this.grdOfferingHeaders.SelectedPrintOption = "";
            this.grdOfferingHeaders.SelectedPrintOptionDisplayText = "";
            this.grdOfferingHeaders.SelectedPrintSubOption = 0;
            this.grdOfferingHeaders.SelectedSubgroupID = 0;
            this.grdOfferingHeaders.SelectedSubgroupTempTable = "";
            this.grdOfferingHeaders.ShowAddButton = false;
            this.grdOfferingHeaders.ShowAddToFavoritesButton = false;
            this.grdOfferingHeaders.ShowCloseButton = false;
            this.grdOfferingHeaders.ShowCommandButtonBar = false;
            this.grdOfferingHeaders.ShowCopyButton = false;
            this.grdOfferingHeaders.ShowCustom1Button = false;
            this.grdOfferingHeaders.ShowCustom2Button = false;
            this.grdOfferingHeaders.ShowCustom3Button = false;
            this.grdOfferingHeaders.ShowCustom4Button = false;
            this.grdOfferingHeaders.ShowDeleteButton = false;
            this.grdOfferingHeaders.ShowEditButton = false;
            this.grdOfferingHeaders.ShowLimitPanel = false;
            this.grdOfferingHeaders.ShowPrintButton = false;
            this.grdOfferingHeaders.ShowRowCount = false;
            this.grdOfferingHeaders.ShowSearchBar = false;
            this.grdOfferingHeaders.ShowSubgroupButton = false;
            this.grdOfferingHeaders.Size = new Size(556, 350);
            this.grdOfferingHeaders.SuspendDataSourceRefresh = false;
            this.grdOfferingHeaders.TabIndex = 17;
            // 
            // btnRecommendedBatchNumber
            // 
            this.btnRecommendedBatchNumber.AlternateImage = null;
            this.btnRecommendedBatchNumber.BackColor = Color.Transparent;
            this.btnRecommendedBatchNumber.DefaultBorderColor = Color.White;
            this.btnRecommendedBatchNumber.DisplayFocusCues = false;
            this.btnRecommendedBatchNumber.FlatAppearance.BorderColor = Color.White;
            this.btnRecommendedBatchNumber.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnRecommendedBatchNumber.FlatStyle = FlatStyle.Flat;
            this.btnRecommendedBatchNumber.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnRecommendedBatchNumber.ForeColor = Color.Black;
            this.btnRecommendedBatchNumber.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectAll_2;
            this.btnRecommendedBatchNumber.ImeMode = ImeMode.NoControl;
            this.btnRecommendedBatchNumber.Location = new Point(252, 67);
            this.btnRecommendedBatchNumber.Name = "btnRecommendedBatchNumber";
            this.btnRecommendedBatchNumber.OriginalImage = null;
            this.btnRecommendedBatchNumber.Size = new Size(24, 22);
            this.btnRecommendedBatchNumber.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnRecommendedBatchNumber, "Repeat this fund");
            this.btnRecommendedBatchNumber.UseMouseOverBackColorAsSet = false;
            this.btnRecommendedBatchNumber.UseVisualStyleBackColor = false;
            this.btnRecommendedBatchNumber.Click += new EventHandler(this.btnRecommendedBatchNumber_Click);
            // 
            // dteBatchDate
            // 
            this.dteBatchDate.AllowSpecialDateFormatting = false;
            this.dteBatchDate.BackColor = Color.Transparent;
            this.dteBatchDate.DateBoxText = "";
            this.dteBatchDate.DateToggleState = 0;
            this.dteBatchDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dteBatchDate.Location = new Point(287, 67);
            this.dteBatchDate.Margin = new Padding(4);
            this.dteBatchDate.Name = "dteBatchDate";
            this.dteBatchDate.Size = new Size(104, 24);
            this.dteBatchDate.SuppressYear100 = false;
            this.dteBatchDate.TabIndex = 15;
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBatchNumber.Location = new Point(24, 67);
            this.txtBatchNumber.MaxLength = 25;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.NumberModeAllowNegatives = false;
            this.txtBatchNumber.Size = new Size(225, 22);
            this.txtBatchNumber.TabIndex = 8;
            this.txtBatchNumber.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            this.txtBatchNumber.KeyPress += new KeyPressEventHandler(this.txtBatchNumber_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.DefaultBorderColor = Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnSave.ForeColor = Color.Black;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(414, 60);
            this.btnSave.Margin = new Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new Size(125, 36);
            this.btnSave.TabIndex = 11;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Continue";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnContinue_Click);
            // 
            // frmC_OfferingBatchDateAndNumberSelection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(561, 494);
            this.Controls.Add(this.pnlBorder);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmC_BatchDateAndNumberSelection";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmC_BatchDateAndNumberSelection_Load);
            this.Shown += new EventHandler(this.frmC_BatchDateAndNumberSelection_Shown);
            this.pnlBorder.ResumeLayout(false);
            this.pnlBorder.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
