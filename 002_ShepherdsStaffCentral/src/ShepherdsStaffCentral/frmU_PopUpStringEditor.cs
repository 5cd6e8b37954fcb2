using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Edits a longer text (a note or description) of at most intMaxLength characters. OK hands
    /// back the text in FormString; ChangesMade tells whether it differs from the text given.
    /// </summary>
    public class frmU_PopUpStringEditor : Form
    {
        private readonly string mstrOriginal;
        private readonly TextBox txtText = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, AcceptsReturn = true };

        public frmU_PopUpStringEditor(string strText, string strCaption, int intMaxLength = 32767)
        {
            mstrOriginal = strText;
            Text = strCaption;
            ClientSize = new Size(420, 220);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            txtText.MaxLength = intMaxLength;
            txtText.Text = strText;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(txtText);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
        }

        public string FormString { get { return txtText.Text.Trim(); } }

        public bool ChangesMade { get { return DialogResult == DialogResult.OK && FormString != mstrOriginal.Trim(); } }
    }
}
