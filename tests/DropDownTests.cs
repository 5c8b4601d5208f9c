/*
 * Drives the bar's drop-down window through a shown TopBar the way a user would, clicking its
 * controls and waiting for pages to load, then checks the pages reached and what the service
 * stores afterwards. Each test builds its bar lazily through Bar, which logs in and installs a
 * Windows Forms synchronization context first. Dispose closes every drop-down and the host and
 * logs in again. Results are read back from the service with Rows, which wraps
 * BsEntity.SelectEntity. Text written by a test carries Unique so that this run's rows can be told
 * apart from those of other runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Xunit;
using static Welmedex.Tests.ServiceFixture;

namespace Welmedex.Tests
{
    /// <summary>
    /// The jobs of the drop-down window, opened by clicking the bar as a user does (TopBar creates
    /// BarDropDownFrm and wires its events), against the service stand-in; then the branches they
    /// rest on.
    /// </summary>
    [Collection("service")]
    public class DropDownTests : IDisposable
    {
        /// <summary>
        /// Tick count taken when the class loads and shared by all tests of this class in one run,
        /// so that text written now differs from text written by other runs.
        /// </summary>
        private static readonly string Unique = DateTime.Now.Ticks.ToString();

        private Form host;
        private TopBar bar;

        /// <summary>
        /// A logged-in bar in a host window, with no pages visited, made on first use in the test
        /// method, under the message loop's synchronization context so that the program's
        /// background workers report back on this thread.
        /// </summary>
        private TopBar Bar
        {
            get
            {
                if (bar == null)
                {
                    LogIn();
                    // Set before TopBar is made so that its BackgroundWorkers, started from this
                    // thread, post their completion events back here through the message loop.
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    // An empty history and current control make the first click open a fresh page
                    // rather than one left by a previous test.
                    CoreSettings.History.Clear();
                    CoreSettings.CurrentControl = "";
                    bar = new TopBar();
                    host = new Form { Width = 900 };
                    host.Controls.Add(bar);
                    host.Show();
                }
                return bar;
            }
        }

        public void Dispose()
        {
            // ToList copies the open forms first, since closing one removes it from
            // Application.OpenForms while that collection is being enumerated.
            foreach (Form form in Application.OpenForms.OfType<BarDropDownFrm>().ToList())
            {
                form.Close();
            }
            host?.Close();
            // Logging in again restores the session for the next test, as several tests below end
            // logged out.
            LogIn();
        }

        // ------------------------------------------------------------------ helpers

        /// <summary>Shows a mail from name/address on the bar and waits for the bar's search.</summary>
        private void ShowMail(string name, string address)
        {
            Bar.DisplayMessage("Hello", address, name, new List<string>(), false, "me@firm.example", "Mail text " + Unique);
            // The search worker is a private field, so it is read by reflection; the Bar access on
            // the line above has already made bar non-null.
            var worker = (BackgroundWorker)typeof(TopBar).GetField("bgw_RunSearch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);
            Assert.True(WaitFor(() => !worker.IsBusy));
            // The worker's completed handler is posted to this thread's message queue, so DoEvents
            // runs it before the test looks at the bar.
            Application.DoEvents();
        }

        /// <summary>Clicks a control of the bar and returns the page the drop-down opens on.</summary>
        private T OpenFromBar<T>(string barControl) where T : Control
        {
            Click(Find<Control>(Bar, barControl));
            return Wait<T>();
        }

        /// <summary>Opens the drop-down on the bar's top match for a mail from name/address.</summary>
        private T OpenRecord<T>(string name, string address = "") where T : Control
        {
            ShowMail(name, address);
            return OpenFromBar<T>("lbMessage");
        }

        /// <summary>Waits for the result line showing display (a search result, a company's contact).</summary>
        private static LineControl Line(Control page, string display)
        {
            LineControl line = null;
            // The assignment inside the condition keeps the matching line, so it can be returned
            // once WaitFor sees it; the assertion fails if it never appears.
            Assert.True(WaitFor(() => (line = All(page).OfType<LineControl>().FirstOrDefault(l => l.LineResult.SearchDisplay == display)) != null));
            return line;
        }

        private static string Text(Control root, string name) => Find<Control>(root, name).Text;

        private static string Title(Control page, string name) => Find<AccordianHeader>(page, name).HeaderTitle;

        /// <summary>Waits for a list page to load, ticks the entries named and saves.</summary>
        private static void TickAndSave(Control page, string saveButton, params string[] entries)
        {
            // Any check box appearing is taken as the list having loaded; entries not found among
            // the boxes are silently left unticked.
            Assert.True(WaitFor(() => All(page).OfType<CheckBox>().Any()));
            foreach (CheckBox box in All(page).OfType<CheckBox>().Where(b => entries.Contains(b.Text)))
            {
                box.Checked = true;
            }
            Click(Find<Control>(page, saveButton));
        }

        /// <summary>The drop-down shows the login page alone: no search box or buttons lead past it.</summary>
        private static void AssertLoggedOut()
        {
            Wait<LoginControl>();
            Assert.False(CoreSettings.LoggedIn);
            // The search header and footer are the way past the login page, so both must be
            // hidden.
            Assert.False(Find<Control>(DropDown, "header1").Visible || Find<Control>(DropDown, "pn_Footer").Visible);
        }

        private static List<JObject> Rows(string entity, string field, string value)
        {
            bool reAuth = false, error = false;
            JObject res = BsEntity.SelectEntity(entity, new List<JObject> { BsEntity.GenerateEntityField(field, value, "", true) }, ref reAuth, ref error);
            Assert.False(error, res?.ToString());
            // Several rows come as a JArray and one row as a lone object. Each array entry is
            // parsed from its text, which accepts an object as well as a string holding JSON.
            return res["d"]["Values"] is JArray rows ? rows.Select(r => JObject.Parse(r.ToString())).ToList() : new List<JObject> { (JObject)res["d"]["Values"] };
        }

        // ------------------------------------------------------------------ jobs

        [Fact]
        public void TheBarsTopMatchOpensOnItsRecord()
        {
            // This sender's address gives one top match, record 102, so the bar opens straight on
            // the Candidate page.
            Candidate page = OpenRecord<Candidate>("Priya Patel", "priya.patel@mail.example");

            Assert.Equal("102", page.CandidateId);
            Assert.True(WaitFor(() => Text(page, "lbHeader") == "Priya Patel"));
        }

        [Fact]
        public void ASearchByHandOpensTheChosenResult()
        {
            SearchControl search = SearchByHand(Bar, "Northwind");

            // The result text includes the phone in brackets, so the line is found by its full
            // display string.
            Company company = Go<Company>(Line(search, "Northwind Trading (+353 1 555 0142)"), "lbName");

            Assert.Equal("302", company.MainId);
        }

        [Theory]
        [InlineData("John Smith", "john.smith@mail.example", "candidate", "101", "Title", "Senior Developer", "submittedVal", "1")]
        [InlineData("Sarah Connor", "sarah.connor@acme.example", "contact", "201", "Company", "Acme Widgets Ltd", "sendoutVal", "1")]
        [InlineData("Northwind Trading", "", "company", "302", "Status", "Prospect", "openVal", "1")]
        [InlineData("Mark Evans", "mark.evans@initech.example", "lead", "401", "Source", "Web form", null, null)]
        [InlineData("Acme Dev Team Expansion", "", "opportunity", "501", "Contact", "Sarah Connor", null, null)]
        public void EachRecordTypeOpensWithItsDetailsNotesTasksAndActivity(string name, string address, string type, string id, string field, string value, string widget, string count)
        {
            Control page = OpenRecord<UserControl>(name, address);
            // Expected counts come from the service rather than fixed numbers, so the header is
            // checked against whatever the record holds; for example, three rows give "Notes (3)".
            string notes = "Notes (" + Rows(type + "notes", "userID", id).Count + ")";
            string tasks = "Tasks (" + Rows(type + "tasks", "userID", id).Count + ")";

            Assert.True(WaitFor(() => All(page).OfType<ReadOnlyLine>().Any(l => l.Line.Name == field && l.lbValue.Text == value)), field);
            Assert.True(WaitFor(() => Title(page, "ach_Notes") == notes && Title(page, "ach_Tasks") == tasks), Title(page, "ach_Notes") + ", " + Title(page, "ach_Tasks"));
            // Leads and opportunities have no activity widget, so their rows pass null and this
            // check is skipped.
            if (widget != null)
            {
                Assert.True(WaitFor(() => Text(page, widget) == count), widget + ": " + Text(page, widget));
            }
        }

        [Fact]
        public void TheSearchBoxSearchesOnlyForATermTypedWhenAskedTo()
        {
            Welcome first = OpenFromBar<Welcome>("bt_WelmedexMain");
            var box = Find<header>(DropDown, "header1").txt_search;

            box.Text = "Northwind";
            Click(box);
            Application.DoEvents();
            Assert.Same(first, Page);

            // The box's placeholder text, so the search button finds no real term and the page
            // stays.
            box.Text = "Search Bullhorn...";
            Click(Find<Control>(DropDown, "bt_Search"));
            Application.DoEvents();
            Assert.Same(first, Page);
        }

        [Fact]
        public void ACompanyListsItsContactsAndOpensOne()
        {
            Company company = OpenRecord<Company>("Acme Widgets Ltd");
            // The header shows 2 once the contacts have loaded, so the lines read next are
            // complete.
            Assert.True(WaitFor(() => Title(company, "ach_Contacts") == "Contacts (2)"));
            Assert.Equal(new[] { "Peter Baker", "Sarah Connor" }, All(company).OfType<LineControl>().Select(l => l.LineResult.SearchDisplay));

            Assert.Equal("201", Go<Contact>(Line(company, "Sarah Connor"), "lbName").CandidateId);
        }

        [Fact]
        public void ANoteIsAddedToTheRecord()
        {
            Candidate candidate = OpenRecord<Candidate>("Johanna Schmidt", "j.schmidt@mail.example");
            NoteControl page = Go<NoteControl>(candidate, "innerButton3");
            var types = Find<ComboBox>(page, "cbNoteTypes");
            // FindStringExact gives -1 when the type is missing, which would leave no type
            // selected.
            types.SelectedIndex = types.FindStringExact("Meeting");
            Find<Control>(page, "txtNote").Text = "Met " + Unique;

            Go<Candidate>(page, "bt_Save");

            // The note is read back from candidate 104, the sender's record, and found by its
            // unique text and its type.
            Assert.Contains(Rows("candidatenotes", "userID", "104"), n => (string)n["Message"] == "Met " + Unique && (string)n["Action"] == "Meeting");
        }

        [Fact]
        public void TheNotesAddNoteLinkOpensTheNotePageOfThatRecord()
        {
            LineControl line = SearchResult(Bar, "John Smith", "101");
            Candidate candidate = Go<Candidate>(line, "lbName");
            LinkLabel add = null;
            Assert.True(WaitFor(() => (add = All(candidate).OfType<LinkLabel>().FirstOrDefault(l => l.Text == "Add Note")) != null));

            // OnLinkClicked is protected, so it is called by reflection with the first link,
            // raising LinkClicked as a click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(add.Links[0]) });

            NoteControl page = Wait<NoteControl>();
            Assert.Equal("101", page.EntityId);
            Assert.Equal("John Smith", page.EntityName);
        }

        [Theory]
        [InlineData("Liam O'Brien", "liam.obrien@mail.example", "innerButton5", "TearsheetList", "Hot Candidates", "Developers - Berlin", "103")]
        [InlineData("Peter Baker", "peter.baker@acme.example", "innerButton6", "DistributionList", "Event Invitations", "Client Newsletter", "202")]
        public void ARecordIsAddedToEachTearsheetOrDistributionListTicked(string name, string address, string button, string lists, string first, string second, string id)
        {
            Control record = OpenRecord<UserControl>(name, address);
            TickAndSave(Go<UserControl>(record, button), "bt_Save", first, second);

            // Saving returns to the record's page; the page type shown is put in the failure
            // message.
            Assert.True(WaitFor(() => Page?.GetType() == record.GetType()), Page?.GetType().Name);
            foreach (string list in new[] { first, second })
            {
                // The % search string selects every list; Single finds the ticked list by name,
                // and its Members must include the record id.
                Assert.Contains(id, Rows(lists, "searchString", "%").Single(l => (string)l["Name"] == list)["Members"].Select(m => (string)m));
            }
        }

        [Fact]
        public void ACandidateIsShortlistedForEachJobTicked()
        {
            Candidate candidate = OpenRecord<Candidate>("Liam O'Brien", "liam.obrien@mail.example");
            ShortlistControl page = Go<ShortlistControl>(candidate, "jobAdd");
            var statuses = Find<ComboBox>(page, "cboContact");
            statuses.SelectedIndex = statuses.FindStringExact("Interview");
            TickAndSave(page, "bt_Save", "Data Analyst (Northwind Trading)", "Senior C# Developer (Acme Widgets Ltd)");

            Wait<Candidate>();
            // The activity widget must count 2 send-outs for candidate 103 once the two ticked
            // jobs are saved.
            Assert.Equal("2", (string)Rows("candidateactivitywidget", "userID", "103").Single()["SendOuts"]);
        }

        [Fact]
        public void SettingsRefreshTheSettingsAndLogOut()
        {
            var told = new List<string>();
            // Records each UserLoggedIn raise by its sender's text; only the logout may raise it,
            // once, with LoggedOut.
            Bar.UserLoggedIn += (sender, e) => told.Add(sender.ToString());
            OpenFromBar<Welcome>("bt_WelmedexMain");
            SettingsControl settings = Go<SettingsControl>(DropDown, "bt_Settings");

            // buttonV22 refreshes the settings, confirmed by the status label; buttonV23 below
            // logs out.
            Click(Find<Control>(settings, "buttonV22"));
            Assert.True(WaitFor(() => Text(settings, "lbMessage") == "Settings Updated"));

            Click(Find<Control>(settings, "buttonV23"));
            AssertLoggedOut();
            Assert.Equal(new[] { "LoggedOut" }, told);
            Assert.StartsWith("Click here to login", Text(Bar, "lbMessage"));
        }

        [Fact]
        public void HomeAndBackLeaveThePage()
        {
            Candidate candidate = OpenRecord<Candidate>("Priya Patel", "priya.patel@mail.example");
            NoteControl note = Go<NoteControl>(candidate, "innerButton3");

            // innerButton1 goes back from the note page to the candidate it was opened from, and
            // imageButton1 goes home to Welcome.
            Assert.Equal("102", Go<Candidate>(note, "innerButton1").CandidateId);
            Go<Welcome>(DropDown, "imageButton1");
        }

        // ------------------------------------------------------------------ branches

        [Theory]
        [InlineData("Priya Patel", "priya.patel@mail.example", "barResultCount", typeof(Candidate))]
        [InlineData("Acme Widgets Ltd", "", "barResultCount", typeof(SearchControl))]
        [InlineData("Acme Widgets Ltd", "", "lblMessage2", typeof(SearchControl))]
        public void TheBarChoosesTheFirstPage(string name, string address, string barControl, Type page)
        {
            // A mail matching one person opens that person's Candidate page. A company name with
            // several matches opens the results list from either the result count or the second
            // message. Either way the top id must be shown, as the candidate or as one of the
            // result lines.
            ShowMail(name, address);
            Click(Find<Control>(Bar, barControl));

            Assert.True(WaitFor(() => Page?.GetType() == page), Page?.GetType().Name);
            Assert.True(WaitFor(() => (Page as Candidate)?.CandidateId == CoreSettings.TopId
                                       || All(Page).OfType<LineControl>().Any(l => l.LineResult.ResultId == CoreSettings.TopId)));
        }

        [Fact]
        public void TheMainButtonReopensThePageLeft()
        {
            Go<Contact>(Line(OpenRecord<Company>("Acme Widgets Ltd"), "Sarah Connor"), "lbName");
            Click(Find<Control>(Bar, "bt_WelmedexMain"));
            // A click on the main button while the drop-down is open closes it; the next click
            // must reopen it on the contact left, not on Welcome.
            Assert.True(WaitFor(() => DropDown == null));

            Assert.Equal("201", OpenFromBar<Contact>("bt_WelmedexMain").CandidateId);
        }

        [Fact]
        public void BackReturnsThroughThePagesVisited()
        {
            Contact contact = Go<Contact>(Line(OpenRecord<Company>("Acme Widgets Ltd"), "Sarah Connor"), "lbName");
            SettingsControl settings = Go<SettingsControl>(DropDown, "bt_Settings");

            // Back from settings returns to contact 201, then to company 301 it was opened from,
            // then to Welcome.
            Assert.Equal("201", Go<Contact>(settings, "innerButton1").CandidateId);
            Assert.Equal("301", Go<Company>(Page, "bt_back").MainId);
            Go<Welcome>(Page, "bt_back");
        }

        [Fact]
        public void APageThatFindsTheSessionEndedLogsOut()
        {
            ShowMail("Priya Patel", "priya.patel@mail.example");
            CoreSettings.SessionId = Guid.NewGuid(); // the service no longer knows the session

            // The click opens a page whose call to the service fails on the unknown session, which
            // must log the bar out.
            Click(Find<Control>(Bar, "lbMessage"));

            AssertLoggedOut();
            // Closes the drop-down before logging in, so the next click opens a new one.
            Click(Find<Control>(Bar, "bt_WelmedexMain"));
            LogIn();
            OpenFromBar<Welcome>("bt_WelmedexMain"); // logged in again: not the login page left
        }
    }
}
