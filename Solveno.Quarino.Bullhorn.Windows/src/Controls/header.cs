using Solveno.Quarino.Bullhorn.Windows.Connectors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class header : UserControl
    {
        /// <summary>The public Move Page event, called when the object is moving between a Composition and a List or a new Search</summary>
        public event EventHandler MovePage;

        /// <summary>The public Refresh Page event, called when the refresh button is clicked</summary>
        public event EventHandler RefreshPage;

        /// <summary>Public Initializer, configures the User Control</summary>        
        public header()
        {
            InitializeComponent();
            BackColor = Color.FromArgb(45, 63, 80);

            // These placeholder strings must match the ones checked in txt_search_Enter and
            // RunSearch and restored in txt_search_Leave.
            if (CoreSettings.DatabaseTypeId == (int)DatabaseType.Culuruware)
            {
                txt_search.Text = "Search Profile...";
            }
            else
            {
                txt_search.Text = "Search Bullhorn...";
            }
        }

        public Button CommandButton
        {
            get { return bt_Search; }
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            RunSearch();                     
        }

        /// <summary>
        /// Searches only when the trimmed text is longer than one character and is not the
        /// placeholder; blank or single-character input does nothing.
        /// </summary>
        private void RunSearch()
        {
            // Call PageMove
            if (txt_search.Text.Trim().Length > 1 && txt_search.Text != "Search Bullhorn..." && txt_search.Text != "Search Profile...")
            {
                // Handlers receive the search through sender as a PageInformation, while the
                // EventArgs carry nothing.
                PageInformation sender = new PageInformation();
                sender.ControlType = "Search";
                sender.SearchString = txt_search.Text.Trim();
                // Both settings receive the same trimmed term.
                CoreSettings.WelcomeActivity_Search = txt_search.Text.Trim();
                CoreSettings.CurrentSearchTerm = txt_search.Text.Trim();

                if (MovePage != null)
                {
                    MovePage(sender, new EventArgs());
                }
            }
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RunSearch();
            }
        }

        private void txt_search_Leave(object sender, System.EventArgs e)
        {
            // Only exactly empty text restores the placeholder; whitespace-only text is left as
            // is.
            if (txt_search.Text == "")
            {
                if (CoreSettings.DatabaseTypeId == (int)DatabaseType.Culuruware)
                {
                    txt_search.Text = "Search Profile...";
                }
                else
                {
                    txt_search.Text = "Search Bullhorn...";
                }
            }

        }

        private void txt_search_Enter(object sender, System.EventArgs e)
        {
            if (txt_search.Text == "Search Bullhorn..." || txt_search.Text == "Search Profile...")
            {
                txt_search.Text = "";
            }
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            if (RefreshPage != null)
            {
            // The sender is an empty string, so handlers cannot tell which header raised it.
            RefreshPage("", new EventArgs());
            }

        }

        private void header_Load(object sender, EventArgs e)
        {

        }

        private void txt_search_Paint(object sender, PaintEventArgs e)
        {

        }

        private void container_txt_search_Paint(object sender, PaintEventArgs e)
        {

        }

        private void bt_search_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
