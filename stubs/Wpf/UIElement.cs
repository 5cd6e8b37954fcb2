// Stand-in for WPF's System.Windows.UIElement and Visibility (PresentationCore), which Mono lacks.
// Only what the code names: an element with a Visibility, drawn by the ElementHost stand-in that holds it.
using System.Drawing;

namespace System.Windows
{
    public enum Visibility { Visible, Hidden, Collapsed }

    public class UIElement
    {
        private Visibility mVisibility = Visibility.Visible;

        /// <summary>The WinForms control that shows this element (set by ElementHost.Child).</summary>
        internal System.Windows.Forms.Control Host { get; set; }

        public Visibility Visibility
        {
            get { return mVisibility; }
            set { mVisibility = value; InvalidateVisual(); }
        }

        /// <summary>Asks the host to draw the element again now.</summary>
        public void InvalidateVisual()
        {
            if (Host == null || Host.IsDisposed) return;
            Host.Invalidate();
            Host.Update();
        }

        /// <summary>Draws the element into the host's client area.</summary>
        protected internal virtual void OnRender(Graphics g, Rectangle bounds) { }
    }
}
