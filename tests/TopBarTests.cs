/*
 * Checks how TopBar turns a selected mail or contact into the term it stores in
 * CoreSettings.CurrentSearchTerm and runs on its private BackgroundWorker. NewBar logs in and
 * shows the bar on a form 900 wide. After each call that starts a search, WaitForSearch pumps
 * messages until that worker is idle, so the next call and the next test never start while a
 * search runs. The last test saves the settings, clears them, and reads them back through BsLogin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.Bullhorn.Windows.Common;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Xunit;
using static Welmedex.Tests.ServiceFixture;

namespace Welmedex.Tests
{
    /// <summary>
    /// The rules the bar's searches rest on, through TopBar as the add-ins call it.
    /// </summary>
    [Collection("service")]
    public class TopBarTests
    {
        private static TopBar NewBar(out Form form)
        {
            // LogIn comes first so that the bar's searches carry a session the service accepts.
            LogIn();
            var bar = new TopBar();
            form = new Form { Width = 900 };
            form.Controls.Add(bar);
            form.Show();
            return bar;
        }

        private static void WaitForSearch(TopBar bar)
        {
            // The worker is read by reflection from the private field bgw_RunSearch. The extra
            // DoEvents after it goes idle lets the messages queued as it finished be handled
            // before the test moves on.
            var worker = (BackgroundWorker)typeof(TopBar).GetField("bgw_RunSearch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);
            Assert.True(WaitFor(() => !worker.IsBusy));
            Application.DoEvents();
        }

        [Fact]
        public void AMailToARuleAddressOrNamingItInTheBodyIsParsedIntoTheSearch()
        {
            // Cleared so this test starts without parse rules held over in CoreSettings.
            CoreSettings.ParseRegex = null;
            TopBar bar = NewBar(out Form form);
            string body = "<html><head><title>Name: Not This</title></head><body>New applicant\nName: Ann Lee\nEmail: ann.lee@mail.example</body></html>";

            // The recipient is a rule address, so the body is parsed into source, address, and
            // then the name from the body's "Name:" line rather than the title's. The term then
            // puts the parsed address on both sides of '|'.
            bar.DisplayMessage(body, "noreply@jobboard.example", "Job Board", new List<string>(), true, "applications@jobboard.example", body);
            Assert.Equal(new[] { "source:JobBoard", "emailAddress:ann.lee@mail.example", "name:Ann Lee" },
                CoreSettings.ParseDetails.Select(d => d.Type + ":" + d.Value));
            Assert.Equal("ann.lee@mail.example|ann.lee@mail.example", CoreSettings.CurrentSearchTerm);
            WaitForSearch(bar);

            // This time no address field matches, but the body names the rule address, and the
            // parsed address again forms the term.
            bar.DisplayMessage("Forwarded from applications@jobboard.example\nEmail: bo.ek@mail.example", "me@firm.example", "Me", new List<string>(), true, "colleague@firm.example", "");
            Assert.Equal("bo.ek@mail.example|bo.ek@mail.example", CoreSettings.CurrentSearchTerm);
            WaitForSearch(bar);

            // An ordinary mail yields no parse details, and the term falls back to the sender's
            // name, '|', and the sender's address.
            bar.DisplayMessage("Hello", "priya.patel@mail.example", "Priya Patel", new List<string>(), true, "me@firm.example", "Hello");
            Assert.Empty(CoreSettings.ParseDetails);
            Assert.Equal("Priya Patel|priya.patel@mail.example", CoreSettings.CurrentSearchTerm);
            WaitForSearch(bar);
            form.Close();
        }

        [Fact]
        public void ASearchFromTheBarShowsItsTermInTheOpenDropDown()
        {
            TopBar bar = NewBar(out Form form);
            bar.DropMainBar();
            BarDropDownFrm dropDown = Application.OpenForms.OfType<BarDropDownFrm>().Single();

            bar.DisplayMessage("Hello", "priya.patel@mail.example", "Priya Patel", new List<string>(), false, "me@firm.example", "Hello");

            Assert.Equal("Priya Patel|priya.patel@mail.example", Find<TextBox>(dropDown, "txt_search").Text);
            WaitForSearch(bar);
            dropDown.Close();
            form.Close();
        }

        [Fact]
        public void AMailSelectedWhileASearchRunsIsSearchedOnceItEnds()
        {
            // A WindowsFormsSynchronizationContext is installed so that the worker's completion
            // returns to this thread through the pumped message loop, where the bar can start the
            // waiting search.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            TopBar bar = NewBar(out Form form);

            // The second call arrives while the first search still runs. The test expects that
            // mail to be searched once the first search ends, with both the result label and the
            // term showing the second sender.
            bar.DisplayMessage("Hello", "sarah.connor@acme.example", "Sarah Connor", new List<string>(), false, "me@firm.example", "Hello");
            bar.DisplayMessage("Hello", "priya.patel@mail.example", "Priya Patel", new List<string>(), false, "me@firm.example", "Hello");

            Assert.True(WaitFor(() => Find<Control>(bar, "respane1disp1").Text == "Priya Patel"), Find<Control>(bar, "respane1disp1").Text);
            WaitForSearch(bar);
            Assert.Equal("Priya Patel|priya.patel@mail.example", CoreSettings.CurrentSearchTerm);
            Assert.Equal("Priya Patel", Find<Control>(bar, "respane1disp1").Text);
            form.Close();
        }

        [Fact]
        public void AContactIsSearchedByNameAndAddressElseAddressElseCompany()
        {
            TopBar bar = NewBar(out Form form);
            // The expected order is name '|' address, with the apostrophe dropped from the name;
            // the address alone when there is no name; and the company when there is neither.
            var cases = new[]
            {
                (new SelectionContact { name = "Liam O'Brien", email = "liam.obrien@mail.example", companyName = "Acme" }, "Liam OBrien|liam.obrien@mail.example"),
                (new SelectionContact { email = "liam.obrien@mail.example", companyName = "Acme" }, "liam.obrien@mail.example"),
                (new SelectionContact { companyName = "Acme" }, "Acme"),
            };
            foreach (var (contact, term) in cases)
            {
                bar.ProccessContactSelection(contact);
                Assert.Equal(term, CoreSettings.CurrentSearchTerm);
                WaitForSearch(bar);
            }
            form.Close();
        }

        [Fact]
        public void SavedSettingsComeBackOnReload()
        {
            // The settings are saved after a log-in, then the same fields are cleared, so
            // ReloadSettings must bring each one back from what was saved.
            LogIn();
            CoreSettings.CoreId = "core-7";
            CoreSettings.ContactKeepOldAddress = true;
            BsLogin.SaveSettings();
            Guid session = CoreSettings.SessionId;
            string crmUrl = CoreSettings.CrmUrl;

            CoreSettings.CoreId = null;
            CoreSettings.SessionId = Guid.Empty;
            CoreSettings.CrmUrl = "";
            CoreSettings.LoggedIn = false;
            CoreSettings.ContactKeepOldAddress = false;
            CoreSettings.LayoutManager = null;
            bool reAuth = false;
            // Besides returning true with reAuth false, the reload must restore the session, the
            // URL, the log-in flag, and a layout that contains "CrmEntities".
            Assert.True(BsLogin.ReloadSettings(ref reAuth));

            Assert.False(reAuth);
            Assert.Equal("core-7", CoreSettings.CoreId);
            Assert.Equal(session, CoreSettings.SessionId);
            Assert.Equal(crmUrl, CoreSettings.CrmUrl);
            Assert.True(CoreSettings.LoggedIn);
            Assert.True(CoreSettings.ContactKeepOldAddress);
            Assert.Contains("CrmEntities", CoreSettings.LayoutManager);
        }
    }
}
