/*
 * Runs an embedded-browser login in two WebView2 controls and turns the result into application
 * session state. On load both views get the roaming application-data folder as user data and start
 * initializing. When wbOauth is ready it navigates to the SSO address or the console Default.aspx
 * page, and each navigation it starts is checked. A staffing-site landing URL hides wbOauth and
 * sends wbSSOLogin to the console page. Whichever view reaches that page has its body HTML scraped
 * for hidden fields, which fill CoreSettings, drive BsLogin validation and saving, report to the
 * LoginControl, and close the form.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using Microsoft.Web.WebView2.WinForms;

namespace Solveno.Quarino.Bullhorn.Windows
{
    public partial class frmOAuth : Form
    {
        private string ssoLoginAddress = "";
        private bool onceOnly = true;
        /// <summary>
        /// Chooses the "sandbox" rather than the "login" state value in both NavigateToLogins and
        /// LoginToConsole.
        /// </summary>
        private bool isSandoxLogin;
        public bool IsSandboxLogin
        {
            get { return isSandoxLogin; }
            set { isSandoxLogin = value; }
        }
        /// <summary>
        /// Checked before the sandbox flag in NavigateToLogins, so when both are set the SSO
        /// address wins.
        /// </summary>
        private bool isSSOLogin;
        public bool IsSsoLogin
        {
            get { return isSSOLogin; }
            set { isSSOLogin = value; }
        }

        public string SsoLoginAddress
        {
            get { return ssoLoginAddress; }
            set { ssoLoginAddress = value; }
        }

        public frmOAuth()
        {
            this.InitializeComponent(); 
        }

        /// <summary>
        /// ProcessLoginHtml calls LoggedIn and sets lbErrorMessage on this control, so the form
        /// must be built with the LoginControl constructor before any login can finish.
        /// </summary>
        public LoginControl frmLogin;

        public frmOAuth(LoginControl login)
        {
            this.InitializeComponent();
            frmLogin = login;
        }

        /// <summary>
        /// Both views must have CreationProperties set before EnsureCoreWebView2Async runs, because
        /// the user data folder is fixed when the environment is created. The async calls are not
        /// awaited, so all later work happens in the InitializationCompleted handlers.
        /// </summary>
        private void frmOAuth_Load_1(object sender, EventArgs e)
        {

            this.wbSSOLogin.CreationProperties = new Microsoft.Web.WebView2.WinForms.CoreWebView2CreationProperties();
            this.wbSSOLogin.CreationProperties.UserDataFolder =  Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            this.wbOauth.CreationProperties = new Microsoft.Web.WebView2.WinForms.CoreWebView2CreationProperties();
            this.wbOauth.CreationProperties.UserDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
             this.wbSSOLogin.EnsureCoreWebView2Async(null, null);
             this.wbOauth.EnsureCoreWebView2Async(null, null); 
        }

        private void wbOauth_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            LoginToConsole(e.Uri);
        }

        private void LoginToConsole(string url)
        {
            // Either the staffing MainFrame.jsp page or the bare app root, with or without the
            // trailing slash, hands control to the second view. That view then loads the console
            // page, and its DOMContentLoaded handler scrapes the page. This relies on wbSSOLogin
            // having finished initializing, since its CoreWebView2 is used directly.
            if ((url.Contains("MainFrame.jsp") && url.Contains("bullhornstaffing.com")) && onceOnly)
            {
                wbOauth.Visible = false;
                wbSSOLogin.Visible = true;
                if (isSandoxLogin)
                    wbSSOLogin.CoreWebView2.Navigate("https://console.crmconnect.example/bullhorn/Default.aspx?state=sandbox|bhOutlook");
                else
                    wbSSOLogin.CoreWebView2.Navigate("https://console.crmconnect.example/bullhorn/Default.aspx?state=login|bhOutlook");
            }
            if (url == "https://app.bullhornstaffing.com/" || url == "https://app.bullhornstaffing.com")
            {
                wbOauth.Visible = false;
                wbSSOLogin.Visible = true;

                if (isSandoxLogin)
                    wbSSOLogin.CoreWebView2.Navigate("https://console.crmconnect.example/bullhorn/Default.aspx?state=sandbox|bhOutlook");
                else
                    wbSSOLogin.CoreWebView2.Navigate("https://console.crmconnect.example/bullhorn/Default.aspx?state=login|bhOutlook");
            }

        }
        private async void CoreWebView2_DOMContentLoaded(object sender, Microsoft.Web.WebView2.Core.CoreWebView2DOMContentLoadedEventArgs e)
        {
            // The comparison ignores case, so the page path may arrive as "Default.aspx" or
            // "default.aspx".
            if ( wbSSOLogin.Source.AbsoluteUri.IndexOf("https://console.crmconnect.example/bullhorn/default.aspx", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // ExecuteScriptAsync returns the script result JSON-encoded, so the HTML arrives
                // as a quoted string with escaped quotes and control characters.
                var data = await this.wbSSOLogin.CoreWebView2.ExecuteScriptAsync("document.body.outerHTML");
                ProcessLoginHtml(data);
            }
            
        }
        private void ProcessLoginHtml(string html)
        {
            if (!string.IsNullOrEmpty(html))
            {
                 // Turns the JSON escapes such as \" back into plain quotes so the attribute
                 // patterns in GetElementFromHtmlValue can match.
                 html = Regex.Unescape(html);
            }
            var stdWebServiceControl = GetElementFromHtmlValue("hdWebUserId", html);
            var sessionCodecontrol = GetElementFromHtmlValue("hdSessionCodeOutlook", html);
            var crmId = GetElementFromHtmlValue("hdcrmId", html);
            var crmUrl = GetElementFromHtmlValue("hdcrmurl", html);
            var Firstname = GetElementFromHtmlValue("hdfirstname", html);
            var sname = GetElementFromHtmlValue("hdsurname", html);
            var chromLic = GetElementFromHtmlValue("hdebstachromelicence", html);
            var bundlelic = GetElementFromHtmlValue("hdebstabundlelicence", html);
            var bundlealllic = GetElementFromHtmlValue("hdebstabundlealllicence", html);
            var wordchromlic = GetElementFromHtmlValue("hdsynolorchromelicence", html);
            // A page without a hdWebUserId value is ignored and the form stays open, so
            // intermediate loads of the console page do nothing.
            if (stdWebServiceControl.Length != 0)
            {
                CoreSettings.UserJObject = (new JObject(new JProperty("d", new JObject(new JProperty("Firstname", Firstname))))).ToString();
                // new Guid throws if a field is empty or not a GUID, so the session, user and CRM
                // fields must all be present once the web user id is.
                CoreSettings.SessionId = new Guid(sessionCodecontrol);
                CoreSettings.WebUserId = new Guid(stdWebServiceControl);
                CoreSettings.CrmId = new Guid(crmId);
                CoreSettings.LoggedIn = true;
                bool reAuth = false;
                // reAuth is set through the ref argument; when it comes back true, validation and
                // saving are skipped and only the retry message is shown.
                BsLogin.GetLayoutManager(ref reAuth);
                
                if (!reAuth)
                {
                    if (BsLogin.ValidateSession())
                    {
                        BsLogin.SaveSettings();
                        frmLogin.LoggedIn();
                    }
                    else
                    {
                        BsLogin.LogOutWithoutCurrentControl();
                        BsLogin.SaveSettings();
                        CoreSettings.LoggedIn = false;
                        frmLogin.lbErrorMessage.Text = "Error: Could not login, please try again";
                    }
                }
                else
                {
                    frmLogin.lbErrorMessage.Text = "Please try again";
                }
                // Reached on success, failed validation and reAuth alike, so the form closes after
                // any page that carried a web user id.
                Close();
            }
        }

        private string GetElementFromHtmlValue(string contentElement, string html)
        {
            string result = "";
            // For contentElement "hdcrmId" the pattern matches id="hdcrmId" value="…" and captures
            // the value. Because Multiline leaves '.' unable to cross a newline, the greedy group
            // stops at the last quote on that line. An element with no match yields "".
            var hdWebUserIdreg = "id=\"" + contentElement + "\"\\svalue=\"(?<id>.*)\"";
            var extractUserNameReg = new Regex(hdWebUserIdreg, RegexOptions.IgnoreCase | RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            var extractUserNameMatch = extractUserNameReg.Match(html);

            if (extractUserNameMatch.Success)
            {
                result = extractUserNameMatch.Groups["id"].Value;
            }
            return result;
        }

        /// <summary>
        /// Called only once CoreWebView2 exists. When IsSsoLogin is set it navigates to
        /// SsoLoginAddress as given, even when that is still the empty default.
        /// </summary>
        private void NavigateToLogins()
        {
            
            if (isSSOLogin)
            {
                wbOauth.CoreWebView2.Navigate(SsoLoginAddress);
            }
            else if (isSandoxLogin)
            {
                wbOauth.CoreWebView2.Navigate("https://console.crmconnect.example/bullhorn/Default.aspx?state=sandbox|bhOutlook");
            }
            else 
            {
                wbOauth.CoreWebView2.Navigate("https://console.crmconnect.example/bullhorn/Default.aspx?state=login|bhOutlook");

            }
        }
        /// <summary>
        /// The scrape handler is attached before the first navigation so the very first console
        /// page load is seen.
        /// </summary>
        private void wbOauth_CoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
        {
            this.wbOauth.CoreWebView2.DOMContentLoaded += CoreWebView2_DOMContentLoaded1;
            NavigateToLogins();
        }

        private async void CoreWebView2_DOMContentLoaded1(object sender, Microsoft.Web.WebView2.Core.CoreWebView2DOMContentLoadedEventArgs e)
        {
            if (wbOauth.Source.AbsoluteUri.IndexOf("https://console.crmconnect.example/bullhorn/default.aspx", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var data = await this.wbOauth.CoreWebView2.ExecuteScriptAsync("document.body.outerHTML");
                ProcessLoginHtml(data);
            }
        }

        /// <summary>
        /// This view only subscribes here; it navigates when LoginToConsole sends it to the console
        /// page.
        /// </summary>
        private void wbSSOLogin_CoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
        {
            this.wbSSOLogin.CoreWebView2.DOMContentLoaded += CoreWebView2_DOMContentLoaded;
        }
    }
}
