// Stand-in for the Outlook interop types DradaRel names; plain interfaces, so a COM object without Outlook behind it fails the cast.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public interface Application
    {
        object CreateItem(OlItemType ItemType);
    }

    public interface _MailItem
    {
        Recipients Recipients { get; }
        string Subject { get; set; }
        string Body { get; set; }
        Attachments Attachments { get; }
        void Display(object Modal);
        void Save();
        void Send();
    }

    public interface MailItem : _MailItem
    {
    }

    public interface Recipients
    {
        Recipient Add(string Name);
    }

    public interface Recipient
    {
        bool Resolve();
    }

    public interface Attachments
    {
        Attachment Add(object Source, object Type, object Position, object DisplayName);
    }

    public interface Attachment
    {
    }
}
