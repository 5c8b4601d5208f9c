/*
 * Fetches a company's contacts on a background worker and lists them in a scrolling flow panel.
 * LoadContacts stores the id, entity and label, then starts the worker. DoWork queries only when
 * the entity is "company" and returns the results plus login and search error flags.
 * RunWorkerCompleted either logs the app out, shows an error label, or adds an "Add Contact" line
 * and one line per contact, then raises UpdateCounter with the count. Clicks on any line are
 * forwarded through MoveFromResults with a PageInformation as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;
using Newtonsoft.Json.Linq;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class CompanyContactControl : UserControl
    {
        public CompanyContactControl()
        {
            InitializeComponent();
        }

        public event EventHandler UpdateCounter;

        public string Count { get; set; }

        string MainId { get; set; }
        string MainEntity { get; set; }
        public string EntityLabel { get; set; }

        /// <summary>
        /// The properties are stored before the worker starts because the completion handler reads
        /// MainId and EntityLabel. BackgroundWorker throws if RunWorkerAsync is called again while
        /// a run is still busy.
        /// </summary>
        public void LoadContacts(string mainId, string entityName, string entityLabel)
        {
            MainId = mainId;
            MainEntity = entityName;
            EntityLabel = entityLabel;
            var bgv = new object[] { mainId, entityName, entityLabel };
            bgw_Contacts.RunWorkerAsync(bgv);
        }

        private void bgw_Contacts_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument order is id, entity name, label, matching the array built in
            // LoadContacts.
            var inputVal = (object[])e.Argument;
            var searchValue = inputVal[0].ToString();
            var searchEntity = inputVal[1].ToString();
            var usefulText = inputVal[2].ToString();

            bool loginError = false;
            bool searchError = false;

            JObject searchResults = null;

            // The comparison ignores case, so "Company" also matches. For any other entity,
            // searchResults stays null and both flags stay false, so the completion handler adds
            // nothing.
            if (searchEntity.ToLower() == "company")
            {
                var thesearch = new List<JObject>();
                thesearch.Add(BsEntity.GenerateEntityField("userID", searchValue ?? "", "", true, ""));
                searchResults = BsEntity.SelectEntity("companyContacts", thesearch, ref loginError, ref searchError);
            }
            // The completion handler reads these by position: 0 is the results, 1 is the login
            // error, 2 is the search error.
            e.Result = new object[] { searchResults, loginError, searchError };
        }


        public event EventHandler MoveFromResults;

        /// <summary>
        /// The label is stamped into SearchDisplay only for the "ContactAdd" target. Nothing is
        /// forwarded when no handler is attached.
        /// </summary>
        private void CoreDetails_MovePage(object sender, EventArgs e)
        {
            if (MoveFromResults != null)
            {
                var gh = (PageInformation)sender;
                if (gh.ControlType == "ContactAdd")
                {
                    gh.SearchDisplay = EntityLabel;
                }
                MoveFromResults(gh, new EventArgs());
            }
        }


        /// <summary>
        /// Resets the shared session state to the login screen. Only the first open BarDropDownFrm
        /// is told, because the loop breaks after it.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";

            foreach (Form frmOpen in Application.OpenForms)
            {
                if (frmOpen is BarDropDownFrm)
                {
                    ((BarDropDownFrm)frmOpen).SetLoggedOut();
                    break;
                }
            }
        }

        private void bgw_Contacts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs that finish after disposal, throw, or return no result are dropped without any
            // display.
            if (this.Disposing || this.IsDisposed)
            {
            }
            else if (e.Error != null)
            {
            }
            else if (e.Result == null)
            {
            }
            else
            {
                var lr = (object[])e.Result;
                // A login error is checked before a search error, so when both are set only the
                // logout happens.
                if (((bool)lr[1]))
                {
                    CheckFormLoggedOut();
                }
                else if (((bool)lr[2]))
                {
                    var lErrorMessage = new LabelV1();
                    lErrorMessage.Text = "Error loading contacts, please try again";
                    lErrorMessage.Width = flContacts.Width - 42;
                    flContacts.Controls.Add(lErrorMessage);
                    flContacts.Refresh();
                }
                else
                {
                    var lr0 = (JObject)lr[0];

                    if (lr0 != null)
                    {

                        var nlAdd = new LineAction("Add Contact ", "ContactAdd", MainId, EntityLabel);
                        nlAdd.Width = flContacts.Width - 36;
                        nlAdd.MovePage += new EventHandler(CoreDetails_MovePage);
                        flContacts.Controls.Add(nlAdd);

                        // Each entry of d.Values is a string that holds its own JSON object, so it
                        // is parsed again below to read Name and Id.
                        var aResults = ((JArray)lr0["d"]["Values"]).ToObject<List<string>>();

                        // Layout is suspended so that adding many lines triggers a single relayout
                        // at ResumeLayout.
                        flContacts.SuspendLayout();

                        foreach (var rp in aResults)
                        {
                            var rpObj = JObject.Parse(rp);
                            var n = rpObj["Name"].ToString();
                            var i = rpObj["Id"].ToString();

                            var nl = new LineControl(new PageInformation { ControlType = "Contact", SearchDisplay = n ?? "", ResultId = i });
                            nl.Width = flContacts.Width - 42;
                            nl.ShowIcons = false;
                            nl.UserClicked += new EventHandler(nl_UserClicked);
                            flContacts.Controls.Add(nl);
                        }

                        // For example, three contacts give Count "3", which UpdateCounter passes
                        // as its sender.
                        Count = aResults.Count.ToString() ?? "";
                        flContacts.ResumeLayout();
                        flContacts.Refresh();

                        if (UpdateCounter != null) { UpdateCounter(Count ?? "", e); }
                    }
                }
            }
        }


        /// <summary>
        /// Forwards the clicked line's PageInformation, the one it was built with for that contact.
        /// </summary>
        private void nl_UserClicked(object sender, EventArgs e)
        {
            LineControl rd = (LineControl)sender;
            if (MoveFromResults != null)
            {
                MoveFromResults(rd.LineResult, new EventArgs());
            }
        }
    }
}
