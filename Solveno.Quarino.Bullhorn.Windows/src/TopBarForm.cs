/*
 * Drives a horizontal bar user control that shows the best CRM match for whatever is selected in
 * Outlook. A selected mail goes through DisplayMessage, where ParseInformation may take a sender
 * address and name from the body using server-supplied rules. A selected contact goes through
 * ProccessContactSelection instead. Either path calls RunSearch, which clears the stored top
 * match, shows loaders and runs bgw_RunSearch; the completion handler renders the first value in
 * the result panes and starts one of three rotating activity workers. Attaching files or mail as
 * notes uses two more workers and a timer. All of these pieces share state through the static
 * CoreSettings fields, and searches run only while CoreSettings.LoggedIn is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Web;
using System.Windows.Forms;

using Microsoft.Web.WebView2.Core;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Text.RegularExpressions;

using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.WindowsGateKeeper;
using Solveno.Quarino.Bullhorn.Windows.Common;

namespace Solveno.Quarino.Bullhorn.Windows
{
    public partial class TopBar : UserControl, ITopBar
    {
        /// <summary>
        /// Delegate shapes passed to Control.Invoke so that result, text and loader updates can be
        /// run on the control's UI thread when a handler finds InvokeRequired true.
        /// </summary>
        public delegate void CompleteCallback(JObject result);
        public delegate void SetTextCallback(string text, Label txt);
        public delegate void HideAjaxCallback();
        public delegate void CompleteCallbackNoParam();

        /// <summary>
        /// Raised with the string "LoggedIn" or "LoggedOut" as sender, so subscribers must read the
        /// state from sender.ToString() rather than from the event args.
        /// </summary>
        public event EventHandler UserLoggedIn;
        /// <summary>
        /// Raised with an attachment name as sender, either from the drop-down form or from a
        /// context menu item. The host is expected to hand the file back through
        /// RecieveFileLocation.
        /// </summary>
        public event EventHandler GetBase64OfFile;
        /// <summary>
        /// Raised when the user asks to store the current mail as a note. bt_AddEmail_Click first
        /// copies the top match into CoreSettings.CurrentEntityId and CurrentEntityType.
        /// </summary>
        public event EventHandler GetNoteText;
        public event EventHandler ReRunSearch;
        /// <summary>
        /// Rules loaded by SetupRules. A rule's index in this list is the number N in the regex
        /// group name "tN" and also the value stored in CoreSettings.EmailSearchMatch, so the list
        /// order must not change after the regex is built.
        /// </summary>
        private List<ParseRule> lstRules = new List<ParseRule>();
        private string outlookVersion = "";
        /// <summary>
        /// A single menu instance that bt_Attach_Click clears and refills on every click.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();
        /// <summary>
        /// Combined alternation of all rule domains. It is built with RegexOptions.Compiled only
        /// when CoreSettings.ParseRegex is empty, so it is normally built once.
        /// </summary>
        private Regex regexCoreParse;
        /// <summary>
        /// Mouse position inside bt_Attach, in that button's client coordinates, taken on
        /// MouseDown. It is used as the offset when the attachment menu is shown.
        /// </summary>
        private Point location = Point.Empty;
        /// <summary>
        /// Screen position for the drop-down form. It stays Point.Empty until a mouse-down or click
        /// handler computes it from bt_WelmedexMain.
        /// </summary>
        private Point locationMain = Point.Empty;
        /// <summary>
        /// True when the last search returned more than one value. barResultCount_Click then opens
        /// the search list instead of the top record.
        /// </summary>
        private Boolean multiResultBar = false;
        /// <summary>
        /// The latest search term asked for while bgw_RunSearch was busy. Each newer request
        /// overwrites it, so only the last one is run when the current search ends.
        /// </summary>
        private string pendingSearchTerm = null;
        private List<string> pendingAttachments = null;

        Microsoft.Office.Interop.Outlook.Application outlookApplication;

        /// <summary>
        /// The designer builds all child controls first; only then does lbVersion exist to receive
        /// the version text.
        /// </summary>
        public TopBar()
        {
            InitializeComponent();
            lbVersion.Text = CoreSettings.VersionNumber;
        }

        /// <summary>
        /// Host-supplied version string. DropMainBar widens the drop-down by 2 pixels when it
        /// starts with "15.".
        /// </summary>
        public string OutlookVersion
        {
            get { return outlookVersion; }
            set
            {
                outlookVersion = value;
            }
        }

        /// <summary>
        /// Handed to each BarDropDownFrm created by DropMainBar and imageButton1_Click.
        /// </summary>
        public Microsoft.Office.Interop.Outlook.Application OutlookApplication
        {
            get { return outlookApplication; }
            set
            {
                outlookApplication = value;
            }
        }

        public string WordVersion { get; set; }

        public string MainWindow { get; set; }

        public Microsoft.Office.Interop.Word.Application WordApplication { get; }

        /// <summary>
        /// Closes the drop-down this bar opened, then disposes the bar.
        /// </summary>
        public void Destroy()
        {
            // Only the first BarDropDownFrm found is closed. The break also stops the enumeration
            // right after Close, so the loop never continues over a modified OpenForms collection.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is BarDropDownFrm)
                {
                    frm.Close();
                    break;
                }
            }
            this.Dispose(true);
        }

        /// <summary>
        /// Lets the host embed this control through the ITopBar interface without knowing the
        /// concrete type.
        /// </summary>
        public UserControl GetControl()
        {
            return this;
        }

        public void DisplayMessage(string message, string emailAddress, string name, List<string> attachments , bool parsing, string toAddress, string textBody)
        {
            if (CoreSettings.LoggedIn)
            {
                // Recorded so that welmedexFrm_RunSearch later repeats a mail search rather than a
                // contact search.
                CoreSettings.LastProccessedSelectionType = SelectionType.OutlookMailItem;
                CoreSettings.ParseDetails = ParseInformation(ref message, ref emailAddress, ref name, ref toAddress);
                if (string.IsNullOrEmpty(emailAddress))
                {
                    if (!string.IsNullOrEmpty(name))
                    {
                        CoreSettings.ParseName = name;
                        CoreSettings.ParseEmailAddress = name;
                        CoreSettings.ParseMessage = message;
                        CoreSettings.BodyText = textBody;
                        CoreSettings.ParsingOn = parsing;
                        // A single-character name such as "A" is stored but not searched; only a
                        // trimmed length of 2 or more starts RunSearch.
                        if (name.Trim().Length > 1)
                        {
                            RunSearch(name, attachments);
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(name))
                    {
                        CoreSettings.ParseName = name;
                        CoreSettings.ParseEmailAddress = emailAddress;
                        CoreSettings.ParseMessage = message;
                        CoreSettings.BodyText = textBody;
                        CoreSettings.ParsingOn = parsing;
                        if (name.Trim().Length > 1 || emailAddress.Trim().Length > 1)
                        {
                            RunSearch(name + "|" + emailAddress, attachments);
                        }
                    }
                }
            }
            else
            {
                // Logged out: the bar shows the login prompt, and clicking that prompt opens the
                // drop-down through lbMessage_Click.
                SetText("Click here to login into Welmedex for Outlook", lbMessage, "", lblMessage2);
            }   
        }

        /// <summary>
        /// Clears ParseMessage and BodyText first, so mail data from an earlier selection does not
        /// go with a contact search. A selection that is not a SelectionContact turns into null
        /// through the as-cast and is then ignored.
        /// </summary>
        public void ProccessContactSelection(ISelectionContact selectedContact)
        {
            CoreSettings.LastProccessedSelectionType = SelectionType.OutlookContactItem;
            SelectionContact thisContact = selectedContact as SelectionContact;
            CoreSettings.ParseMessage = string.Empty;
            CoreSettings.BodyText = string.Empty;

            if (thisContact != null)
            {
                CoreSettings.LastSelectedContact = thisContact;
                if (CoreSettings.LoggedIn)
                {
                    // Builds the term by the priority name, then email, then company; see
                    // GenerateContactSearchTermFromLastSelected. An empty result starts no search.
                    string contactSearchTerm = GenerateContactSearchTermFromLastSelected(thisContact);
                    if (!string.IsNullOrEmpty(contactSearchTerm))
                    {
                        // An empty attachment list is passed, so after a contact search the attach
                        // menu has no entries.
                        RunSearch(contactSearchTerm, new List<string>());
                    }
                }
                else
                {
                    SetText("Click here to login into Welmedex for Outlook", lbMessage, "", lblMessage2);
                }
            }
        }

        /// <summary>
        /// Turns the server rules into one regex: each EmailDomain becomes a named group "tN",
        /// joined by "|". Two rules with domains "a.com" and "b.com" give
        /// "(?&lt;t0&gt;a.com)|(?&lt;t1&gt;b.com)". EmailDomain goes in unescaped, so regex
        /// metacharacters in it keep their meaning. The hashtable maps each lowercased domain of an
        /// EmailMatch rule to the index of its first such rule; later duplicates are skipped.
        /// </summary>
        private void SetupRules()
        {
            lstRules = BsLogin.GetRulesForParsing();
            StringBuilder bigRuleStringBuilder = new StringBuilder();
            Boolean firstBit = true;
            int ruleCount = 0;
            Hashtable emailMatch = new Hashtable();
            foreach (ParseRule rule in lstRules)
            {
                // The null lookup stops Hashtable.Add from throwing on a repeated domain, so the
                // earliest rule wins.
                if (rule.EmailMatch && emailMatch[rule.EmailDomain.ToLower()] == null)
                {
                    emailMatch.Add(rule.EmailDomain.ToLower(), ruleCount);
                }   

                if (firstBit)
                {
                    bigRuleStringBuilder.Append("(?<t" + ruleCount.ToString() + ">" + rule.EmailDomain + ")");
                    firstBit = false;
                }
                else
                {
                    bigRuleStringBuilder.Append("|");
                    bigRuleStringBuilder.Append("(?<t" + ruleCount.ToString() + ">" + rule.EmailDomain + ")");
                }
                ruleCount++;
            }
            // With an empty rule list ParseRegex becomes "", and ParseInformation will call
            // SetupRules again on the next mail.
            CoreSettings.EmailSearchMatch = emailMatch;
            CoreSettings.ParseRegex = bigRuleStringBuilder.ToString();
        }

        /// <summary>
        /// Picks one rule and runs its detail regexes against the message. The rule is found by an
        /// exact key lookup of the whole lowercased to-address in EmailSearchMatch; when that finds
        /// nothing, it is the first match of the combined domain regex in the message body. Each
        /// matching detail adds a ParseDetail. Any exception shows an error and returns the details
        /// gathered so far, with the ref arguments possibly half-updated.
        /// </summary>
        private List<ParseDetail> ParseInformation(ref string message, ref string emailAddress, ref string name, ref string toAddress )
        {
            // Lazy patterns that also cross newlines remove each "<head ...> ... </head>" block,
            // so style and meta text cannot match domain rules. The stripped text is written back
            // to the caller through ref.
            Regex regexhead = new Regex("<head(.|\\n)*?>(.|\\n)*?</head>", RegexOptions.IgnoreCase);
            message = regexhead.Replace(message, "");

            List<ParseDetail> parseDetails = new List<ParseDetail>();

            try
            {
                // The regex is rebuilt only when ParseRegex is empty, which is also the case when
                // the rule list came back empty.
                if (String.IsNullOrEmpty(CoreSettings.ParseRegex))
                {
                    SetupRules();
                    regexCoreParse = new Regex(CoreSettings.ParseRegex, RegexOptions.IgnoreCase | RegexOptions.Compiled);
                }

               
                object emailMatch = null;
                if (!string.IsNullOrEmpty(toAddress) && CoreSettings.EmailSearchMatch!= null)
                {
                    emailMatch = CoreSettings.EmailSearchMatch[toAddress.ToLower()];
                }

                string workingName = "";
                
                if(emailMatch == null)
                {
                    // Only the first match in the message counts. Within an alternation exactly
                    // one named group succeeds for that match, and the loop below finds it.
                    Match outerM = regexCoreParse.Match(message);

                    if (outerM.Success)
                    {
                        GroupCollection group = outerM.Groups;
                        // Group 0 is the whole match, so scanning starts at 1.
                        for (int i = 1; i < group.Count; i++)
                        {
                            if (group[i].Success)
                            {
                                // The group name "t3" becomes Substring(1) = "3", which selects
                                // lstRules[3].
                                int rulePosition = Convert.ToInt32(regexCoreParse.GroupNameFromNumber(i).Substring(1));

                                 if(!String.IsNullOrEmpty(lstRules[rulePosition].Source))
                                {
                                    parseDetails.Add(new ParseDetail("source", lstRules[rulePosition].Source));
                                }

                                foreach (ParseRuleDetail rule in lstRules[rulePosition].rules)
                                {

                                    // Each detail regex runs with Multiline, so ^ and $ match at
                                    // line breaks inside the mail body.
                                    Match m = System.Text.RegularExpressions.Regex.Match(message, rule.Regex, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                                    if (m.Success)
                                    {
                                        // Only emailAddress rules change the caller's values. They
                                        // read the named group "email"; every other rule type
                                        // reads a group named after its RuleType.
                                        if (rule.RuleType == "emailAddress")
                                        {
                                            parseDetails.Add(new ParseDetail(rule.RuleType, m.Groups["email"].Value));
                                            emailAddress = m.Groups["email"].Value;
                                            workingName = emailAddress;
                                        }
                                        else
                                        {
                                            parseDetails.Add(new ParseDetail(rule.RuleType, m.Groups[rule.RuleType ?? ""].Value));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The hashtable holds the boxed int added by SetupRules, so this unboxing cast
                    // matches that type.
                    int rulePosition = (int)emailMatch;

                    if (!String.IsNullOrEmpty(lstRules[rulePosition].Source))
                    {
                        parseDetails.Add(new ParseDetail("source", lstRules[rulePosition].Source));
                    }

                    foreach (ParseRuleDetail rule in lstRules[rulePosition].rules)
                    {
                        Match m = System.Text.RegularExpressions.Regex.Match(message, rule.Regex, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                        if (m.Success)
                        {
                            if (rule.RuleType == "emailAddress")
                            {
                                parseDetails.Add(new ParseDetail(rule.RuleType, m.Groups["email"].Value));
                                emailAddress = m.Groups["email"].Value;
                                workingName = emailAddress;
                            }
                            else
                            {
                                parseDetails.Add(new ParseDetail(rule.RuleType, m.Groups[rule.RuleType ?? ""].Value));
                            }
                        }
                    }
                }
                
                      
                // The caller's name is replaced only when an emailAddress rule matched. If several
                // such rules matched, the last one wins.
                if(workingName.Length != 0)
                {
                    name = workingName;
                }
            }
            catch (Exception ex)
            {
                BsErrorHandling.ShowError("Parsing Failed" + ex.Message + " " + ex.StackTrace);
                return parseDetails;
            }

            return parseDetails;
        }
        
        /// <summary>
        /// Copies the term into the search box of the open drop-down form, if there is one. Only
        /// the first such form is updated.
        /// </summary>
        private void SetSearchTermInForm(string emailAddress)
        {
            foreach (Form dForm in Application.OpenForms)
            {
                if (dForm is BarDropDownFrm)
                {
                    ((BarDropDownFrm)dForm).SetSearchText(emailAddress);
                    break;
                }
            }
        }

        /// <summary>
        /// Replaces the designer's transparent background with the fixed dark blue and shows the
        /// login prompt until a login check says otherwise.
        /// </summary>
        private void TopBar_Load(object sender, EventArgs e)
        {
            BackColor = Color.FromArgb(34, 59, 95);
            ForeColor = Color.White;
            
            SetText("Click here to login into Welmedex for Outlook",lbMessage, "",lblMessage2);
        }

        /// <summary>
        /// Opens a new drop-down every time, without the toggle check and event wiring that
        /// DropMainBar does.
        /// </summary>
        private void imageButton1_Click(object sender, EventArgs e)
        {
            BarDropDownFrm welmedexBox = new BarDropDownFrm();
            welmedexBox.OutlookApplication = outlookApplication;
            welmedexBox.TopMost = true;
            welmedexBox.ShowInTaskbar = true;
            welmedexBox.Show(this);
        }

        /// <summary>
        /// The drop-down form signals its login state through the sender string. Any value other
        /// than "LoggedIn" resets the bar to logged out.
        /// </summary>
        private void frm_ApplicationLogin(object sender, EventArgs e)
        {
            if (sender.ToString() == "LoggedIn")
            {
                SetupLoggedInState();
            }
            else
            {
                SetupLoggedOut();
            }
        }

        /// <summary>
        /// Notifies the host first. For the Culuruware database type the open-record link is hidden
        /// even though searches still run.
        /// </summary>
        private void SetupLoggedInState()
        {
            if (UserLoggedIn != null)
            {
                UserLoggedIn("LoggedIn", new EventArgs());
            }
                     
            if (CoreSettings.DatabaseTypeId == (int)Solveno.Quarino.Bullhorn.Windows.Controls.DatabaseType.Culuruware)
            {
                bt_imgLink.Visible = false; 
            }
        }

        /// <summary>
        /// Hides every action except the main button and shows the login prompt before telling the
        /// host, so the host sees the bar already reset.
        /// </summary>
        private void SetupLoggedOut()
        {
            bt_Attach.Visible = false;
            bt_WelmedexMain.Visible = true;
            bt_AddEmail.Visible = false;
            bt_imgLink.Visible = false;
            barResultCount.Visible = false;
            SetText("Click here to login into Welmedex for Outlook",lbMessage, "", lblMessage2);
            
            if (UserLoggedIn != null)
            {
                UserLoggedIn("LoggedOut", new EventArgs());
            }
        }

        private void bt_WelmedexMain_Click(object sender, EventArgs e)
        {
            DropMainBar();
        }

        /// <summary>
        /// Returns the login flag as it is now; the worker refreshes the settings later and acts in
        /// its completion handler. BackgroundWorker.RunWorkerAsync throws if this worker is still
        /// busy from an earlier call.
        /// </summary>
        public bool AreWeLoggedIn()
        {
            bgw_LoadSettings.RunWorkerAsync();
            return CoreSettings.LoggedIn;
        }

        /// <summary>
        /// The result is true when re-authentication is needed: either ReloadSettings sets the ref
        /// flag, or the flag stays false and ValidateSession then fails. The first e.Result
        /// assignment is overwritten by the last line.
        /// </summary>
        private void bgw_LoadSettings_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Boolean checkLogin = false;
            BsLogin.ReloadSettings(ref checkLogin);
            e.Result = checkLogin;

            if (!checkLogin)
            {
                if (!BsLogin.ValidateSession())
                {
                    checkLogin = true;
                }
            }

            e.Result = checkLogin;
        }

        /// <summary>
        /// A true result logs the bar and the drop-down out through ReAuth. Otherwise, if the user
        /// is still logged in, the logged-in state and the start prompt are shown. The Invoke path
        /// covers completions raised off the UI thread.
        /// </summary>
        private void bgw_LoadSettings_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (((Boolean)e.Result))
            {
                if (lbMessage.InvokeRequired)
                {
                    CompleteCallbackNoParam d = new CompleteCallbackNoParam(ReAuth);
                    this.Invoke(d);
                }
                else
                {
                    ReAuth();
                }
            }
            else 
            {
                if (CoreSettings.LoggedIn)
                {
                    SetupLoggedInState();
                    SetText("Please select an e-mail to get started", lbMessage, "", lblMessage2);
                }              
            }
        }
        
        /// <summary>
        /// Toggles the drop-down. If one is open it is closed and nothing new opens. Otherwise a
        /// new top-most form opens at locationMain.
        /// </summary>
        public void DropMainBar()
        {
            FormCollection fc = Application.OpenForms;

            bool foundBox = false;
            foreach (Form frm in fc)
            {
                if (frm is BarDropDownFrm)
                {
                    foundBox = true;
                    frm.Close();
                    break;
                }
            }

            if (foundBox == false)
            {
                var welmedexBox = new BarDropDownFrm();
                welmedexBox.TopMost = true;
                welmedexBox.ShowInTaskbar = false;
                welmedexBox.Location = locationMain;
                welmedexBox.OutlookApplication = outlookApplication;

                // Outlook version strings starting with "15." get a form 2 pixels wider.
                if (outlookVersion.StartsWith("15."))
                {
                    welmedexBox.Width = welmedexBox.Width + 2;
                }
            
                welmedexBox.Show(this);

                // The handlers are wired on each new form instance, so one form never holds two
                // subscriptions to these handlers.
                welmedexBox.ApplicationLogin += new EventHandler(frm_ApplicationLogin);
                welmedexBox.AttachEmail += new EventHandler(welmedexFrm_AttachEmail);
                welmedexBox.AttachNote += new EventHandler(welmedexFrm_AttachNote);
                welmedexBox.ReRunSearch += new EventHandler(welmedexFrm_RunSearch);
            }
        }

        /// <summary>
        /// Repeats the last search. For mail that is ParseName with the stored attachment names.
        /// For a contact the term is rebuilt from LastSelectedContact and the attachment list is
        /// empty.
        /// </summary>
        private void welmedexFrm_RunSearch(object sender, EventArgs e)
        {
            if (CoreSettings.LastProccessedSelectionType != SelectionType.OutlookContactItem)
            {
                if (!string.IsNullOrEmpty(CoreSettings.ParseName))
                {
                    RunSearch(CoreSettings.ParseName, CoreSettings.AttachmentsContextMenu);
                }
            }
            else
            {
                if (CoreSettings.LastSelectedContact != null)
                {
                    string contactSearchTerm = GenerateContactSearchTermFromLastSelected(CoreSettings.LastSelectedContact);
                    if (!string.IsNullOrEmpty(contactSearchTerm))
                    {
                        RunSearch(contactSearchTerm, new List<string>());
                    }
                }
            }
        }

        /// <summary>
        /// Passes the drop-down's request to the host unchanged.
        /// </summary>
        private void welmedexFrm_AttachNote(object sender, EventArgs e)
        {
            if (GetNoteText != null)
            {
                GetNoteText(sender, e);
            }
        }

        /// <summary>
        /// Passes the form's sender on as a string, which is the attachment name the host must look
        /// up.
        /// </summary>
        private void welmedexFrm_AttachEmail(object sender, EventArgs e)
        {
            if (GetBase64OfFile != null)
            { 
                GetBase64OfFile(sender.ToString(), new EventArgs());
            }
        }

        /// <summary>
        /// Falls back to a drop-down position 395 pixels left of and 55 below bt_WelmedexMain's
        /// top-left corner on screen: a button at (1500, 100) gives (1105, 155). With a top match
        /// stored, the drop-down opens on that record instead of the search list.
        /// </summary>
        private void lbMessage_Click(object sender, EventArgs e)
        {
            if (locationMain == Point.Empty)
            {
                Point bmPoint = bt_WelmedexMain.PointToScreen(Point.Empty);
                bmPoint.X = bmPoint.X - 395;
                bmPoint.Y = bmPoint.Y + 55;
                locationMain = bmPoint;
            }

            if (!string.IsNullOrEmpty(CoreSettings.TopId))
            {
                CoreSettings.CurrentControl = CoreSettings.TopType;
                CoreSettings.CurrentId = CoreSettings.TopId;
            }

            DropMainBar();
        }

        /// <summary>
        /// Same position fallback as lbMessage_Click, but the drop-down always opens on the search
        /// view.
        /// </summary>
        private void lblMessage2_Click(object sender, EventArgs e)
        {
            if (locationMain == Point.Empty)
            {
                Point bmPoint = bt_WelmedexMain.PointToScreen(Point.Empty);
                bmPoint.X = bmPoint.X - 395;
                bmPoint.Y = bmPoint.Y + 55;
                locationMain = bmPoint;
            }

            CoreSettings.CurrentControl = "Search";      
            DropMainBar();
        }

        /// <summary>
        /// Removes single quotes only, so "O'Neil" becomes "ONeil". A null string throws.
        /// </summary>
        private string CleanSearchSTring(string searchString)
        {
            return searchString.Replace("'", "");
        }

        /// <summary>
        /// Clears the stored top match and shows the loading state, then starts the search worker.
        /// If a search is still running, the new term is kept and sent when that search finishes.
        /// </summary>
        private void RunSearch(string emailAddress, List<string> attachments)
        {
            // The top match is cleared before the worker starts. While a search is running, link
            // and attach clicks therefore find no TopId or TopLink and do nothing.
            ClearCurrentSearchResult();
            SetBarRunningsSearchState();
            // When the worker is busy, the loaders are still shown, but the term is only queued.
            if (!bgw_RunSearch.IsBusy)
            {
                // Only terms that are launched are cleaned. A queued term is stored raw and
                // cleaned when the completion handler passes it back here.
                emailAddress = CleanSearchSTring(emailAddress);
                CoreSettings.CurrentSearchTerm = emailAddress;
                SetSearchTermInForm(emailAddress);
                CoreSettings.CurrentControl = "Search";
                CoreSettings.SearchCurrentControl = "Search";
                CoreSettings.SearchSearchTerm = emailAddress;
                object[] args = new object[2];
                args[0] = emailAddress;

                // The same cleaned term is stored in several CoreSettings fields, so the
                // drop-down's search view and its auto-search see what the bar searched.
                CoreSettings.WelcomeActivity_AutoSearch = emailAddress;

                CoreSettings.AttachmentsContextMenu = attachments;

                // Only args[0] is filled and read; the second slot stays null.
                bgw_RunSearch.RunWorkerAsync(args);
            }
            else
            {
                // The attachments are queued with the term, so a later run keeps them together; an
                // earlier queued pair is overwritten.
                pendingSearchTerm = emailAddress;
                pendingAttachments = attachments;
            }
        }

        /// <summary>
        /// Runs on a worker thread. It searches in "People-auto" mode from offset 0 and packs
        /// [result, needs re-login, connection failed] for the completion handler, which reads them
        /// by those indexes.
        /// </summary>
        private void bgw_RunSearch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;

            string message = "";
            Boolean checkLogin = false;
            Boolean connectionFailed = false;

            var result = BsSearch.SearchTerm(args[0].ToString(), "People-auto", ref message, 0, ref checkLogin, ref connectionFailed);
            
            object[] output = new object[3];
            output[0] = result;
            output[1] = checkLogin;
            output[2] = connectionFailed;

            e.Result = output;
        }

        private void bgw_RunSearch_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The queued term is checked before this result is used. If the user is logged in, the
            // finished result is dropped and the newest term runs instead, so the bar never shows
            // a match for a selection it has left. When logged out, the queue is just cleared.
            if (pendingSearchTerm != null)
            {
                string nextTerm = pendingSearchTerm;
                pendingSearchTerm = null;
                if (CoreSettings.LoggedIn)
                {
                    RunSearch(nextTerm, pendingAttachments);
                    return;
                }
            }
            // Cancelled or failed searches render nothing and leave the loading state showing.
            if (!e.Cancelled && !(e.Error != null))
            {
                if (!this.Disposing || !this.IsDisposed)
                {
                    if (e.Result != null)
                    {
                        //render output
                        object[] output = (object[])e.Result;

                        // A true re-login flag logs the bar and the drop-down out instead of
                        // showing results.
                        if ((Boolean)output[1])
                        {
                            if (lbMessage.InvokeRequired)
                            {
                                CompleteCallbackNoParam d = new CompleteCallbackNoParam(ReAuth);
                                this.Invoke(d);
                            }
                            else
                            {
                                ReAuth();
                            }
                        }
                        else
                        {
                            if (CoreSettings.LoggedIn)
                            {
                                // Results are shown only when the connection did not fail. On a
                                // failure, only an ErrorMessage containing "CONNECTIONERROR"
                                // changes the display; other failures leave the loaders showing.
                                if (!(Boolean)output[2])
                                {
                                    JObject result = (JObject)output[0];

                                    if (lbMessage.InvokeRequired)
                                    {
                                        CompleteCallback d = new CompleteCallback(DisplayResult);
                                        this.Invoke(d, new object[] { result });
                                    }
                                    else
                                    {
                                        DisplayResult(result);
                                    }
                                }
                                else
                                {
                                    JObject result = (JObject)output[0];
                                    if (result["d"]["ErrorMessage"] != null)
                                    {
                                        if (result["d"]["ErrorMessage"].ToString().IndexOf("CONNECTIONERROR") != -1)
                                        {
                                            if (lbMessage.InvokeRequired)
                                            {
                                                CompleteCallbackNoParam d = new CompleteCallbackNoParam(ConnectionError);
                                                this.Invoke(d);
                                            }
                                            else
                                            {
                                                ConnectionError();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void DisplayResult(JObject result)
        {
            String searchType = "Contact";
            if (result["d"] != null)
            {
                JArray Values = new JArray();
                if (result["d"]["Values"] != null)
                {
                    Values = (JArray)result["d"]["Values"];
                }

                string searchTerm = "";
                if (result["d"]["SearchTermUsed"] != null)
                {
                    searchTerm = result["d"]["SearchTermUsed"].ToString();                                       
                }

                string[] searchTermParse = searchTerm.Split(new char[] { ',' });

                if (searchTermParse.Length > 1)
                {
                    string[] searchTermBits = searchTermParse[1].Split(new char[] { '|' });
                    searchTerm = searchTermBits[0] + " " + searchTermParse[0];

                    if (searchTermBits.Length > 1)
                    {
                        searchTerm = searchTerm + ", " + searchTermBits[1];
                    }
                }

                // The top match is stored twice: Top* fields that clicks may later change, and
                // SearchTop* fields kept for the search. Company, email and owner links are reset
                // here so an earlier match's links cannot survive; the phone was already cleared
                // by RunSearch.
                if (Values.Count != 0)
                {
                    JObject topResult = new JObject();

                    if (Values.Count != 0)
                    {
                        topResult = Newtonsoft.Json.Linq.JObject.Parse(Values[0].ToString());

                        CoreSettings.TopId = topResult["Id"]?.ToString() ?? "";
                        CoreSettings.TopType = topResult["Type"]?.ToString() ?? "";
                        CoreSettings.TopLink = topResult["Link"]?.ToString() ?? "";
                        CoreSettings.CompanyLink = string.Empty;
                        CoreSettings.CurrentEmail = string.Empty;
                        CoreSettings.OwnerLink = string.Empty;

                        CoreSettings.SearchTopId = topResult["Id"]?.ToString() ?? "";
                        CoreSettings.SearchTopType = topResult["Type"]?.ToString() ?? "";
                        CoreSettings.SearchTopLink = topResult["Link"]?.ToString() ?? "";

                        string restultType = topResult["Type"].ToString();

                        string resultCount = string.Empty;
                        
                        // Five values give "+ 4 other results"; one value gives "Click to view".
                        if (Values.Count > 1)
                        {
                            multiResultBar = true;
                            resultCount = "+ " + (Values.Count - 1).ToString() + " other results";
                        }
                        else
                        {
                            multiResultBar = false;
                            resultCount = "Click to view";
                        }

                        string telTestString = "";
                        int y = 0;

                        // The attach button is shown for every result type. The Lead branch and
                        // SetSearchResultCandidateContact hide it again for leads.
                        bt_Attach.Enabled = true;

                        bt_Attach.Visible = true;
                        
                        // Field mapping for candidates and contacts: Display1 title, Display2
                        // "company|link", Display3 email, Display4 phone, Display5 status. A
                        // missing field shows as "No Title", "No Email" and so on.
                        if (restultType == "Candidate" || restultType == "Contact")
                        {
                            string name = CheckNullOrEmpty(topResult["Name"], "Name", false);
                            string disp1 = CheckNullOrEmpty(topResult["Display1"], "Title", false);
                            string disp2 = CheckNullOrEmpty(topResult["Display2"], "Company", false);
                            string disp3 = CheckNullOrEmpty(topResult["Display3"], "Email", false);
                            string disp4 = CheckNullOrEmpty(topResult["Display4"], "Phone number", false);
                            string disp5 = CheckNullOrEmpty(topResult["Display5"], "Status", false);
                            string disp6 = string.Empty;

                            if (topResult["Display3"] != null)
                            {
                                if (topResult["Display3"].ToString() != "")
                                {
                                    CoreSettings.CurrentEmail = topResult["Display3"].ToString();
                                }
                            }

                            if (topResult["Display4"] != null)
                            {
                                if (topResult["Display4"].ToString() != "")
                                {
                                    telTestString = topResult["Display4"].ToString();
                                    // Any part from "(" onward is dropped when "(" sits past index
                                    // 6: "555 123 4567 (mobile)" has "(" at 13 and gives "555 123
                                    // 4567". A "(" at index 6 or lower, or none at all (-1), keeps
                                    // the whole string.
                                    y = telTestString.IndexOf("(");
                                    if (y > 6)
                                    {
                                        CoreSettings.CurrentTelNumber = telTestString.Substring(0, y).Trim();
                                    }
                                    else
                                    {
                                        CoreSettings.CurrentTelNumber = topResult["Display4"].ToString();
                                    }
                                }
                            }

                            if (topResult["Display2"] != null)
                            {
                                String[] disp2String = topResult["Display2"].ToString().Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                                if (disp2String.Length > 0)
                                {
                                    disp2 = disp2String[0];
                                }

                                if (disp2String.Length > 1)
                                {
                                    disp6 = disp2String[1];
                                }

                                if (!string.IsNullOrEmpty(disp6))
                                {
                                    CoreSettings.CompanyLink = disp6;
                                }
                            }
                            
                            string ownerName = "";
                            string dateAdded = "";
                            // The owner link and date added are read only when ownerName is a
                            // non-empty value. A record without an owner therefore shows neither,
                            // even if those fields exist.
                            JValue val = topResult["ownerName"] as JValue;
                            if (val != null)
                            {
                                string valString = val.ToString();
                                if (!string.IsNullOrEmpty(valString))
                                {
                                    ownerName = valString;

                                    JValue oval = topResult["ownerLink"] as JValue;
                                    if (oval != null)
                                    {
                                        string ovalString = oval.ToString();
                                        if (!string.IsNullOrEmpty(ovalString))
                                        {
                                            CoreSettings.OwnerLink = ovalString;
                                        }
                                    }

                                    JValue dval = topResult["dateAdded"] as JValue;
                                    if (dval != null)
                                    {
                                        string dvalString = dval.ToString();

                                        if (!string.IsNullOrEmpty(dvalString))
                                        {
                                            dateAdded = dvalString;
                                        }
                                    }
                                }
                            }

                            // The arguments are reordered: the method's disp2..disp5 receive
                            // email, phone, company and status, which puts email and phone in the
                            // clickable row 1 cells.
                            SetSearchResultCandidateContact(restultType, name, disp1, disp3, disp4, disp2, disp5, ownerName, dateAdded, resultCount);
                            // Started only after the CoreSettings fields are filled, because the
                            // activity worker reads TopId and TopType on its own thread.
                            SetupBGWSelectActivity();
                        }

                        // Opportunities take the company from Display5 and the status from
                        // Display6; email and phone come from the same fields as for contacts.
                        if (restultType == "Opportunity")
                        {
                            string name = CheckNullOrEmpty(topResult["Name"], "Name", false);
                            string disp1 = CheckNullOrEmpty(topResult["Display1"], "Title", false);
                            string disp2 = CheckNullOrEmpty(topResult["Display5"], "Company", false);
                            string disp3 = CheckNullOrEmpty(topResult["Display3"], "Email", false);
                            string disp4 = CheckNullOrEmpty(topResult["Display4"], "Phone number", false);
                            string disp5 = CheckNullOrEmpty(topResult["Display6"], "Status", false);
                            string disp6 = string.Empty;

                            if (topResult["Display3"] != null)
                            {
                                if (topResult["Display3"].ToString() != "")
                                {
                                    CoreSettings.CurrentEmail = topResult["Display3"].ToString();
                                }
                            }

                            if (topResult["Display4"] != null)
                            {
                                if (topResult["Display4"].ToString() != "")
                                {
                                    telTestString = topResult["Display4"].ToString();
                                    y = telTestString.IndexOf("(");
                                    if (y > 6)
                                    {
                                        CoreSettings.CurrentTelNumber = telTestString.Substring(0, y).Trim();
                                    }
                                    else
                                    {
                                        CoreSettings.CurrentTelNumber = topResult["Display4"].ToString();
                                    }
                                }
                            }

                            if (topResult["Display5"] != null)
                            {
                                String[] disp2String = topResult["Display5"].ToString().Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                                if (disp2String.Length > 0)
                                {
                                    disp2 = disp2String[0];
                                }

                                if (disp2String.Length > 1)
                                {
                                    disp6 = disp2String[1];
                                }

                                if (!string.IsNullOrEmpty(disp6))
                                {
                                    CoreSettings.CompanyLink = disp6;
                                }
                            }
                            
                            string ownerName = "";
                            string dateAdded = "";
                            JValue val = topResult["ownerName"] as JValue;
                            if (val != null)
                            {
                                string valString = val.ToString();
                                if (!string.IsNullOrEmpty(valString))
                                {
                                    ownerName = valString;

                                    JValue oval = topResult["ownerLink"] as JValue;
                                    if (oval != null)
                                    {
                                        string ovalString = oval.ToString();
                                        if (!string.IsNullOrEmpty(ovalString))
                                        {
                                            CoreSettings.OwnerLink = ovalString;
                                        }
                                    }

                                    JValue dval = topResult["dateAdded"] as JValue;
                                    if (dval != null)
                                    {
                                        string dvalString = dval.ToString();

                                        if (!string.IsNullOrEmpty(dvalString))
                                        {
                                            dateAdded = dvalString;
                                        }
                                    }
                                }
                            }

                            SetSearchResultCandidateContact(restultType, name, disp1, disp3, disp4, disp2, disp5, ownerName, dateAdded, resultCount);
                            SetupBGWSelectActivity();
                        }

                        // Leads take the email from Display2, the phone from Display3, the company
                        // from Display5 and the status from Display6.
                        if (restultType == "Lead")
                        {
                            string name = CheckNullOrEmpty(topResult["Name"], "Name", false);
                            string disp1 = CheckNullOrEmpty(topResult["Display1"], "Title", false);
                            string disp2 = CheckNullOrEmpty(topResult["Display5"], "Company", false);
                            string disp3 = CheckNullOrEmpty(topResult["Display2"], "Email", false);
                            string disp4 = CheckNullOrEmpty(topResult["Display3"], "Phone number", false);
                            string disp5 = CheckNullOrEmpty(topResult["Display6"], "Status", false);
                            string disp6 = string.Empty;

                            if (topResult["Display2"] != null)
                            {
                                if (topResult["Display2"].ToString() != "")
                                {
                                    CoreSettings.CurrentEmail = topResult["Display2"].ToString();
                                }
                            }

                            if (topResult["Display3"] != null)
                            {
                                if (topResult["Display3"].ToString() != "")
                                {
                                    telTestString = topResult["Display3"].ToString();
                                    y = telTestString.IndexOf("(");
                                    if (y > 6)
                                    {
                                        CoreSettings.CurrentTelNumber = telTestString.Substring(0, y).Trim();
                                    }
                                    else
                                    {
                                        CoreSettings.CurrentTelNumber = topResult["Display3"].ToString();
                                    }
                                }
                            }

                            if (topResult["Display5"] != null)
                            {
                                String[] disp2String = topResult["Display5"].ToString().Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                                if (disp2String.Length > 0)
                                {
                                    disp2 = disp2String[0];
                                }

                                if (disp2String.Length > 1)
                                {
                                    disp6 = disp2String[1];
                                }

                                if (!string.IsNullOrEmpty(disp6))
                                {
                                    CoreSettings.CompanyLink = disp6;
                                }
                            }
                            
                            string ownerName = "";
                            string dateAdded = "";
                            JValue val = topResult["ownerName"] as JValue;
                            if (val != null)
                            {
                                string valString = val.ToString();
                                if (!string.IsNullOrEmpty(valString))
                                {
                                    ownerName = valString;

                                    JValue oval = topResult["ownerLink"] as JValue;
                                    if (oval != null)
                                    {
                                        string ovalString = oval.ToString();
                                        if (!string.IsNullOrEmpty(ovalString))
                                        {
                                            CoreSettings.OwnerLink = ovalString;
                                        }
                                    }

                                    JValue dval = topResult["dateAdded"] as JValue;
                                    if (dval != null)
                                    {
                                        string dvalString = dval.ToString();

                                        if (!string.IsNullOrEmpty(dvalString))
                                        {
                                            dateAdded = dvalString;
                                        }
                                    }
                                }
                            }

                            // Leads cannot take file attachments from the bar, so the attach
                            // button is turned off before rendering.
                            bt_Attach.Enabled = false;
                            bt_Attach.Visible = false;

                            SetSearchResultCandidateContact(restultType, name, disp1, disp3, disp4, disp2, disp5, ownerName, dateAdded, resultCount);
                            SetupBGWSelectActivity();
                        }

                        // Companies map Display1 to phone, Display2 to status, Display3 to contact
                        // and Display4 to city. No email, phone or owner links are set, and no
                        // activity lookup starts.
                        if (restultType == "Company")
                        {
                            string name = CheckNullOrEmpty(topResult["Name"], "Name", false);
                            string disp1 = CheckNullOrEmpty(topResult["Display1"], "Phone number", false);
                            string disp2 = CheckNullOrEmpty(topResult["Display2"], "Status", false);
                            string disp3 = CheckNullOrEmpty(topResult["Display3"], "Contact", false);
                            string disp4 = CheckNullOrEmpty(topResult["Display4"], "City", false);
                            // Reordered for the company layout: its disp1..disp4 parameters
                            // receive status, contact, phone and city.
                            SetSearchResultCompany(name, disp2, disp3, disp1, disp4, resultCount);
                        }                              
                    }
                }
                else
                {
                    // No values: every stored link and id is cleared, so clicks on stale labels do
                    // nothing, and the formatted search term is shown in the message.
                    CoreSettings.TopId = "";
                    CoreSettings.TopType = "";
                    CoreSettings.TopLink = "";

                    CoreSettings.SearchTopId = "";
                    CoreSettings.SearchTopType = "";
                    CoreSettings.SearchTopLink = "";

                    CoreSettings.CompanyLink = "";
                    CoreSettings.CurrentEmail = string.Empty;
                    CoreSettings.CurrentTelNumber = string.Empty;
                    CoreSettings.OwnerLink = string.Empty;

                    multiResultBar = false;
                    SetNoSearchResults(searchTerm, lbMessage);
                }
                result = null;
                Values = null;
            }
        }

        private void TidyPoisiton(Control control)
        {
            control.Location.Offset(0, 10);
        }

        private void ClearTypeImage()
        {
            
        }

        private void SetTextMessage(string val, string val2)
        {
            if (lbMessage.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { val, lbMessage, val2, lblMessage2 });
            }
            else
            {
                SetText(val, lbMessage, val2, lblMessage2);
            }
        }

        /// <summary>
        /// Fills row 1 with name, title, email and phone, row 2 with company and status. The link
        /// styling for phone, email, company and owner comes from the CoreSettings values that
        /// DisplayResult set just before this call, so that order must be kept. The lead check
        /// ignores case, while the icon checks below compare exact case.
        /// </summary>
        private void SetSearchResultCandidateContact(String entityType, string name, string disp1, string disp2, string disp3, string disp4, string disp5,string dispOwnr, string dateAdded, string dispResultCount)
        {
            bt_imgLink.Visible = true;

            if (entityType.ToLower() ==  "lead")
            {
                bt_Attach.Visible = false;          
            }
            else
            {
                bt_Attach.Visible = true; 
            }

            bt_AddEmail.Visible = true;

            respane1Loader.Visible = false;
            respane2Loader.Visible = false;

            barResultCount.Visible = true;
            barResultCount.Text = dispResultCount;

            respane2Sep.Visible = true;

            respane1disp1.Text = name;
            respane1disp2.Text = disp1;
            respane1disp3.Text = disp2;
            respane1disp4.Text = disp3;
            respane2disp1.Text = disp4;
            respane2disp2.Text = disp5;

            // The phone cell looks like a link only when a number was stored; respane1disp4_Click
            // checks the same field.
            if(!string.IsNullOrEmpty(CoreSettings.CurrentTelNumber))
            {
                respane1disp4.Cursor = Cursors.Hand;
                respane1disp4.Font = new Font("Arial", 9.25f, FontStyle.Underline);
                respane1disp4.ForeColor= SystemColors.MenuHighlight;
            }
            else
            {
                respane1disp4.Cursor = Cursors.Arrow;
                respane1disp4.Font = new Font("Arial", 9.25f);
                respane1disp4.ForeColor = Color.White;
            }

            if (!string.IsNullOrEmpty(CoreSettings.CurrentEmail))
            {
                respane1disp3.Cursor = Cursors.Hand;
                respane1disp3.Font = new Font("Arial", 9.25f, FontStyle.Underline);
                respane1disp3.ForeColor = SystemColors.MenuHighlight;
            }
            else
            {
                respane1disp3.Cursor = Cursors.Arrow;
                respane1disp3.Font = new Font("Arial", 9.25f);
                respane1disp3.ForeColor = Color.White;
            }

            // Candidates and opportunities never get a company link style. The final else covers
            // Contact and any other type, where the company is a link when CompanyLink is set.
            if (entityType =="Candidate")
            {
                respane1Icon.Image = Properties.Resources.iconCandidate;

                respane2disp1.Cursor = Cursors.Arrow;
                respane2disp1.Font = new Font("Arial", 9.25f);
                respane2disp1.ForeColor = Color.White;
            }
            else if (entityType == "Lead")
            {
                respane1Icon.Image = Properties.Resources.iconLead;

                respane2disp1.Cursor = Cursors.Arrow;
                respane2disp1.Font = new Font("Arial", 9.25f);
                respane2disp1.ForeColor = Color.White;

                if (!string.IsNullOrEmpty(CoreSettings.CompanyLink))
                {
                    respane2disp1.Cursor = Cursors.Hand;
                    respane2disp1.Font = new Font("Arial", 9.25f, FontStyle.Underline);
                    respane2disp1.ForeColor = SystemColors.MenuHighlight;    
                }
                else
                {
                    respane2disp1.Cursor = Cursors.Arrow;
                    respane2disp1.Font = new Font("Arial", 9.25f);
                    respane2disp1.ForeColor = Color.White;
                }
            }
            else if (entityType == "Opportunity")
            {
                respane1Icon.Image = Properties.Resources.iconOpportunity;

                respane2disp1.Cursor = Cursors.Arrow;
                respane2disp1.Font = new Font("Arial", 9.25f);
                respane2disp1.ForeColor = Color.White;
            }
            else
            {
                respane1Icon.Image = Properties.Resources.iconContact;

                if (!string.IsNullOrEmpty(CoreSettings.CompanyLink))
                {
                    respane2disp1.Cursor = Cursors.Hand;
                    respane2disp1.Font = new Font("Arial", 9.25f, FontStyle.Underline);
                    respane2disp1.ForeColor = SystemColors.MenuHighlight;
                }
                else
                {
                    respane2disp1.Cursor = Cursors.Arrow;
                    respane2disp1.Font = new Font("Arial", 9.25f);
                    respane2disp1.ForeColor = Color.White;
                }
            }

            respane1Icon.Visible = true;
            respane2Icon.Visible = true;

            // With no owner, the owner and date labels keep the empty text set by
            // ClearDisplayedBarResults when the search began.
            if (!string.IsNullOrEmpty(dispOwnr))
            {
                respane1dispOwnr.Text = dispOwnr;
                if (!string.IsNullOrEmpty(CoreSettings.OwnerLink))
               
                {
                    respane1dispOwnr.Cursor = Cursors.Hand;
                    respane1dispOwnr.Font = new Font("Arial", 9.25f, FontStyle.Underline);
                    respane1dispOwnr.ForeColor = SystemColors.MenuHighlight;
                }
                else
                {
                    respane1dispOwnr.Cursor = Cursors.Arrow;
                    respane1dispOwnr.Font = new Font("Arial", 9.25f);
                    respane1dispOwnr.ForeColor = Color.White;
                }


                if (!string.IsNullOrEmpty(dateAdded))
                {
                    respane1dispDate.Text = dateAdded;
                }
            }

            // Forces an immediate repaint of the panes instead of waiting for the next paint
            // cycle.
            resultTableContainer.Update();
        }

        /// <summary>
        /// Shows a company: the four values land in the title, email, phone and company cells, and
        /// none of them is styled as a link. The second icon is hidden and the attach button is
        /// shown.
        /// </summary>
        private void SetSearchResultCompany(string name, string  disp1, string disp2, string disp3, string disp4, string dispResultCount)
        {
            NormalizeResultPanels();

            bt_imgLink.Visible = true;
            bt_Attach.Visible = true;

            respane1Loader.Visible = false;
            respane2Loader.Visible = false;
            respane2Sep.Visible = true;

            barResultCount.Visible = true;
            barResultCount.Text = dispResultCount;

            respane1disp3.Cursor = Cursors.Arrow;
            respane1disp3.Font = new Font("Arial", 9.25f); 
            respane1disp3.ForeColor = Color.White;

            respane2disp1.Cursor = Cursors.Arrow;
            respane2disp1.Font = new Font("Arial", 9.25f);
            respane2disp1.ForeColor = Color.White;

            respane1disp1.Text = name;
            respane1disp2.Text = disp1;
            respane1disp3.Text = disp2;
            respane1disp4.Text = disp3;
            respane2disp1.Text = disp4;
            respane2disp2.Text = "";
            respane1Icon.Image = Properties.Resources.iconCompany;

            respane1Icon.Visible = true;
            respane2Icon.Visible = false;


            this.Update();
        }

        /// <summary>
        /// Clears the result labels, hides the count, link and attach buttons, and writes the
        /// zero-results text naming the formatted term.
        /// </summary>
        private void SetNoSearchResults(string searchTerm, Label dispInlabel)
        {
            ClearDisplayedBarResults();

            barResultCount.Visible = false;

            bt_imgLink.Visible = false;
            bt_Attach.Visible = false;

            string msg = "Bullhorn found 0 results for " + searchTerm;
            SetText(msg, lbMessage, "", lblMessage2);
        }

        /// <summary>
        /// Marks the session as logged out, points the current control at "Login", clears the
        /// current record fields, and tells the first open drop-down form.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;

            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";

            FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc)
            {
                if (frm is BarDropDownFrm)
                {
                    ((BarDropDownFrm)frm).SetLoggedOut();

                    break;
                }
            }
        }

        private void HideAjax()
        {
            barWidgetLoader.Visible = false;
        }

        /// <summary>
        /// Shorthand that clears the second message label.
        /// </summary>
        private void SetText(string text, Label txt)
        {
            SetText(text, txt, "", lblMessage2);
        }

        /// <summary>
        /// Every message first wipes all result labels and hides the first two loaders, so showing
        /// any message also removes a displayed match.
        /// </summary>
        private void SetText(string text1, Label txt1, string text2, Label txt2)
        {
            ClearDisplayedBarResults();

            respane1Loader.Visible = false;
            respane2Loader.Visible = false;

            txt1.Text = text1;
            txt2.Text = text2;
        }

        /// <summary>
        /// Targets the top match as a non-primary entity and asks the host for the note text.
        /// Nothing happens while no top match is stored, for example during a search.
        /// </summary>
        private void bt_AddEmail_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CoreSettings.TopId))
            {
                CoreSettings.CurrentEntityId = CoreSettings.TopId;
                CoreSettings.CurrentEntityType = CoreSettings.TopType;
                CoreSettings.CurrentPrimary = false;

                if (GetNoteText != null)
                {
                    GetNoteText("", new EventArgs());
                }
            }
        }

        /// <summary>
        /// One-shot use of the designer's 3000 ms timer: it turns itself off first, so a success
        /// icon shows for about three seconds before the normal images return.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            ResetImages();
        }

        /// <summary>
        /// Hides the loader and puts back the normal button images, which also cancels a success
        /// icon still on show.
        /// </summary>
        private void AttachInBarFailed()
        {
            barWidgetLoader.Visible = false;
            ResetImages();
        }

        /// <summary>
        /// Puts the standard images back into every state of both buttons, since the success
        /// handlers replace all four.
        /// </summary>
        private void ResetImages()
        {
            bt_Attach.ImageOver = Properties.Resources.add_document_bar;
            bt_Attach.ImageSelected = Properties.Resources.add_document_bar;
            bt_Attach.ImageDown = Properties.Resources.add_document_bar;
            bt_Attach.ImageUp = Properties.Resources.add_document_bar;

            bt_AddEmail.ImageOver = Properties.Resources.add_email_bar;
            bt_AddEmail.ImageSelected = Properties.Resources.add_email_bar;
            bt_AddEmail.ImageDown = Properties.Resources.add_email_bar;
            bt_AddEmail.ImageUp = Properties.Resources.add_email_bar;
        }

        /// <summary>
        /// Shows the success image in every button state so hover and press do not reveal the old
        /// icon, then starts the timer that restores it.
        /// </summary>
        private void ShowAttachDone()
        {
            barWidgetLoader.Visible = false;
            bt_Attach.Visible = true;

            bt_Attach.ImageOver = Properties.Resources.success_bar;
            bt_Attach.ImageSelected = Properties.Resources.success_bar;
            bt_Attach.ImageDown = Properties.Resources.success_bar;
            bt_Attach.ImageUp = Properties.Resources.success_bar;

            timer1.Enabled = true;
        }

        private void ShowMailAttachDone()
        {
            barWidgetLoader.Visible = false;
            bt_AddEmail.Visible = true;

            bt_AddEmail.ImageOver = Properties.Resources.success_bar;
            bt_AddEmail.ImageSelected = Properties.Resources.success_bar;
            bt_AddEmail.ImageDown = Properties.Resources.success_bar;
            bt_AddEmail.ImageUp = Properties.Resources.success_bar;

            timer1.Enabled = true;
        }

        /// <summary>
        /// With base64Attached true, the file is uploaded from the store under the given name;
        /// otherwise the stored mail text is added as a note. The loader shows even when the chosen
        /// worker is busy and the request is dropped.
        /// </summary>
        public void RecieveFileLocation(string  filelocation, bool base64Attached)
        {
            barWidgetLoader.Visible = true;

            if (base64Attached)
            {
                if (!bgw_AttachFile.IsBusy)
                {
                    bgw_AttachFile.RunWorkerAsync(filelocation);
                }
            }
            else
            {
                if (!bgw_AttachMail.IsBusy)
                {
                    bgw_AttachMail.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. It reads the stored base64 content by name and uploads it to
        /// the entity chosen earlier by bt_Attach_Click, using CurrentPrimary as set by the code
        /// that ran last.
        /// </summary>
        private void bgw_AttachFile_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //logic for adding file to Bullhorn
            String fileString = BsLogin.GetFromStoreBase64(e.Argument.ToString());

            e.Result = BsEntity.AddFile(fileString, e.Argument.ToString(), CoreSettings.CurrentEntityId, CoreSettings.CurrentEntityType, CoreSettings.CurrentPrimary);
        }

        /// <summary>
        /// A true result shows the success icon. Otherwise the failure message box appears, and the
        /// images are reset only on the UI thread. The empty catch also swallows the exception that
        /// reading Result raises when DoWork threw.
        /// </summary>
        private void bgw_AttachFile_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((Boolean)e.Result)
                {
                    if (barWidgetLoader.InvokeRequired)
                    {
                        HideAjaxCallback d = new HideAjaxCallback(ShowAttachDone);
                        this.Invoke(d);
                    }
                    else
                    {
                        ShowAttachDone();
                    }
                }
                else
                {
                    if (!barWidgetLoader.InvokeRequired)
                    {
                        AttachInBarFailed();
                    }
                    MessageBox.Show("Attachement not saved");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reads the mail text from the store, HTML-encodes it and then encodes the remaining
        /// typographic characters. Only for the one fixed CrmId value the note type is "Inbound
        /// Email"; every other CRM gets "Email". The note goes to CurrentEntityId.
        /// </summary>
        private void bgw_AttachMail_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string noteText = BsLogin.GetFromStore("mail.txt");

            noteText = HttpUtility.HtmlEncode(noteText);
            noteText =  ManuallyEncodeValuesNotBeingDetected(noteText);

            if (CoreSettings.CrmId.ToString().ToUpper() == "EBDC224C-14D9-4699-A0A0-5CC1170FCC79")
            {
                e.Result = BsEntity.AddNote(noteText, "Inbound Email", CoreSettings.CurrentEntityId); 
            }
            else
            {
                e.Result = BsEntity.AddNote(noteText, "Email", CoreSettings.CurrentEntityId);
            }
        }

        /// <summary>
        /// HttpUtility.HtmlEncode leaves these characters above U+00FF unchanged, so each one is
        /// swapped for a decimal reference: "—" becomes "&amp;#8212". This runs after HtmlEncode so
        /// the "&amp;" added here is not encoded again.
        /// </summary>
        private String ManuallyEncodeValuesNotBeingDetected(String noteText)
        {
            noteText = noteText.Replace("—", "&#8212");
            noteText = noteText.Replace("–", "&#8211");
            noteText = noteText.Replace("Œ", "&#338").Replace("œ", "&#339");
            noteText = noteText.Replace("Š", "&#352").Replace("š", "&#353");
            noteText = noteText.Replace("Ÿ", "&#376").Replace("ƒ", "&#402");
            noteText = noteText.Replace("‘", "&#8216").Replace("’", "&#8217");
            noteText = noteText.Replace("‚", "&#8218").Replace("“", "&#8220");
            noteText = noteText.Replace("”", "&#8221").Replace("„", "&#8222");
            noteText = noteText.Replace("†", "&#8224").Replace("‡", "&#8225");
            noteText = noteText.Replace("•", "&#8226").Replace("…", "&#8230");
            noteText = noteText.Replace("‰", "&#8240").Replace("€", "&#8364");
            noteText = noteText.Replace("™", "&#8482");

            return noteText;
        }

        /// <summary>
        /// On failure the "Note not saved" box appears only on the direct-call path; the Invoke
        /// path only resets the bar. Exceptions are swallowed, as in the file handler.
        /// </summary>
        private void bgw_AttachMail_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((Boolean)e.Result)
                {
                    if (barWidgetLoader.InvokeRequired)
                    {
                        HideAjaxCallback d = new HideAjaxCallback(ShowMailAttachDone);
                        this.Invoke(d);
                    }
                    else
                    {
                        ShowMailAttachDone();
                    }
                }
                else 
                {
                    if (barWidgetLoader.InvokeRequired)
                    {
                        HideAjaxCallback d = new HideAjaxCallback(AttachInBarFailed);
                        this.Invoke(d);
                    }
                    else
                    {
                        AttachInBarFailed();
                        MessageBox.Show("Note not saved");
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Also wired to the name label's click in the designer. The link opens only while a top
        /// match stored one, so clicks during a search do nothing.
        /// </summary>
        private void bt_imgLink_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CoreSettings.TopLink))
            {
                Process.Start(CoreSettings.TopLink);
            }
        }

        /// <summary>
        /// Targets the top match and rebuilds the menu from the attachment names saved when the
        /// search started, showing it at the stored mouse-down point. No menu appears when there
        /// are no names or no top match.
        /// </summary>
        private void bt_Attach_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CoreSettings.TopId))
            {
                CoreSettings.CurrentEntityId = CoreSettings.TopId;
                CoreSettings.CurrentEntityType = CoreSettings.TopType;
                
                contextMenuStrip1.Items.Clear();
                foreach (string menuItem in CoreSettings.AttachmentsContextMenu)
                {
                    ToolStripMenuItem contextMenu = new ToolStripMenuItem();
                    contextMenu.Text = menuItem;
                    contextMenu.Checked = false;
                    contextMenu.Click += new EventHandler(Attachment_Click);
                    contextMenuStrip1.Items.Add(contextMenu);
                    contextMenuStrip1.Show(bt_Attach, location);
                }
            }
        }

        /// <summary>
        /// A ToolStripMenuItem's ToString returns its Text, so the host receives the attachment
        /// name.
        /// </summary>
        private void Attachment_Click(object sender, EventArgs e)
        {
            if (GetBase64OfFile != null)
            {
                GetBase64OfFile(sender.ToString(), new EventArgs());
            }
        }

        /// <summary>
        /// MouseDown comes before Click, so the point is ready when bt_Attach_Click shows the menu.
        /// </summary>
        private void bt_Attach_MouseDown(object sender, MouseEventArgs e)
        {
            location = e.Location;
        }

        /// <summary>
        /// Recomputed on every press, so the drop-down follows the bar if the window moved. The
        /// designer also wires barResultCount's MouseDown here.
        /// </summary>
        private void bt_WelmedexMain_MouseDown(object sender, MouseEventArgs e)
        {
            Point bmPoint = bt_WelmedexMain.PointToScreen(Point.Empty);
            bmPoint.X = bmPoint.X - 395;
            bmPoint.Y = bmPoint.Y + 55;
            locationMain = bmPoint;
        }

        /// <summary>
        /// Opens the drop-down for login only while logged out; when logged in the click does
        /// nothing.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!CoreSettings.LoggedIn)
            {
                DropMainBar();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!CoreSettings.LoggedIn)
            {
                DropMainBar();
            }
        }

        /// <summary>
        /// Changes the whole control's cursor, not just the label's, until MouseLeave.
        /// </summary>
        private void lbMessage_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lbMessage_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void lblMessage2_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lblMessage2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the session, CRM and web user ids plus the last parsed message to the clipboard,
        /// one per line. AppendLine always adds line breaks, so the text passed to
        /// Clipboard.SetText is never empty.
        /// </summary>
        private void lbVersion_Click(object sender, EventArgs e)
        {
            StringBuilder copyVar = new StringBuilder();
            copyVar.AppendLine(CoreSettings.SessionId.ToString() ?? "");
            copyVar.AppendLine(CoreSettings.CrmId.ToString() ?? "");
            copyVar.AppendLine(CoreSettings.WebUserId.ToString() ?? "");
            copyVar.AppendLine(CoreSettings.ParseMessage ??"");

            Clipboard.SetText(copyVar.ToString());
        }

        private void NormalizeResultPanels()
        {
        
        }
        
        /// <summary>
        /// Returns the token's text, or "No " plus the type name when it is null or empty: a
        /// missing title gives "No Title", and with isPlural it would be "No Titles". A string
        /// JValue gives its raw text without quotes.
        /// </summary>
        private String CheckNullOrEmpty(Object inputProperty, string objectType, bool isPlural)
        {
            string isPluralChar = "";
            if (isPlural)
            {
                isPluralChar = "s";
            }

            string retType = "No " + objectType + isPluralChar;

            if (inputProperty == null)
            {
                return retType;
            }

            if (inputProperty.ToString() == string.Empty)
            {
                return retType;
            }

            return inputProperty.ToString();
        }

        private void TopBar_Resize(object sender, EventArgs e)
        {

        }

        private void respane1disp2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the company link that DisplayResult took from the part after "|"; without one the
        /// click does nothing.
        /// </summary>
        private void respane2disp1_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CoreSettings.CompanyLink))
            {
                Process.Start(CoreSettings.CompanyLink);
            }
        }

        private void labelV12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancellation is checked once, before the request; a request already sent is not
        /// interrupted, and when skipped the result stays null.
        /// </summary>
        private void bgw_SelectActivity_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!bgw_SelectActivity.CancellationPending)
            {
                e.Result = ActivityWorkerSetupDoWorker();
            }
        }

        private void bgw_SelectActivity_2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!bgw_SelectActivity_2.CancellationPending)
            {
                e.Result = ActivityWorkerSetupDoWorker();
            }
        }

        private void bgw_SelectActivity_3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!bgw_SelectActivity_3.CancellationPending)
            {
                e.Result = ActivityWorkerSetupDoWorker();
            }
        }

        /// <summary>
        /// Scans every returned value. The last "activityowner" id, the last note and the last task
        /// win, each text built as type plus date. The result is shown only when the owner id
        /// equals the current TopId, which drops replies from workers started for an earlier match.
        /// </summary>
        private void ActivityResult(JObject result)
        {
            string notetype = string.Empty;
            string tasktype = string.Empty;
            string currentParentId = string.Empty;
            bool foundActivity = false;
            bool noResults = true;

            if (result["d"] != null)
            {
                JArray Values = new JArray();
                if (result["d"]["Values"] != null)
                {
                    Values = (JArray)result["d"]["Values"];
                }

                foreach (JToken activity in Values)
                {
                    JObject activityRetType = Newtonsoft.Json.Linq.JObject.Parse(activity.ToString());

                    if (activityRetType["entityType"] != null)
                    {
                        // Not part of the else-if chain below, so an owner record is also checked
                        // against the note and task types.
                        if (activityRetType["entityType"].ToString().ToLower() == "activityowner")
                        {
                            currentParentId = activityRetType["id"].ToString();
                        }

                        if (activityRetType["entityType"].ToString().ToLower() == "note")
                        {
                            notetype = activityRetType["type"]?.ToString() + " " + activityRetType["date"]?.ToString();
                            foundActivity = true;
                        }
                        else if (activityRetType["entityType"].ToString().ToLower() == "task")
                        {
                            tasktype = activityRetType["type"]?.ToString() + " " + activityRetType["date"]?.ToString();
                            foundActivity = true;
                        }
                    }
                }

                if (foundActivity)
                {
                    if ((!string.IsNullOrEmpty(currentParentId)) && currentParentId == CoreSettings.TopId)
                    {
                        SetActivityResult(notetype, tasktype);
                        noResults = false;
                    }
                }

                // On no usable activity the pane text is cleared. The activity loader is hidden
                // only when all three workers are idle; the worker that is completing already
                // reports IsBusy as false here.
                if (noResults)
                {
                    SetNoActivityResult();

                    if (!bgw_SelectActivity.IsBusy && !bgw_SelectActivity_2.IsBusy && !bgw_SelectActivity_3.IsBusy)
                    {
                        respane3Loader.Visible = false;
                        respane3Sep.Visible = false;            
                    }
                }
            }
        }

        /// <summary>
        /// Resets the bar first, then marks the settings and the open drop-down as logged out.
        /// </summary>
        private void ReAuth()
        {
            SetupLoggedOut();
            CheckFormLoggedOut();
        }

        private void bgw_SelectActivity_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ActivityWorkerCompleteHandler(e);
        }

        private void bgw_SelectActivity_2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ActivityWorkerCompleteHandler(e);
        }

        private void bgw_SelectActivity_3_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ActivityWorkerCompleteHandler(e);
        }

        /// <summary>
        /// Shows the third pane's loader and separator while an activity worker runs.
        /// </summary>
        private void SetActivitySearchStarted()
        {
            resultTable3.Visible = true;
            respane3Loader.Visible = true;
            respane3Sep.Visible = true;
        }

        /// <summary>
        /// One non-empty value fills the first line with its label. When both are set, or both are
        /// empty, note goes on line one and task on line two.
        /// </summary>
        private void SetActivityResult(string note, string task)
        {
            resultTable3.Show();
            respane3Icon.Show();
            respane3Loader.Visible = false;
            respane3Sep.Visible = true;
            
            if(!String.IsNullOrEmpty(note) && String.IsNullOrEmpty(task))
            {
                respane3disp1.Text = "Last Note: "+ note;
                respane3disp2.Text = "";
            }
            else if (!String.IsNullOrEmpty(task) && String.IsNullOrEmpty(note))
            {
                respane3disp1.Text = "Last Task: " + task;
                respane3disp2.Text = "";
            }
            else
            {
                respane3disp1.Text = "Last Note: "+  note;
                respane3disp2.Text = "Last Task: " + task;
            }
            
            resultTable3.Update();
        }

        /// <summary>
        /// Leaves the loader and separator alone, so callers decide separately whether to hide
        /// them.
        /// </summary>
        private void SetNoActivityResult()
        {
            respane3Icon.Visible = false;
            respane3disp1.Text = "";
            respane3disp2.Text = "";
        }

        /// <summary>
        /// Wipes the labels, shows the loaders of the first two panes, hides every action button
        /// and the activity pane, then repaints at once so the loading state appears before the
        /// worker returns.
        /// </summary>
        private void SetBarRunningsSearchState()
        {
            ClearDisplayedBarResults();
            SetNoActivityResult();

            tableLayoutPanel1.Show();
            tableLayoutPanel2.Show();
            respane1Loader.Visible = true;
            respane2Loader.Visible = true;
            respane2Sep.Visible = true;

            bt_imgLink.Visible = false;
            bt_Attach.Visible = false;
            bt_AddEmail.Visible = false;
            barResultCount.Visible = false;

            respane3Loader.Visible = false;
            respane3Sep.Visible = false;
            
            this.Update();
        }

        /// <summary>
        /// Clears every result label and icon, including lbMessage, and hides both separators.
        /// Loaders are left to the caller.
        /// </summary>
        private void ClearDisplayedBarResults()
        {
            respane1disp1.Text = "";
            respane1disp2.Text = "";
            respane1disp3.Text = "";
            respane1disp4.Text = "";
            respane1dispOwnr.Text = "";
            respane1dispDate.Text = "";
            lbMessage.Text = "";

            respane2disp1.Text = "";
            respane2disp2.Text = "";         

            respane3disp1.Text = "";
            respane3disp2.Text = "";
            barResultCount.Text = "";

            respane2Sep.Visible = false;
            respane3Sep.Visible = false;

            respane1Icon.Visible = false;
            respane2Icon.Visible = false;
            respane3Icon.Visible = false;
        }

        /// <summary>
        /// Resets the top match, the search copy and every derived link, so clicks on the bar do
        /// nothing until a new result is stored.
        /// </summary>
        private void ClearCurrentSearchResult()
        {
            CoreSettings.TopId = "";
            CoreSettings.TopType = "";
            CoreSettings.TopLink = "";

            CoreSettings.SearchTopId = "";
            CoreSettings.SearchTopType = "";
            CoreSettings.SearchTopLink = "";

            CoreSettings.CompanyLink = "";
            CoreSettings.CurrentEmail = string.Empty;
            CoreSettings.CurrentTelNumber = string.Empty;
            CoreSettings.OwnerLink = string.Empty;
        }

        private void respane3disp1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws a 1-pixel border: integer halving gives 0, and subtracting the pen width keeps the
        /// right and bottom edges inside the client area. The background is set to the fixed color
        /// here; once it already has that color, the setter raises no change and no extra repaint.
        /// </summary>
        private void barResultCount_Paint(object sender, PaintEventArgs e)
        {
            int penWidth = 1;
            int halfPenWidth = penWidth / 2;

            using (Pen p = new Pen(Color.FromArgb(35, 55, 74), penWidth))
            {
                e.Graphics.DrawRectangle(p, new System.Drawing.Rectangle(halfPenWidth, halfPenWidth, barResultCount.ClientSize.Width - penWidth, barResultCount.ClientSize.Height - penWidth));
            }

            barResultCount.BackColor = Color.FromArgb(72, 92, 111);
        }

        /// <summary>
        /// Opens a mailto link only when the stored email has an "@"; any failure starting the
        /// handler is ignored.
        /// </summary>
        private void respane1disp3_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CoreSettings.CurrentEmail))
            {
                if (CoreSettings.CurrentEmail.IndexOf("@") != -1)
                {
                    try
                    {
                        Process.Start("mailto:" + CoreSettings.CurrentEmail);
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Opens a tel: link with the trimmed number; any failure starting the handler is ignored.
        /// </summary>
        private void respane1disp4_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CoreSettings.CurrentTelNumber))
            {
                try
                {
                    Process.Start("tel:" + CoreSettings.CurrentTelNumber);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Uses the first idle worker out of three. If worker 1 is busy, it is cancelled and worker
        /// 2 runs. If 1 and 2 are busy, 2 and 3 are cancelled and 3 runs; RunWorkerAsync resets 3's
        /// pending flag. With all three busy nothing starts and no loader shows. A cancelled worker
        /// still completes with e.Cancelled false, because its DoWork never sets e.Cancel;
        /// ActivityResult drops its stale result by TopId.
        /// </summary>
        private void SetupBGWSelectActivity()
        {
            Boolean run = false;
            if (!string.IsNullOrEmpty(CoreSettings.TopId) && !string.IsNullOrEmpty(CoreSettings.TopType))
            {
                if (!bgw_SelectActivity.IsBusy)
                {
                    bgw_SelectActivity.RunWorkerAsync();
                    run = true;
                }
                else if (!bgw_SelectActivity_2.IsBusy)
                {
                    bgw_SelectActivity.CancelAsync();
                    bgw_SelectActivity_2.RunWorkerAsync();
                    run = true;
                }
                else if (!bgw_SelectActivity_3.IsBusy)
                {
                    bgw_SelectActivity_2.CancelAsync();
                    bgw_SelectActivity_3.CancelAsync();
                    bgw_SelectActivity_3.RunWorkerAsync();
                    run = true;
                }

                if (run)
                {
                    SetActivitySearchStarted();
                }
            }
        }

        /// <summary>
        /// Reads TopId and TopType on the worker thread when it runs. A search started in between
        /// sends empty strings, because ClearCurrentSearchResult blanks them. The output array has
        /// the same layout as the search worker's.
        /// </summary>
        private object[] ActivityWorkerSetupDoWorker()
        {
            Boolean checkLogin = false;
            Boolean connectionFailed = false;

            List<JObject> incomingEntity = new List<JObject>();
            incomingEntity.Add(Connectors.BsEntity.GenerateEntityField("entityId", CoreSettings.TopId??"", "", false, ""));
            incomingEntity.Add(Connectors.BsEntity.GenerateEntityField("entityType",  CoreSettings.TopType ?? "", "", false, ""));
            string inputEntityString = JsonConvert.SerializeObject(incomingEntity);

            JObject result = Connectors.BsEntity.SelectEntity("baractivity", incomingEntity, ref checkLogin, ref connectionFailed);

            object[] output = new object[3];
            output[0] = result;
            output[1] = checkLogin;
            output[2] = connectionFailed;

            return output;
        }

        /// <summary>
        /// customHandlerError becomes true only after a result has been handed to ActivityResult.
        /// Every other outcome (cancelled, error, null result, re-login or connection failure) ends
        /// by clearing the activity text.
        /// </summary>
        private void ActivityWorkerCompleteHandler(System.ComponentModel.RunWorkerCompletedEventArgs e) 
        {
            Boolean customHandlerError = false;
            if (!e.Cancelled && !(e.Error != null))
            {
                if (!this.Disposing || !this.IsDisposed)
                {
                    if (e.Result != null)
                    {
                        //render output
                        object[] output = (object[])e.Result;

                        if ((Boolean)output[1])
                        {
                            if (lbMessage.InvokeRequired)
                            {
                                CompleteCallbackNoParam d = new CompleteCallbackNoParam(ReAuth);
                                this.Invoke(d);
                            }
                            else
                            {
                                ReAuth();
                            }
                        }
                        else
                        {
                            if ((Boolean)output[2])
                            {
                                JObject result = (JObject)output[0];
                                if (result["d"]["ErrorMessage"] != null)
                                {
                                    if (result["d"]["ErrorMessage"].ToString().IndexOf("CONNECTIONERROR") != -1)
                                    {
                                        if (lbMessage.InvokeRequired)
                                        {
                                            CompleteCallbackNoParam d = new CompleteCallbackNoParam(ConnectionError);
                                            this.Invoke(d);
                                        }
                                        else
                                        {
                                            ConnectionError();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                JObject result = (JObject)output[0];

                                if (resultTable3.InvokeRequired)
                                {
                                    CompleteCallback d = new CompleteCallback(ActivityResult);
                                    this.Invoke(d, new object[] { result });
                                }
                                else
                                {
                                    ActivityResult(result);
                                }

                                customHandlerError = true;
                            }
                        }
                    }
                }
            }

            if (!customHandlerError)
            {
                if (resultTable3.InvokeRequired)
                {
                    CompleteCallbackNoParam d = new CompleteCallbackNoParam(SetNoActivityResult);
                    this.Invoke(d);
                }
                else
                {
                    SetNoActivityResult();
                }
            }
        }

        /// <summary>
        /// Goes through SetText, so the message also wipes any displayed match.
        /// </summary>
        private void ConnectionError()
        {
            SetText("Connection error, please try again..",lbMessage, "", lblMessage2);
        }

        /// <summary>
        /// With one result the drop-down opens on the top record; with several it opens on the
        /// search list. Position fallback as in lbMessage_Click.
        /// </summary>
        private void barResultCount_Click(object sender, EventArgs e)
        {
            if (locationMain == Point.Empty)
            {
                Point bmPoint = bt_WelmedexMain.PointToScreen(Point.Empty);
                bmPoint.X = bmPoint.X - 395;
                bmPoint.Y = bmPoint.Y + 55;
                locationMain = bmPoint;
            }

            if (!multiResultBar)
            {
                if (!string.IsNullOrEmpty(CoreSettings.TopId))
                {
                    CoreSettings.CurrentControl = CoreSettings.TopType;
                    CoreSettings.CurrentId = CoreSettings.TopId;
                }
            }
            else
            {
                CoreSettings.CurrentControl = "Search";
            }

            DropMainBar();
        }

        private static String GenerateContactSearchTermFromLastSelected(ISelectionContact selectedContact)
        {
            string searchFor = "";
            if (!string.IsNullOrEmpty(selectedContact.name))
            {
                searchFor = selectedContact.name;

                if (!string.IsNullOrEmpty(selectedContact.email))
                {
                    searchFor = searchFor + "|" + selectedContact.email;
                }
            }
            else if (!string.IsNullOrEmpty(selectedContact.email))
            {
                searchFor = selectedContact.email;
            }
            else if (!string.IsNullOrEmpty(selectedContact.companyName))
            {
                searchFor = selectedContact.companyName;
            }
            return searchFor;
        }

        /// <summary>
        /// Opens the owner link stored only when the top match had an owner name and link.
        /// </summary>
        private void respane1dispOwnr_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CoreSettings.OwnerLink))
            {
                Process.Start(CoreSettings.OwnerLink);
            }
        }
    }
}
