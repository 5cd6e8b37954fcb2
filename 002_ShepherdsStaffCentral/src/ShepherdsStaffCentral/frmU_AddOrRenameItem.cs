using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Asks for a name (a new one, or a new spelling of strName), at most intMaxLength long.
    /// OK hands back the trimmed name in NewName; an empty name cannot be accepted.
    /// </summary>
    public class frmU_AddOrRenameItem : Form
    {
        private readonly TextBox txtName = new TextBox { Location = new Point(12, 12), Width = 336 };

        public string NewName { get; private set; } = string.Empty;

        public frmU_AddOrRenameItem(string strName, int intMaxLength, string strCaption)
        {
            Text = strCaption;
            ClientSize = new Size(360, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            txtName.MaxLength = intMaxLength;
            txtName.Text = strName;
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 44) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 44) };
            Controls.AddRange(new Control[] { txtName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                NewName = txtName.Text.Trim();
                if (NewName.Length == 0) e.Cancel = true;
            };
        }
    }
}
