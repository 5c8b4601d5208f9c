/*
 * Lets the user write a note against the current entity, pick a note type and, for companies, a
 * contact, tick related jobs, and then save it through BsEntity. FormLoad fills the note types
 * from the layout JSON in CoreSettings, starts a background job search that fills stackPanel1 with
 * checkboxes, and for companies starts a background contact load into cboContact. Both workers
 * hand a [reply, loggedOut, hasError] array to their completion handlers, which update the UI or
 * report a logout or error. The save controls call SaveInformation, which validates, builds the
 * field list, sends it synchronously and on success raises MovePage with a "Back" PageInformation.
 * EntityId and EntityType must be set before Load, since LoadList calls EntityId.ToString() and
 * the save path calls EntityType.ToLower().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class NoteControl : System.Windows.Forms.UserControl
    {
        public NoteControl()
        {
            InitializeComponent();
        }

        #region Global Variables

        /// <summary>
        /// ID of highlighted record, in page other than detail page
        /// </summary>
        public string EntityId { get; set; }
        /// <summary>
        /// Type of estity highlighted
        /// </summary>
        public string EntityType { get; set; }

        /// <summary>
        /// Sent back as PageInformation.SearchString whenever this control raises MovePage.
        /// </summary>
        public string EntityName { get; set; }
        /// <summary>
        /// Raised with a PageInformation object as the sender argument, not this control.
        /// </summary>
        public event EventHandler MovePage;
        public event EventHandler RevealBox;

        #endregion

        #region Load Information

        /// <summary>
        /// Expects the layout JSON to hold a d.DropDowns array; only the entry whose Name is
        /// "notetype" (any case) is used. Its values become ComboboxItems after a "Please select"
        /// string at index 0, and Validate relies on that placeholder sitting at index 0.
        /// </summary>
        private void loadTypes()
        {
            string strOut;
            strOut = CoreSettings.LayoutManager;
            JObject joBody;
            joBody = JObject.Parse(strOut);//convert the layout to a list of dynamic values
            List<JObject> jsonDropDown = joBody["d"]["DropDowns"].ToObject<List<JObject>>();
            //populate Note type
            foreach (JObject jTemp in jsonDropDown)
            {
                if (jTemp["Name"].ToString().ToLower() == "notetype")
                {
                    List<JObject> tmpJson = jTemp["Values"].ToObject<List<JObject>>();
                    cbNoteTypes.Items.Insert(0, "Please select");
                    foreach (JObject tmpJTemp in tmpJson)
                    {
                        ComboboxItem comboItem = new ComboboxItem();
                        comboItem.Text = tmpJTemp["Name"].ToString();
                        comboItem.Value = tmpJTemp["Value"].ToString();
                        cbNoteTypes.Items.Add(comboItem);

                    }
                    if (CoreSettings.AutoloadCurrentEmail)
                    {
                        // FindString returns the first item whose shown text starts with "email",
                        // ignoring case, or -1, in which case the placeholder is selected.
                        int i = cbNoteTypes.FindString("email");
                        if (i != -1)
                        {
                            cbNoteTypes.SelectedIndex = i;
                        }
                        else
                        {
                            cbNoteTypes.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        cbNoteTypes.SelectedIndex = 0;
                    }

                }

            }
        }
        #endregion

        #region Control Function and delegates

        /// <summary>
        /// Cancel link: raises the Back navigation directly, without the CanSelect check that
        /// TriggerBackFromControl applies.
        /// </summary>
        private void innerButton1_Click(object sender, EventArgs e)
        {

            if (MovePage != null)
            {
                PageInformation pageInfo = new PageInformation();
                pageInfo.ControlType = "Back";
                pageInfo.ResultId = this.EntityId;
                pageInfo.SearchString = this.EntityName;
                MovePage(pageInfo, new EventArgs());

            }
        }


        /// <summary>
        /// Checks run in order and messages accumulate in lbError. The contact check only fails
        /// when the selection is the "Please select" string rather than a ComboboxItem; a null
        /// selection passes. It returns at once, so no other messages are added. Example:
        /// placeholder type and a blank note give "* Type is missing  * Note is missing  ".
        /// </summary>
        private bool Validate()
        {
            bool valid = true;
            lbError.Text = "";
            if (EntityType != null && EntityType.ToLower() == "company" && cboContact.SelectedItem != null && cboContact.SelectedItem.GetType() != typeof(ComboboxItem))
            {
                lbError.Text += "* Contact is missing  ";
                lbError.Visible = true;
                return valid = false;
            };
            if (cbNoteTypes.SelectedIndex <= 0)
            {
                lbError.Text += "* Type is missing  ";
                lbError.Visible = true;
                valid = false;
            }
            if (txtNote.Text.Trim() == "")
            {
                lbError.Text += "* Note is missing  ";
                lbError.Visible = true;
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Both save controls stay disabled for the whole synchronous call and are re-enabled on
        /// every exit path. Returns true whenever validation passed and the request was sent, even
        /// if the server reported an error; returns false on failed validation or logout.
        /// </summary>
        private bool SaveInformation()
        {
            bt_Save.Enabled = false;
            bt_TopSave.Enabled = false;

            if (Validate())
            {

                List<JObject> data = new List<JObject>();
                // The operation sent is fieldName + "AddNote": for example "CandidateAddNote", or
                // "ContactAddNote" for a company with a contact chosen. A company with no
                // ComboboxItem selected keeps "CompanyAddNote" and sends no userID.
                string fieldName = EntityType;
                if (EntityType.ToLower() == "company")
                {
                    if (cboContact.SelectedItem != null && cboContact.SelectedItem.GetType() == typeof(ComboboxItem))
                    {
                        data.Add(BsEntity.GenerateEntityField("userID", ((ComboboxItem)cboContact.SelectedItem).Value?.ToString() ?? "", "", true));
                        fieldName = "Contact";
                    }
                }
                else
                {
                    // Non-company entities send their own id as userID.
                    data.Add(BsEntity.GenerateEntityField("userID", this.EntityId ?? "", "", true));
                }
                if (EntityType.ToLower() == "opportunity")
                {
                    data.Add(BsEntity.GenerateEntityField("oppReference", this.EntityId ?? "", "", true));
                }

                // Validate has rejected index 0, the only string item, so the selection here is
                // one of the ComboboxItems added in loadTypes.
                data.Add(BsEntity.GenerateEntityField("Action", ((ComboboxItem)cbNoteTypes.SelectedItem).Value?.ToString() ?? "", "", false));
                data.Add(BsEntity.GenerateEntityField("Message", txtNote.Text.Trim(), "", false));
                // Local time, formatted with the current culture's default date and time pattern.
                data.Add(BsEntity.GenerateEntityField("TimeStamp", System.DateTime.Now.ToString(), "", true));
                // Adds one jobReference field per ticked checkbox, taking the job id from the Tag
                // set in bgwSearch_RunWorkerCompleted. The exact type comparison skips the "No
                // results" label.
                foreach (Control c in stackPanel1.Controls)
                {

                    if (typeof(CheckBox) == c.GetType())
                    {
                        CheckBox checkBox = ((CheckBox)c);
                        if (checkBox.Checked)
                        {
                            data.Add(BsEntity.GenerateEntityField("jobReference", checkBox.Tag.ToString(), "", false));
                        }
                    }
                }


                bool loggedOut = false;
                bool hasError = false;
                // Runs on the UI thread and blocks it until the reply arrives.
                JObject joReturn = BsEntity.AddEntity(fieldName + "AddNote", data, ref loggedOut, ref hasError);
                if (loggedOut)
                {
                    CheckFormLoggedOut();
                    bt_Save.Enabled = true;
                    bt_TopSave.Enabled = true;
                    return false;
                }

                if (joReturn != null && !hasError)
                {
                    // Navigates back only if the Cancel link can currently be selected.
                    TriggerBackFromControl(innerButton1);
                }
                else
                {
                    lbError.Text = "* Save error, please try again  ";
                    lbError.Visible = true;
                }

                bt_Save.Enabled = true;
                bt_TopSave.Enabled = true;
                return true;
            }

            bt_Save.Enabled = true;
            bt_TopSave.Enabled = true;
            return false;
        }



        #endregion

        #region Load list

        /// <summary>
        /// Types are loaded first so the AutoloadCurrentEmail default selection is in place. The
        /// empty search then starts the job list, and the "+Email" click copies the email body into
        /// the note. The company test here is case-sensitive ("Company"), whereas the save path
        /// compares in lowercase.
        /// </summary>
        private void FormLoad(object sender, EventArgs e)
        {
            loadTypes();
            LoadList("");
            if (CoreSettings.AutoloadCurrentEmail)
            {
                buttonV21.PerformClick();
            }
            if (this.EntityType == "Company" && CoreSettings.DatabaseTypeId != (int)DatabaseType.Culuruware)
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
        /// A call made while a search is still running is dropped, not queued. The spinner stays
        /// visible until the completion handler hides it.
        /// </summary>
        private void LoadList(string searchString)
        {
            if (!bgwSearch.IsBusy)
            {

                object[] o = new object[2];
                o[0] = searchString;
                o[1] = this.EntityId.ToString();
                search_logo.Visible = true;
                bgwSearch.RunWorkerAsync(o);
            }
        }
        private void LoadContacts()
        {
            if (!bgwContacts.IsBusy)
            {

                bgwContacts.RunWorkerAsync(EntityId);
            }
        }

        private void innerButton2_Click(object sender, EventArgs e)
        {
            SaveInformation();
        }

        private void buttonV13_Click(object sender, EventArgs e)
        {
            SaveInformation();
        }

        private void headerLabel1_Click(object sender, EventArgs e)
        {

        }

        #region Search events

        /// <summary>
        /// Runs on the worker thread. Candidate uses ShortlistNoteCandidate with the search text,
        /// Contact uses ShortlistNoteContact with the entity id and the text, and any other type
        /// uses Shortlist with the text alone.
        /// </summary>
        private void bgwSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] o = (object[])e.Argument;
            string searchString = o[0].ToString();
            List<JObject> data = new List<JObject>();
            bool loggedOut = false;
            bool hasError = false;
            string fieldName = "";
            if (EntityType == "Candidate")
            {
                fieldName = "ShortlistNoteCandidate";
                data.Add(BsEntity.GenerateEntityField("searchString", searchString, "", true));
            }
            else if (EntityType == "Contact")
            {
                fieldName = "ShortlistNoteContact";
                data.Add(BsEntity.GenerateEntityField("entityId", o[1].ToString(), "", true));
                data.Add(BsEntity.GenerateEntityField("searchString", searchString, "", true));
            }
            else
            {
                fieldName = "Shortlist";
                data.Add(BsEntity.GenerateEntityField("searchString", searchString, "", true));
            }

            JObject reply = BsEntity.SelectEntity(fieldName, data, ref loggedOut, ref hasError);

            e.Result = new object[] { reply, loggedOut, hasError };

        }

        /// <summary>
        /// The disposal check guards against the control having been closed while the worker ran.
        /// </summary>
        private void bgwSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
            {
                if (e.Error == null && e.Result != null)
                {
                    object[] o = (object[])e.Result;
                    if ((bool)o[1])//is logged out
                    {
                        CheckFormLoggedOut();
                    }
                    else if ((bool)o[2]) //has error
                    {
                        // If the handler is not on the control's thread, the error display is
                        // marshalled through Invoke with SelectErrorCallback.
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
                        JObject j = ((JObject)o[0]);
                        // Each element of d.Values is itself a JSON string holding Name and Id, so
                        // it is parsed separately. The panel is cleared first, so ticks from an
                        // earlier search are lost.
                        List<string> listStrings = j["d"]["Values"].ToObject<List<string>>();
                        stackPanel1.Controls.Clear();
                        foreach (string val in listStrings)
                        {
                            JObject json = JObject.Parse(val);
                            CheckBox cb = new CheckBox();
                            cb.Text = json["Name"].ToString();
                            cb.Tag = json["Id"].ToString();
                            stackPanel1.Controls.Add(cb);
                        }
                        // An empty result leaves a "No results" label so the panel is not blank.
                        if (listStrings.Count == 0)
                        {
                            Label l = new Label();
                            l.Text = "No results";
                            stackPanel1.Controls.Add(l);
                        }

                    }
                    search_logo.Visible = false;
                }
            }
        }
        #endregion

        private void buttonV21_Click(object sender, EventArgs e)
        {
            SaveInformation();
        }


        /// <summary>
        /// Clears the session fields in CoreSettings, then calls SetLoggedOut on the first open
        /// BarDropDownFrm found and stops there.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";


            foreach (Form f in Application.OpenForms)
            {
                if (f is BarDropDownFrm)
                {
                    ((BarDropDownFrm)f).SetLoggedOut();
                    return;
                }
            }
        }

        /// <summary>
        /// The argument is EntityId from LoadContacts; a null id is sent as an empty userID.
        /// </summary>
        private void bgwContacts_DoWork(object sender, DoWorkEventArgs e)
        {

            List<JObject> data = new List<JObject>();
            data.Add(BsEntity.GenerateEntityField("userID", (string)e.Argument ?? "", "", true));
            bool loggedOut = false;
            bool hasError = false;
            string fieldName = "companyContacts2";
            JObject reply = BsEntity.SelectEntity(fieldName, data, ref loggedOut, ref hasError);

            e.Result = new object[] { reply, loggedOut, hasError };

        }

        private void bgwContacts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
            {
                if (e.Error == null && e.Result != null)
                {
                    object[] o = (object[])e.Result;
                    if ((bool)o[1])//is logged out
                    {
                        CheckFormLoggedOut();
                    }
                    else if ((bool)o[2]) //has error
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
                        JObject j = ((JObject)o[0]);
                        List<string> listStrings = j["d"]["Values"].ToObject<List<string>>();
                        // Rebuilds the list with a "Please select" string at index 0 and selects
                        // it. Validate treats that string selection as a missing contact.
                        cboContact.Items.Clear();
                        cboContact.Items.Insert(0, "Please select");
                        foreach (string val in listStrings)
                        {
                            JObject json = JObject.Parse(val);
                            ComboboxItem comboItem = new ComboboxItem();
                            comboItem.Text = json["Name"].ToString();
                            comboItem.Value = json["Id"].ToString();
                            cboContact.Items.Add(comboItem);
                        }
                        cboContact.SelectedIndex = 0;
                    }
                }
            }
        }
        #endregion

        private void accordianHeader1_Load(object sender, EventArgs e)
        {

        }

        private void accordianHeader1_HeaderClicked(object sender, EventArgs e)
        {
            MessageBox.Show("reveal panel...");
            if (!panel1.Visible)
            {
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
        }

        private void SetupAccordian()
        {
        }

        private void buttonV23_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the error text and reruns the job search with the trimmed search text.
        /// </summary>
        private void buttonV23_Click_1(object sender, EventArgs e)
        {
            lbError.Text = "";
            LoadList(txtSearch.Text.Trim());

        }

        /// <summary>
        /// Toggles the jobs panel, which starts hidden.
        /// </summary>
        private void innerButton2_Click_1(object sender, EventArgs e)
        {
            if (!panel1.Visible)
            {
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
        }

        private void innerButton2_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same email-body copy as buttonV21_Click_1.
        /// </summary>
        private void LinkUseEmailText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtNote.Text = CoreSettings.BodyText.Trim().Replace("" + Convert.ToChar(13) + Convert.ToChar(10) + Convert.ToChar(13) + Convert.ToChar(10), "" + Convert.ToChar(13) + Convert.ToChar(10));
        }

        /// <summary>
        /// Same email-body copy as buttonV21_Click_1.
        /// </summary>
        private void bt_AddEmailText_Click(object sender, EventArgs e)
        {
            //the double CR,LF was causing a double space in the note box.
            txtNote.Text = CoreSettings.BodyText.Trim().Replace("" + Convert.ToChar(13) + Convert.ToChar(10) + Convert.ToChar(13) + Convert.ToChar(10), "" + Convert.ToChar(13) + Convert.ToChar(10));

        }

        /// <summary>
        /// After trimming, each non-overlapping CRLF CRLF pair becomes one CRLF, scanning left to
        /// right. Example: "A\r\n\r\n\r\nB" becomes "A\r\n\r\nB", because the scan resumes after
        /// the first match and the remaining single CRLF has no partner.
        /// </summary>
        private void buttonV21_Click_1(object sender, EventArgs e)
        {
            txtNote.Text = CoreSettings.BodyText.Trim().Replace("" + Convert.ToChar(13) + Convert.ToChar(10) + Convert.ToChar(13) + Convert.ToChar(10), "" + Convert.ToChar(13) + Convert.ToChar(10));
        }

        /// <summary>
        /// CanSelect is false when the control, or a parent, is hidden or disabled; in that case no
        /// navigation happens.
        /// </summary>
        private void TriggerBackFromControl(Control clickControl)
        {
            if (clickControl.CanSelect)
            {

                if (MovePage != null)
                {
                    PageInformation pageInfo = new PageInformation();
                    pageInfo.ControlType = "Back";
                    pageInfo.ResultId = this.EntityId;
                    pageInfo.SearchString = this.EntityName;
                    MovePage(pageInfo, new EventArgs());
                }
            }
        }


        /// <summary>
        /// Used with Invoke so both worker completion handlers can show the load error on the UI
        /// thread.
        /// </summary>
        private delegate void SelectErrorCallback();
        /// <summary>
        /// Shared by the job search and contact load paths; it replaces any earlier text in
        /// lbError.
        /// </summary>
        private void SelectEntityError()
        {
            lbError.Text = "* Error loading list, please try again";
            lbError.Visible = true;
        }

    }
}
