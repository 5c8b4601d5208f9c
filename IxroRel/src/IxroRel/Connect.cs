/*
 * Runs as an Outlook COM add-in that docks a custom task pane at the top of the window and feeds
 * it details of the item selected in the explorer. Startup stores the host and the pane factory,
 * creates the pane, wires the pane's login, file and note requests, and builds lists of sent and
 * outbox folder names. Once the pane reports a login, explorer selection and folder events drive
 * Connect_SelectionChange, debounced through a self-disabling timer and a 500 ms window. That
 * method resolves the sender, recipient, body and attachment names, using address lookups for
 * Exchange entries, and hands them to the pane. The pane can then ask for the whole message, an
 * attachment or the body text, which are written into a per-user folder and reported back by
 * location.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Extensibility;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;
using CultureInfo = System.Globalization.CultureInfo;
using System.Text.RegularExpressions;
using System.Configuration;
using Solveno.Quarino.WindowsGateKeeper;
namespace IxroRel
{
    using System.Linq;
    using System.Text;

    /// <summary>The object for implementing an Add-in.</summary>
    /// <seealso class='IDTExtensibility2' />
    [GuidAttribute("A230B3F7-88D2-474C-B540-BE82C17F19B4"), ProgId("IxroRel.Connect")]
    public partial class Connect : Extensibility.IDTExtensibility2, Microsoft.Office.Core.ICustomTaskPaneConsumer
    {
        /// <summary>
        /// Host object handed to OnConnection; it is cast to Outlook.Application only in
        /// OnStartupComplete.
        /// </summary>
        private Object applicationObject;
        private Object addInInstance;
        /// <summary>
        /// WinForms timer used one-shot: each tick disables it and runs Connect_SelectionChange, so
        /// enabling it defers a refresh to a later tick; no Interval is set here, so it keeps its
        /// default.
        /// </summary>
        private Timer timer1 = new Timer();
        /// <summary>
        /// Folder display names treated as sent folders; mail selected in one of these shows its
        /// top recipient in the sender fields. Filled by SetupKeyFolderNames, and must exist before
        /// the first selection is handled.
        /// </summary>
        private List<string> _sentFolderNames;
        /// <summary>
        /// Folder display names whose selections Connect_SelectionChange ignores altogether.
        /// </summary>
        private List<string> _outboxFolderNames;
        /// <summary>
        /// Pane factory received in CTPFactoryAvailable; SetupCustonTaskPaneForBar creates nothing
        /// while it is null.
        /// </summary>
        private Microsoft.Office.Core.ICTPFactory myCtpFactory;
        /// <summary>
        /// Top-docked pane; its ContentControl is cast to ITopBar for every exchange with the pane.
        /// </summary>
        private Office.CustomTaskPane topPane;
        private Office.CustomTaskPane topPaneMessage;
        /// <summary>
        /// Typed host application, set in OnStartupComplete and released in OnBeginShutdown;
        /// GetApplicationMajorVersion returns 0 while it is null.
        /// </summary>
        private Outlook.Application app;
        /// <summary>
        /// Explorer whose folder and selection are read on each refresh; set in SetupEvents and
        /// replaced when a new explorer opens.
        /// </summary>
        private Outlook.Explorer currentExplorer;
        /// <summary>
        /// Static, so the hooked or unhooked state is shared by all Connect instances in the
        /// process; it keeps SetupEvents and RemoveEvents from hooking or unhooking twice.
        /// </summary>
        private static bool eventSetup = false;
        /// <summary>
        /// Set once the timer's Tick handler is attached, so repeated logins never attach it again;
        /// RemoveEvents leaves Tick attached.
        /// </summary>
        private bool eventSetupFirstRun;
        /// <summary>
        /// Time of the last refresh that passed the 500 ms window. It starts at construction, so a
        /// refresh requested within 500 ms of creation is deferred.
        /// </summary>
        private DateTime dt = DateTime.Now;
        
        public Connect()
        {
        }

        #region constants



        #endregion
        #region Implementation of IDTExtensibility2

        /// <summary>Implements the OnConnection method of the IDTExtensibility2 interface.
        /// Receives notification that the Add-in is being loaded.</summary>
        /// <param term='application'></param>
        /// <param term='connectMode'></param>
        /// <param term='addInInst'></param>
        public void OnConnection(object application, Extensibility.ext_ConnectMode connectMode,
            object addInInst, ref System.Array custom)
        {
            // Save a reference to the Outlook Application.
            applicationObject = application;
            // Save a reference to this addin instance.
            addInInstance = addInInst;
        }
        #endregion
        /// <summary>Implements the OnDisconnection method of the IDTExtensibility2 interface.
        /// Receives notification that the Add-in is being unloaded.
        /// </summary>
        /// <param term='disconnectMode'></param>
        public void OnDisconnection(Extensibility.ext_DisconnectMode disconnectMode, ref System.Array custom)
        {

        }
        /// <summary>
        /// Receives notification that the collection of Add-ins has changed.
        /// </summary>
        /// <param name="custom"></param>
        public void OnAddInsUpdate(ref System.Array custom)
        {
        }
        /// <summary>Implements the OnStartupComplete method of the IDTExtensibility2 interface.
        /// Receives notification that the Outlook Add-in host application has finished loading,
        /// and that Add-ins are now loaded.
        ///</summary>


        public void OnStartupComplete(ref System.Array custom)
        {
            // Order matters here. app must be set before the pane is built, because the pane
            // height reads the version through app, and the pane must exist before
            // SetupStartingEvents casts its ContentControl. An exception in any step skips every
            // step after it, including the folder-name lists.
            try
            {
                app = (Outlook.Application)applicationObject;
                SetupCustonTaskPaneForBar();
                SetupStartingEvents();

                SetupKeyFolderNames();

            }
            catch (Exception ex)
            {
                ShowError("Failed to load Start Up Addin" + ex.Message);
            }
        }

  
        /// <summary>
        /// Subscribes to UserLoggedIn before calling AreWeLoggedIn, so any login notice that check
        /// raises is already handled. A failure of the check is reported, and the version and file
        /// and note request wiring still runs afterwards.
        /// </summary>
        private void SetupStartingEvents()
        {

            ((ITopBar)topPane.ContentControl).UserLoggedIn += new EventHandler(Connect_UserLoggedIn);

            try
            {
                ((ITopBar)topPane.ContentControl).AreWeLoggedIn();
            }
            catch (Exception ex)
            {
                this.ShowError("Error 54: " + ex.Message + " " + ex.StackTrace);
            }

            ((ITopBar)topPane.ContentControl).OutlookVersion = this.app.Version;
            ((ITopBar)topPane.ContentControl).GetBase64OfFile += new EventHandler(Connect_GetBase64OfFile);
            ((ITopBar)topPane.ContentControl).GetNoteText += new EventHandler(Connect_GetNoteText);
        }

        /// <summary>
        /// Returns the save folder, always ending in a separator, and creates it if needed. If the
        /// welmedexSaveLocation app setting is set, the folder is that value with the user name
        /// appended. Otherwise it is a subfolder of roaming AppData. Any failure to create the
        /// folder becomes a generic exception.
        /// </summary>
        private static string GetDirectoryPath()
        {
            // Create an WelmedexLimited folder if necessary
            string folderName = "welmedexLimited" + Path.DirectorySeparatorChar;
            string roamingAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            
            // Read from the add-in's configuration; a missing or empty value selects the AppData
            // branch below.
            string welmedexSaveLocation = ConfigurationManager.AppSettings["welmedexSaveLocation"];
            string folderPath = "";

            if (!string.IsNullOrEmpty(welmedexSaveLocation))
            {
                //Override path

                string userName = Environment.UserName;
                // Strips each of these characters from the user name before it becomes a folder
                // name, e.g. user name "a.b@c" gives "abc".
                userName = userName.Replace("/","");
                userName = userName.Replace("\\", "");
                userName = userName.Replace("@", "");
                userName = userName.Replace(".", "");
                userName = userName.Replace(",", "");
                userName = userName.Replace("?", "");
                userName = userName.Replace("$", "");
                userName = userName.Replace("£", "");
                userName = userName.Replace(")", "");
                userName = userName.Replace("(", "");

                // The setting is joined without adding a separator, so it must end in one itself:
                // a setting of X:\Saves\ and user abc give X:\Saves\abc\.
                folderPath = welmedexSaveLocation + userName + Path.DirectorySeparatorChar;
                DirectoryInfo dii = new DirectoryInfo(folderPath);
                try
                {
                    if (!dii.Exists)
                        dii.Create();
                }
                catch (Exception)
                {
                    throw new Exception("Unable to locate Temp directory. Please contact support@vendor.example");
                }

            }
            else
            {
                // Path.Combine keeps the trailing separator of folderName, so the result still
                // ends in one, as callers that append file names expect.
                folderPath = Path.Combine(roamingAppDataPath, folderName);

                // When roaming AppData resolves to a UNC path (starting "\\"), the same folder
                // under the local application data is used instead.
                if (folderPath.StartsWith(@"\\"))
                {
                    folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), folderName);
                }

                DirectoryInfo di = new DirectoryInfo(folderPath);

                try
                {
                    if (!di.Exists)
                        di.Create();
                }
                catch (Exception)
                {
                    throw new Exception("Unable to locate Temp directory. Please contact support@vendor.example");
                }

            }
            return folderPath;
        }

        /// <summary>
        /// Handles the pane's request for a file, named by the sender's ToString. The literal
        /// "Original Email" saves the whole first selected message as mail.msg. Any other value is
        /// matched against the attachment file names, and the first match that saves is reported to
        /// the pane by bare file name. Nothing happens when nothing is selected or the item is not
        /// mail.
        /// </summary>
        private void Connect_GetBase64OfFile(object sender, EventArgs e)
        {

            if (app.ActiveExplorer().Selection.Count > 0)
            {
                // Outlook selections are 1-based, so index 1 is the first selected item.
                object Item = app.ActiveExplorer().Selection[1];

                if (Item is Outlook.MailItem)
                {
                    Outlook.MailItem ReplyItem = Item as Outlook.MailItem;

                    if (sender.ToString() == "Original Email")
                    {
                        // Any existing mail.msg is deleted first so each request writes a fresh
                        // copy; each GetDirectoryPath call also creates the folder if it is
                        // missing.
                        FileInfo mailMSGFile = new FileInfo(GetDirectoryPath() + "mail.msg");

                        if (mailMSGFile.Exists)
                        {
                            mailMSGFile.Delete();
                        }
                        // Saved in MSG format, so the pane gets the whole message as one file; the
                        // pane is told the bare name with true.
                        ReplyItem.SaveAs(GetDirectoryPath() + "mail.msg", Outlook.OlSaveAsType.olMSG);
                        ((ITopBar)topPane.ContentControl).RecieveFileLocation("mail.msg", true);
                    }
                    else
                    {
                        if (ReplyItem.Attachments.Count != 0)
                        {
                            for (var i = 1; i <= ReplyItem.Attachments.Count; i++)
                            {
                                string extension = "";
                                try
                                {
                                    extension = Path.GetExtension(ReplyItem.Attachments[i].FileName);
                                    // This is the same extension filter Connect_SelectionChange
                                    // uses to build the list shown in the pane, so only names the
                                    // pane could have offered are saved; attachments without an
                                    // extension are skipped too.
                                    if (extension != ".vcf" & extension != ".vbs" & extension != ".bat" & extension != ".js" & extension != ".sql" & !string.IsNullOrEmpty(extension))
                                    {
                                        string FileName = ReplyItem.Attachments[i].FileName;
                                        // Exact string match against the requested name. Several
                                        // attachments may share a name, and if saving one fails
                                        // the loop moves on to the next.
                                        if (FileName == sender.ToString())
                                        {
                                            string saveFolder = GetDirectoryPath();
                                            FileInfo fi = new FileInfo(saveFolder + FileName);
                                            // Skips any name that, once resolved, lands outside
                                            // the save folder, e.g. one containing .. segments.
                                            if (!IsInsideFolder(saveFolder, fi.FullName))
                                            {
                                                continue;
                                            }
                                            // delete if it exists to cope with calling this twice
                                            if (fi.Exists)
                                            {
                                                fi.Delete();
                                            }

                                            try
                                            {
                                                ReplyItem.Attachments[i].SaveAsFile(fi.FullName);
                                                ((ITopBar)topPane.ContentControl).RecieveFileLocation(fi.Name, true);
                                                // Stops after the first saved match, so a later
                                                // attachment with the same name does not overwrite
                                                // it.
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // Do others but don't warn about this one if we cannot write to the file
                                            }

                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure while reading one attachment is reported, and the
                                    // loop continues with the next.
                                    ShowError(ex.Message + " " + ex.StackTrace);
                                }
                            }
                        }
                    }
                    // Releases the runtime wrapper of the selected item; ReplyItem and Item hold
                    // the same reference.
                    Marshal.ReleaseComObject(ReplyItem);
                }
            }

        }
        /// <summary>
        /// Resolves both paths and compares a case-insensitive prefix. The separator appended to
        /// the folder keeps a sibling such as C:\a\dirX\f from counting as inside C:\a\dir.
        /// </summary>
        private static bool IsInsideFolder(string folderPath, string filePath)
        {
            string baseFull = Path.GetFullPath(folderPath);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(filePath).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes the plain-text body of the first selected mail item to mail.txt in UTF-8,
        /// replacing any earlier file. It then passes the full path with false to the pane, whereas
        /// Connect_GetBase64OfFile passes only the file name.
        /// </summary>
        private void Connect_GetNoteText(object sender, EventArgs e)
        {

            if (app.ActiveExplorer().Selection.Count > 0)
            {
                object Item = app.ActiveExplorer().Selection[1];

                if (Item is Outlook.MailItem)
                {
                    Outlook.MailItem ReplyItem = Item as Outlook.MailItem;

                    
                        FileInfo TextFile = new FileInfo(GetDirectoryPath() + "mail.txt");

                        if (TextFile.Exists)
                        {
                            TextFile.Delete();
                        }
                        // FileMode.Create truncates anything left at the path, and the using block
                        // closes the file before the pane is told where it is.
                        using (StreamWriter sw = new StreamWriter(System.IO.File.Open(GetDirectoryPath() + "mail.txt", FileMode.Create),Encoding.UTF8))
                        {
                            sw.WriteLine(ReplyItem.Body);
                        }

                        ((ITopBar)topPane.ContentControl).RecieveFileLocation(GetDirectoryPath() + "mail.txt", false);
                        Marshal.ReleaseComObject(ReplyItem);
                     
                   
                    
                }
            }

        }

        /// <summary>
        /// A sender whose ToString is "LoggedIn" hooks the explorer events and arms the timer, so
        /// the current selection is shown on the next tick; any other value unhooks them.
        /// </summary>
        private void Connect_UserLoggedIn(object sender, EventArgs e)
        {
            if (sender.ToString() == "LoggedIn")
            {

                SetupEvents();
                timer1.Enabled = true;
                
            }
            else
            {
                RemoveEvents();
            }


        }
        /// <summary>
        /// Hooks the active explorer's selection and folder events and new explorers, once until
        /// RemoveEvents; this add-in's timer gets its tick on the first run only.
        /// </summary>
        private void SetupEvents()
        {
            if (!eventSetup)
            {
                currentExplorer = app.ActiveExplorer();
                currentExplorer.SelectionChange += Connect_SelectionChange;
                currentExplorer.FolderSwitch += Connect_FolderSwitch;
                app.Explorers.NewExplorer += Explorers_NewExplorer;
                if (!eventSetupFirstRun)
                {
                    // RemoveEvents never detaches Tick, so attaching it only on the first run
                    // keeps a single handler across logout and login.
                    timer1.Tick += timer1_Tick;
                    eventSetupFirstRun = true;
                }
                eventSetup = true;
            }
        }

        /// <summary>
        /// Stops the timer first, so a pending deferred refresh does not run after logout. It then
        /// detaches the handlers and clears the static flag, so the next login hooks them again.
        /// </summary>
        private void RemoveEvents()
        {
            if (eventSetup)
            {
                timer1.Enabled = false;
                currentExplorer.SelectionChange -= Connect_SelectionChange;
                currentExplorer.FolderSwitch -= Connect_FolderSwitch;
                app.Explorers.NewExplorer -= Explorers_NewExplorer;
                eventSetup = false;
            }
        }

        /// <summary>
        /// Only re-points currentExplorer, so later refreshes read the new explorer's folder and
        /// selection; no handlers are attached to the new explorer here.
        /// </summary>
        private void Explorers_NewExplorer(Outlook.Explorer Explorer)
        {
            currentExplorer = Explorer;

            
        }

        /// <summary>
        /// Defers the refresh to the next timer tick instead of reading the selection immediately.
        /// </summary>
        private void Connect_FolderSwitch()
        {
            timer1.Enabled = true;

        }

        /// <summary>
        /// Disables the timer before refreshing, so each enable yields at most one tick;
        /// Connect_SelectionChange may re-arm it when the 500 ms window has not yet passed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            timer1.Enabled = false;
            Connect_SelectionChange();
        }


        /// <summary>
        /// Builds the pane's view of the first selected item, and ignores items in outbox-named
        /// folders. Mail yields the body, sender, recipient, attachment names and a sent flag,
        /// while contact items go through ContactProccess. Exceptions inside the try are passed to
        /// ShowError.
        /// </summary>
        private void Connect_SelectionChange()
        {
            var currentFolder = currentExplorer.CurrentFolder;

            // Compares only the folder's display name, so any folder carrying one of the listed
            // names is skipped.
            if (!_outboxFolderNames.Contains(currentFolder.Name))
            {
                try
                {

                    // Refreshes closer than 500 ms after the last completed one are put off by
                    // re-arming the timer. dt is
                    // only updated at the end of a refresh that ran, so a burst of events yields
                    // one refresh per half-second window.
                    if((DateTime.Now - dt).TotalMilliseconds > 500)
                    {

                    // These defaults reach the pane unchanged when a value cannot be found: empty
                    // strings, and isSent true.
                    string senderEmail = "";
                    string senderName = "";
                    string body = "";
                    string bodyText = "";
                    bool isSent = true;
                    string recipient = "";


                    if (currentExplorer.Selection.Count > 0)
                    {
                        object Item = currentExplorer.Selection[1];
                        if (Item is Outlook.MailItem)
                        {
                            List<string> attachmentsList = new List<string>();
                            // The first entry is the literal that Connect_GetBase64OfFile treats
                            // as a request for the whole message.
                            attachmentsList.Add("Original Email");

                            var oMsg = Item as Outlook.MailItem;

                            // For HTML mail, body holds the HTML and bodyText holds the plain
                            // text; for other formats both hold the plain body. A null body
                            // becomes an empty string.
                            if (oMsg.BodyFormat == Outlook.OlBodyFormat.olFormatHTML)
                            {
                                bodyText = oMsg.Body ?? "";
                                body = oMsg.HTMLBody ?? "";
                            }
                            else
                            {
                                body = oMsg.Body ?? "";
                                bodyText = body;
                            }

                            if (oMsg.Attachments.Count != 0)
                            {
                                for (var i = 1; i <= oMsg.Attachments.Count; i++)
                                {
                                    string extension = "";
                                    try
                                    {
                                        extension = Path.GetExtension(oMsg.Attachments[i].FileName);
                                        // Leaves out .vcf, .vbs, .bat, .js and .sql files and
                                        // names without an extension; an attachment that throws
                                        // while being read is left out silently.
                                        if (extension != ".vcf" & extension != ".vbs" & extension != ".bat" & extension != ".js" & extension != ".sql" & !string.IsNullOrEmpty(extension))
                                        {
                                            attachmentsList.Add(oMsg.Attachments[i].FileName);
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }

                            var CurrentFold = currentExplorer.CurrentFolder;
                            // Outside sent folders the sender is resolved. In a sent folder (the
                            // else branch) the top recipient fills the sender fields and isSent
                            // becomes false.
                            if (!_sentFolderNames.Contains(CurrentFold.Name))
                            {
                                #region Determine Sent Item Details

                                // "EX" marks an Exchange sender, whose address is not SMTP. It is
                                // resolved through the sender's address entry, falling back to
                                // SenderName when the entry gives no name or any step throws.
                                if (oMsg.SenderEmailType == "EX")
                                {
                                    // Declared outside the try so the finally block can release
                                    // whatever entry was obtained.
                                    Outlook.AddressEntry addressEntry = null;
                                    try
                                    {
                                        // Attempt #1 - PropertyAccessor "binary to string" conversion approach 
                                        addressEntry = GetAddressEntryFromMailSender(oMsg);

                                        var addressEntryResolved = false;

                                        if (addressEntry != null)
                                        {
                                            string exchangeUserName = string.Empty;
                                            // senderEmail stays empty when no SMTP address
                                            // resolves; the name can still come from the entry.
                                            var senderEmailAddress = ResolveSmtpAddressFromAddressEntry(addressEntry, ref exchangeUserName);
                                            if (!string.IsNullOrEmpty(senderEmailAddress))
                                            {
                                                senderEmail = senderEmailAddress;
                                            }


                                            // The entry's display name wins over the Exchange user
                                            // name; either one counts as resolved and skips the
                                            // SenderName fallback.
                                            if (!string.IsNullOrEmpty(addressEntry.Name))
                                            {
                                                senderName = addressEntry.Name;
                                                addressEntryResolved = true;
                                            }
                                            else if (!string.IsNullOrEmpty(exchangeUserName))
                                            {
                                                senderName = exchangeUserName;
                                                addressEntryResolved = true;
                                            }

                                        }

                                        if (!addressEntryResolved)
                                        {
                                            // Attempt #2 - Existing "Sender Name" MailItem property
                                            if (!string.IsNullOrEmpty(oMsg.SenderName))
                                            {
                                                senderName = oMsg.SenderName;
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // Attempt #3 - Existing "Sender Name" MailItem property
                                        if (!string.IsNullOrEmpty(oMsg.SenderName))
                                        {
                                            senderName = oMsg.SenderName;
                                        }
                                    }
                                    finally
                                    {
                                        // The entry is released here whether resolution succeeded
                                        // or threw.
                                        if (addressEntry != null)
                                        {
                                            Marshal.ReleaseComObject(addressEntry);
                                        }
                                    }
                                }
                                else
                                {
                                    // Attempt to get the "Sent on behalf of" details replace the "Sender Name"
                                    string onBehalfOfEmailSenderAddress = string.Empty;
                                    if (!string.IsNullOrEmpty(oMsg.SentOnBehalfOfName))
                                    {
                                        onBehalfOfEmailSenderAddress = oMsg.SentOnBehalfOfName;
                                    }

                                    bool successExchangeAddress = false;
                                    // For non-Exchange senders, the on-behalf-of name and address
                                    // replace the sender when success is true and a name exists. A
                                    // blank property still gives success, so a set
                                    // SentOnBehalfOfName then supplies the name while senderEmail
                                    // stays empty. Otherwise SenderEmailAddress and SenderName are
                                    // used.
                                    var onBehalfOfEmailAddress = GetOnBehalfOfEmailAddress(oMsg, ref successExchangeAddress);
                                    if (successExchangeAddress && !string.IsNullOrEmpty(onBehalfOfEmailSenderAddress))
                                    {
                                        // use the Exchange SMTP email address and "first last" if available
                                        senderName = onBehalfOfEmailSenderAddress;

                                        if (!string.IsNullOrEmpty(onBehalfOfEmailAddress))
                                            senderEmail = onBehalfOfEmailAddress;
                                    }
                                    else
                                    {
                                        senderEmail = oMsg.SenderEmailAddress;
                                        senderName = oMsg.SenderName;
                                    }
                                }

                                #endregion

                                #region Determine Recipient Details

                                // recipient is filled only for mail outside sent folders: it is
                                // the first recipient with an address, resolved to SMTP when it
                                // contains a slash.
                                if (oMsg.Recipients.Count != 0)
                                {
                                    string recipientsName = string.Empty;

                                    recipient = GetTopRecipientAddress(oMsg, ref recipientsName);

                                    // An address containing '/' is taken as an Exchange
                                    // distinguished name. It is cleared and replaced by the SMTP
                                    // address of the entry from GetAddressEntryFromMailRecipient,
                                    // and stays empty if that fails.
                                    if (recipient.Contains("/"))
                                    {
                                        recipient = string.Empty;
                                        Outlook.AddressEntry addressEntry = null;
                                        try
                                        {
                                            addressEntry = GetAddressEntryFromMailRecipient(oMsg);

                                            if (addressEntry != null)
                                            {
                                                string exchangeUserName = string.Empty;
                                                var recipientEmailAddress = ResolveSmtpAddressFromAddressEntry(addressEntry, ref exchangeUserName);

                                                if (!string.IsNullOrEmpty(recipientEmailAddress))
                                                {
                                                    recipient = recipientEmailAddress;
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            recipient = string.Empty;
                                        }
                                        finally
                                        {
                                            if (addressEntry != null)
                                            {
                                                Marshal.ReleaseComObject(addressEntry);
                                            }
                                        }
                                    }
                                }

           
#endregion

                            }
                            else
                            {

                                isSent = false;
                                if (oMsg.Recipients.Count != 0)
                                {
                                    // The top recipient's address and name fill the sender fields;
                                    // GetTopRecipientAddress leaves senderName unchanged when that
                                    // recipient has no name.
                                    senderEmail = GetTopRecipientAddress(oMsg, ref senderName);

                                    if (!string.IsNullOrEmpty(senderEmail))
                                    {
                                        // Same slash test and lookup as for the recipient above,
                                        // except that the entry's Name, or else the Exchange user
                                        // name, also replaces senderName.
                                        if (senderEmail.Contains("/"))
                                        {
                                            senderEmail = string.Empty;
                                            Outlook.AddressEntry addressEntry = null;
                                            try
                                            {
                                               
                                                addressEntry = GetAddressEntryFromMailRecipient(oMsg);

                                                if (addressEntry != null)
                                                {
                                                    string exchangeUserName = string.Empty;
                                                    var recipientEmailAddress = ResolveSmtpAddressFromAddressEntry(addressEntry, ref exchangeUserName);

                                                    if (!string.IsNullOrEmpty(recipientEmailAddress))
                                                    {
                                                        senderEmail = recipientEmailAddress;
                                                    }

                                                    if (!string.IsNullOrEmpty(addressEntry.Name))
                                                    {
                                                        senderName = addressEntry.Name;
                                                    }
                                                    else if (!string.IsNullOrEmpty(exchangeUserName))
                                                    {
                                                        senderName = exchangeUserName;
                                                    }

                                                }
                                            }
                                            catch (Exception)
                                            {
                                                if (!string.IsNullOrEmpty(addressEntry.Name))
                                                {
                                                    senderName = addressEntry.Name;
                                                }
                                            }
                                            finally
                                            {
                                                if (addressEntry != null)
                                                {
                                                    Marshal.ReleaseComObject(addressEntry);
                                                }
                                            }
                                        }


                                    }

                                    // Last resort for the name is the first ';'-separated entry of
                                    // the To line, e.g. "Team A; Team B" gives "Team A".
                                    if (string.IsNullOrEmpty(senderName))
                                    {
                                        if (!string.IsNullOrEmpty(oMsg.To))
                                        {
                                            var addresses = oMsg.To.Split(';');
                                            if (addresses.Length > 0)
                                            {
                                                senderName = addresses[0];
                                            }

                                        }

                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(senderName))
                            {
                                // Reorders "Last, First" to "First Last". With more commas only
                                // the first two parts are kept, e.g. "A, B, C" gives "B A".
                                var nameArray = senderName.Split(',');
                                if (nameArray.Length > 1)
                                {
                                    senderName = nameArray[1].Trim() + " " + nameArray[0].Trim();
                                }

                                // CleanName runs only for names containing a single quote, or
                                // containing an @ together with both parentheses.
                                if (senderName.Contains("'") || (senderName.Contains("@") && senderName.Contains("(") && senderName.Contains(")")))
                                {
                                    senderName = CleanName(senderName);
                                }
                            }

                            ((ITopBar)topPane.ContentControl).DisplayMessage(body, senderEmail, senderName, attachmentsList, isSent, recipient, bodyText);

                            Marshal.ReleaseComObject(oMsg);
                        }
                        else if (Item is Outlook.ContactItem)
                        {
                            var oContact = Item as Outlook.ContactItem;
                            // ContactProccess extracts the contact details, which are passed to
                            // the pane as returned.
                            var selCont = ContactProccess.GetSelectionContactDetails(oContact);

                            ((ITopBar)topPane.ContentControl).ProccessContactSelection(selCont);

                            Marshal.ReleaseComObject(oContact);
                        }
                        Marshal.ReleaseComObject(Item);
                        Item = null;
                    }


                dt = DateTime.Now;
            }
                    else
                    {
                        // Inside the window the refresh is re-armed on the timer rather than
                        // dropped, so the latest selection still gets shown.
                        timer1.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message + " " + ex.StackTrace);
                }
               
            }
        
        }

        private string GetEmailAddress(Outlook.MailItem mail)
        {
            // As usual, and DASL property identifier PR_SENDER_EMAIL_ADDRESS is used here,
            // except this time a helper function is used to convert the byte[] to string
            const string PropTag = "http://schemas.microsoft.com/mapi/proptag/0x00410102";

            return app.Session.GetAddressEntryFromID(mail.PropertyAccessor.BinaryToString(
                mail.PropertyAccessor.GetProperty(PropTag)
                )).Address;
        }
        /// <summary>
        /// Office hands over the pane factory here; the pane is created only if this has run before
        /// OnStartupComplete.
        /// </summary>
        public void CTPFactoryAvailable(Office.ICTPFactory CTPFactoryInst)
        {
            try
            {
                // Save a reference to the CTPFactory for use later when the CTP is to be created
                myCtpFactory = CTPFactoryInst;
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Releases the typed application reference when the host begins shutting down.
        /// </summary>
        public void OnBeginShutdown(ref System.Array custom)
        {
            Marshal.ReleaseComObject(app);
        }

        /// <summary>
        /// Shows the message in a box only when the log level converts to 1; a failed conversion
        /// leaves the level at 0 and nothing is shown.
        /// </summary>
        private void ShowError(string message)
        {
            int LogLeveL = 0;
            object logValue = null;
            if (logValue != null)
            {
                try
                {
                    LogLeveL = Convert.ToInt32(logValue);
                }
                catch
                {
                    // ignored
                }

                if (LogLeveL == 1)
                {
                   MessageBox.Show(message);

                } 
            }
        }
        /// <summary>
        /// Reads the on-behalf-of property (ON_BEHALF_OF_MAPIPROPERTY) and returns it only when it
        /// looks like SMTP. success is true for such a value, and also when the property reads as
        /// null or empty, in which case an empty string is returned. A non-SMTP value, or any
        /// exception, gives success false and an empty string.
        /// </summary>
        public string GetOnBehalfOfEmailAddress(Outlook.MailItem mapiObject, ref bool success)
        {
            string onBehalfOfEmailAddress = "";
            try
            {
                const string ON_BEHALF_OF_MAPIPROPERTY = "http://schemas.microsoft.com/mapi/proptag/0x0065001F";
                if (mapiObject.PropertyAccessor.GetProperty(ON_BEHALF_OF_MAPIPROPERTY) != null)
                {
                    onBehalfOfEmailAddress = mapiObject.PropertyAccessor.GetProperty(ON_BEHALF_OF_MAPIPROPERTY).ToString();

                }

                if (!string.IsNullOrEmpty(onBehalfOfEmailAddress))
                {

                    // A value passes only with both an @ and a dot and no slash, so a
                    // slash-separated Exchange path is rejected even if it contains both.
                    if (onBehalfOfEmailAddress.Contains("@") & onBehalfOfEmailAddress.Contains(".") & !(onBehalfOfEmailAddress.Contains("/")))
                    {
                        success = true;
                    }
                    else
                    {
                        success = false;
                        onBehalfOfEmailAddress = string.Empty;
                    }

                }
                else if (onBehalfOfEmailAddress == "")
                {
                    success = true;
                }
                else
                {
                    success = false;
                    onBehalfOfEmailAddress = string.Empty;
                }

            }
            catch
            {
                onBehalfOfEmailAddress = string.Empty;
                success = false;
            }

            return onBehalfOfEmailAddress;
        }


        /// <summary>
        /// Returns the SMTP address for an entry, or null. Exchange user, remote user and Outlook
        /// contact entries are first resolved through a new Recipient and its ExchangeUser's
        /// PrimarySmtpAddress, which also sets exUserFullname when that user has a name. If that
        /// yields nothing, the entry's SMTP_GENERIC_EMAIL_ADDRESS property is read instead, and any
        /// failure there leaves null.
        /// </summary>
        public string ResolveSmtpAddressFromAddressEntry(Outlook.AddressEntry addressEntry, ref string exUserFullname)
        {
            string emailAddress = null;

            if (addressEntry != null)
            {
                // Below major version 14 only the property fallback further down is tried.
                if (GetApplicationMajorVersion() >= 14)
                {
                    // Attempt #1 - Extract SMTP email address from Exchange address entries

                    if (addressEntry.AddressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry
                        || addressEntry.AddressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry
                        || addressEntry.AddressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeRemoteUserAddressEntry
                        || addressEntry.AddressEntryUserType == Outlook.OlAddressEntryUserType.olOutlookContactAddressEntry
                        || addressEntry.AddressEntryUserType == Outlook.OlAddressEntryUserType.olOutlookContactAddressEntry)
                    {
                        Outlook.Recipient recipient = null;
                        try
                        {
                            // ReSharper disable once PossibleNullReferenceException
                            recipient = addressEntry.Application.Session.CreateRecipient(addressEntry.Address);

                            // Resolve must succeed before AddressEntry is read; an unresolved
                            // recipient falls through to the property fallback.
                            if (recipient != null && recipient.Resolve() && recipient.AddressEntry != null)
                            {
                                Outlook.ExchangeUser exchUser = null;
                                try
                                {
                                    exchUser = recipient.AddressEntry.GetExchangeUser();

                                    if (exchUser != null
                                        && !string.IsNullOrEmpty(exchUser.PrimarySmtpAddress))
                                    {
                                        emailAddress = exchUser.PrimarySmtpAddress;

                                        if (!string.IsNullOrEmpty(exchUser.Name))
                                        {
                                            exUserFullname = exchUser.Name;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    emailAddress = null;
                                }
                                finally
                                {
                                    // The ExchangeUser and the Recipient created here are each
                                    // released in finally blocks, whether or not the lookup
                                    // succeeds.
                                    if (exchUser != null)
                                    {
                                        Marshal.ReleaseComObject(exchUser);
                                    }
                                }
                            }

                        }
                        catch (Exception)
                        {
                            emailAddress = null;
                        }
                        finally
                        {
                            if (recipient != null)
                            {
                                Marshal.ReleaseComObject(recipient);
                            }
                        }
                    }
                }

                // Fall Back to MAPI Email Property SMTP Email Adress
                if (emailAddress == null)
                {
                    try
                    {
                        const string SMTP_GENERIC_EMAIL_ADDRESS = "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";
                        var senderEmailAddress = addressEntry.PropertyAccessor.GetProperty(SMTP_GENERIC_EMAIL_ADDRESS);

                        if (senderEmailAddress != null)
                            emailAddress = senderEmailAddress.ToString();
                    }
                    catch (Exception)
                    {
                        emailAddress = null;
                    }
                }

            }
            return emailAddress;
        }

        /// <summary>
        /// Returns an address entry for the first usable recipient, or null. From version 14 on, it
        /// takes a recipient's own AddressEntry, or else looks up its EntryID; a recipient with
        /// neither is skipped. Below 14 only the first recipient is tried, by EntryID.
        /// </summary>
        public Outlook.AddressEntry GetAddressEntryFromMailRecipient(Outlook.MailItem mailItem)
        {
            Outlook.AddressEntry addressEntry = null;
            int majorVersion = GetApplicationMajorVersion();

            if (mailItem.Recipients != null && mailItem.Recipients.Count > 0)
            {
                foreach (Outlook.Recipient recipient in mailItem.Recipients)
                {
                    if (majorVersion >= 14)
                    {
                        if (recipient.AddressEntry != null)
                        {
                            addressEntry = recipient.AddressEntry;
                            break;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(recipient.EntryID))
                            {
                                addressEntry = GetAddressEntryByEntryId(recipient.EntryID);
                                break;
                            }
                        }
                    }
                    else
                    {
                        addressEntry = GetAddressEntryByEntryId(recipient.EntryID);
                        break;
                    }
                }
            }

            return addressEntry;
        }

        /// <summary>
        /// Finds the sender's address entry. From version 14 it reads the Sender property
        /// late-bound through reflection. If that fails or yields nothing, the SENDER_ENTRYID
        /// binary property is converted to a string and looked up in the session. Returns null when
        /// both attempts fail.
        /// </summary>
        public Outlook.AddressEntry GetAddressEntryFromMailSender(Outlook.MailItem mailItem)
        {
            Outlook.AddressEntry addressEntry = null;

            if (GetApplicationMajorVersion() >= 14)
            {
                try
                {
                    object senderResult = mailItem.GetType().InvokeMember("Sender", System.Reflection.BindingFlags.GetProperty, null, mailItem, new object[] { });

                    if (senderResult != null)
                        addressEntry = senderResult as Outlook.AddressEntry;
                }
                catch (Exception)
                {
                    addressEntry = null;
                }

            }
            // Secondary Attempt
            if (addressEntry == null)
            {
                try
                {
                    const string SENDER_ENTRYID = "http://schemas.microsoft.com/mapi/proptag/0x00410102";
                    string sender = mailItem.PropertyAccessor.BinaryToString(
                        mailItem.PropertyAccessor.GetProperty(SENDER_ENTRYID)
                        );

                    addressEntry = app.Session.GetAddressEntryFromID(sender);
                }
                catch (Exception)
                {
                    addressEntry = null;
                }
            }

            return addressEntry;
        }

        /// <summary>
        /// Parses the text before the first dot of app.Version, e.g. a version starting "16." gives
        /// 16. Returns 0 when app or the version is missing or the text does not parse.
        /// </summary>
        public int GetApplicationMajorVersion()
        {
            var appVersion = string.Empty;
            int majorVersion = 0;

            if (app != null && !string.IsNullOrEmpty(app.Version))
            {
                appVersion = app.Version;

                int.TryParse(appVersion.Split('.')[0], out majorVersion);
            }


            return majorVersion;
        }


        /// <summary>
        /// Returns the address of the first recipient whose Address is non-empty, or an empty
        /// string if there is none. recipientName is set only when that recipient has a name;
        /// otherwise the caller's value is kept.
        /// </summary>
        public string GetTopRecipientAddress(Outlook.MailItem mailItem, ref string recipientName)
        {
            string returnValue = string.Empty;
            if (mailItem.Recipients != null && mailItem.Recipients.Count > 0)
            {
                foreach (Outlook.Recipient recipient in mailItem.Recipients)
                {
                    if (!string.IsNullOrEmpty(recipient.Address))
                    {
                        returnValue = recipient.Address;
                        if (!string.IsNullOrEmpty(recipient.Name))
                        {
                            recipientName = recipient.Name;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Looks the ID up in the current session; an empty ID, a null app or a failed lookup gives
        /// null.
        /// </summary>
        Outlook.AddressEntry GetAddressEntryByEntryId(string entryId)
        {
            Outlook.AddressEntry addressEntry = null;

            if (!string.IsNullOrEmpty(entryId))
            {
                if (app != null)
                {
                    try
                    {
                        addressEntry = app.Session.GetAddressEntryFromID(entryId);
                    }
                    catch (Exception)
                    {
                        addressEntry = null;
                    }
                }
            }

            return addressEntry;
        }

        /// <summary>
        /// Tidies a display name. When it holds an @ and both parentheses, every parenthesised part
        /// and the whitespace before it is removed, e.g. "Sales Team (x@y)" gives "Sales Team".
        /// Then one pair of enclosing single quotes is dropped, and if nothing is left the input is
        /// returned unchanged.
        /// </summary>
        private string CleanName(string inName)
        {
            string outValue = inName;
            if (outValue.Contains("@") && outValue.Contains("(") && outValue.Contains(")"))
            {
                outValue = Regex.Replace(inName, @"\s*\([^)]*\)", "");
                outValue = outValue.Trim();
            }
            // The length check means "'a'" becomes "a", while a bare "''" is left as it is.
            if (outValue.StartsWith("'") && outValue.EndsWith("'") && outValue.Length > 2)
            {
                outValue = outValue.Substring(1, outValue.Length - 2);
            }
            outValue = outValue.Trim();
            if (!string.IsNullOrEmpty(outValue))
            {
                return outValue;
            }
            else
            {
                return inName;
            }
        }

        /// <summary>
        /// Creates the top-docked pane hosting the IxroRel.welmedexBarTop control and shows it at
        /// once, 80 high, or 95 from major version 16. It does nothing without a factory, and
        /// creation errors are swallowed. If creation fails, topPane stays null and the cast in
        /// SetupStartingEvents throws into the catch of OnStartupComplete.
        /// </summary>
        public void SetupCustonTaskPaneForBar()
        {
            try
            {
                if (this.myCtpFactory != null)
                {
                    //create a custom taskpane
                    int majorVersion = GetApplicationMajorVersion();
                    this.topPane = myCtpFactory.CreateCTP("IxroRel.welmedexBarTop", "Welmedex for Outlook", System.Type.Missing);
                    this.topPane.DockPosition = Microsoft.Office.Core.MsoCTPDockPosition.msoCTPDockPositionTop;
                    this.topPane.DockPositionRestrict = Microsoft.Office.Core.MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNone;
                    this.topPane.Height = 80;
                    if (majorVersion >= 16) {
                        topPane.Height = 95;
                    }
                    this.topPane.Visible = true;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Seeds the sent and outbox lists with fixed English and German names, then adds the
        /// profile's own default Sent Items and Outbox names from the MAPI namespace. Each lookup
        /// can fail without stopping the other, and the fixed names remain even if both fail.
        /// </summary>
        private void SetupKeyFolderNames()
        {
           

            _sentFolderNames = new System.Collections.Generic.List<string>();
            _outboxFolderNames = new System.Collections.Generic.List<string>();

            _sentFolderNames.Add("Sent Items");
            _sentFolderNames.Add("Sent Mail");
            _sentFolderNames.Add("Gesendte Elemente");

            _outboxFolderNames.Add("Outbox");
            _outboxFolderNames.Add("Postausgang");

            try
            {
                Outlook.NameSpace cachedNameSpace = app.GetNamespace("MAPI");
                try
                {
                    Outlook.MAPIFolder sentEmails = cachedNameSpace.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderSentMail);
                    if (sentEmails != null)
                    {
                        // The Contains check avoids a duplicate when the profile's name equals one
                        // of the fixed names.
                        if (!_sentFolderNames.Contains(sentEmails.Name))
                            _sentFolderNames.Add(sentEmails.Name);
                    }
                }
                catch (Exception) { }

                try
                {
                    Outlook.MAPIFolder outboxItems = cachedNameSpace.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderOutbox);
                    if (outboxItems != null)
                    {
                        if (!_outboxFolderNames.Contains(outboxItems.Name))
                            _outboxFolderNames.Add(outboxItems.Name);
                    }
                }
                catch (Exception) { }
            }
            catch (Exception) { }
        }

       
    }


}
