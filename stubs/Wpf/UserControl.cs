// Stand-in for WPF's System.Windows.Controls.UserControl (PresentationFramework), which Mono lacks:
// the base of the project's WPF controls, nothing more.
namespace System.Windows.Controls
{
    public class UserControl : UIElement
    {
    }
}
