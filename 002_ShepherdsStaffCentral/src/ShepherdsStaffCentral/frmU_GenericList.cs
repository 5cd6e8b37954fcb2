/*
 * Shows the given lines, one list item each, in a resizable window under the given caption, closed
 * by a Close button or Esc.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>Shows a list of lines (such as the people behind a report's figure) under a caption.</summary>
    public class frmU_GenericList : Form
    {
        public frmU_GenericList(List<string> lstItems, string strCaption)
        {
            Text = strCaption;
            ClientSize = new Size(520, 380);
            MinimizeBox = false;
            ShowInTaskbar = false;
            // With IntegralHeight off, the docked list fills its space exactly instead of
            // shrinking to whole rows.
            ListBox lboItems = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
            lboItems.Items.AddRange(lstItems.ToArray());
            Button btnClose = new Button { Text = "Close", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The Fill list is added before the bottom button, so the button takes its strip first
            // and the list gets the rest.
            Controls.Add(lboItems);
            Controls.Add(btnClose);
            CancelButton = btnClose;
        }
    }
}
