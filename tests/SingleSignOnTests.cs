/*
 * Runs the login control's single sign-on buttons, which open frmOAuth modally, against the
 * sign-in pages the test service serves. The click blocks until that window closes, so OpenSignIn
 * starts a WinForms timer first. The timer's ticks run inside the modal loop, look up the open
 * frmOAuth, and close it when the test's watch says so or after 20 seconds. OpenSignIn's result
 * tells whether the window closed on its own.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Xunit;
using static Welmedex.Tests.ServiceFixture;

namespace Welmedex.Tests
{
    /// <summary>
    /// Single sign-on through frmOAuth as the Login page opens it, the sign-in site served by the
    /// service stand-in.
    /// </summary>
    [Collection("service")]
    public class SingleSignOnTests
    {
        /// <summary>
        /// Clicks the button that opens frmOAuth modally; watch runs on each tick while it is open
        /// and says when to close it. Returns whether frmOAuth closed itself.
        /// </summary>
        private static bool OpenSignIn(LoginControl page, string button, Func<frmOAuth, bool> watch)
        {
            // Records that the timer closed the window, so the caller can tell this apart from
            // frmOAuth closing itself.
            bool closedByTest = false;
            DateTime end = DateTime.Now.AddSeconds(20);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var sso = Application.OpenForms.OfType<frmOAuth>().FirstOrDefault();
                // The deadline is checked only once frmOAuth is open; ticks that come before it
                // appears do nothing.
                if (sso != null && (watch(sso) || DateTime.Now > end))
                {
                    closedByTest = true;
                    sso.Close();
                }
            };
            timer.Start();
            // This call returns only when the modal frmOAuth closes, and the timer keeps ticking
            // inside that loop.
            Click(Find<Control>(page, button));
            timer.Stop();
            return !closedByTest;
        }

        private static LoginControl LoginPage(out Form form)
        {
            // LoggedIn is cleared first because other tests in the collection leave it set through
            // LogIn, and the asserts below check that it stays false.
            CoreSettings.LoggedIn = false;
            var page = new LoginControl();
            form = new Form();
            form.Controls.Add(page);
            form.Show();
            return page;
        }

        [Fact]
        public void TheSignInCompletesAndTheLicenceCheckRefusesIt()
        {
            bool loggedIn = false;
            LoginControl page = LoginPage(out Form form);
            page.UserLoggedIn += (s, e) => loggedIn = true;

            // The watch never asks to close, so true means the flow ended by itself; the licence
            // check then refuses the log-in with a generic error.
            Assert.True(OpenSignIn(page, "btnOAuth", sso => false));

            Assert.Equal("Error: Could not login, please try again", page.lbErrorMessage.Text);
            Assert.False(CoreSettings.LoggedIn);
            Assert.False(loggedIn);
            form.Close();
        }

        [Fact]
        public void APageWithoutTheUserIdLeavesTheWindowOpen()
        {
            LoginControl page = LoginPage(out Form form);
            // The state parameter of this address carries no user id, so the page loads but gives
            // frmOAuth nothing to finish with.
            Find<TextBox>(page, "txt_SSOAddress").Text = "https://console.crmconnect.example/bullhorn/Default.aspx?state=none";
            DateTime? loaded = null;

            bool closedItself = OpenSignIn(page, "bt_LoginSSO", sso =>
            {
                Uri source = Find<WebView2>(sso, "wbOauth").Source;
                // loaded is stamped on the first tick where the WebView2 source contains this
                // path, matched without regard to case. The watch closes the window two seconds
                // later, which gives frmOAuth time to close itself first if it does.
                if (loaded == null && source != null && source.AbsoluteUri.IndexOf("/bullhorn/default.aspx", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    loaded = DateTime.Now;
                }
                return loaded != null && DateTime.Now > loaded.Value.AddSeconds(2);
            });

            // loaded shows that the page really loaded, and closedItself false shows that the
            // test, not frmOAuth, closed the window.
            Assert.NotNull(loaded);
            Assert.False(closedItself);
            Assert.False(CoreSettings.LoggedIn);
            form.Close();
        }
    }
}
