/*
 * Acts as a single calendar day cell: a header with the day number and holiday text and flag, a
 * multiline events box, and a footer and details icon inside a bordered panel. Focus entering or
 * leaving the whole control is re-raised as Control_Enter and Control_Leave. A click on the
 * details icon, the Return key in the events box, or a double-click on the box, footer or any
 * header label all raise Label_Click with this control as sender. A mouse press on any other child
 * moves focus to the events box.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ShepherdsStaffCentral
{
    public partial class CtlSSCalendarSingleDate : UserControl
    {
        public DateTime ControlDate;
        /// <summary>
        /// While true, hovering over the details icon leaves its image unchanged.
        /// </summary>
        public bool DetailFormOpen { get; set; }

        public event EventHandler Control_Enter;

        public event EventHandler Control_Leave;

        public event EventHandler Label_Click;

        public CtlSSCalendarSingleDate()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the walk only reaches child controls
            // that already exist.
            WireAllControls(this);
        }

        private void WireAllControls(Control cont)
        {
            // Route mouse clicks on every child control, except the details label, to the event text box
            foreach (Control c in cont.Controls)
            {
                // Matched by the designer-assigned Name, so renaming that label would also send
                // its mouse presses to the events box.
                if (c.Name != "lblDetails")
                {
                    c.MouseDown += ctl_Enter;
                    // Recursion reaches the controls nested in pnlBorder and in pnlHeader.
                    if (c.HasChildren == true)
                    {
                        WireAllControls(c);
                    }
                }
            }
        }

        private void ctl_Enter(object sender, EventArgs e)
        {
            txtEvents.Focus();
        }

        private void ctlCalendarSingleDate_Enter(object sender, EventArgs e)
        {
            if (Control_Enter != null)
            {
                // Raised with this control as sender so a handler can tell which day cell gained
                // focus.
                Control_Enter?.Invoke(this, new EventArgs());
            }
        }

        private void ctlCalendarSingleDate_Leave(object sender, EventArgs e)
        {
            if (Control_Leave != null)
            {
                Control_Leave?.Invoke(this, new EventArgs());
            }
        }

        private void lblDetails_MouseEnter(object sender, EventArgs e)
        {
            if (DetailFormOpen == false)
            {
                // Swaps to image 2 while hovered; MouseLeave restores image 1, the designer's
                // starting index.
                lblDetails.ImageIndex = 2;
            }
        }

        private void lblDetails_MouseLeave(object sender, EventArgs e)
        {
            if (DetailFormOpen == false)
            {
                lblDetails.ImageIndex = 1;
            }
        }

        private void lblDetails_Click(object sender, EventArgs e)
        {
            if (Label_Click != null)
            {
                Label_Click?.Invoke(this, new EventArgs());
            }
        }

        private void txtEvents_KeyDown(object sender, KeyEventArgs e)
        {
            var pressed = e.KeyCode;
            // The key is not suppressed, and the box accepts Return, so the line break is still
            // typed into the box.
            if (pressed == Keys.Return)
            {
                if (Label_Click != null)
                {
                    Label_Click?.Invoke(this, new EventArgs());
                }
            }
        }

        private void lblHolidayText_Click(object sender, EventArgs e)
        {

        }

        private void txtEvents_DoubleClick(object sender, EventArgs e)
        {
            // Clears the selection the double-click made before the event is raised.
            txtEvents.SelectionLength = 0;
            if (Label_Click != null)
            {
                Label_Click?.Invoke(this, new EventArgs());
            }
        }

        private void lblFooter_DoubleClick(object sender, EventArgs e)
        {
            if (Label_Click != null)
            {
                Label_Click?.Invoke(this, new EventArgs());
            }
        }

        private void lblHolidayFlag_DoubleClick(object sender, EventArgs e)
        {
            if (Label_Click != null)
            {
                Label_Click?.Invoke(this, new EventArgs());
            }
        }

        private void lblHolidayText_DoubleClick(object sender, EventArgs e)
        {
            if (Label_Click != null)
            {
                Label_Click?.Invoke(this, new EventArgs());
            }
        }

        private void lblDateNumber_DoubleClick(object sender, EventArgs e)
        {
            if (Label_Click != null)
            {
                Label_Click?.Invoke(this, new EventArgs());
            }
        }
    }
}
