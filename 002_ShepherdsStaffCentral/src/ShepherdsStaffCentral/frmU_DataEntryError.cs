/*
 * Shows a block of error text in a read-only, scrolling, maroon box with a single OK button, and
 * closes with OK whichever way the user dismisses it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>Shows what is missing or wrong in the data entered, one problem a line, until closed.</summary>
    public class frmU_DataEntryError : Form
    {
        public frmU_DataEntryError(string strErrors)
        {
            Text = "Please check the information entered";
            ClientSize = new Size(440, 240);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // TabStop is off so focus starts on the OK button rather than inside the text.
            TextBox txtErrors = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, ForeColor = Color.Maroon, Text = strErrors, TabStop = false };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(txtErrors);
            Controls.Add(btnOK);
            // OK is both the accept and the cancel button, so Enter and Esc each close the form
            // with DialogResult.OK.
            AcceptButton = btnOK;
            CancelButton = btnOK;
        }
    }
}
