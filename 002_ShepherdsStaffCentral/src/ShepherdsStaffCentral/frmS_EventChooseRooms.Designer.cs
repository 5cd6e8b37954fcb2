using System.ComponentModel;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    partial class frmS_EventChooseRooms
    {

        #region Windows Form Designer generated code 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public Label lblHeader;
        private Label lblCancel;
        private Panel pnlBorder;
        private ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;
        private CtlSSTextBox txtEventName;
        private Label lblEvent;
        private Label lblRoomsAssigned;
        private CtlSSButton btnNewRoom;
        private CtlSSButton btnRemoveRoom;
        private CtlSSButton btnAddRoom;
        private ListBox lboRooms;
        private Label lblRoomsAvailable;
        private CtlSSDataGrid grdRoomsAssigned;
        private CtlSSButton btnContinue;
        private CtlSSButton btnAssignAllRooms;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmS_EventChooseRooms));
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.btnAssignAllRooms = new CtlSSButton();
            this.btnContinue = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblRoomsAssigned = new System.Windows.Forms.Label();
            this.btnNewRoom = new CtlSSButton();
            this.btnRemoveRoom = new CtlSSButton();
            this.btnAddRoom = new CtlSSButton();
            this.lboRooms = new System.Windows.Forms.ListBox();
            this.lblRoomsAvailable = new System.Windows.Forms.Label();
            this.grdRoomsAssigned = new CtlSSDataGrid();
            this.lblEvent = new System.Windows.Forms.Label();
            this.txtEventName = new CtlSSTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(841, 26);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "  Name new event and assign rooms...";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // lblCancel
            // 
            this.lblCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCancel.BackColor = System.Drawing.Color.Gold;
            this.lblCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCancel.Location = new System.Drawing.Point(791, 1);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(51, 24);
            this.lblCancel.TabIndex = 5;
            this.lblCancel.Text = "Cancel";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pnlBorder
            // 
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Controls.Add(this.btnAssignAllRooms);
            this.pnlBorder.Controls.Add(this.btnContinue);
            this.pnlBorder.Controls.Add(this.lblRoomsAssigned);
            this.pnlBorder.Controls.Add(this.btnNewRoom);
            this.pnlBorder.Controls.Add(this.btnRemoveRoom);
            this.pnlBorder.Controls.Add(this.btnAddRoom);
            this.pnlBorder.Controls.Add(this.lboRooms);
            this.pnlBorder.Controls.Add(this.lblRoomsAvailable);
            this.pnlBorder.Controls.Add(this.grdRoomsAssigned);
            this.pnlBorder.Controls.Add(this.lblEvent);
            this.pnlBorder.Controls.Add(this.txtEventName);
            this.pnlBorder.Controls.Add(this.lblCancel);
            this.pnlBorder.Controls.Add(this.lblHeader);
            this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(843, 409);
            this.pnlBorder.TabIndex = 165;
            // 
            // btnAssignAllRooms
            // 
            this.btnAssignAllRooms.AlternateImage = null;
            this.btnAssignAllRooms.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnAssignAllRooms.BackColor = System.Drawing.Color.Transparent;
            this.btnAssignAllRooms.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnAssignAllRooms.DisplayFocusCues = false;
            this.btnAssignAllRooms.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAssignAllRooms.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAssignAllRooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAssignAllRooms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAssignAllRooms.ForeColor = System.Drawing.Color.Black;
            this.btnAssignAllRooms.Image = global::ShepherdsStaffCentral.Properties.Resources.AddAll_16x;
            this.btnAssignAllRooms.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAssignAllRooms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAssignAllRooms.Location = new System.Drawing.Point(115, 345);
            this.btnAssignAllRooms.Margin = new System.Windows.Forms.Padding(4);
            this.btnAssignAllRooms.Name = "btnAssignAllRooms";
            this.btnAssignAllRooms.OriginalImage = null;
            this.btnAssignAllRooms.Size = new System.Drawing.Size(139, 34);
            this.btnAssignAllRooms.TabIndex = 71;
            this.btnAssignAllRooms.Text = "Assign all rooms";
            this.btnAssignAllRooms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAssignAllRooms.UseMouseOverBackColorAsSet = false;
            this.btnAssignAllRooms.UseVisualStyleBackColor = false;
            this.btnAssignAllRooms.Click += new System.EventHandler(this.btnAssignAllRooms_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.AlternateImage = null;
            this.btnContinue.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.DisplayFocusCues = false;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContinue.ForeColor = System.Drawing.Color.Black;
            this.btnContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContinue.ImageList = this.imageList1;
            this.btnContinue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContinue.Location = new System.Drawing.Point(687, 354);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OriginalImage = null;
            this.btnContinue.Size = new System.Drawing.Size(134, 41);
            this.btnContinue.TabIndex = 70;
            this.btnContinue.Text = "&Continue";
            this.btnContinue.UseMouseOverBackColorAsSet = false;
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SaveStatusBar1_16x.png");
            this.imageList1.Images.SetKeyName(1, "StatusInvalid_16x.png");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            // 
            // lblRoomsAssigned
            // 
            this.lblRoomsAssigned.AutoSize = true;
            this.lblRoomsAssigned.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomsAssigned.Location = new System.Drawing.Point(300, 106);
            this.lblRoomsAssigned.Name = "lblRoomsAssigned";
            this.lblRoomsAssigned.Size = new System.Drawing.Size(120, 16);
            this.lblRoomsAssigned.TabIndex = 67;
            this.lblRoomsAssigned.Text = "* Rooms assigned";
            // 
            // btnNewRoom
            // 
            this.btnNewRoom.AlternateImage = null;
            this.btnNewRoom.BackColor = System.Drawing.Color.Transparent;
            this.btnNewRoom.DefaultBorderColor = System.Drawing.Color.White;
            this.btnNewRoom.DisplayFocusCues = false;
            this.btnNewRoom.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNewRoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNewRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewRoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNewRoom.ForeColor = System.Drawing.Color.Black;
            this.btnNewRoom.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_Thin_16x;
            this.btnNewRoom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNewRoom.Location = new System.Drawing.Point(229, 100);
            this.btnNewRoom.Margin = new System.Windows.Forms.Padding(4);
            this.btnNewRoom.Name = "btnNewRoom";
            this.btnNewRoom.OriginalImage = null;
            this.btnNewRoom.Size = new System.Drawing.Size(28, 25);
            this.btnNewRoom.TabIndex = 66;
            this.toolTip1.SetToolTip(this.btnNewRoom, "Add a new room");
            this.btnNewRoom.UseMouseOverBackColorAsSet = false;
            this.btnNewRoom.UseVisualStyleBackColor = false;
            this.btnNewRoom.Click += new System.EventHandler(this.btnNewRoom_Click);
            // 
            // btnRemoveRoom
            // 
            this.btnRemoveRoom.AlternateImage = null;
            this.btnRemoveRoom.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveRoom.DefaultBorderColor = System.Drawing.Color.White;
            this.btnRemoveRoom.DisplayFocusCues = false;
            this.btnRemoveRoom.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRemoveRoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnRemoveRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveRoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnRemoveRoom.ForeColor = System.Drawing.Color.Black;
            this.btnRemoveRoom.Image = global::ShepherdsStaffCentral.Properties.Resources.TakeFrom_16x;
            this.btnRemoveRoom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemoveRoom.Location = new System.Drawing.Point(262, 231);
            this.btnRemoveRoom.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveRoom.Name = "btnRemoveRoom";
            this.btnRemoveRoom.OriginalImage = null;
            this.btnRemoveRoom.Size = new System.Drawing.Size(31, 33);
            this.btnRemoveRoom.TabIndex = 65;
            this.toolTip1.SetToolTip(this.btnRemoveRoom, "Remove room from event");
            this.btnRemoveRoom.UseMouseOverBackColorAsSet = false;
            this.btnRemoveRoom.UseVisualStyleBackColor = false;
            this.btnRemoveRoom.Click += new System.EventHandler(this.btnRemoveRoom_Click);
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.AlternateImage = null;
            this.btnAddRoom.BackColor = System.Drawing.Color.Transparent;
            this.btnAddRoom.DefaultBorderColor = System.Drawing.Color.White;
            this.btnAddRoom.DisplayFocusCues = false;
            this.btnAddRoom.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddRoom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnAddRoom.ForeColor = System.Drawing.Color.Black;
            this.btnAddRoom.Image = global::ShepherdsStaffCentral.Properties.Resources.InsertInto_16x;
            this.btnAddRoom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddRoom.Location = new System.Drawing.Point(262, 192);
            this.btnAddRoom.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.OriginalImage = null;
            this.btnAddRoom.Size = new System.Drawing.Size(31, 33);
            this.btnAddRoom.TabIndex = 64;
            this.toolTip1.SetToolTip(this.btnAddRoom, "Add room to event");
            this.btnAddRoom.UseMouseOverBackColorAsSet = false;
            this.btnAddRoom.UseVisualStyleBackColor = false;
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // lboRooms
            // 
            this.lboRooms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboRooms.FormattingEnabled = true;
            this.lboRooms.ItemHeight = 16;
            this.lboRooms.Location = new System.Drawing.Point(17, 126);
            this.lboRooms.Name = "lboRooms";
            this.lboRooms.Size = new System.Drawing.Size(237, 212);
            this.lboRooms.Sorted = true;
            this.lboRooms.TabIndex = 63;
            this.lboRooms.DoubleClick += new System.EventHandler(this.lboRooms_DoubleClick);
            // 
            // lblRoomsAvailable
            // 
            this.lblRoomsAvailable.AutoSize = true;
            this.lblRoomsAvailable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomsAvailable.Location = new System.Drawing.Point(14, 105);
            this.lblRoomsAvailable.Name = "lblRoomsAvailable";
            this.lblRoomsAvailable.Size = new System.Drawing.Size(114, 16);
            this.lblRoomsAvailable.TabIndex = 62;
            this.lblRoomsAvailable.Text = "Rooms available";
            // 
            // grdRoomsAssigned
            // 
            this.grdRoomsAssigned.BackColor = System.Drawing.Color.White;
            this.grdRoomsAssigned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdRoomsAssigned.ColumnNameForDisplayText = "";
            this.grdRoomsAssigned.DataGridID = 0;
            this.grdRoomsAssigned.DataGridIsLoading = false;
            this.grdRoomsAssigned.DataGridWasDoubleClicked = false;
            this.grdRoomsAssigned.Filter1Description = "";
            this.grdRoomsAssigned.GridDisplayName = "";
            this.grdRoomsAssigned.HasMonthSearchColumn = false;
            this.grdRoomsAssigned.InactiveRecordColumnName = "";
            this.grdRoomsAssigned.InactiveRecordColumnValue = false;
            this.grdRoomsAssigned.IsGridViewSourceRefreshRequired = false;
            this.grdRoomsAssigned.LimitValue = 0;
            this.grdRoomsAssigned.Location = new System.Drawing.Point(301, 126);
            this.grdRoomsAssigned.MaximumLengthOfNumericSearchText = 20;
            this.grdRoomsAssigned.Name = "grdRoomsAssigned";
            this.grdRoomsAssigned.PrintSubOption1 = "";
            this.grdRoomsAssigned.PrintSubOption2 = "";
            this.grdRoomsAssigned.PrintSubOption3 = "";
            this.grdRoomsAssigned.SelectedHouseID = 0;
            this.grdRoomsAssigned.SelectedListCategory = "";
            this.grdRoomsAssigned.SelectedListName = "";
            this.grdRoomsAssigned.SelectedListType = 0;
            this.grdRoomsAssigned.SelectedPersonID = 0;
            this.grdRoomsAssigned.SelectedPrintOption = "";
            this.grdRoomsAssigned.SelectedPrintOptionDisplayText = "";
            this.grdRoomsAssigned.SelectedPrintSubOption = 0;
            this.grdRoomsAssigned.SelectedSubgroupID = 0;
            this.grdRoomsAssigned.SelectedSubgroupTempTable = "";
            this.grdRoomsAssigned.ShowAddButton = false;
            this.grdRoomsAssigned.ShowAddToFavoritesButton = false;
            this.grdRoomsAssigned.ShowCloseButton = false;
            this.grdRoomsAssigned.ShowCommandButtonBar = false;
            this.grdRoomsAssigned.ShowCopyButton = false;
            this.grdRoomsAssigned.ShowCustom1Button = false;
            this.grdRoomsAssigned.ShowCustom2Button = false;
            this.grdRoomsAssigned.ShowCustom3Button = false;
            this.grdRoomsAssigned.ShowCustom4Button = false;
            this.grdRoomsAssigned.ShowDeleteButton = false;
            this.grdRoomsAssigned.ShowEditButton = false;
            this.grdRoomsAssigned.ShowLimitPanel = false;
            this.grdRoomsAssigned.ShowPrintButton = false;
            this.grdRoomsAssigned.ShowRowCount = false;
            this.grdRoomsAssigned.ShowSearchBar = false;
            this.grdRoomsAssigned.ShowSubgroupButton = false;
            this.grdRoomsAssigned.Size = new System.Drawing.Size(520, 212);
            this.grdRoomsAssigned.SuspendDataSourceRefresh = false;
            this.grdRoomsAssigned.TabIndex = 61;
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEvent.ForeColor = System.Drawing.Color.Black;
            this.lblEvent.Location = new System.Drawing.Point(16, 44);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(44, 14);
            this.lblEvent.TabIndex = 26;
            this.lblEvent.Text = "* Event";
            // 
            // txtEventName
            // 
            this.txtEventName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEventName.Location = new System.Drawing.Point(18, 60);
            this.txtEventName.MaxLength = 100;
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.NumberModeAllowNegatives = false;
            this.txtEventName.Size = new System.Drawing.Size(332, 22);
            this.txtEventName.TabIndex = 1;
            this.txtEventName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtEventName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPersonName_KeyUp);
            // 
            // frmS_EventChooseRooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 409);
            this.Controls.Add(this.pnlBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmS_EventChooseRooms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlBorder.ResumeLayout(false);
            this.pnlBorder.PerformLayout();
            this.ResumeLayout(false);

        } 

        #endregion Windows Form Designer generated code 
    }
}
