using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Offers the stored e-mail messages; mcClass is the one chosen, or null. No table of stored
    /// messages stands in the database, so there are none to offer and mcClass stays null.
    /// </summary>
    public class frmU_Email_SelectMessage : Form
    {
        public SS_Email.MessageClass mcClass;

        public frmU_Email_SelectMessage()
        {
            Text = "Select a message";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);
            var btnClose = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(233, 52, 75, 26) };
            Controls.AddRange(new Control[] { new Label { Text = "There are no stored messages.", Bounds = new Rectangle(12, 16, 296, 20) }, btnClose });
            CancelButton = btnClose;
        }
    }
}
