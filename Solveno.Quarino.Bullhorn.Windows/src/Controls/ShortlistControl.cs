/*
 * A panel for adding one Bullhorn record to shortlists. On load it starts a background search that
 * fills a stack of checkboxes, each tagged with a shortlist id, and fills the status drop-down
 * from the layout settings held in CoreSettings. Saving sends one AddEntity call per ticked
 * checkbox, using the record's id and the chosen status, then either raises MovePage to go back or
 * shows an error in the bottom label. When any call reports reAuth, CheckFormLoggedOut resets the
 * shared CoreSettings session and tells the open drop-down form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class ShortlistControl : UserControl
    {
        /// <summary>
        /// Sent as both userID and candidateId on save, and returned as ResultId when going back.
        /// </summary>
        public string EntityId { get; set; }
        /// <summary>
        /// Must be set before saving: it is lower-cased for the company check and built into the
        /// AddEntity method name.
        /// </summary>
        public string EntityType { get; set; }
        public string EntityName { get; set; }

        /// <summary>
        /// Raised with a PageInformation object as the sender rather than this control, so handlers
        /// read the target page from the sender.
        /// </summary>
        public event EventHandler MovePage;

        public ShortlistControl()
        {
            this.InitializeComponent();
        }

        #region Events

        /// <summary>
        /// The initial search passes an empty string, while the Load All button passes "%".
        /// </summary>
        private void ShortlistControl_Load(object sender, EventArgs e)
        {
            this.LoadList(string.Empty);
            this.loadStatuses();
        }

        /// <summary>
        /// Save Button inside the control has been clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void innerButton2_Click(object sender, EventArgs e)
        {
            this.SaveInformation();
        }

        /// <summary>
        /// Cancel Button inside the control has been clicked
        /// (Close the control).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void innerButton1_Click(object sender, EventArgs e)
        {
            // With no subscriber the cancel link does nothing.
            if (this.MovePage != null)
            {
                var callBackPageInfomation = new PageInformation();
                callBackPageInfomation.ControlType = "Back";
                callBackPageInfomation.ResultId = EntityId;
                callBackPageInfomation.SearchString = EntityName;
                this.MovePage.Invoke(callBackPageInfomation, new System.EventArgs());
            }
        }

        /// <summary>
        /// Search the shortlists
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonV23_Click(object sender, EventArgs e)
        {
            this.LoadList(this.txtSearch.Text);
        }

        /// <summary>
        /// Load all shortlists.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonV22_Click(object sender, EventArgs e)
        {
            this.LoadList("%");
        }

        private void bt_Save_Click(object sender, EventArgs e)
        {
            // The spinner is shown only from this button, not from the header Save link, though
            // both run the same save.
            this.search_logo.Visible = true;
            this.SaveInformation();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Walks the checkboxes built by the search, sends one add call per ticked one, and folds
        /// the results into a single outcome that decides between going back and showing an error.
        /// </summary>
        private void SaveInformation()
        {
            var fieldList = new List<JObject>();

            var isSaved = false;
            var count = 0;
            foreach (Control stackItem in this.stackPanel1.Controls)
            {
                // Exact type match, so the "No results" Label is skipped, and so would be any
                // subclass of CheckBox.
                if (typeof(CheckBox) == stackItem.GetType())
                {
                    var check = (CheckBox)stackItem;
                    // Checked for every checkbox, ticked or not, so a missing status stops the
                    // save before any call is made. Index 0 is the "Please select" entry and -1
                    // means nothing is selected, so both are rejected.
                    if (this.cboContact.Visible && this.cboContact.SelectedIndex <= 0)
                    {
                        this.lbError.Text = "* Please select a status" + Environment.NewLine;
                        this.lbError.Visible = true;
                        this.search_logo.Visible = false;
                        return;
                    }

                    if (check.Checked)
                    {
                        count++;
                        // A fresh list for each ticked box keeps the fields of one call out of the
                        // next.
                        fieldList = new List<JObject>();
                        // Only a company gets the extra memberId field, taken from the Value of
                        // the selected ComboboxItem.
                        switch (this.EntityType.ToLower())
                        {
                            case "company":
                                fieldList.Add(BsEntity.GenerateEntityField("memberId", (((ComboboxItem)this.cboContact.SelectedItem).Value ?? "").ToString(), "", true, ""));
                                break;
                        }

                        fieldList.Add(BsEntity.GenerateEntityField("userID", this.EntityId ?? "", "", false, ""));
                        fieldList.Add(BsEntity.GenerateEntityField("candidateId", this.EntityId ?? "", "", false, ""));
                        // The checkbox Tag holds the shortlist Id that the search stored.
                        fieldList.Add(BsEntity.GenerateEntityField("jobOrderId", check.Tag.ToString() ?? "", "", false, ""));
                        // Sends the string form of the selected item, not its Value.
                        fieldList.Add(BsEntity.GenerateEntityField("jobStatus", this.cboContact.SelectedItem.ToString() ?? "", "", false, ""));

                        var reAuth = false;
                        var hasError = false;

                        // For example, an EntityType of "Candidate" calls
                        // "AddCandidateToShortlist".
                        var resultObject = BsEntity.AddEntity("Add" + this.EntityType + "ToShortlist", fieldList, ref reAuth, ref hasError);

                        // Once any call fails, isSaved stays false, so a single failure shows
                        // the save error instead of going back.
                        if (reAuth)
                        {
                            // reAuth is handled as an expired login, which resets the shared
                            // session state.
                            this.CheckFormLoggedOut();
                            isSaved = false;
                        }
                        else if (resultObject != null && !hasError)
                        {
                            // Worked cases: ticked boxes that succeed, succeed, fail give true,
                            // true, false; fail then succeed gives false, then false, because
                            // count is 2 and isSaved is already false.
                            isSaved = count == 1 || isSaved;
                        }
                        else
                        {
                            isSaved = false;
                        }
                    }
                }
            }

            // A count of zero means no box was ticked, including when the search showed only "No
            // results".
            if (count > 0)
            {
                if (isSaved)
                {
                    TriggerBackFromControl(this.innerButton1);
                }
                else
                {
                    this.lbError.Text = "* Save error, please try again" + Environment.NewLine;
                    this.lbError.Visible = true;
                    this.search_logo.Visible = false;
                }
            }
            else
            {
                this.lbError.Text = "* Please select a vacancy" + Environment.NewLine;
                this.lbError.Visible = true;
                this.search_logo.Visible = false;
            }
            // The early return at the status check does not reach these lines.
            this.bt_Save.Enabled = true;
            this.innerButton2.Enabled = true;
        }

        /// <summary>
        /// A request made while a search is still running is dropped, not queued.
        /// </summary>
        private void LoadList(string searchString)
        {
            if (!this.bgwSearch.IsBusy)
            {
                this.search_logo.Visible = true;
                this.bgwSearch.RunWorkerAsync(searchString);
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it touches no controls and only packs the response and
        /// flags into e.Result.
        /// </summary>
        private void bgwSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            var searchString = (string)e.Argument;
            var fieldList = new List<JObject>();
            fieldList.Add(BsEntity.GenerateEntityField("searchString", searchString ?? "", "", true, ""));

            var reAuth = false;
            var hasError = false;

            var resultObject = BsEntity.SelectEntity("Shortlist", fieldList, ref reAuth, ref hasError);

            // The completed handler reads this array by position: 0 is the response, 1 is
            // reAuth and 2 is hasError, so the order must stay as it is.
            e.Result = new object[] { resultObject, reAuth, hasError };
        }

        private void bgwSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!this.Disposing || !this.IsDisposed)
            {
                // A failed or empty worker result leaves the spinner visible and the list
                // unchanged.
                if (e.Error == null && e.Result != null)
                {
                    var result = (object[])e.Result;
                    // On reAuth this returns before the spinner is hidden.
                    if ((bool)result[1])
                    {
                        this.CheckFormLoggedOut();
                        return;
                    }

                    if ((bool)result[2])
                    {
                        // Marshals the error display onto the control's thread when needed,
                        // through SelectErrorCallback.
                        if (this.lbError.InvokeRequired)
                        {
                            SelectErrorCallback d = new SelectErrorCallback(this.SelectEntityError);
                            this.Invoke(d, new object[] { });
                        }
                        else
                        {
                            this.SelectEntityError();
                        }
                    }
                    else
                    {
                        // The response carries its rows under d.Values as JSON strings, and each
                        // string is parsed again into an object with Name and Id.
                        var resultList = ((JObject)result[0])["d"]["Values"].ToObject<List<string>>();

                        // Clearing drops earlier checkboxes, so ticks from a previous search are
                        // lost.
                        this.stackPanel1.Controls.Clear();
                        this.stackPanel1.AutoScroll = true;

                        foreach (var r in resultList)
                        {
                            var res = JObject.Parse(r);
                            var check = new CheckBox();
                            check.AutoSize = true;
                            check.Width = 550;
                            check.Text = res["Name"].ToString();
                            // Read back on save as the jobOrderId.
                            check.Tag = res["Id"].ToString();
                            check.Margin = new Padding(0, 3, 0, 3);
                            this.stackPanel1.Controls.Add(check);
                        }

                        if (resultList.Count == 0)
                        {
                            var lbl = new Label();
                            lbl.Text = "No results";
                            this.stackPanel1.Controls.Add(lbl);
                        }
                    }
                    this.search_logo.Visible = false;
                }
            }
        }

        #region Contact

        /// <summary>
        /// Looks up contacts for the id passed as the worker argument and returns the same
        /// three-part result as the search.
        /// </summary>
        private void bgwContacts_DoWork(object sender, DoWorkEventArgs e)
        {
            var fieldList = new List<JObject>();
            fieldList.Add(BsEntity.GenerateEntityField("userID", (string)e.Argument ?? "", "", true, ""));

            var reAuth = false;
            var hasError = false;

            var resultObject = BsEntity.SelectEntity("companyContacts2", fieldList, ref reAuth, ref hasError);

            e.Result = new object[] { resultObject, reAuth, hasError };
        }

        private void bgwContacts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!this.Disposing || !this.IsDisposed)
            {
                if (e.Error == null && e.Result != null)
                {
                    var result = (object[])e.Result;
                    if ((bool)result[1])
                    {
                        this.CheckFormLoggedOut();
                        return;
                    }

                    if ((bool)result[2])
                    {
                        if (this.lbError.InvokeRequired)
                        {
                            SelectErrorCallback d = new SelectErrorCallback(this.SelectEntityError);
                            this.Invoke(d, new object[] { });
                        }
                        else
                        {
                            this.SelectEntityError();
                        }
                        return;
                    }
                    // Rebuilds the drop-down from scratch with "Please select" at index 0, so the
                    // save check still rejects an unchosen contact.
                    var resultList = ((JObject)result[0])["d"]["Values"].ToObject<List<string>>();
                    this.cboContact.Items.Clear();
                    this.cboContact.Items.Insert(0, "Please select");
                    foreach (var r in resultList)
                    {
                        var res = JObject.Parse(r);

                        var comboboxitem = new ComboboxItem();
                        comboboxitem.Text = res["Name"].ToString();
                        comboboxitem.Value = res["Id"].ToString();
                        this.cboContact.Items.Add(comboboxitem);
                    }
                    this.cboContact.SelectedIndex = 0;
                }
            }
        }

        #endregion Contact

        #region Project/Status

        /// <summary>
        /// Fills the status drop-down from the DropDowns section of the cached layout JSON, with no
        /// server call.
        /// </summary>
        private void loadStatuses()
        {
            var layoutDropDowns = JObject.Parse(CoreSettings.LayoutManager)["d"]["DropDowns"];
            var layoutList = layoutDropDowns.ToObject<List<JObject>>();
            foreach (var m in layoutList)
            {
                // Compared in lower case, so "JobStatus" and "jobstatus" both match. If no entry
                // matches, the combo stays empty and its index stays -1.
                if (m["Name"].ToString().ToLower() == "jobstatus")
                {
                    var Statuses = m["Values"].ToObject<List<JObject>>();
                    // Each matching entry inserts its own "Please select" at the top.
                    this.cboContact.Items.Insert(0, "Please select");
                    foreach (var s in Statuses)
                    {
                        var status = new ComboboxItem();
                        status.Text = s["Name"].ToString();
                        status.Value = s["Value"].ToString();
                        this.cboContact.Items.Add(status);
                    }
                    this.cboContact.SelectedIndex = 0;
                }
            }
        }

        #endregion Project/Status

        #endregion Methods

        #region Common Methods
        /// <summary>
        /// Clears the shared login state in CoreSettings so the app returns to the login view.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";
            // Only the first open BarDropDownFrm is told about the logout.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is BarDropDownFrm)
                {
                    ((BarDropDownFrm)frm).SetLoggedOut();
                    break;
                }
            }
        }

        /// <summary>
        /// Sends a "Back" page request to the control that called this one.
        /// </summary>
        /// <param name="clickControl"></param>
        private void TriggerBackFromControl(Control clickControl)
        {
            // CanSelect is false when the cancel link or any of its parents is hidden or disabled,
            // and then a successful save does not navigate back.
            if (clickControl.CanSelect)
            {
                if (this.MovePage != null)
                {
                    var callBackPageInfomation = new PageInformation();
                    callBackPageInfomation.ControlType = "Back";
                    callBackPageInfomation.ResultId = this.EntityId;
                    callBackPageInfomation.SearchString = this.EntityName;
                    this.MovePage.Invoke(callBackPageInfomation, new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// Lets SelectEntityError be passed to Invoke from the worker completion handlers.
        /// </summary>
        private delegate void SelectErrorCallback();

        /// <summary>
        /// Unlike the save errors, this leaves the spinner as it is. The search handler hides it
        /// afterwards.
        /// </summary>
        private void SelectEntityError()
        {
            this.lbError.Text = "* Error loading list, please try again";
            this.lbError.Visible = true;
        }
        #endregion
    }
}
