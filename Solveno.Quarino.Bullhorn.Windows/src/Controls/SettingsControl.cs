/*
 * Settings page that shows the layout version, the save folder and a version label, and offers
 * refresh, control panel, logout, Back and help links. Refresh runs the layout fetch on a
 * BackgroundWorker: DoWork stores the re-authentication flag as its result, and the completion
 * handler either shows a message or clears the shared CoreSettings state and puts the drop-down
 * form into its logged-out view. Logout and Back go to the host through the UserLoggedIn and
 * MovePage events, so the host must subscribe for them to have any effect.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class SettingsControl : UserControl
    {
        /// <summary>
        /// Raised with the string "LoggedOut" as sender, so handlers must check the sender rather
        /// than expect this control.
        /// </summary>
        public event EventHandler UserLoggedIn;
        /// <summary>
        /// Raised with a PageInformation object as sender, built in innerButton1_Click.
        /// </summary>
        public event EventHandler MovePage;

        public SettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These four values are copied into the PageInformation on Back, so the host sets them
        /// beforehand; unset ones pass on as null.
        /// </summary>
        public string EntityId { get; set; }
        public string EntityType { get; set; }
        public string EntityName { get; set; }
        public string EntityLink { get; set; }

        #region Events

        private void bt_Refresh_Click(object sender, EventArgs e)
        {
        }
        private void bt_Logout_Click(object sender, EventArgs e)
        {
            BsLogin.Logout();

            if (this.UserLoggedIn != null)
            {
                UserLoggedIn(@"LoggedOut", new EventArgs());
            }
        }
        private void bt_refreshsettings_Click(object sender, EventArgs e)
        {
            var reAuth = false;
            BsLogin.GetLayoutManager(ref reAuth);
        }
        private void SettingsControl_Load(object sender, EventArgs e)
        {
            lbLayoutMngr.Text = CoreSettings.LayoutManagerVersion ?? "";
            // GetSaveDirectoryPath also creates the folder and throws if it cannot, so a failure
            // surfaces from Load.
            lbSavelocation.Text = GetSaveDirectoryPath() ?? "";
            lbVersionSoftware.Text = "1.0.0";
        }

        private void bt_AccessControlPanel_Click(object sender, EventArgs e)
        {
            Process.Start("https://console.welmedex.example");
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException while the worker is running, so a second
        /// click during a refresh is ignored. The loader shown below is hidden again in the
        /// completion handler.
        /// </summary>
        private void buttonV22_Click(object sender, EventArgs e)
        {
            if (bgw_RefreshSettings.IsBusy)
            {
                return;
            }
            pictureBox1.Visible = true;
            lbMessage.Text = "";
            bgw_RefreshSettings.RunWorkerAsync();
        }

        private void buttonV21_Click(object sender, EventArgs e)
        {
            // Concatenating a null WebUserId or SessionId gives an empty u or s value, not an
            // exception.
            Process.Start("https://console.welmedex.example/bubbleentry.aspx?u=" + CoreSettings.WebUserId + "&s=" +
                          CoreSettings.SessionId);
        }

        private void buttonV23_Click(object sender, EventArgs e)
        {
            BsLogin.Logout();

            if (this.UserLoggedIn != null)
            {
                UserLoggedIn(@"LoggedOut", new EventArgs());
            }
        }

        private void headerLabel1_Click(object sender, EventArgs e)
        {
        }

        #endregion

        private void innerButton1_Click(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                // The page object is only built when a listener exists; without one the click does
                // nothing.
                var pageInfo = new PageInformation();
                pageInfo.ControlType = "Back";
                pageInfo.ResultId = this.EntityId;
                pageInfo.SearchString = this.EntityName;
                pageInfo.SearchLink = this.EntityLink;

                this.MovePage(pageInfo, new EventArgs());
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any exception from Process.Start is swallowed, so a failed launch leaves no message.
            try
            {
                Process.Start("https://help.welmedex.example/hc/en-us/sections/202030766-Get-Started-in-Microsoft-Outlook");
            }
            catch (Exception)
            {
            }
        }

        private void bgw_RefreshSettings_DoWork(object sender, DoWorkEventArgs e)
        {
            // The flag starts false and only GetLayoutManager can set it; the worker hands it to
            // the completion handler through e.Result, since DoWork runs off the UI thread.
            var reAuth = false;
            BsLogin.GetLayoutManager(ref reAuth);
            e.Result = reAuth;
        }

        private void bgw_RefreshSettings_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A true result means a new log-in is needed, and that path switches the add-in to
            // the logged-out state instead. Only the false path and a failed fetch hide
            // the loader and show a message.
            if (e.Error != null)
            {
                pictureBox1.Visible = false;
                lbMessage.Text = e.Error.Message;
                return;
            }
            // The cast holds because DoWork sets a bool whenever it finishes without error.
            if ((bool) e.Result)

            {
                CheckFormLoggedOut();
            }
            else

            {
                pictureBox1.Visible = false;
                lbMessage.Text = "Settings Updated";
            }
        }


        /// <summary>
        /// With the config setting present, the cleaned Windows user name is appended directly to
        /// it, so the setting needs its own trailing separator; for example "D:\Saves\" and user
        /// "j.smith" give "D:\Saves\jsmith\". Without it, a folder under the roaming application
        /// data is used.
        /// </summary>
        private static string GetSaveDirectoryPath()
        {
            var foldernm = "welmedexLimited";
            var folderx = foldernm + Path.DirectorySeparatorChar;

            var folder = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);
            var internalIpSaveLocation = ConfigurationManager.AppSettings["welmedexSaveLocation"];
            var path = "";
            if (!string.IsNullOrEmpty(internalIpSaveLocation))
            {
                // User override, put user login Userdata at the end - so multiple accounts can be used

                var userN = Environment.UserName;
                // Only these ten characters are removed; any other character stays in the folder
                // name.
                userN = userN.Replace(@"/", "");
                userN = userN.Replace(@"\", "");
                userN = userN.Replace(@"@", "");
                userN = userN.Replace(@".", "");
                userN = userN.Replace(@",", "");
                userN = userN.Replace(@"?", "");
                userN = userN.Replace(@"$", "");
                userN = userN.Replace(@"£", "");
                userN = userN.Replace(@")", "");
                userN = userN.Replace(@"(", "");


                path = internalIpSaveLocation + userN + Path.DirectorySeparatorChar;


                // A failure to check or create the folder is rethrown as a plain Exception with a
                // fixed message, and the original exception is discarded.
                var directory = new DirectoryInfo(path);
                try
                {
                    if (!directory.Exists)
                    {
                        directory.Create();
                    }
                }
                catch (Exception)
                {
                    throw new Exception(@"Unable to locate Temp directory. Please contact support@welmedex.example");
                }
            }
            else
            {
                // folderx already ends in a separator, so the result keeps a trailing separator
                // like the override path.
                path = Path.Combine(folder, folderx);

                // When AppData resolves to a network share, the same folder under the local
                // application data is used instead.
                if (path.StartsWith(@"\\"))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), folderx);
                }

                var directory = new DirectoryInfo(path);
                try
                {
                    if (!directory.Exists)
                    {
                        directory.Create();
                    }
                }
                catch (Exception)
                {
                    throw new Exception(@"Unable to locate Temp directory. Please contact support@welmedex.example");
                }
            }


            return path;
        }


        private void CheckFormLoggedOut()
        {
            // Resetting the shared state makes Login the current page and clears the remembered
            // entity.
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";
            // Only the first open BarDropDownFrm is switched; if none is open, the state reset
            // above is all that happens.
            foreach (var fNew in Application.OpenForms)
            {
                if (fNew is BarDropDownFrm)
                {
                    ((BarDropDownFrm) fNew).SetLoggedOut();
                    return;
                }
            }
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // As with the other help link, a launch failure is swallowed.
            try
            {
                Process.Start("https://help.welmedex.example/hc/en-us/categories/201284123-Welmedex-for-Bullhorn");
            }
            catch (Exception)
            {
            }
        }
    }
}
