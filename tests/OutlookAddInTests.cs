/*
 * Runs the Outlook add-in inside a MainWindow built over a Mailbox of test mails and contacts,
 * selecting items and folders as a user would. It checks the bar's text, CoreSettings and what the
 * service stores. Start shows the window and waits for the bar, and StartLoggedIn also forces the
 * bar's logged-in state. Tests wait on Idle, which checks every BackgroundWorker of the bar,
 * before reading results. Console.Error is redirected into log for each test and restored in
 * Dispose, so a test can assert that nothing was written to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxroRel;
using Newtonsoft.Json.Linq;
using OutlookHost;
using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Contact = OutlookHost.Contact;
using Solveno.Quarino.StdWindowControls;
using Xunit;
using static Welmedex.Tests.ServiceFixture;

namespace Welmedex.Tests
{
    /// <summary>
    /// The Outlook add-in (IxroRel.Connect) as the Outlook stand-in (stubs/OutlookHost) drives it,
    /// against the CRM service stand-in.
    /// </summary>
    [Collection("service")]
    public class OutlookAddInTests : IDisposable
    {
        private const string LogInText = "Click here to login into Welmedex for Outlook";
        /// <summary>
        /// The error writer in place before the test, put back by Dispose.
        /// </summary>
        private readonly System.IO.TextWriter error = Console.Error;
        private readonly System.IO.StringWriter log = new System.IO.StringWriter();
        private MainWindow host;

        public OutlookAddInTests()
        {
            // Everything written to Console.Error while the test runs lands in log, which some
            // tests assert is empty.
            Console.SetError(log);
        }

        public void Dispose()
        {
            // host stays null in tests that never call Start, leaving only the settings to reset.
            if (host != null)
            {
                // Logging out through the bar makes the add-in unhook (its hooks are static).
                WaitFor(Idle);
                Invoke(Bar, "SetupLoggedOut");
                foreach (var form in Application.OpenForms.OfType<BarDropDownFrm>().ToList())
                {
                    form.Close();
                }
                host.Close();
                host.Dispose();
            }
            // Cleared whether or not a host was made, so the next test starts logged out.
            CoreSettings.LoggedIn = false;
            Console.SetError(error);
        }

        [Fact]
        public void TheBarAppearsOnTopAndItsCheckOfTheSavedLogInIsRefused()
        {
            LogIn();
            // Saving the settings leaves a saved log-in for the bar to check when it starts.
            BsLogin.SaveSettings();

            Start(new Mailbox());

            // The bar sits in a panel at the top of the host window.
            Assert.Same(host, Bar.Parent.Parent);
            Assert.Equal(0, Bar.Parent.Top);
            Assert.True(Bar.Visible);
            Assert.False(CoreSettings.LoggedIn);
            Assert.Equal(LogInText, Text("lbMessage"));
            BsLogin.LogOutWithoutCurrentControl();
        }

        [Fact]
        public void ClickingTheBarOpensTheDropDownOnTheLoginPage()
        {
            Start(new Mailbox());

            Click(Find<Label>(Bar, "lbMessage"));

            Assert.NotEmpty(All(DropDown).OfType<LoginControl>());
        }

        [Fact]
        public void LogInIsRefusedByTheLicenceCheck()
        {
            Start(new Mailbox());
            Click(Find<Label>(Bar, "lbMessage"));
            var login = All(DropDown).OfType<LoginControl>().Single();

            // Credentials the service accepts, so only the licence check stops the log-in.
            Find<Control>(login, "txt_username").Text = Server.Store.Username;
            Find<Control>(login, "txt_password").Text = Server.Store.Password;
            Click(Find<Control>(login, "btLogin"));

            // The licence panel is shown and the bar keeps its log-in text.
            Assert.True(Find<Control>(login, "licRequiredPanel").Visible);
            Assert.False(CoreSettings.LoggedIn);
            Assert.Equal(LogInText, Text("lbMessage"));
        }

        [Fact]
        public void SelectingAMailShowsTheSendersTopMatchCountAndLastNoteAndTask()
        {
            StartLoggedIn(new Mailbox { Inbox = { Mail("Sarah Connor", "sarah.connor@acme.example") } });

            host.SelectItem(0);

            Assert.True(WaitFor(() => Idle() && Text("respane3disp1") != ""));
            Assert.Equal("Sarah Connor", Text("respane1disp1"));
            // The sender's address has two matches in the service: the top one shown and one more.
            Assert.Equal("+ 1 other results", Text("barResultCount"));
            Assert.StartsWith("Last Note: ", Text("respane3disp1"));
            Assert.StartsWith("Last Task: ", Text("respane3disp2"));
        }

        [Fact]
        public void SelectingAContactSearchesForIt()
        {
            var diana = new Contact { FirstName = "Diana", LastName = "Walsh", Email1Address = "diana.walsh@northwind.example" };
            StartLoggedIn(new Mailbox { Contacts = { diana } });

            host.SelectFolder("Contacts");

            // A search term is name and address joined by a bar, set as soon as the folder is
            // selected.
            Assert.Equal("Diana Walsh|diana.walsh@northwind.example", CoreSettings.CurrentSearchTerm);
            Assert.True(WaitFor(() => Idle() && Text("respane1disp1") == "Diana Walsh"));
        }

        [Fact]
        public void AParseRuleTurnsTheMailOfItsDomainIntoTheSearch()
        {
            var application = Mail("Job Board", "noreply@jobboard.example", "Name: Priya Patel\r\nEmail: priya.patel@mail.example\r\n");
            // The recipient is replaced by an address at the sender's domain; the search term then
            // comes from the body's email line, used as both name and address.
            application.ToList[0] = new MailRecipient { Name = "Applications", Address = "applications@jobboard.example" };
            StartLoggedIn(new Mailbox { Inbox = { application } });
            CoreSettings.ParseRegex = null; // the rules are read again by this bar, not the last test's

            host.SelectItem(0);

            Assert.Equal("priya.patel@mail.example|priya.patel@mail.example", CoreSettings.CurrentSearchTerm);
            Assert.True(WaitFor(() => Idle() && Text("respane1disp1") == "Priya Patel"));
        }

        [Fact]
        public void TheAttachMenuFilesTheWholeMailOrOneAttachmentOnTheTopMatch()
        {
            // Compared only by length with the stored file's size.
            var pdf = new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2d, 0x31, 0x2e, 0x34, 0x0a };
            var mail = Mail("Sarah Connor", "sarah.connor@acme.example");
            mail.Files.Add(new MailAttachment { FileName = "brief.pdf", Base64 = Convert.ToBase64String(pdf) });
            StartLoggedIn(new Mailbox { Inbox = { mail } });
            host.SelectItem(0);
            Assert.True(WaitFor(() => Idle() && CoreSettings.TopId != ""));
            string contactId = CoreSettings.TopId;

            // One pass files the whole mail and the next the attachment; each pass clicks
            // bt_Attach and then the menu item of that name in the bar's private context menu.
            foreach (string menuItem in new[] { "Original Email", "brief.pdf" })
            {
                Find<ImageButton>(Bar, "bt_Attach").PerformClick();
                var menu = (ContextMenuStrip)Field(Bar, "contextMenuStrip1");
                // Wrapped in UserClick so that an exception from the add-in is logged, which the
                // empty log check at the end catches.
                UserClick(menu.Items.Cast<ToolStripItem>().Single(i => i.Text == menuItem).PerformClick);
                Assert.True(WaitFor(Idle));
            }

            var files = Read("contactfiles", contactId);
            // The whole mail is stored with the title mail as .msg, and the attachment under its
            // name without extension, with the file's byte count as size.
            Assert.Contains(files, f => (string)f["Title"] == "mail" && (string)f["FileType"] == ".msg");
            Assert.Contains(files, f => (string)f["Title"] == "brief" && (int)f["Size"] == pdf.Length);
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void TheAddMailButtonAddsTheMailTextAsANote()
        {
            StartLoggedIn(new Mailbox { Inbox = { Mail("Sarah Connor", "sarah.connor@acme.example", "Monday at ten suits me.") } });
            host.SelectItem(0);
            Assert.True(WaitFor(() => Idle() && CoreSettings.TopId != ""));

            // Adds the selected mail's text as a note on the top match, contact TopId.
            UserClick(Find<ImageButton>(Bar, "bt_AddEmail").PerformClick);

            Assert.True(WaitFor(Idle));
            Assert.Contains(Read("contactnotes", CoreSettings.TopId), n => ((string)n["Message"]).Contains("Monday at ten suits me."));
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void TheDocumentPageFilesTheMailOrAddsItsTextAsANote()
        {
            StartLoggedIn(new Mailbox { Inbox = { Mail("Priya Patel", "priya.patel@mail.example", "Thursday works for the interview.") } });
            host.SelectItem(0);
            // The sender's top match is candidate 102; clicking the bar then opens that page.
            Assert.True(WaitFor(() => Idle() && CoreSettings.TopId == "102"));
            Click(Find<Label>(Bar, "lbMessage"));

            // innerButton7 opens the document page. Saved as it opens, it files the mail; saved
            // with radioButton1 checked, it adds the text as a note.
            var page = Go<DocumentControl>(Wait<Candidate>(), "innerButton7");
            UserClick(() => Click(Find<Control>(page, "bt_Save")));
            Assert.True(WaitFor(Idle));
            page = Go<DocumentControl>(Wait<Candidate>(), "innerButton7");
            Find<RadioButton>(page, "radioButton1").Checked = true;
            UserClick(() => Click(Find<Control>(page, "bt_Save")));
            Assert.True(WaitFor(Idle));

            Wait<Candidate>();
            var file = Read("candidatefiles", "102").Single(f => (string)f["Title"] == "mail" && (string)f["FileType"] == ".msg");
            // The stored file's bytes, read as UTF-8, must hold the mail body.
            Assert.Contains("Thursday works for the interview.", System.Text.Encoding.UTF8.GetString(Server.Store.FileBytes((string)file["Id"])));
            Assert.Equal("Email", (string)Read("candidatenotes", "102").Single(n => ((string)n["Message"]).Contains("Thursday works for the interview."))["Action"]);
        }

        [Fact]
        public void TheNoteIconOfASearchResultAddsTheMailTextToThatRecord()
        {
            StartLoggedIn(new Mailbox { Inbox = { Mail("Sarah Connor", "sarah.connor@acme.example", "Met Liam at the fair.") } });
            host.SelectItem(0);
            Assert.True(WaitFor(Idle));

            // pbNote is the note icon of the result line for candidate 103, not of the top match.
            UserClick(() => Click(Find<Control>(SearchResult(Bar, "Liam", "103"), "pbNote")));

            Assert.True(WaitFor(Idle));
            Assert.Contains(Read("candidatenotes", "103"), n => ((string)n["Message"]).Contains("Met Liam at the fair."));
        }

        [Fact]
        public void InSentItemsTheFirstRecipientIsSearched()
        {
            var sent = Mail("Alex Morgan", "alex.morgan@example.com");
            // Inserted ahead of the helper's usual recipient, so it is the first recipient.
            sent.ToList.Insert(0, new MailRecipient { Name = "Peter Baker", Address = "peter.baker@acme.example" });
            StartLoggedIn(new Mailbox { SentItems = { sent } });

            host.SelectFolder("Sent Items");

            Assert.Equal("Peter Baker|peter.baker@acme.example", CoreSettings.CurrentSearchTerm);
        }

        [Fact]
        public void ALastCommaFirstSenderNameIsTurnedRound()
        {
            StartLoggedIn(new Mailbox { Inbox = { Mail("Smith, John", "john.smith@mail.example") } });

            host.SelectItem(0);

            Assert.Equal("John Smith|john.smith@mail.example", CoreSettings.CurrentSearchTerm);
        }

        [Fact]
        public void TheAttachMenuLeavesOutCardsScriptsAndFilesWithoutExtension()
        {
            var mail = Mail("Sarah Connor", "sarah.connor@acme.example");
            foreach (string name in new[] { "cv.docx", "card.vcf", "run.bat", "tool.vbs", "app.js", "db.sql", "README" })
            {
                mail.Files.Add(new MailAttachment { FileName = name, Text = "x" });
            }
            StartLoggedIn(new Mailbox { Inbox = { mail } });

            host.SelectItem(0);

            // Of the seven attachments only cv.docx is offered, after the whole mail.
            Assert.Equal(new[] { "Original Email", "cv.docx" }, CoreSettings.AttachmentsContextMenu);
        }

        [Fact]
        public void ASelectionWithinHalfASecondOfTheLastRefreshIsPutOff()
        {
            var mails = new[] { Mail("Sarah Connor", "sarah.connor@acme.example"), Mail("Peter Baker", "peter.baker@acme.example") };
            StartLoggedIn(new Mailbox { Inbox = mails.ToList() });
            host.SelectItem(0);

            // The first selection started a refresh, and this deselect and new selection come
            // within half a second of it. The term therefore stays the first mail's at first and
            // turns to the second's within two seconds.
            host.SelectItem(-1);
            host.SelectItem(1);
            Assert.StartsWith("Sarah Connor|", CoreSettings.CurrentSearchTerm);

            Assert.True(WaitFor(() => CoreSettings.CurrentSearchTerm.StartsWith("Peter Baker|"), 2000));
            Assert.True(WaitFor(() => Idle() && Text("respane1disp1") == "Peter Baker"));
        }

        /// <summary>
        /// Every mail starts with the same single recipient and the subject Hello.
        /// </summary>
        private static Mail Mail(string senderName, string senderAddress, string body = "Hello Alex")
        {
            return new Mail
            {
                SenderName = senderName,
                SenderEmailAddress = senderAddress,
                ToList = { new MailRecipient { Name = "Alex Morgan", Address = "alex.morgan@example.com" } },
                Subject = "Hello",
                Body = body,
            };
        }

        /// <summary>Shows the stand-in's window and waits for the bar's check of the saved log-in.</summary>
        private void Start(Mailbox mailbox)
        {
            host = new MainWindow(mailbox);
            host.Show();
            Assert.True(WaitFor(() => Bar != null && Idle()));
        }

        /// <summary>
        /// The service refuses every licence, so the bar is put into its logged-in state as after
        /// an accepted check. The add-in's first refresh follows on its timer, put off until half
        /// a second after its start; the wait lets it run and its half-second window pass.
        /// </summary>
        private void StartLoggedIn(Mailbox mailbox)
        {
            Start(mailbox);
            LogIn();
            Invoke(Bar, "SetupLoggedInState");
            // The add-in's private timer1, found in the host's private addIn field; once it stops,
            // the first refresh has been started.
            var timer = (Timer)Field(Field(host, "addIn"), "timer1");
            WaitFor(() => !timer.Enabled);
            // The condition never holds, so this only lets 700 ms pass, past the half-second
            // window.
            WaitFor(() => false, 700);
        }

        /// <summary>
        /// Null until the add-in has added its welmedexBarTop panel holding a TopBar.
        /// </summary>
        private TopBar Bar => host.Controls.OfType<welmedexBarTop>().SelectMany(p => p.Controls.OfType<TopBar>()).FirstOrDefault();

        private string Text(string name) => Find<Control>(Bar, name).Text;

        /// <summary>None of the bar's workers (log-in check, search, activity, filing) is running.</summary>
        private bool Idle() => typeof(TopBar).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(f => f.FieldType == typeof(BackgroundWorker)).All(f => !((BackgroundWorker)f.GetValue(Bar)).IsBusy);


        /// <summary>A click; what the add-in throws into it is logged, as the stand-in does with a real click.</summary>
        private static void UserClick(Action click)
        {
            Program.Guard("click", click);
            // Runs the messages the click posted, such as a worker's completion, before the test
            // goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Only fields declared on the object's own type are found; a private field of a base class
        /// gives null, and GetValue then throws.
        /// </summary>
        private static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        /// <summary>
        /// Calls a non-public instance method without arguments; as with Field, a private method of
        /// a base class is not found.
        /// </summary>
        private static void Invoke(object target, string method) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
    }
}
