/*
 * Shows distribution lists as checkboxes and adds the current record, or a chosen contact when the
 * record is a company, to each checked list. On load, one background worker searches for lists
 * and, for companies only, a second worker fetches the company's contacts; both call
 * BsEntity.SelectEntity off the UI thread and return an object array of response, reAuth flag and
 * failure flag, which the completion handlers read by index in that order. Saving runs directly in
 * the click handler, with one AddEntity call per checked box, and on success raises MovePage with
 * a "Back" PageInformation. A true reAuth flag from any call clears the shared CoreSettings login
 * state and tells the first open BarDropDownFrm to show the logged-out state.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Properties;
using Solveno.Quarino.StdWindowControls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class DistributionListControl : UserControl
    {
        /// <summary>
        /// Used as the memberId when saving a non-company record, as the userID for the contact
        /// lookup, and as ResultId when going back, so it must be set before Load fires.
        /// </summary>
        public string EntityId { get; set; }
        /// <summary>
        /// Load compares this exactly with "Company", while SaveInformation lowercases it first
        /// before comparing with "company".
        /// </summary>
        public string EntityType { get; set; }
        public string EntityName { get; set; }

        /// <summary>
        /// Handlers receive a PageInformation as the sender argument, not this control, so they
        /// must cast sender to read the target page.
        /// </summary>
        public event EventHandler MovePage;

        public DistributionListControl()
        {
            InitializeComponent();
        }

        private void DistributionListControl_Load(object sender, EventArgs e)
        {
            // An empty search string is sent on first display; the search and contact workers then
            // run concurrently.
            LoadList("");

            if (EntityType == "Company")
            {
                lblContact.Visible = true;
                cboContact.Visible = true;
                LoadContacts();
            }
            else
            {
                lblContact.Visible = false;
                cboContact.Visible = false;
            }
        }

        /// <summary>
        /// The IsBusy guard drops a second request while one is running instead of queuing it,
        /// because RunWorkerAsync throws on a busy worker.
        /// </summary>
        private void LoadContacts()
        {
            if (!bgwContacts.IsBusy)
            {
                bgwContacts.RunWorkerAsync(EntityId);
            }
        }

        private void LoadList(string searchString)
        {
            if (!this.bgwSearch.IsBusy)
            {
                // The spinner is shown only when a search actually starts, and
                // bgwSearch_RunWorkerCompleted hides it again once a result arrives.
                this.search_logo.Visible = true;
                this.bgwSearch.RunWorkerAsync(searchString);
            }
        }

        /// <summary>
        /// Builds the same Back page information as TriggerBackFromControl but without the
        /// CanSelect check.
        /// </summary>
        private void innerButton1_Click(object sender, EventArgs e) // cancel
        {
            if (MovePage != null)
            {
                PageInformation res = new PageInformation();
                res.ControlType = "Back";
                res.ResultId = this.EntityId;
                res.SearchString = this.EntityName;
                this.MovePage(res, new EventArgs());
            }
        }

        private void innerButton2_Click(object sender, EventArgs e) // save
        {
            SaveInformation();
        }

        /// <summary>
        /// Both Save controls stay disabled while the lists are added one by one; every exit path
        /// except the re-authentication one enables them again.
        /// </summary>
        private void SaveInformation()
        {
            bt_Save.Enabled = false;
            bt_topButton.Enabled = false;

            List<JObject> fields = new List<JObject>();
            bool isSaved = false;
            int numSelected = 0;
            foreach (Control item in stackPanel1.Controls)
            {
                // The exact type test means only the list checkboxes count; the "No results" Label
                // added by the search handler is skipped.
                if (typeof(CheckBox) == item.GetType())
                {
                    CheckBox chk = (CheckBox)item;

                    // This check runs at the first checkbox found, before its Checked state is
                    // read, so a company with no contact chosen is blocked even when no list is
                    // ticked. Index 0 is the "Please select" placeholder and -1 means nothing is
                    // selected.
                    if (cboContact.Visible && cboContact.SelectedIndex <= 0)
                    {
                        lbError.Text = "* Please select a contact" + Environment.NewLine;
                        lbError.Visible = true;
                        bt_Save.Enabled = true;
                        bt_topButton.Enabled = true;

                        return;
                    }
                    if (chk.Checked)
                    {
                        numSelected += 1;
                        // The field list is rebuilt for each checked box, so every AddEntity call
                        // carries exactly one memberId and one listId.
                        fields = new List<JObject>();

                        if (EntityType.ToLower() == "company")
                        {
                            fields.Add(BsEntity.GenerateEntityField("memberId", ((ComboboxItem)cboContact.SelectedItem).Value?.ToString() ?? "", "", true, ""));
                        }
                        else
                        {
                            fields.Add(BsEntity.GenerateEntityField("memberId", EntityId ?? "", "", true, ""));
                        }
                        // Tag holds the list Id string set in bgwSearch_RunWorkerCompleted.
                        fields.Add(BsEntity.GenerateEntityField("listId", chk.Tag.ToString() ?? "", "", false, ""));
                        bool reAuth = false;
                        bool isfailed = false;
                        JObject buJson = BsEntity.AddEntity("AddDistributionListMember", fields, ref reAuth, ref isfailed);
                        // A true reAuth is treated as an expired session. The method
                        // leaves at once with both Save controls still disabled, and lists added
                        // earlier in this loop stay added.
                        if (reAuth == true)
                        {
                            CheckFormLoggedOut();
                            return;
                        }
                        // isSaved can only become true on the first checked list and stays true
                        // while later calls succeed. Example with three ticked lists: success,
                        // failure, success gives true, then false, then false, because the third
                        // call has neither isSaved nor numSelected == 1.
                        if (buJson != null && isfailed == false && (isSaved || numSelected == 1))
                        {
                            isSaved = true;
                        }
                        else
                        {
                            // A failure on any list leaves isSaved false, so the message after the
                            // loop reports it.
                            isSaved = false;
                        }
                    }
                }
            }
            // Three outcomes: at least one list with every call succeeding navigates back, any
            // failure shows a save error, and no ticked list asks for a selection.
            if (numSelected > 0)
            {
                if (isSaved)
                {
                    // The Cancel link is passed only so its CanSelect state decides whether
                    // navigation happens.
                    TriggerBackFromControl(innerButton1);
                }
                else
                {
                    lbError.Text = "* Save error, please try again" + Environment.NewLine;
                    lbError.Visible = true;
                }
            }
            else
            {
                lbError.Text = "* Please select a list" + Environment.NewLine;
                lbError.Visible = true;
            }

            bt_Save.Enabled = true;
            bt_topButton.Enabled = true;
        }

        #region search button

        private void buttonV11_Click(object sender, EventArgs e) // search
        {
            LoadList(txtSearch.Text);
        }

        #endregion search button

        #region load button

        private void buttonV12_Click(object sender, EventArgs e) //load
        {
            LoadList("%");
        }

        #endregion load button

        #region worker thread stuffs

        /// <summary>
        /// Runs on a worker thread and touches no controls; everything goes back through e.Result.
        /// </summary>
        private void bgwContacts_DoWork(object sender, DoWorkEventArgs e)
        {
            //variables
            string id = (string)e.Argument;

            //BH Stuff
            List<JObject> fields = new List<JObject>();
            fields.Add(BsEntity.GenerateEntityField("userID", id ?? "", "", true, ""));
            bool reAuth = false;
            bool isfailed = false;
            JObject companyContacts = BsEntity.SelectEntity("companyContacts2", fields, ref reAuth, ref isfailed);
            e.Result = new object[] { companyContacts, reAuth, isfailed };
        }

        private void bgwContacts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.Disposing || this.IsDisposed)
            {
                //do nothng
            }
            else
            {
                if (e.Error == null && e.Result != null)
                {
                    object[] objResults = (object[])e.Result;
                    // The reAuth flag at index 1 is tested before the failure flag at index 2, so
                    // a logout takes precedence over the error message.
                    if ((bool)objResults[1])
                    {
                        CheckFormLoggedOut();
                        return;
                    }
                    if ((bool)objResults[2])
                    {
                        // BackgroundWorker raises this event on the context that started it, so
                        // from the UI thread InvokeRequired is normally false; the Invoke branch
                        // covers a start from another thread.
                        if (lbError.InvokeRequired)
                        {
                            SelectErrorCallback d = new SelectErrorCallback(SelectEntityError);
                            this.Invoke(d);
                        }
                        else
                        {
                            SelectEntityError();
                        }
                    }
                    else
                    {
                        // The response keeps its rows under d.Values as JSON strings, each parsed
                        // for its Name and Id properties.
                        List<string> items = ((JObject)objResults[0])["d"]["Values"].ToObject<List<string>>();
                        cboContact.Items.Clear();
                        // The placeholder sits at index 0, which is why SaveInformation rejects
                        // SelectedIndex <= 0; nothing is selected after filling, so the user must
                        // pick a contact.
                        cboContact.Items.Insert(0, "Please select");
                        foreach (string str in items)
                        {
                            JObject json = JObject.Parse(str);
                            ComboboxItem item = new ComboboxItem();
                            item.Text = json["Name"].ToString();
                            item.Value = json["Id"].ToString();
                            cboContact.Items.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the shared CoreSettings login fields, then notifies only the first BarDropDownFrm
        /// found among the open forms; with none open, only the settings change.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm is BarDropDownFrm)
                {
                    BarDropDownFrm myForm = (BarDropDownFrm)frm;
                    myForm.SetLoggedOut();
                    return;
                }
            }
        }

        /// <summary>
        /// The search string is "" on load, the search box text from the Search button, or "%" from
        /// Load All, and is passed to the service unchanged.
        /// </summary>
        private void bgwSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            //variables
            string searchString = (string)e.Argument;

            //BH Stuff
            List<JObject> fields = new List<JObject>();
            fields.Add(BsEntity.GenerateEntityField("searchString", searchString ?? "", "", true, ""));
            bool reAuth = false;
            bool isfailed = false;
            JObject campaigns = BsEntity.SelectEntity("DistributionList", fields, ref reAuth, ref isfailed);
            e.Result = new object[] { campaigns, reAuth, isfailed };
        }

        private void bgwSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.Disposing || this.IsDisposed)
            {
                //do nothng
            }
            else
            {
                if (e.Error == null && e.Result != null)
                {
                    object[] objResults = (object[])e.Result;
                    if ((bool)objResults[1])
                    {
                        CheckFormLoggedOut();
                        return;
                    }
                    if ((bool)objResults[2])
                    {
                        if (lbError.InvokeRequired)
                        {
                            SelectErrorCallback d = new SelectErrorCallback(SelectEntityError);
                            this.Invoke(d);
                        }
                        else
                        {
                            SelectEntityError();
                        }
                    }
                    else
                    {
                        List<string> items = ((JObject)objResults[0])["d"]["Values"].ToObject<List<string>>();
                        //show results
                        stackPanel1.Controls.Clear();
                        foreach (string str in items)
                        {
                            JObject json = JObject.Parse(str);
                            CheckBox chk = new CheckBox();
                            chk.Text = json["Name"].ToString();
                            chk.Tag = json["Id"].ToString();
                            chk.Margin = new Padding(0, 3, 0, 3);
                            stackPanel1.Controls.Add(chk);
                        }

                        // The placeholder is a Label, not a CheckBox, so the save loop ignores it
                        // and reports "Please select a list".
                        if (items.Count == 0)
                        {
                            Label lblNoResults = new Label();
                            lblNoResults.Text = "No results";
                            stackPanel1.Controls.Add(lblNoResults);
                        }
                    }

                    search_logo.Visible = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Wired to the Search button in the designer.
        /// </summary>
        private void buttonV23_Click(object sender, EventArgs e) // search
        {
            LoadList(txtSearch.Text);
        }

        private void buttonV22_Click(object sender, EventArgs e)
        {
            // Sends "%" rather than the search box text.
            LoadList("%");
        }

        private void buttonV21_Click(object sender, EventArgs e)
        {
            SaveInformation();
        }

        /// <summary>
        /// CanSelect is false when the control is hidden or disabled, and then no navigation is
        /// raised.
        /// </summary>
        private void TriggerBackFromControl(Control clickControl)
        {
            if (clickControl.CanSelect)
            {
                if (MovePage != null)
                {
                    PageInformation res = new PageInformation();
                    res.ControlType = "Back";
                    res.ResultId = this.EntityId;
                    res.SearchString = this.EntityName;
                    this.MovePage(res, new EventArgs());
                }
            }
        }

        private void SelectEntityError()
        {
            // Both workers use this handler, so a failed contact lookup also shows the
            // list-loading message.
            lbError.Text = "* Error loading list, please try again";
            lbError.Visible = true;
        }

        /// <summary>
        /// Matches SelectEntityError so that it can be passed to Control.Invoke.
        /// </summary>
        private delegate void SelectErrorCallback();
    }
}
