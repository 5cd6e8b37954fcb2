// Written for this build: the inventory add/edit dialog that the scheduler screens open (no file held it).
// A code-only form over Cls_SchedulerInventory with the fields the scheduler's grids and reports show.
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Dialog to add, copy or edit one inventory row through Cls_SchedulerInventory. The protected
    /// controls, AddField and the virtual ItemCaption, ShowData and TakeData let
    /// frmS_VehicleAddEdit add its own rows and fields on top.
    /// </summary>
    public class frmS_InventoryAddEdit : Form
    {
        /// <summary>
        /// Compared against SS_UI.AddEditMode. Only Edit updates on save; Add and Copy both insert.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// Defaults to -1. After an insert it holds the InventoryID that mclsInventory reports.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// Set to true only after a save completes.
        /// </summary>
        public bool DataChangesMade { get; set; }
        protected readonly Cls_SchedulerInventory mclsInventory = new Cls_SchedulerInventory();
        /// <summary>
        /// Two columns, so each AddField call fills one row with a label on the left and its
        /// control on the right.
        /// </summary>
        protected readonly TableLayoutPanel pnlFields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6), AutoScroll = true };
        protected readonly TextBox txtName = new TextBox { Width = 260 }, txtType = new TextBox { Width = 260 }, txtLocation = new TextBox { Width = 260 }, txtNotes = new TextBox { Width = 260 };
        /// <summary>
        /// Minimum keeps its default of 0, and Value starts at 1 for a new item.
        /// </summary>
        protected readonly NumericUpDown numQuantity = new NumericUpDown { Maximum = 1000000, Value = 1 };
        protected readonly TextBox txtManufacturerModel = new TextBox { Width = 260 }, txtSerialNum = new TextBox { Width = 260 }, txtReceiptNum = new TextBox { Width = 260 }, txtVendor = new TextBox { Width = 260 };
        protected readonly CtlSSDateBox dteAcquisitionDate = new CtlSSDateBox { Width = 120 }, dteCurrValueAsOf = new CtlSSDateBox { Width = 120 };
        protected readonly NumericUpDown numOrigValuePerItem = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 2 }, numCurrValuePerItem = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 2 };
        protected readonly CheckBox chkInService = new CheckBox { Text = "In service", AutoSize = true, Checked = true };

        public frmS_InventoryAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            // ItemCaption is virtual and is read here in the base constructor. The vehicle
            // override returns a constant, so the title becomes "Add vehicle" or "Edit vehicle".
            Text = (AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit " : "Add ") + ItemCaption;
            ClientSize = new Size(420, 470);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // The order of the AddField calls sets the order on screen. A subclass constructor
            // runs after this one, so its rows come below "In service".
            AddField("Name", txtName); AddField("Type", txtType); AddField("Quantity", numQuantity); AddField("Location", txtLocation);
            AddField("Manufacturer / model", txtManufacturerModel); AddField("Serial / ID no.", txtSerialNum); AddField("Acquired on", dteAcquisitionDate);
            AddField("Receipt no.", txtReceiptNum); AddField("Vendor", txtVendor); AddField("Original value per item", numOrigValuePerItem);
            AddField("Current value per item", numCurrValuePerItem); AddField("Current value as of", dteCurrValueAsOf); AddField("Notes", txtNotes);
            AddField("", chkInService);
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button btnSave = new Button { Name = "btnSave", Text = "Save" };
            btnSave.Click += btnSave_Click;
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnSave });
            // The fields panel is added before the buttons so the button strip docks to the bottom
            // first.
            Controls.Add(pnlFields);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            // Loading waits for Load, so ShowData and any override run only after the subclass
            // constructor has added its controls.
            Load += (s, e) => LoadData();
        }

        protected virtual string ItemCaption => "inventory item";

        protected void AddField(string strLabel, Control ctl)
        {
            pnlFields.Controls.Add(new Label { Text = strLabel, AutoSize = true, Anchor = AnchorStyles.Left });
            pnlFields.Controls.Add(ctl);
        }

        private void LoadData()
        {
            // In Add mode, or with no ID above 0, nothing is read and the controls keep their
            // initial values (quantity 1, in service checked).
            if (AddEditMode == (byte)SS_UI.AddEditMode.Add || RecordID <= 0) return;
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                mclsInventory.DB_Read(cnn, RecordID);
            }
            ShowData();
            // Copy reads the source row and only changes the name, e.g. "Van" becomes "Copy of
            // Van". Because the mode is not Edit, Save then inserts a new row.
            if (AddEditMode == (byte)SS_UI.AddEditMode.Copy) txtName.Text = "Copy of " + txtName.Text;
        }

        protected virtual void ShowData()
        {
            txtName.Text = mclsInventory.InventoryName;
            txtType.Text = mclsInventory.InventoryType;
            // NumericUpDown.Value rejects values below Minimum (0), so a stored negative quantity
            // is shown as 0.
            numQuantity.Value = Math.Max(0, mclsInventory.InventoryQuantity);
            txtLocation.Text = mclsInventory.InventoryLocation;
            txtNotes.Text = mclsInventory.InventoryNotes;
            txtManufacturerModel.Text = mclsInventory.InvManufacturerModel;
            txtSerialNum.Text = mclsInventory.InvSerialNum;
            // A null date gives null text through the ?. operator.
            dteAcquisitionDate.DateBoxText = mclsInventory.InvAcquisitionDate?.ToString(SS_UI.WindowsShortDateFormat4DigitYear);
            txtReceiptNum.Text = mclsInventory.InvReceiptNum;
            txtVendor.Text = mclsInventory.InvVendor;
            // The stored doubles are clamped at 0 before the cast, for the same Minimum reason as
            // the quantity.
            numOrigValuePerItem.Value = (decimal)Math.Max(0, mclsInventory.InvOrigValuePerItem);
            numCurrValuePerItem.Value = (decimal)Math.Max(0, mclsInventory.InvCurrValuePerItem);
            dteCurrValueAsOf.DateBoxText = mclsInventory.InvCurrValueAsOf?.ToString(SS_UI.WindowsShortDateFormat4DigitYear);
            // The check box shows the inverse of NotActive. TakeData inverts it back.
            chkInService.Checked = !mclsInventory.NotActive;
        }

        protected virtual void TakeData()
        {
            mclsInventory.InventoryName = txtName.Text.Trim();
            mclsInventory.InventoryType = txtType.Text.Trim();
            mclsInventory.InventoryQuantity = (int)numQuantity.Value;
            mclsInventory.InventoryLocation = txtLocation.Text.Trim();
            mclsInventory.InventoryNotes = txtNotes.Text.Trim();
            mclsInventory.InvManufacturerModel = txtManufacturerModel.Text.Trim();
            mclsInventory.InvSerialNum = txtSerialNum.Text.Trim();
            mclsInventory.InvAcquisitionDate = dteAcquisitionDate.GetDate();
            mclsInventory.InvReceiptNum = txtReceiptNum.Text.Trim();
            mclsInventory.InvVendor = txtVendor.Text.Trim();
            mclsInventory.InvOrigValuePerItem = (double)numOrigValuePerItem.Value;
            mclsInventory.InvCurrValuePerItem = (double)numCurrValuePerItem.Value;
            mclsInventory.InvCurrValueAsOf = dteCurrValueAsOf.GetDate();
            mclsInventory.NotActive = !chkInService.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save and leaves the dialog open.
            if (txtName.Text.Trim().Length == 0)
            {
                SS_Messaging.DisplayInfoMsg("Please enter a name.", SS_Messaging.Msg_CannotContinue);
                return;
            }
            // Must run before TakeData, which reads each NumericUpDown's Value.
            SS_PopUp.ReadTypedNumbers(this);
            TakeData();
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                    mclsInventory.DB_Update(cnn, RecordID);
                else
                {
                    mclsInventory.DB_Insert(cnn);
                    // Add and Copy take the new ID from mclsInventory after DB_Insert, so the
                    // caller can read it from RecordID.
                    RecordID = mclsInventory.InventoryID;
                }
            }
            DataChangesMade = true;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Written for this build: the vehicle dialog; a vehicle is an inventory row with IsVehicle set.</summary>
    public class frmS_VehicleAddEdit : frmS_InventoryAddEdit
    {
        /// <summary>
        /// Extra vehicle fields, added in the constructor below the base rows.
        /// </summary>
        private readonly TextBox txtBusNumber = new TextBox { Width = 260 }, txtLicensePlate = new TextBox { Width = 260 };
        private readonly NumericUpDown numMaxOccupancy = new NumericUpDown { Maximum = 1000 };
        private readonly TextBox txtMakeModelYear = new TextBox { Width = 260 }, txtVIN = new TextBox { Width = 260 }, txtInsuranceInfo = new TextBox { Width = 260 };
        private readonly CheckBox chkCDLRequired = new CheckBox { Text = "CDL required", AutoSize = true }, chkWheelchair = new CheckBox { Text = "Wheelchair accessible", AutoSize = true };

        public frmS_VehicleAddEdit(byte bytAddEditMode, int intRecordID = -1) : base(bytAddEditMode, intRecordID)
        {
            AddField("Bus number", txtBusNumber); AddField("License plate", txtLicensePlate); AddField("Max occupancy", numMaxOccupancy);
            AddField("Make / model / year", txtMakeModelYear); AddField("VIN", txtVIN); AddField("Insurance", txtInsuranceInfo);
            AddField("", chkCDLRequired); AddField("", chkWheelchair);
            // The window is made taller to fit the eight extra rows.
            ClientSize = new Size(420, 680);
        }

        protected override string ItemCaption => "vehicle";

        protected override void ShowData()
        {
            // The base fills the shared inventory fields first; the vehicle fields follow.
            base.ShowData();
            txtBusNumber.Text = mclsInventory.VehicleBusNumber;
            txtLicensePlate.Text = mclsInventory.VehicleLicensePlate;
            // Clamped at 0 for the same Minimum reason as the base quantity.
            numMaxOccupancy.Value = Math.Max(0, mclsInventory.VehicleMaxOccupancy);
            txtMakeModelYear.Text = mclsInventory.VehicleMakeModelYear;
            txtVIN.Text = mclsInventory.VehicleVIN;
            txtInsuranceInfo.Text = mclsInventory.VehicleInsuranceInfo;
            chkCDLRequired.Checked = mclsInventory.VehicleCDLRequired;
            chkWheelchair.Checked = mclsInventory.VehicleWheelchair;
        }

        protected override void TakeData()
        {
            base.TakeData();
            // Set on every save from this dialog. That is what marks the row as a vehicle, and
            // ShowData never reads it.
            mclsInventory.IsVehicle = true;
            mclsInventory.VehicleBusNumber = txtBusNumber.Text.Trim();
            mclsInventory.VehicleLicensePlate = txtLicensePlate.Text.Trim();
            mclsInventory.VehicleMaxOccupancy = (int)numMaxOccupancy.Value;
            mclsInventory.VehicleMakeModelYear = txtMakeModelYear.Text.Trim();
            mclsInventory.VehicleVIN = txtVIN.Text.Trim();
            mclsInventory.VehicleInsuranceInfo = txtInsuranceInfo.Text.Trim();
            mclsInventory.VehicleCDLRequired = chkCDLRequired.Checked;
            mclsInventory.VehicleWheelchair = chkWheelchair.Checked;
        }
    }
}
