// Stand-in for Outlook for runs under Mono: Outlook's Application, its MAPI namespace and the one
// explorer, with the selection and the events the add-in hooks.
using System.Collections;
using System.Collections.Generic;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public class OutlookApplication : Outlook.Application, Outlook.NameSpace, Outlook.Explorers
    {
        public readonly Folder Inbox = new Folder { Name = "Inbox" };
        public readonly Folder SentItems = new Folder { Name = "Sent Items" };
        public readonly Folder Outbox = new Folder { Name = "Outbox" };
        public readonly Folder Contacts = new Folder { Name = "Contacts" };
        public readonly Explorer Explorer = new Explorer();

        public OutlookApplication(Mailbox mailbox)
        {
            Inbox.Items.AddRange(mailbox.Inbox);
            SentItems.Items.AddRange(mailbox.SentItems);
            foreach (var contact in mailbox.Contacts)
            {
                contact.Application = this;
                Contacts.Items.Add(contact);
            }
            Explorer.CurrentFolder = Inbox;
        }

        public Folder[] Folders => new[] { Inbox, SentItems, Outbox, Contacts };

        /// <summary>
        /// A fixed version string, whereas Outlook reports the build it is running.
        /// </summary>
        public string Version => "16.0.0.0";
        public Outlook.NameSpace Session => this;
        public Outlook.Explorers Explorers => this;
        public Outlook.Explorer ActiveExplorer() => Explorer;
        public Outlook.NameSpace GetNamespace(string Type) => this;

        /// <summary>Raised by no one: the stand-in has one explorer.</summary>
        public event Outlook.ExplorersEvents_NewExplorerEventHandler NewExplorer;

        public Outlook.MAPIFolder GetDefaultFolder(Outlook.OlDefaultFolders FolderType)
        {
            switch (FolderType)
            {
                case Outlook.OlDefaultFolders.olFolderInbox: return Inbox;
                case Outlook.OlDefaultFolders.olFolderSentMail: return SentItems;
                case Outlook.OlDefaultFolders.olFolderOutbox: return Outbox;
                case Outlook.OlDefaultFolders.olFolderContacts: return Contacts;
                // Any folder type other than these four gives null here, where Outlook returns its
                // other default folders, such as the calendar.
                default: return null;
            }
        }

        // No Exchange address book here: nothing is found by id or name.
        public Outlook.AddressEntry GetAddressEntryFromID(string ID) => null;
        /// <summary>
        /// Outlook's CreateRecipient returns an unresolved Recipient for any name; this one returns
        /// null.
        /// </summary>
        public Outlook.Recipient CreateRecipient(string RecipientName) => null;
        public Outlook.Recipient GetRecipientFromID(string EntryID) => null;
    }

    public class Explorer : Outlook.Explorer
    {
        private readonly SelectionList selection = new SelectionList();

        public Outlook.MAPIFolder CurrentFolder { get; set; }
        public Outlook.Selection Selection => selection;

        public event Outlook.ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;
        public event Outlook.ExplorerEvents_10_FolderSwitchEventHandler FolderSwitch;

        /// <summary>Outlook selects a folder's first item when it switches to it.</summary>
        public void SwitchTo(Folder folder)
        {
            CurrentFolder = folder;
            selection.Items.Clear();
            if (folder.Items.Count > 0)
            {
                selection.Items.Add(folder.Items[0]);
            }
            Program.Guard("FolderSwitch", () => FolderSwitch?.Invoke());
            Program.Guard("SelectionChange", () => SelectionChange?.Invoke());
        }

        public void Select(object item)
        {
            selection.Items.Clear();
            if (item != null)
            {
                selection.Items.Add(item);
            }
            Program.Guard("SelectionChange", () => SelectionChange?.Invoke());
        }
    }

    /// <summary>1-based, as Outlook's collections; an item is handed out as a COM object, as Outlook's.</summary>
    public class SelectionList : Outlook.Selection
    {
        public readonly List<object> Items = new List<object>();
        public int Count => Items.Count;
        public object this[object Index] => ComObjects.Wrap(Items[(int)Index - 1]);
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }
}
