using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Panel control with a dark gray border.
/// </summary>
[System.ComponentModel.DesignerCategory("Code")]
public class CtlDarkGrayBorderPanel : System.Windows.Forms.Panel
{


    //@ initialize class
    public CtlDarkGrayBorderPanel()
    {
        /// Prevent flickering and shaking control redraw.
        this.SetStyle((ControlStyles.ResizeRedraw | ControlStyles.UserPaint |  ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer), true);
    }
    /// Paint the borders.
    protected override void OnPaintBackground(PaintEventArgs e)
    {
        /// Clear the background to the background color.
        using (SolidBrush back_brush = new SolidBrush(this.BackColor)) {
            // Fill first, then draw the border, or the fill covers it. DrawRectangle spans width +
            // 1 pixels, so the sizes below are reduced by 1 to keep the right and bottom edges
            // visible.
            e.Graphics.FillRectangle(back_brush, this.ClientRectangle);
        }

        /// Draw the border.
        e.Graphics.DrawRectangle(System.Drawing.Pens.DarkGray, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
    }
}
