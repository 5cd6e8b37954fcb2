/*
 * Builds one text from an exception for display and copying: the message, a blank line, one "key:
 * value" line per Data entry, the inner exception's message if there is one, then a blank line and
 * the stack trace. The text sits in a resizable read-only box with Copy and OK buttons.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Shows an error that SS_ErrorHandling.ProcessError caught: its message, the details that
    /// ProcessError put in its Data (number, routine, trace, extra data) and the stack, which the
    /// user can copy for support.
    /// </summary>
    public class frmU_ErrorReport : Form
    {
        private readonly TextBox txtDetails = new TextBox();

        public frmU_ErrorReport(Exception ex)
        {
            Text = "An error has occurred...";
            ClientSize = new Size(560, 340);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            var sb = new StringBuilder(ex.Message + Environment.NewLine + Environment.NewLine);
            // When Data is empty, nothing stands between the message and the stack trace but blank
            // lines.
            foreach (DictionaryEntry de in ex.Data)
                sb.Append(de.Key + ": " + de.Value + Environment.NewLine);
            // Only the inner exception's message is shown, not its stack.
            if (ex.InnerException != null)
                sb.Append("Inner exception: " + ex.InnerException.Message + Environment.NewLine);
            sb.Append(Environment.NewLine + ex.StackTrace);

            txtDetails.Multiline = true;
            txtDetails.ReadOnly = true;
            txtDetails.ScrollBars = ScrollBars.Both;
            txtDetails.Text = sb.ToString();
            txtDetails.SetBounds(10, 10, 540, 280);
            // Anchoring on all four sides lets the box grow with the window, while the buttons,
            // anchored bottom right, keep to their corner.
            txtDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            var btnCopy = new Button { Text = "Copy", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCopy.SetBounds(380, 300, 80, 28);
            // Copies the whole report text to the clipboard.
            btnCopy.Click += (s, e) => Clipboard.SetText(txtDetails.Text);
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnOK.SetBounds(470, 300, 80, 28);

            Controls.AddRange(new Control[] { txtDetails, btnCopy, btnOK });
            AcceptButton = btnOK;
        }
    }
}
