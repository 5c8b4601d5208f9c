// Stand-in for the parts of Outlook's type library that the add-ins use and that the project's own
// embedded interop files do not hold. The Outlook stand-in host (stubs/OutlookHost) implements the
// interfaces, as Outlook's COM objects do for the real add-in. Those of the objects that Outlook
// hands the add-in (Application, MailItem, ContactItem) are COM interfaces, each with a COM class,
// so that the stand-in can hand them over as COM objects.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport, Guid("AF90AEA6-F30F-418E-B27F-808B677DAC0F")]
    public interface Application
    {
        string Version { get; }
        NameSpace Session { get; }
        Explorers Explorers { get; }
        Explorer ActiveExplorer();
        NameSpace GetNamespace(string Type);
    }

    public delegate void ExplorersEvents_NewExplorerEventHandler(Explorer Explorer);

    public interface Explorers
    {
        event ExplorersEvents_NewExplorerEventHandler NewExplorer;
    }

    public interface Explorer
    {
        Selection Selection { get; }
        MAPIFolder CurrentFolder { get; }
        event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;
        event ExplorerEvents_10_FolderSwitchEventHandler FolderSwitch;
    }

    public interface Selection : IEnumerable
    {
        int Count { get; }
        object this[object Index] { get; }
    }

    /// <summary>
    /// Only olMSG of Outlook's save types is declared here; the host's Mail.SaveAs writes the same
    /// plain text whatever type it is given.
    /// </summary>
    public enum OlSaveAsType
    {
        olMSG = 3
    }

    /// <summary>
    /// Outlook has more default folders than these four, such as the calendar and tasks; the host's
    /// GetDefaultFolder answers null for any value not listed here.
    /// </summary>
    public enum OlDefaultFolders
    {
        olFolderOutbox = 4,
        olFolderSentMail = 5,
        olFolderInbox = 6,
        olFolderContacts = 10
    }

    [ComImport, Guid("A5987BFA-D5E3-4364-82EC-79CDCAA0DB6C")]
    public interface MailItem
    {
        Attachments Attachments { get; }
        string Body { get; set; }
        string HTMLBody { get; set; }
        OlBodyFormat BodyFormat { get; set; }
        string SenderEmailType { get; }
        string SenderName { get; }
        string SenderEmailAddress { get; }
        string SentOnBehalfOfName { get; set; }
        string To { get; set; }
        Recipients Recipients { get; }
        PropertyAccessor PropertyAccessor { get; }
        AddressEntry Sender { get; set; }
        void SaveAs(string Path, object Type);
    }

    [ComImport, Guid("315FA55A-E2E6-4F62-91A3-3A1E8CBCFBEA")]
    public interface ContactItem
    {
        Application Application { get; }
        PropertyAccessor PropertyAccessor { get; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string CompanyName { get; set; }
        string JobTitle { get; set; }
        string WebPage { get; set; }
        string Email1Address { get; set; }
        string Email1AddressType { get; set; }
        string Email2Address { get; set; }
        string Email2AddressType { get; set; }
        string Email3Address { get; set; }
        string Email3AddressType { get; set; }
        string MobileTelephoneNumber { get; set; }
        string PrimaryTelephoneNumber { get; set; }
        string HomeTelephoneNumber { get; set; }
        string BusinessTelephoneNumber { get; set; }
        string HomeAddressStreet { get; set; }
        string HomeAddressPostOfficeBox { get; set; }
        string HomeAddressCity { get; set; }
        string HomeAddressPostalCode { get; set; }
        string HomeAddressState { get; set; }
        string HomeAddressCountry { get; set; }
        string BusinessAddressStreet { get; set; }
        string BusinessAddressPostOfficeBox { get; set; }
        string BusinessAddressCity { get; set; }
        string BusinessAddressPostalCode { get; set; }
        string BusinessAddressState { get; set; }
        string BusinessAddressCountry { get; set; }
    }

    /// <summary>
    /// Outlook's Recipients also has Item, Add, Remove and ResolveAll; this one offers only Count
    /// and enumeration.
    /// </summary>
    public interface Recipients : IEnumerable
    {
        int Count { get; }
    }

    public interface Recipient
    {
        string Address { get; }
        string Name { get; }
        string EntryID { get; }
        AddressEntry AddressEntry { get; }
        bool Resolve();
    }

    public interface ExchangeUser
    {
        string PrimarySmtpAddress { get; }
        string Name { get; }
    }

    /// <summary>
    /// Outlook's PropertyAccessor can also set and delete properties and convert other value types;
    /// only reading a property and turning binary into a string are declared here.
    /// </summary>
    public interface PropertyAccessor
    {
        object GetProperty(string SchemaName);
        string BinaryToString(object Value);
    }

    public interface NameSpace
    {
        AddressEntry GetAddressEntryFromID(string ID);
        Recipient CreateRecipient(string RecipientName);
        Recipient GetRecipientFromID(string EntryID);
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    [ComImport, Guid("38F7CF2C-1DD5-4427-9696-8ECF25C49903")]
    public class ApplicationClass
    {
    }

    [ComImport, Guid("8FDCA0AB-5C1D-4DDB-AA52-8AD79AB72063")]
    public class MailItemClass
    {
    }

    [ComImport, Guid("D3F12C06-4E0A-43BD-A55B-E46A73B2F98B")]
    public class ContactItemClass
    {
    }
}
