// Written for this build: small scheduler pop-ups that no file held (inventory amount, route driver
// category and comments, route vehicle comments, conflict warning). Code-only forms with the members
// their callers read.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>Asks how many of an inventory item to assign, limited to what is not held elsewhere when asked.</summary>
    public class frmS_PopUpInventoryAmount : Form
    {
        private readonly NumericUpDown numQuantity = new NumericUpDown { Minimum = 1, Maximum = 1000000, Width = 100 };
        public int InventoryQuantity { get; private set; }

        // intHeldElsewhere: the amount of the item the callers count as held by other rooms (its quantity less what is free).
        public frmS_PopUpInventoryAmount(Cls_SchedulerInventory clsInventory, bool bLimitToAvailable, int intHeldElsewhere, bool bEditing = false, int intCurrentQty = 0, int intQuantity = 0)
        {
            Text = "How many: " + clsInventory.InventoryName;
            int intStart = bEditing ? intCurrentQty : intQuantity;
            if (bLimitToAvailable) numQuantity.Maximum = Math.Max(1, clsInventory.InventoryQuantity - intHeldElsewhere);
            numQuantity.Value = Math.Min(numQuantity.Maximum, Math.Max(1, intStart));
            SS_PopUp.Build(this, numQuantity);
            FormClosing += (s, e) => { SS_PopUp.ReadTypedNumbers(this); InventoryQuantity = (int)numQuantity.Value; };
        }
    }

    public class frmS_PopUpRouteDriverCategory : Form
    {
        private readonly TextBox txtCategory = new TextBox { Width = 260 }, txtComments = new TextBox { Width = 260 };
        public string DriverCategory => txtCategory.Text.Trim();
        public string Comments => txtComments.Text.Trim();

        public frmS_PopUpRouteDriverCategory(string strCategory, string strComments)
        {
            Text = "Driver category";
            txtCategory.Text = strCategory;
            txtComments.Text = strComments;
            SS_PopUp.Build(this, new Label { Text = "Category", AutoSize = true }, txtCategory, new Label { Text = "Comments", AutoSize = true }, txtComments);
        }
    }

    public class frmS_PopUpRouteVehicleComments : Form
    {
        private readonly TextBox txtComments = new TextBox { Width = 260 };
        public string Comments => txtComments.Text.Trim();

        public frmS_PopUpRouteVehicleComments(string strComments)
        {
            Text = "Vehicle comments";
            txtComments.Text = strComments;
            SS_PopUp.Build(this, txtComments);
        }
    }

    /// <summary>Shows the conflicts found before a save; OK goes ahead, Cancel stops.</summary>
    public class frmU_AdvancedSanityCheck : Form
    {
        public frmU_AdvancedSanityCheck(string strMessage)
        {
            Text = "Are you sure...?";
            SS_PopUp.Build(this, new TextBox { Text = strMessage, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(380, 160) });
        }
    }

    /// <summary>Lays out the pop-ups above: the given controls top-down, then OK and Cancel.</summary>
    internal static class SS_PopUp
    {
        internal static void Build(Form frm, params Control[] ctls)
        {
            frm.MinimizeBox = frm.MaximizeBox = false;
            frm.ShowInTaskbar = false;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.AutoSize = true;
            frm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowLayoutPanel pnl = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(8) };
            pnl.Controls.AddRange(ctls);
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { AutoSize = true };
            pnlButtons.Controls.AddRange(new Control[] { btnOK, btnCancel });
            pnl.Controls.Add(pnlButtons);
            frm.Controls.Add(pnl);
            frm.AcceptButton = btnOK;
            frm.CancelButton = btnCancel;
        }

        /// <summary>
        /// Gives each number box under ctl the value its text shows, for the dialogs to read: under Mono a box whose
        /// shown number was set again unchanged keeps its old Value through the next typed edit (7 typed over 0).
        /// </summary>
        internal static void ReadTypedNumbers(Control ctl)
        {
            foreach (Control c in ctl.Controls)
                if (c is NumericUpDown n) { if (decimal.TryParse(n.Text, out decimal d)) n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, d)); }
                else ReadTypedNumbers(c);
        }
    }
}
