/*
 * Shows a list the caller fills through ListBoxControl and closes with OK only once an item is
 * selected; a double-click on an item acts like OK. The choice stays as the selection in
 * ListBoxControl.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Asks the user to pick one of the options the caller puts in ListBoxControl; OK (or a
    /// double-click) closes with the choice selected there. Empty texts keep the usual words.
    /// </summary>
    public class frmU_SelectOption : Form
    {
        private readonly ListBox lboOptions = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public frmU_SelectOption(string strCaption, string strPrompt, string strOKText, string strCancelText)
        {
            Text = strCaption;
            ClientSize = new Size(300, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            // An empty prompt gets a zero-height label so the list takes its space.
            Label lblPrompt = new Label { Dock = DockStyle.Top, Text = strPrompt, Height = strPrompt.Length > 0 ? 24 : 0 };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button btnCancel = new Button { Text = strCancelText.Length > 0 ? strCancelText : "Cancel", DialogResult = DialogResult.Cancel };
            Button btnOK = new Button { Text = strOKText.Length > 0 ? strOKText : "OK", DialogResult = DialogResult.OK };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            // The Fill list is added first so the top label and the bottom buttons take their
            // strips before it.
            Controls.Add(lboOptions);
            Controls.Add(lblPrompt);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            lboOptions.DoubleClick += (s, e) => { if (lboOptions.SelectedItem != null) btnOK.PerformClick(); };
            // Cancels an OK close, whether from the button or from Enter, while nothing is
            // selected; Cancel and Esc still close the form.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && lboOptions.SelectedItem == null) e.Cancel = true; };
        }

        public ListBox ListBoxControl { get { return lboOptions; } }
    }
}
