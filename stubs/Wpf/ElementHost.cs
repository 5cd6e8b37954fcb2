// Stand-in for System.Windows.Forms.Integration.ElementHost (WindowsFormsIntegration), which Mono lacks.
// A plain WinForms control that draws its WPF child (see UIElement.cs) instead of hosting WPF.
using System.Drawing;

namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        private UIElement mChild;

        public ElementHost()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public UIElement Child
        {
            get { return mChild; }
            set
            {
                if (mChild != null) mChild.Host = null;
                mChild = value;
                if (mChild != null) mChild.Host = this;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (mChild != null && mChild.Visibility == Visibility.Visible)
                mChild.OnRender(e.Graphics, ClientRectangle);
        }
    }
}
