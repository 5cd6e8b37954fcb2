// Stand-in for the Outlook object library (Microsoft.Office.Interop.Outlook) beyond the project's own embedded
// types (src/Microsoft/Office/Interop/Outlook): the members the e-mail screen calls, as plain interfaces.
// Outlook itself (a COM host program) can't be had here.
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlMailRecipientType { olOriginator = 0, olTo = 1, olCC = 2, olBCC = 3 }

    public interface Application
    {
        NameSpace Session { get; }
        object CreateItem(OlItemType ItemType);
    }

    public interface NameSpace
    {
        Accounts Accounts { get; }
    }

    public interface Accounts : IEnumerable { }

    public interface Account
    {
        string SmtpAddress { get; }
    }

    public interface MailItem : _MailItem { }

    public interface Attachment { }
}
