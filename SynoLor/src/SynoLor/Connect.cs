/*
 * Word add-in that gives each open document its own custom task pane docked at the top, holding a
 * welmedexBarTop. Office calls OnConnection, which stores the host object, and
 * CTPFactoryAvailable, which stores the pane factory; OnStartupComplete then types the host and
 * hooks window activation and document close. htPane maps a document's FullName to its pane.
 * Window activation creates a missing entry, while document close, the bar's RemoveFromList event
 * and the orphan sweep delete entries. A pane the user hides is shown again through the timer, and
 * the ribbon button sends the selection and the document text to the active document's bar.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System;
using System.IO;
using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.WindowsGateKeeper;

using Extensibility;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using stdole;

namespace SynoLor
{
    [Guid("A230B3F7-88D2-474C-B540-BE82C17F19B5"), ProgId("SynoLor.Connect")]
    public partial class Connect : Extensibility.IDTExtensibility2, ICustomTaskPaneConsumer, IRibbonExtensibility
    {
        /// <summary>
        /// The host object as handed to OnConnection; it is cast to the Word Application only in
        /// OnStartupComplete.
        /// </summary>
        private object applicationObject;
        /// <summary>
        /// One-shot delay: started when a pane is hidden and stopped first in timer_Elapsed, so
        /// each start fires once. Its Interval is not set here, so it runs with the default.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();


        /// <summary>
        /// Set by CTPFactoryAvailable; ShowPane needs it before the first window activation creates
        /// a pane.
        /// </summary>
        ICTPFactory myCtpFactory;
        /// <summary>
        /// The pane most recently created by ShowPane; SetupStartingEvents hooks the bar inside it,
        /// so it must run right after ShowPane.
        /// </summary>
        CustomTaskPane topPane;
        /// <summary>
        /// Maps a document's FullName string to its CustomTaskPane. There is at most one pane per
        /// name, since Go creates one only when no entry exists; a missing key reads as null.
        /// </summary>
        System.Collections.Hashtable htPane = new System.Collections.Hashtable();
        Microsoft.Office.Interop.Word.Application app;
        IRibbonUI ribbon;
        /// <summary>
        /// Records the last pane reported hidden; timer_Elapsed reshows the active document's pane
        /// and does not read this field.
        /// </summary>
        CustomTaskPane timerOne;

        public void OnAddInsUpdate(ref Array custom)
        {
            
        }

        public void OnBeginShutdown(ref Array custom)
        {
         
        }

        /// <summary>
        /// Only keeps the host object; Word events are hooked later, in OnStartupComplete.
        /// </summary>
        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            try
            {
                applicationObject = application;              
                
            }
            catch (System.Exception ex1)
            {
            }
        }

        public void OnDisconnection(ext_DisconnectMode RemoveMode, ref Array custom)
        {
            
        }

        /// <summary>
        /// Types the host object and hooks the timer and Word's window and close events; each
        /// document gets its pane when its window is activated.
        /// </summary>
        public void OnStartupComplete(ref Array custom)
        {
            try
            {
                // Throws InvalidCastException if the host is not Word, and the catch below reports
                // it.
                app = (Microsoft.Office.Interop.Word.Application)applicationObject;

                timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
                app.WindowActivate += new ApplicationEvents4_WindowActivateEventHandler(WordWindowActivate);
                app.DocumentBeforeClose += new ApplicationEvents4_DocumentBeforeCloseEventHandler(AppOnDocumentBeforeClose);
            }
            catch (System.Exception ex)
            {
                ShowError("Failed to load Start Up Addin" + ex.Message);
            }
        }

        /// <summary>
        /// Runs after a pane was hidden. It looks up the active document's pane and, if that pane
        /// is hidden, docks it at the top and shows it again; a document without a pane is left
        /// alone.
        /// </summary>
        void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopped first so that one hide leads to exactly one reshow.
            timer.Stop();
            var vaRes = htPane[app.ActiveDocument.FullName];
            if (vaRes != null)
            {
                CustomTaskPane ctp = (CustomTaskPane)vaRes;
                // Setting Visible to true raises VisibleStateChange again, but
                // ctp1_VisibleStateChange starts the timer only for hidden panes, so the reshow
                // does not loop.
                if (!ctp.Visible)
                {
                    ctp.DockPosition = MsoCTPDockPosition.msoCTPDockPositionTop;
                    ctp.Height = 80;
                    // Major version 16 or higher asks for 95 instead of 80.
                    int appVersion = GetApplicationMajorVersion();
                    if (appVersion >= 16)
                    {
                        ctp.Height = 95;
                    }
                    ctp.Visible = true;
                }
            }
        }

        /// <summary>
        /// Starts the reshow delay whenever a pane becomes hidden; a pane becoming visible does
        /// nothing.
        /// </summary>
        private void ctp1_VisibleStateChange(Microsoft.Office.Core.CustomTaskPane CustomTaskPaneInst)
        {
            if (!CustomTaskPaneInst.Visible)
            {
                timerOne = CustomTaskPaneInst;
                timer.Start();
            }
        }

        /// <summary>
        /// Deletes the closing document's pane and its htPane entry. cancel is never set, so the
        /// close goes ahead.
        /// </summary>
        private void AppOnDocumentBeforeClose(Microsoft.Office.Interop.Word.Document doc, ref bool cancel)
        {
            var vaRes = htPane[doc.FullName];

            if (vaRes != null)
            {                 
                RemoveFromListPane(doc.FullName);
            }
        }
 
        private void WordWindowActivate(Microsoft.Office.Interop.Word.Document Doc, Microsoft.Office.Interop.Word.Window Wn)
        {
            Go(Doc, Wn);
        }
 
        /// <summary>
        /// Called on every window activation. It first drops panes whose documents are no longer
        /// open, then creates a pane only for a document that has none, so switching back to a
        /// document reuses its pane.
        /// </summary>
        void Go(Microsoft.Office.Interop.Word.Document Doc, Microsoft.Office.Interop.Word.Window Wn)
        {
            RemoveOrphanedTaskPanes();

            bool showPane = false; 
            var vaRes = htPane[Doc.FullName];

            if (vaRes != null)
            {
                showPane = true;
            }

            if (!showPane)
            {
                // ShowPane sets topPane, which SetupStartingEvents then reads, so the two calls
                // must run in this order.
                ShowPane(Wn, Doc);                
                SetupStartingEvents();
            }          
        }

        /// <summary>
        /// Creates the bar as a pane docked at the top of the document's window and keys it by the
        /// document's FullName. Height is 80, or 95 for version 16 and later. The pane is made
        /// visible before the bar is told its document, since the bar forwards to the inner bar
        /// that its Load creates.
        /// </summary>
        void ShowPane(Microsoft.Office.Interop.Word.Window Wn, Microsoft.Office.Interop.Word.Document Doc)
        {
            CustomTaskPane ctp = myCtpFactory.CreateCTP("SynoLor.welmedexBarTop", "Welmedex for Word", Wn);
            ctp.DockPosition = MsoCTPDockPosition.msoCTPDockPositionTop;
            ctp.Height = 80;
            int appVersion = GetApplicationMajorVersion();
            if (appVersion >= 16)
            {
                ctp.Height = 95;
            }
            ctp.Visible = true;
            ctp.VisibleStateChange += new _CustomTaskPaneEvents_VisibleStateChangeEventHandler(ctp1_VisibleStateChange);

            // Hashtable.Add throws on an existing key; Go calls ShowPane only when no entry
            // exists.
            htPane.Add(Doc.FullName, ctp);
            topPane = ctp;

            welmedexBarTop bar = (welmedexBarTop)ctp.ContentControl;
            // MainWindow holds the htPane key, which the bar hands back as the sender of
            // RemoveFromList when its handle is destroyed.
            bar.MainWindow = Doc.FullName;
            bar.WordVersion = app.Version;
            bar.RemoveFromList += new EventHandler(RemoveFromList);
        }

        /// <summary>
        /// Hooks the bar of the newest pane. A failed login check is reported but does not stop
        /// the remaining handlers from being attached.
        /// </summary>
        private void SetupStartingEvents()
        {
            ((ITopBar)topPane.ContentControl).UserLoggedIn += new EventHandler(Connect_UserLoggedIn);

            // The result of AreWeLoggedIn is ignored; only an exception is acted on here.
            try
            {
                ((ITopBar)topPane.ContentControl).AreWeLoggedIn();
            }
            catch (System.Exception ex)
            {
                this.ShowError("Error 54: " + ex.Message + " " + ex.StackTrace);
            }

            ((ITopBar)topPane.ContentControl).GetBase64OfFile += new EventHandler(Connect_GetBase64OfFile);
            ((ITopBar)topPane.ContentControl).GetNoteText += new EventHandler(Connect_GetNoteText);
        }

        /// <summary>
        /// Collects open document names into a lookup table, then deletes every pane whose key is
        /// not among them. Example: open documents A and B with panes keyed A and C removes C only.
        /// Keys go into list2 first because deleting from htPane while enumerating its Keys would
        /// invalidate the enumerator.
        /// </summary>
        private void RemoveOrphanedTaskPanes()
        {
            System.Collections.Hashtable works = new Hashtable();
            // Enumerated through the DispId -4 enumerator declared on Documents.
            foreach (Microsoft.Office.Interop.Word.Document doc in app.Documents)
            {
                works.Add(doc.FullName, doc.FullName);
            }

            var values = works;
            var list2 = new List<string>();
            foreach (string key in htPane.Keys)
            {
                var res = values[key];
                if (res == null)
                {
                    list2.Add(key);
                }
            }

            foreach (string key in list2)
            {
                RemoveFromListPane(key);
            }
        }

        /// <summary>
        /// Ribbon button callback; the control argument is not read.
        /// </summary>
        public void GetButtonID(IRibbonControl control)
        {
            RunSearch();
        }

        /// <summary>
        /// Loads Icon1 through an ImageList to get an Image, then converts it to an IPictureDisp
        /// for the ribbon. On any failure it shows the message and returns null.
        /// </summary>
        public IPictureDisp getImage(IRibbonControl control)
        {
            IPictureDisp result = null;
            try
            {
                var icon = SynoLor.Properties.Resources.Icon1;
                System.Windows.Forms.ImageList list1 = new System.Windows.Forms.ImageList();
                list1.Images.Add(icon);
                result = ConvertImage.Convert(list1.Images[0]);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Gives the same result as getImage, under the other casing of the name.
        /// </summary>
        public IPictureDisp GetImage(IRibbonControl control)
        {
            IPictureDisp result = null;
            try
            {
                var icon = SynoLor.Properties.Resources.Icon1;
                System.Windows.Forms.ImageList list1 = new System.Windows.Forms.ImageList();
                list1.Images.Add(icon);
                result = ConvertImage.Convert(list1.Images[0]);
            }
            catch(System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Does nothing unless there is a selection whose trimmed text is non-empty and the active
        /// document has a pane. Example: a selection of "  Smith " sends "Smith" as the message,
        /// email address and name, with the attachment list holding "Word File", parsing false, an
        /// empty to-address and the whole document text as the body.
        /// </summary>
        void RunSearch()
        {
            Selection sel = app.Selection;
            if (sel != null)
            {
                if (!String.IsNullOrEmpty(sel.Text))
                {
                    string searchString = sel.Text.Trim();
                    if (searchString.Length > 0)
                    {
                        var dels = new List<string>();
                        dels.Add("Word File");

                        var vaRes = htPane[app.ActiveDocument.FullName];

                        if (vaRes != null)
                        {
                            CustomTaskPane ctp = (CustomTaskPane)vaRes;
     
                            StringBuilder builder = new StringBuilder();
                            // Index i + 1 runs from 1 to Count because Word is 1-based; Count is
                            // read from the document again on each pass, and each paragraph's text
                            // is appended with a line break.
                            for (int i = 0; i < app.ActiveDocument.Paragraphs.Count; i++)
                            {
                                builder.AppendLine(app.ActiveDocument.Paragraphs[i + 1].Range.Text);
                            }

                            ((ITopBar)ctp.ContentControl).DisplayMessage(searchString,
                                searchString,
                                searchString,
                                dels, false, "", builder.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the factory that Office supplies; ShowPane creates every pane through it.
        /// </summary>
        public void CTPFactoryAvailable(ICTPFactory CTPFactoryInst)
        {
            try
            {
                myCtpFactory = CTPFactoryInst;
            }
            catch (System.Exception ex)
            {
            }
        }

        

        private void ShowError(string message)
        {
            int show = 0;
            object vaRes = null;

            // Shows the message only when vaRes is non-null and converts to 1; a failed conversion
            // is swallowed and leaves show at 0.
            if (vaRes != null)
            {
                try
                {
                    show = Convert.ToInt32(vaRes);
                }
                catch 
                {
                }
                
                if (show == 1)
                {
                    MessageBox.Show(message);
                }
            }
        }

        /// <summary>
        /// Handles the bar's RemoveFromList event. The sender is the bar's MainWindow string, the
        /// document FullName used as the key; a non-string sender throws InvalidCastException.
        /// </summary>
        void RemoveFromList(object sender, EventArgs eventArgs)
        {
            string filelocation = (string)sender;
            RemoveFromListPane(filelocation);
        }

        /// <summary>
        /// The id must be a key: a missing one yields null, and Delete then throws
        /// NullReferenceException. The pane is deleted before its entry is removed.
        /// </summary>
        void RemoveFromListPane(string id)
        {
            var panevaRes = htPane[id];
            CustomTaskPane ctp = (CustomTaskPane)panevaRes;

            ctp.Delete();

            htPane.Remove(id);
        }

        /// <summary>
        /// Returns a welmedexLimitedWord folder under the roaming application data folder, with a
        /// trailing separator, creating it if needed. A path starting with two backslashes, a
        /// network share, is replaced by a fixed local temp folder. A failure to create it is
        /// rethrown as a plain Exception carrying a contact message, and the original exception is
        /// not kept.
        /// </summary>
        private static string GetDirectoryPath()
        {
            string workPath = "welmedexLimitedWord" + Path.DirectorySeparatorChar;

            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            var tempFolder = Path.Combine(specialFolder, workPath);

            //Done incase its a networked volume.
            if (tempFolder.StartsWith(@"\\"))
            {
                tempFolder = @"C:\temp\";
            }

            DirectoryInfo dir = new DirectoryInfo(tempFolder);

            try
            {
                if (!dir.Exists)
                {
                    dir.Create();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to locate Temp directory. Please contact support@helpdesk.example");
            }
            return tempFolder;
        }

        /// <summary>
        /// Answers the bar's request with the active document's FullName, not the sender, and with
        /// base64Attached set to true; nothing happens if that document has no pane.
        /// </summary>
        void Connect_GetBase64OfFile(object sender, EventArgs e)
        {
            var vaRes = htPane[app.ActiveDocument.FullName];

            if (vaRes != null)
            {
                CustomTaskPane ctp = (CustomTaskPane)vaRes;
                ((ITopBar)ctp.ContentControl).RecieveFileLocation(app.ActiveDocument.FullName, true);
            }
        }

        void Connect_GetNoteText(object sender, EventArgs e)
        {
        }

        void Connect_UserLoggedIn(object sender, EventArgs e)
        {
            if (sender.ToString() == "LoggedIn")
            {             
            }
        }

        /// <summary>
        /// Returns the ribbon XML resource only for the Word document ribbon; any other RibbonID
        /// gets an empty string.
        /// </summary>
        public string GetCustomUI(string RibbonID)
        {
            string xml = String.Empty;

            if (RibbonID == "Microsoft.Word.Document")
            {
                xml = SynoLor.Properties.Resources.RibbonXml;                
            }
         
            return xml;
        }

        /// <summary>
        /// Ribbon load callback; keeps the IRibbonUI in the ribbon field.
        /// </summary>
        public void OnLoad(IRibbonUI ribbonUI)
        {
            ribbon = ribbonUI;
        }
     

        /// <summary>
        /// Takes the part of app.Version before the first dot and parses it. Example: "16.0" splits
        /// to "16" and returns 16. A null app, an empty version or a non-numeric part gives 0,
        /// which callers treat as a version below 16.
        /// </summary>
        public int GetApplicationMajorVersion()
        {
            string nVersion = string.Empty;
            int nAppMajorVersion = 0;
            if ((app != null) && (!String.IsNullOrEmpty(app.Version)))
            {
                string version = app.Version;//16.0
                string[] results = version.Split('.');
                nVersion = results[0];

                int.TryParse(nVersion, out nAppMajorVersion);
            }

            return nAppMajorVersion;
        }
    }
}
