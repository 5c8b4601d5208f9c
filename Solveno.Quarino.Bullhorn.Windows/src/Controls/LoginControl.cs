/*
 * Drives a sign-in panel with a password sign-in, a password reset request, and dialog-based
 * sign-ins for standard, sandbox and single sign-on access. Password sign-in trims the fields and
 * checks them through BsLogin. It then asks BsLogin whether a new log-in is needed and whether the
 * session is valid, and raises UserLoggedIn only when both checks pass. Views are switched by
 * toggling visibility: labelV13_Click enters reset mode, LicenceRequired shows the licence panel,
 * and Reset restores the sign-in fields from either. Each caller decides whether lbErrorMessage is
 * shown.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Properties;
using Solveno.Quarino.Bullhorn.Windows.Controls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    
    public partial class LoginControl : UserControl
    {
        /// <summary>
        /// Raised with the string "LoggedIn" as sender and empty EventArgs, both from LoggedIn and
        /// at the end of a successful RunLogin.
        /// </summary>
        public event EventHandler UserLoggedIn;
         

        /// <summary>
        /// Public, so code outside this control can report a finished sign-in through the same
        /// event; nothing is raised when no handler is attached.
        /// </summary>
        public void LoggedIn()
        {
            if(UserLoggedIn!=null)
            UserLoggedIn.Invoke("LoggedIn", new EventArgs());
        }
        public LoginControl()
        {
           InitializeComponent();
        }

       

        private void bt_login_Click(object sender, EventArgs e)
        {
            RunLogin();
        }

        private void RunLogin()
        {

            if (txt_username.Text.Trim().Length > 5 && txt_password.Text.Trim().Length > 4)
            {
                string message = "";
                bool licExpired = false;
                try
                {
                    if (
                        BsLogin.ValidateUser(txt_username.Text.Trim(), txt_password.Text.Trim(), ref message,
                            ref licExpired))
                    {
                        bool reAuth = false;
                        // The sign-in goes ahead only when no new log-in is asked for. When one is,
                        // only "Please try again" is shown.
                        BsLogin.GetLayoutManager(ref reAuth);
                        if (!reAuth)
                        {
                              BsLogin.SaveSettings();
                            
                            // SaveSettings runs before ValidateSession, so settings are stored
                            // even when the session then fails and LicenceRequired logs the user
                            // out again.
                            if (BsLogin.ValidateSession())
                            {
                                if (UserLoggedIn != null)
                                    UserLoggedIn("LoggedIn", new EventArgs());
                            }
                            else
                            {

                                LicenceRequired();
                                
                            }
                        }
                        else
                        {
                            lbErrorMessage.Text = "Please try again";
                        }

                    }
                    else
                    {
                        // LicenceRequired hides lbErrorMessage, so the text set next stays hidden
                        // until RunReclaim or Back shows the label.
                        if (licExpired) LicenceRequired();

                        lbErrorMessage.Text = message;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from BsLogin is shown as its message, and the view is left in
                    // whatever state it was in.
                    lbErrorMessage.Text = ex.Message ?? "";
                }
            }


        }

        private void txt_password_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the action from the current mode: btLogin is hidden only in reset mode,
            // and there Enter requests the password reset instead.
            if (e.KeyCode == Keys.Return )
            {
                if (btLogin.Visible)
                {
                    RunLogin();
                }
                else
                {
                    RunReclaim();
                }
            }
        }

        private void buttonV21_Click(object sender, EventArgs e)
        {
            RunLogin();
        }

        /// <summary>
        /// Enters reset mode. btReclaim and btLogin share one position, as do lbBack and lbForgot,
        /// so these swaps replace one control with the other in place.
        /// </summary>
        private void labelV13_Click(object sender, EventArgs e)
        {
            txt_password.Visible = false;
            btLogin.Visible = false;
            lbPassword.Visible = false;
            btReclaim.Visible = true;
            lbBack.Visible = true;
            lbForgot.Visible = false;
            lbErrorMessage.Visible = false;

        }

        /// <summary>
        /// Sets the cursor of the whole control, not just the link; MouseLeave puts it back.
        /// </summary>
        private void labelV13_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void labelV13_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void RunReclaim()
        {
            // Uses the same 6-character minimum as sign-in; shorter input is ignored.
            if (txt_username.Text.Trim().Length > 5)
            {
                lbErrorMessage.Text = "";
                try
                {
                    string message = "";
                    BsLogin.ReclaimPassword(txt_username.Text.Trim(), ref message);
                    lbErrorMessage.Text = message;
                    // After the request, the sign-in fields come back with BsLogin's message shown
                    // beneath them.
                    Reset();

                }
                catch (Exception ex)
                {
                    lbErrorMessage.Text = ex.Message ?? "";
                }
                // Shown in both outcomes because reset mode hid the label.
                lbErrorMessage.Visible = true;
            }
        }
        private void btReclaim_Click(object sender, EventArgs e)
        {
            RunReclaim();
        }

        private void lbBack_Click(object sender, EventArgs e)
        {
            Reset();
            lbErrorMessage.Visible = true;
        }

        /// <summary>
        /// Restores sign-in mode from reset mode or from the licence view, but leaves
        /// lbErrorMessage's visibility to the caller.
        /// </summary>
        private void Reset()
        {
            txt_password.Visible = true;
            btLogin.Visible = true;
            lbPassword.Visible = true;
            btReclaim.Visible = false;
            lbBack.Visible = false;
            lbForgot.Visible = true;
            licRequiredPanel.Visible = false;
            licRequiredHeader.Visible = false;
            licRequiredLabel.Visible = false;
            licRequiredMsg.Visible = false;
            licRequiredMsg2.Visible = false;
            lbUsername.Visible = true;
            txt_username.Visible = true;
            btnOAuth.Visible = true;

        }

        /// <summary>
        /// Logs the user out and saves that state. It then hides every sign-in field and fills
        /// panel1 with the licence panel. lbBack stays shown so that Reset can bring the fields
        /// back.
        /// </summary>
        private void LicenceRequired()
        {
            BsLogin.LogOutWithoutCurrentControl();
            BsLogin.SaveSettings();
            CoreSettings.LoggedIn = false;
            txt_password.Visible = false;
            btLogin.Visible = false;
            lbPassword.Visible = false;
            lbBack.Visible = true;
            lbForgot.Visible = false;
            lbErrorMessage.Visible = false;
            lbUsername.Visible = false;
            txt_username.Visible = false;
            btnOAuth.Visible = false;
            licRequiredPanel.Visible = true;
            licRequiredHeader.Visible = true;
            licRequiredLabel.Visible = true;
            licRequiredMsg.Visible = true;
            licRequiredMsg2.Visible = true;
            
        }

        private void licRequiredHeader_Click(object sender, EventArgs e)
        {

        }

        private void lbBack_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void lbBack_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void bt_showWelmedexLogin_Click(object sender, EventArgs e)
        {
            // loginHidePanel starts hidden, so the first click shows the email and password fields
            // and the next click hides them.
            if (!loginHidePanel.Visible)
            {
                loginHidePanel.Visible = true;

            }
            else
            {
                loginHidePanel.Visible = false;
            }
        }

        private void btnOAuth_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal and blocks until the dialog closes.
            frmOAuth frmOAuth = new frmOAuth(this);
            frmOAuth.ShowDialog();
        }

        private void bt_sandboxLogin_Click(object sender, EventArgs e)
        {
            frmOAuth frmOAuth = new frmOAuth(this) {IsSandboxLogin = true};
            frmOAuth.ShowDialog();
        }

        private void linkLabelBlue1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the default mail handler. Any failure to start it is caught and dropped,
                // so the click then does nothing visible.
                Process.Start("mailto:sales@vendor.example");
            }
            catch (Exception)
            {
               
            }
             
        }

        private void labelV12_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("mailto:support@vendor.example");
            }
            catch (Exception)
            {

            }
        }

        private void bt_LoginSSO_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only address opens no dialog and turns the prompt label red
            // instead.
            if (!string.IsNullOrEmpty(txt_SSOAddress.Text.Trim()))
            {
                frmOAuth frmOAuth = new frmOAuth(this)
                {
                    IsSsoLogin = true,
                    SsoLoginAddress = txt_SSOAddress.Text.Trim()
                };
                frmOAuth.ShowDialog();
            }
            else
            {
                lb_EnterSSO.ForeColor = System.Drawing.Color.Red;
            }
            
        }

        private void bt_SingleSignOnStart_Click(object sender, EventArgs e)
        {
            // Only shows the address row at the top of the layout; the sign-in itself starts from
            // bt_LoginSSO.
            pn_SSODetails.Visible = true;
        }
    }
}
