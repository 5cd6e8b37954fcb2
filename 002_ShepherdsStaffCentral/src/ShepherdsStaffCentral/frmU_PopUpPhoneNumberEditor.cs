/*
 * Edits one phone number in a single box limited to 30 characters; OK and Cancel close the form
 * with their own results.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>Edits one phone number; OK hands it back trimmed in PhoneNumber.</summary>
    public class frmU_PopUpPhoneNumberEditor : Form
    {
        private readonly TextBox txtPhone = new TextBox { Location = new Point(12, 12), Width = 236, MaxLength = 30 };

        public frmU_PopUpPhoneNumberEditor(string strCaption, string strPhoneNumber)
        {
            Text = strCaption;
            ClientSize = new Size(260, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            // A null number starts as an empty box.
            txtPhone.Text = strPhoneNumber ?? string.Empty;
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(92, 44) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(173, 44) };
            Controls.AddRange(new Control[] { txtPhone, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Read from the box, trimmed, on each call, so it reflects what was typed even after
        /// Cancel.
        /// </summary>
        public string PhoneNumber { get { return txtPhone.Text.Trim(); } }
    }
}
