// Stand-in for Outlook for runs under Mono: the mailbox (read from mailbox.json) and Outlook's
// items as plain objects: mails with recipients and attachments, contacts, their properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    /// <summary>The data file: {"Inbox": [mail], "Sent Items": [mail], "Contacts": [contact]}.</summary>
    public class Mailbox
    {
        public List<Mail> Inbox = new List<Mail>();
        [JsonProperty("Sent Items")] public List<Mail> SentItems = new List<Mail>();
        public List<Contact> Contacts = new List<Contact>();

        public static Mailbox Load(string file)
        {
            return JsonConvert.DeserializeObject<Mailbox>(File.ReadAllText(file));
        }
    }

    public class Folder : Outlook.MAPIFolder
    {
        public string Name { get; set; }
        public List<object> Items = new List<object>();
    }

    /// <summary>Read from the data file: the members marked [JsonProperty].</summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Mail : Outlook.MailItem
    {
        [JsonProperty] public string SenderName { get; set; }
        [JsonProperty] public string SenderEmailAddress { get; set; }
        [JsonProperty("To")] public List<MailRecipient> ToList = new List<MailRecipient>();
        [JsonProperty] public string Subject { get; set; }
        [JsonProperty] public string Body { get; set; }
        [JsonProperty] public string HTMLBody { get; set; }
        [JsonProperty("Attachments")] public List<MailAttachment> Files = new List<MailAttachment>();

        /// <summary>Mail read from an SMTP account: no Exchange sender.</summary>
        public string SenderEmailType => "SMTP";

        /// <summary>As Outlook fills it on mail not sent on anyone's behalf: the sender's name.</summary>
        public string SentOnBehalfOfName { get { return sentOnBehalfOf ?? SenderName; } set { sentOnBehalfOf = value; } }
        private string sentOnBehalfOf;

        public Outlook.OlBodyFormat BodyFormat
        {
            get { return string.IsNullOrEmpty(HTMLBody) ? Outlook.OlBodyFormat.olFormatPlain : Outlook.OlBodyFormat.olFormatHTML; }
            // The value set is dropped, unlike Outlook, which converts the mail's body to the new
            // format; here the format always follows whether HTMLBody is empty.
            set { }
        }

        public string To
        {
            get { return string.Join("; ", ToList.Select(r => r.Name)); }
            // Setting To is ignored here, while in Outlook it replaces the mail's To recipients;
            // ToList, read from the data file, stays as it was.
            set { }
        }

        public Outlook.Recipients Recipients => new RecipientList(ToList);
        public Outlook.Attachments Attachments => new AttachmentList(Files);
        public Outlook.AddressEntry Sender { get; set; }

        /// <summary>PR_SENT_REPRESENTING_EMAIL_ADDRESS is the sender's address; nothing else is set.</summary>
        public Outlook.PropertyAccessor PropertyAccessor => new MapiProperties
        {
            ["http://schemas.microsoft.com/mapi/proptag/0x0065001F"] = SenderEmailAddress
        };

        /// <summary>Any type is written as a plain RFC-822-style text of the mail.</summary>
        public void SaveAs(string Path, object Type)
        {
            var text = new StringBuilder();
            text.Append("From: ").Append(SenderName).Append(" <").Append(SenderEmailAddress).Append(">\r\n");
            text.Append("To: ").Append(string.Join(", ", ToList.Select(r => r.Name + " <" + r.Address + ">"))).Append("\r\n");
            text.Append("Subject: ").Append(Subject).Append("\r\n\r\n");
            text.Append(Body);
            File.WriteAllText(Path, text.ToString());
        }

        public override string ToString()
        {
            return SenderName + " - " + Subject;
        }
    }

    public class MailRecipient : Outlook.Recipient
    {
        public string Name { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// An empty entry id and no address entry, unlike a resolved recipient in Outlook, which
        /// carries both; Resolve reports success without any address book lookup.
        /// </summary>
        public string EntryID => "";
        public Outlook.AddressEntry AddressEntry => null;
        public bool Resolve() => true;
    }

    public class RecipientList : Outlook.Recipients
    {
        private readonly List<MailRecipient> list;
        public RecipientList(List<MailRecipient> list) { this.list = list; }
        public int Count => list.Count;
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class MailAttachment : Outlook.Attachment
    {
        public string FileName { get; set; }
        /// <summary>The content: Base64 if given, otherwise Text as UTF-8.</summary>
        public string Base64 { get; set; }
        public string Text { get; set; }

        public void SaveAsFile(string Path)
        {
            File.WriteAllBytes(Path, Base64 != null ? Convert.FromBase64String(Base64) : Encoding.UTF8.GetBytes(Text ?? ""));
        }
    }

    /// <summary>1-based, as Outlook's collections.</summary>
    public class AttachmentList : Outlook.Attachments
    {
        private readonly List<MailAttachment> list;
        public AttachmentList(List<MailAttachment> list) { this.list = list; }
        public int Count => list.Count;
        public Outlook.Attachment this[object Index] => list[Convert.ToInt32(Index) - 1];
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class Contact : Outlook.ContactItem
    {
        [JsonIgnore] public Outlook.Application Application { get; set; }
        /// <summary>No MAPI property of a contact is set here (no Exchange entry ids).</summary>
        public Outlook.PropertyAccessor PropertyAccessor => new MapiProperties();
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string JobTitle { get; set; }
        public string WebPage { get; set; }
        public string Email1Address { get; set; }
        public string Email1AddressType { get; set; } = "SMTP";
        public string Email2Address { get; set; }
        public string Email2AddressType { get; set; } = "SMTP";
        public string Email3Address { get; set; }
        public string Email3AddressType { get; set; } = "SMTP";
        public string MobileTelephoneNumber { get; set; }
        public string PrimaryTelephoneNumber { get; set; }
        public string HomeTelephoneNumber { get; set; }
        public string BusinessTelephoneNumber { get; set; }
        public string HomeAddressStreet { get; set; }
        public string HomeAddressPostOfficeBox { get; set; }
        public string HomeAddressCity { get; set; }
        public string HomeAddressPostalCode { get; set; }
        public string HomeAddressState { get; set; }
        public string HomeAddressCountry { get; set; }
        public string BusinessAddressStreet { get; set; }
        public string BusinessAddressPostOfficeBox { get; set; }
        public string BusinessAddressCity { get; set; }
        public string BusinessAddressPostalCode { get; set; }
        public string BusinessAddressState { get; set; }
        public string BusinessAddressCountry { get; set; }

        public override string ToString()
        {
            return LastName + ", " + FirstName;
        }
    }

    /// <summary>The MAPI properties an item has; any other reads as null.</summary>
    public class MapiProperties : Dictionary<string, object>, Outlook.PropertyAccessor
    {
        public object GetProperty(string SchemaName)
        {
            object value;
            // A property not in the dictionary gives null here, unlike Outlook, where GetProperty
            // throws a COM error for a property it cannot find.
            return TryGetValue(SchemaName, out value) ? value : null;
        }

        public string BinaryToString(object Value)
        {
            var bytes = Value as byte[];
            return bytes != null ? BitConverter.ToString(bytes).Replace("-", "") : Value?.ToString();
        }
    }
}
