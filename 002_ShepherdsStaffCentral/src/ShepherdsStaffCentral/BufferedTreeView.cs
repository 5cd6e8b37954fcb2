using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>A tree view drawn double-buffered, so it does not flicker while it is refilled.</summary>
    public class BufferedTreeView : TreeView
    {
        public BufferedTreeView()
        {
            DoubleBuffered = true;
        }
    }

    /// <summary>A double-buffered tree view without scroll bars.</summary>
    public class BufferedTreeViewNoScroll : BufferedTreeView
    {
        public BufferedTreeViewNoScroll()
        {
            Scrollable = false;
        }
    }
}
