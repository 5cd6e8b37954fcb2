using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Shown by the WebTools receive while it debugs with the form (level 7): the two values it is at,
    /// and the debugging level to go on with (0 stops debugging).
    /// </summary>
    public class frmWebToolsDebug : Form
    {
        private readonly NumericUpDown updnLevel = new NumericUpDown { Minimum = 0, Maximum = 255, Bounds = new Rectangle(120, 176, 60, 22) };

        public byte bytNewDebuggingLevel => (byte)updnLevel.Value;

        public frmWebToolsDebug(byte bytDebuggingLevel, string sX, string sY)
        {
            Text = "WebTools receive - debugging";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 214);
            updnLevel.Value = bytDebuggingLevel;
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(372, 174, 75, 26) };
            Controls.AddRange(new Control[] {
                new TextBox { Text = sX, ReadOnly = true, Multiline = true, ScrollBars = ScrollBars.Vertical, Bounds = new Rectangle(12, 12, 436, 72) },
                new TextBox { Text = sY, ReadOnly = true, Multiline = true, ScrollBars = ScrollBars.Vertical, Bounds = new Rectangle(12, 92, 436, 72) },
                new Label { Text = "Debugging level:", Bounds = new Rectangle(12, 179, 105, 20) }, updnLevel, btnOK });
            AcceptButton = btnOK;
        }
    }
}
