/*
 * Drives the client's login control and its connector classes against the test service that
 * ServiceFixture starts, and checks what each flow leaves in the controls and in CoreSettings.
 * Login tests build a LoginControl on a shown form through LoginPage and press its buttons with
 * ServiceFixture.Click. Connector tests first call LogIn so that CoreSettings carries a session
 * the service accepts. All tests sit in the "service" collection, so they share one server and the
 * static CoreSettings, and the last test calls LogIn again after it breaks the session and the
 * address.
 */
using System;
using System.Collections.Generic;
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
    /// The client's own classes against the service stand-in, reached through the connector setting.
    /// </summary>
    [Collection("service")]
    public class ServiceTests
    {
        /// <summary>
        /// Hosts a new LoginControl in a shown Form so that its controls are created and clickable,
        /// then fills the user and password boxes. The caller gets the form through the out
        /// parameter and must close it.
        /// </summary>
        private static Control LoginPage(string user, string password, out Form form)
        {
            var page = new LoginControl();
            form = new Form();
            form.Controls.Add(page);
            form.Show();
            Find<TextBox>(page, "txt_username").Text = user;
            Find<TextBox>(page, "txt_password").Text = password;
            return page;
        }

        [Fact]
        public void LogInWithAWrongPasswordShowsTheError()
        {
            // The user name is right and only the password is wrong, so the error label must show
            // and the licence panel must stay hidden, which keeps a credential failure apart from
            // a licence refusal.
            var page = LoginPage(Server.Store.Username, "wrong-password", out Form form);
            Click(Find<Control>(page, "btLogin"));

            Assert.Equal("Username or Password incorrect", Find<Control>(page, "lbErrorMessage").Text);
            Assert.False(Find<Control>(page, "licRequiredPanel").Visible);

            // After the reset-password view and Back, a failed log-in still shows its error.
            Click(Find<Control>(page, "lbForgot"));
            Click(Find<Control>(page, "lbBack"));
            Click(Find<Control>(page, "btLogin"));
            // On this second try only the label's visibility is checked, not its text.
            Assert.True(Find<Control>(page, "lbErrorMessage").Visible);
            form.Close();
        }

        [Fact]
        public void LogInWithTheRightPasswordIsRefusedByTheLicenceCheck()
        {
            // The flag is set only if UserLoggedIn fires, and the test expects it to stay false.
            bool loggedIn = false;
            var page = LoginPage(Server.Store.Username, Server.Store.Password, out Form form);
            ((LoginControl)page).UserLoggedIn += (s, e) => loggedIn = true;
            Click(Find<Control>(page, "btLogin"));

            // The credentials pass, but the licence check refuses the log-in, so the panel shows
            // the server's message and neither the event nor CoreSettings.LoggedIn reports a
            // log-in.
            Assert.True(Find<Control>(page, "licRequiredPanel").Visible);
            Assert.Equal("Trial expired, please contact sales@vendor.example", Find<Control>(page, "lbErrorMessage").Text);
            Assert.False(loggedIn);
            Assert.False(CoreSettings.LoggedIn);
            form.Close();
        }

        [Fact]
        public void ResetPasswordReportsTheMailSent()
        {
            // The password is left empty because the reset uses only the user name; btReclaim is
            // pressed after lbForgot has switched the view.
            var page = LoginPage(Server.Store.Username, "", out Form form);
            Click(Find<Control>(page, "lbForgot"));
            Click(Find<Control>(page, "btReclaim"));

            Assert.Equal("Reset instructions have been emailed to you.", Find<Control>(page, "lbErrorMessage").Text);
            form.Close();
        }

        [Fact]
        public void SearchFromTheBarsTermFindsThePersonFirst()
        {
            LogIn();
            string message = "";
            bool reAuth = false, error = false;
            // The term joins a name and an address with '|', the same shape TopBar stores in
            // CurrentSearchTerm. Each Values entry is a JSON string that is parsed here, and the
            // person is expected first, typed Candidate.
            JObject result = BsSearch.SearchTerm("Priya Patel|priya.patel@mail.example", "People-auto", ref message, 0, ref reAuth, ref error);

            Assert.False(error);
            JObject top = JObject.Parse((string)result["d"]["Values"][0]);
            Assert.Equal("Priya Patel", (string)top["Name"]);
            Assert.Equal("Candidate", (string)top["Type"]);
        }

        [Fact]
        public void ARecordReadReturnsTheStoredRecordAndAWrittenNoteIsReadBack()
        {
            LogIn();
            bool reAuth = false, error = false;
            // One field, "userID" set to record 102, serves both the record read and the notes
            // read below.
            var ids = new List<JObject> { BsEntity.GenerateEntityField("userID", "102") };
            JObject record = BsEntity.SelectEntity("Candidate", ids, ref reAuth, ref error);
            // Here Values is read as plain strings and one of them must equal the first name; in
            // the notes read each entry is instead a JSON string.
            Assert.Contains("Priya", record["d"]["Values"].ToObject<List<string>>());

            // AddNote receives only the text, the action and the id, so the entity type is set on
            // CoreSettings first.
            CoreSettings.CurrentEntityType = "Candidate";
            Assert.True(BsEntity.AddNote("Called about the role", "Email", "102"));
            JObject notes = BsEntity.SelectEntity("candidatenotes", ids, ref reAuth, ref error);
            // The note just written is expected at index 0 of the notes read.
            JObject newest = JObject.Parse((string)notes["d"]["Values"][0]);
            Assert.Equal("Called about the role", (string)newest["Message"]);
        }

        [Fact]
        public void AnUnknownSessionAsksForANewLogInAndAClosedPortIsAConnectionError()
        {
            LogIn();
            string message = "";
            bool reAuth = false, error = false;
            // A random Guid replaces the session the service knows, so the search must come back
            // with both reAuth and error set.
            CoreSettings.SessionId = Guid.NewGuid();
            BsSearch.SearchTerm("Priya Patel", "people-manual", ref message, 7, ref reAuth, ref error);
            Assert.True(reAuth);
            Assert.True(error);

            // A valid session is restored first so that the bad address is the only fault left.
            LogIn();
            // The test expects nothing to answer at this loopback address. The result must carry
            // CONNECTIONERROR in d.ErrorMessage with reAuth still false, so a network failure is
            // not taken for an expired session.
            CoreSettings.CrmUrl = "http://127.0.0.1:9/crm";
            reAuth = error = false;
            JObject result = BsSearch.SearchTerm("Priya Patel", "people-manual", ref message, 7, ref reAuth, ref error);
            Assert.Equal("CONNECTIONERROR", (string)result["d"]["ErrorMessage"]);
            Assert.False(reAuth);
            // Later tests in the shared collection start from the state LogIn sets.
            LogIn();
        }
    }
}
