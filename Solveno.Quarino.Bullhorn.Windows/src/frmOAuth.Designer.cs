namespace Solveno.Quarino.Bullhorn.Windows
{
    partial class frmOAuth
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wbOauth = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.wbSSOLogin = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.wbOauth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbSSOLogin)).BeginInit();
            this.SuspendLayout();
            // 
            // wbOauth
            // 
            this.wbOauth.AllowExternalDrop = true;
            this.wbOauth.CreationProperties = null;
            this.wbOauth.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wbOauth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbOauth.Location = new System.Drawing.Point(0, 0);
            this.wbOauth.Name = "wbOauth";
            this.wbOauth.Size = new System.Drawing.Size(696, 562);
            this.wbOauth.TabIndex = 0;
            this.wbOauth.ZoomFactor = 1D;
            this.wbOauth.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.wbOauth_CoreWebView2InitializationCompleted);
            this.wbOauth.NavigationStarting += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs>(this.wbOauth_NavigationStarting);
            // 
            // wbSSOLogin
            // 
            this.wbSSOLogin.AllowExternalDrop = true;
            this.wbSSOLogin.CreationProperties = null;
            this.wbSSOLogin.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wbSSOLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbSSOLogin.Location = new System.Drawing.Point(0, 0);
            this.wbSSOLogin.Name = "wbSSOLogin";
            this.wbSSOLogin.Size = new System.Drawing.Size(696, 562);
            this.wbSSOLogin.TabIndex = 1;
            this.wbSSOLogin.ZoomFactor = 1D;
            this.wbSSOLogin.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.wbSSOLogin_CoreWebView2InitializationCompleted);
            // 
            // frmOAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 562);
            this.Controls.Add(this.wbOauth);
            this.Controls.Add(this.wbSSOLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOAuth";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CrmConnect Login v2";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmOAuth_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.wbOauth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbSSOLogin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Web.WebView2.WinForms.WebView2 wbOauth;
        private Microsoft.Web.WebView2.WinForms.WebView2 wbSSOLogin;
    }
}
