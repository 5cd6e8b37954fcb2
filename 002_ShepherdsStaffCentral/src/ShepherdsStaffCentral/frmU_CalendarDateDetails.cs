using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The pop-up of frmU_CalendarMAAG that shows one calendar day's events at a larger size: the
    /// date on top and the events below. The calendar keeps one instance, shows and hides it, and
    /// remembers in ctl which day cell it belongs to.
    /// </summary>
    public class frmU_CalendarDateDetails : Form
    {
        public CtlSSCalendarSingleDate ctl;
        public Label lblHeader = new Label();
        public TextBox txt = new TextBox();

        public frmU_CalendarDateDetails()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;

            lblHeader.Dock = DockStyle.Top;
            lblHeader.Height = 20;
            lblHeader.Font = new Font(lblHeader.Font, FontStyle.Bold);
            txt.Dock = DockStyle.Fill;
            txt.Multiline = true;
            txt.ReadOnly = true;
            txt.ScrollBars = ScrollBars.Vertical;
            Controls.Add(txt);
            Controls.Add(lblHeader);
        }
    }
}
