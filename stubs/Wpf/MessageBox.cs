// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework), which Mono lacks: shows the message
// with the WinForms message box.
namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string messageBoxText, string caption)
        {
            System.Windows.Forms.MessageBox.Show(messageBoxText, caption);
        }
    }
}
