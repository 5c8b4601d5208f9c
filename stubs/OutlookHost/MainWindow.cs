// Stand-in for Outlook for runs under Mono: the main window. It loads the add-in as Outlook does
// (OnConnection, CTPFactoryAvailable, OnStartupComplete; OnBeginShutdown, OnDisconnection on
// close), shows its task panes on top, and below them a folder list and an item list whose
// selection is the explorer's.
using System;
using OfficeInterop;
using System.Drawing;
using System.Windows.Forms;
using Extensibility;
using Office = Microsoft.Office.Core;

namespace OutlookHost
{
    public class MainWindow : Form
    {
        private const string AddInProgId = "IxroRel.Connect";

        private readonly OutlookApplication app;
        private readonly ListBox folderList = new ListBox { Dock = DockStyle.Left, Width = 160, IntegralHeight = false };
        private readonly ListBox itemList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private IDTExtensibility2 addIn;
        private bool filling;

        static MainWindow()
        {
            Application.ThreadException += (s, e) =>
            {
                Program.Log("unhandled in the UI thread", e.Exception);
                MouseCapture.Release();
            };
        }

        public MainWindow(Mailbox mailbox)
        {
            app = new OutlookApplication(mailbox);
            Text = "Inbox - Outlook (stand-in)";
            ClientSize = new Size(1200, 700);
            Controls.Add(itemList);
            Controls.Add(folderList);
            folderList.Items.AddRange(app.Folders);
            folderList.DisplayMember = "Name";
            folderList.SelectedIndexChanged += (s, e) => FolderChosen();
            itemList.SelectedIndexChanged += (s, e) =>
            {
                if (!filling)
                {
                    app.Explorer.Select(itemList.SelectedItem);
                }
            };
            filling = true;
            folderList.SelectedIndex = 0;
            filling = false;
        }

        public void SelectFolder(string name)
        {
            folderList.SelectedItem = Array.Find(app.Folders, f => f.Name == name);
        }

        /// <summary>-1 clears the selection.</summary>
        public void SelectItem(int index)
        {
            itemList.SelectedIndex = index;
        }

        /// <summary>
        /// At start the Inbox is shown with nothing selected; a switch selects the folder's first
        /// item, as Outlook does.
        /// </summary>
        private void FolderChosen()
        {
            var folder = (Folder)folderList.SelectedItem;
            bool switching = !filling;
            filling = true;
            itemList.Items.Clear();
            itemList.Items.AddRange(folder.Items.ToArray());
            itemList.SelectedIndex = switching && folder.Items.Count > 0 ? 0 : -1;
            filling = false;
            Text = folder.Name + " - Outlook (stand-in)";
            if (switching)
            {
                app.Explorer.SwitchTo(folder);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            StartAddIn();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            StopAddIn();
            base.OnFormClosing(e);
        }

        private void StartAddIn()
        {
            Program.Guard("creating " + AddInProgId, () => addIn = ComClasses.Create(AddInProgId) as IDTExtensibility2);
            if (addIn == null)
            {
                return;
            }
            Array custom = new object[0];
            // No COMAddIn object in the stand-in: the add-in only keeps what it is given. The
            // application is handed over as a COM object, as Outlook's; the add-in releases it at shutdown.
            Program.Guard("OnConnection", () => addIn.OnConnection(ComObjects.Wrap(app), ext_ConnectMode.ext_cm_Startup, null, ref custom));
            var consumer = addIn as Office.ICustomTaskPaneConsumer;
            if (consumer != null)
            {
                Program.Guard("CTPFactoryAvailable", () => consumer.CTPFactoryAvailable(new CtpFactory(this)));
            }
            Program.Guard("OnStartupComplete", () => addIn.OnStartupComplete(ref custom));
        }

        private void StopAddIn()
        {
            var extensibility = addIn;
            addIn = null;
            if (extensibility == null)
            {
                return;
            }
            Array custom = new object[0];
            Program.Guard("OnBeginShutdown", () => extensibility.OnBeginShutdown(ref custom));
            Program.Guard("OnDisconnection", () => extensibility.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom));
        }
    }
}
