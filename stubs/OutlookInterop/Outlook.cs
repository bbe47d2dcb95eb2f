// Stand-in for Microsoft.Office.Interop.Outlook: only the interfaces and enums the code calls. The
// code creates Outlook through its ProgID (Type.GetTypeFromProgID), so without Outlook installed it
// shows its own "could not start Outlook" message; these types only carry the calls.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlAttachmentType { olByValue = 1 }

    public interface Application
    {
        object CreateItem(OlItemType ItemType);
    }

    public interface Attachment { }

    public interface Attachments
    {
        Attachment Add(object Source, object Type, object Position, object DisplayName);
    }

    public interface _MailItem
    {
        Attachments Attachments { get; }
        string To { get; set; }
        string Subject { get; set; }
        string HTMLBody { get; set; }
        bool UnRead { get; set; }
        void Display(object Modal);
    }
}
