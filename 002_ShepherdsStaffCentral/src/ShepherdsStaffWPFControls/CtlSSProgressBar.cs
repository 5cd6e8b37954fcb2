/*
 * Draws a bar filled to the value's share between the minimum and maximum; each property setter
 * asks for a redraw, and OnRender lays out the fill from those three values and the given bounds.
 */
using System;
using System.Drawing;

namespace ShepherdsStaffWPFControls
{
    /// <summary>
    /// The sidebar progress bar that the forms hold in an ElementHost (wpfHostProgressBar).
    /// It fills from ProgressBarMin to ProgressBarValue out of ProgressBarMax: upward in a host
    /// taller than wide (the sidebars), else left to right.
    /// </summary>
    public class CtlSSProgressBar : System.Windows.Controls.UserControl
    {
        public enum ProgBarStyles { }
        public enum ProgBarUpdateTypes { }

        private double mdblMin;
        private double mdblMax = 100;
        private double mdblValue;

        public double ProgressBarMin
        {
            get { return mdblMin; }
            set { mdblMin = value; InvalidateVisual(); }
        }

        public double ProgressBarMax
        {
            get { return mdblMax; }
            set { mdblMax = value; InvalidateVisual(); }
        }

        public double ProgressBarValue
        {
            get { return mdblValue; }
            set { mdblValue = value; InvalidateVisual(); }
        }

        protected internal override void OnRender(Graphics g, Rectangle bounds)
        {
            double dblRange = mdblMax - mdblMin;
            // A range of zero or less draws an empty bar; otherwise the share is clamped to 0..1,
            // so an out-of-range value fills none or all.
            double dblPart = dblRange <= 0 ? 0 : Math.Max(0, Math.Min(1, (mdblValue - mdblMin) / dblRange));
            Rectangle rectInner = Rectangle.Inflate(bounds, -3, -3);
            Rectangle rectFill;
            // Example: 20x100 bounds give a 14x94 inner box; with 0, 100 and 50 the fill is 47
            // high, anchored at the bottom.
            if (rectInner.Height > rectInner.Width)
            {
                int intHeight = (int)Math.Round(rectInner.Height * dblPart);
                rectFill = new Rectangle(rectInner.Left, rectInner.Bottom - intHeight, rectInner.Width, intHeight);
            }
            else
                rectFill = new Rectangle(rectInner.Left, rectInner.Top, (int)Math.Round(rectInner.Width * dblPart), rectInner.Height);
            g.FillRectangle(Brushes.White, rectInner);
            g.FillRectangle(Brushes.SteelBlue, rectFill);
            // The gray frame is drawn last so the fill never hides it.
            g.DrawRectangle(Pens.Gray, rectInner);
        }
    }
}
