// Stand-in for Word for runs under Mono: Word's Application with its documents, selection and
// events, and the add-in's loading as Word does it (OnConnection, GetCustomUI, the customUI's
// onLoad, CTPFactoryAvailable, OnStartupComplete; OnBeginShutdown, OnDisconnection at the end).
using System;
using OfficeInterop;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using Extensibility;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    public class WordApplication : Word.Application, Word.Documents
    {
        public const string AddInProgId = "SynoLor.Connect";

        private readonly List<DocumentWindow> windows = new List<DocumentWindow>();
        private DocumentWindow active;

        /// <summary>The ribbon buttons of the add-in's customUI; each document window shows them.</summary>
        public readonly List<RibbonButton> RibbonButtons = new List<RibbonButton>();

        static WordApplication()
        {
            System.Windows.Forms.Application.ThreadException += (s, e) =>
            {
                Program.Log("unhandled in the UI thread", e.Exception);
                MouseCapture.Release();
            };
        }

        public object AddIn { get; private set; }

        /// <summary>
        /// Settable here and 16.0 unless set, unlike Word, where Version is read-only and reports
        /// the installed Word.
        /// </summary>
        public string Version { get; set; } = "16.0";

        public event Word.ApplicationEvents4_WindowActivateEventHandler WindowActivate;
        public event Word.ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;

        /// <summary>Raised when the last document window has closed.</summary>
        public event EventHandler AllClosed;

        /// <summary>
        /// Null when no window is active, unlike Word, which raises an error when ActiveDocument is
        /// read while no document is open.
        /// </summary>
        public Word.Document ActiveDocument => active;
        public Word.Documents Documents => this;
        public Word.Selection Selection => active?.Selection;
        public IEnumerator GetEnumerator() => windows.ToArray().GetEnumerator();

        public IList<DocumentWindow> Windows => windows.AsReadOnly();

        public void LoadAddIn()
        {
            Program.Guard("creating " + AddInProgId, () => AddIn = ComClasses.Create(AddInProgId));
            var extensibility = AddIn as IDTExtensibility2;
            if (extensibility == null)
            {
                return;
            }
            Array custom = new object[0];
            Program.Guard("OnConnection", () => extensibility.OnConnection(this, ext_ConnectMode.ext_cm_Startup, null, ref custom));
            var ribbon = AddIn as Office.IRibbonExtensibility;
            if (ribbon != null)
            {
                Program.Guard("GetCustomUI", () => ReadCustomUI(ribbon.GetCustomUI("Microsoft.Word.Document")));
            }
            var consumer = AddIn as Office.ICustomTaskPaneConsumer;
            if (consumer != null)
            {
                Program.Guard("CTPFactoryAvailable", () => consumer.CTPFactoryAvailable(new CtpFactory(this)));
            }
            Program.Guard("OnStartupComplete", () => extensibility.OnStartupComplete(ref custom));
        }

        public void UnloadAddIn()
        {
            var extensibility = AddIn as IDTExtensibility2;
            AddIn = null;
            if (extensibility == null)
            {
                return;
            }
            Array custom = new object[0];
            Program.Guard("OnBeginShutdown", () => extensibility.OnBeginShutdown(ref custom));
            Program.Guard("OnDisconnection", () => extensibility.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom));
        }

        /// <summary>Reads the buttons (label and callbacks) and calls the customUI's onLoad callback.</summary>
        private void ReadCustomUI(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return;
            }
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            // Only button elements and their id, label and onAction attributes are read, unlike
            // Office, which also builds the other ribbon controls and attributes a customUI can
            // declare.
            foreach (XmlElement button in doc.GetElementsByTagName("button", doc.DocumentElement.NamespaceURI))
            {
                var item = new RibbonButton
                {
                    Id = button.GetAttribute("id"),
                    Label = button.GetAttribute("label"),
                    OnAction = button.GetAttribute("onAction"),
                };
                RibbonButtons.Add(item);
                windows.ForEach(w => w.AddRibbonButton(item));
            }
            string onLoad = doc.DocumentElement.GetAttribute("onLoad");
            if (onLoad.Length > 0)
            {
                Program.Guard("onLoad " + onLoad, () => Callback(onLoad, typeof(Office.IRibbonUI), new RibbonUI()));
            }
        }

        /// <summary>A click on a ribbon button: its onAction callback, called by name.</summary>
        public void Click(RibbonButton button)
        {
            Program.Guard("onAction " + button.OnAction, () => Callback(button.OnAction, typeof(Office.IRibbonControl), new RibbonControl { Id = button.Id }));
        }

        private object Callback(string name, Type parameterType, object argument)
        {
            var method = AddIn.GetType().GetMethod(name, new[] { parameterType });
            if (method == null)
            {
                throw new MissingMethodException(AddIn.GetType().FullName, name);
            }
            return method.Invoke(AddIn, new[] { argument });
        }

        /// <summary>Opens a text file in a new window, or activates its window if it is open.</summary>
        public DocumentWindow Open(string file)
        {
            string fullName = Path.GetFullPath(file);
            DocumentWindow window = windows.Find(w => w.FullName == fullName);
            if (window == null)
            {
                // The file is read as plain text, unlike Word's Documents.Open, which opens Word's
                // own document formats.
                window = new DocumentWindow(this, fullName, File.ReadAllText(fullName));
                windows.Add(window);
                window.Show();
            }
            Activate(window);
            return window;
        }

        /// <summary>Makes the window the active one and raises WindowActivate when it was not.</summary>
        internal void Activate(DocumentWindow window)
        {
            if (active == window || !windows.Contains(window))
            {
                return;
            }
            active = window;
            Program.Guard("WindowActivate", () => WindowActivate?.Invoke(window, window));
        }

        /// <summary>DocumentBeforeClose; true when the add-in cancelled the close.</summary>
        internal bool BeforeClose(DocumentWindow window)
        {
            bool cancel = false;
            Program.Guard("DocumentBeforeClose", () => DocumentBeforeClose?.Invoke(window, ref cancel));
            return cancel;
        }

        internal void Closed(DocumentWindow window)
        {
            windows.Remove(window);
            if (active == window)
            {
                active = null;
                if (windows.Count > 0)
                {
                    Activate(windows[windows.Count - 1]);
                }
            }
            if (windows.Count == 0)
            {
                AllClosed?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonButton
    {
        public string Id;
        public string Label;
        public string OnAction;
    }

    public class RibbonUI : Office.IRibbonUI
    {
    }

    public class RibbonControl : Office.IRibbonControl
    {
        public string Id;
    }
}
