/*
 * Lists the tasks attached to one record. LoadTasks stores the record id, entity and label, then a
 * BackgroundWorker queries BsEntity for the matching tasks off the UI thread. On completion, the
 * panel gets an Add Task row followed by one NoteLine for each returned task, and the task count
 * is published as Count and through UpdateCounter. A lost login resets the shared CoreSettings
 * session and tells the open BarDropDownFrm, while a failed query appends an error label.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Solveno.Quarino.StdWindowControls;
using Microsoft.Web.WebView2.WinForms;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class CoreTaskControl : UserControl
    {
        /// <summary>
        /// MainId, MainEntity and EntityLabel are kept from LoadTasks and used to build the Add
        /// Task row when results arrive.
        /// </summary>
        private string MainId { get; set; }
        private string MainEntity { get; set; }
        private string EntityLabel { get; set; }
        /// <summary>
        /// This is a public delegate property rather than an event, so callers assign or combine it
        /// directly. It receives PageInformation senders from the Add Task row.
        /// </summary>
        public EventHandler MovePage { get; set; }

        public event EventHandler UpdateCounter;

        /// <summary>
        /// Text form of the task count, with a + suffix when more tasks came back than
        /// CoreSettings.NoteTaskMaxDisplayCount. It is set only after a successful load.
        /// </summary>
        public string Count { get; set; }

        public CoreTaskControl()
        {
            InitializeComponent();
        }

        public void LoadTasks(string mainId, string entityName, string entityLabel)
        {
            MainId = mainId;
            MainEntity = entityName;
            EntityLabel = entityLabel;

            object[] objArry = new object[3];
            objArry[0] = mainId;
            objArry[1] = entityName;
            objArry[2] = entityLabel;
            // RunWorkerAsync throws if the worker is still running from an earlier call.
            bgw_TaskControl.RunWorkerAsync(objArry);
        }

        private void bgw_TaskControl_DoWork(object sender, DoWorkEventArgs e)
        {
            JObject retObject = null;
            object[] objArry = (object[])e.Argument;

            string id = objArry[0].ToString();
            string entityName = objArry[1].ToString();

            bool error = false;
            bool reAuth = false;

            // Each known entity, compared ignoring case, maps to its own tasks query with a single
            // userID criterion. Any other entity leaves retObject null, so the completion handler
            // adds nothing.
            if (entityName.ToLower() == "contact")
            {
                List<JObject> fields = new List<JObject>();
                fields.Add(BsEntity.GenerateEntityField("userID", id ?? "", "", true, ""));

                retObject = BsEntity.SelectEntity("contacttasks",
                                                  fields, ref reAuth, ref error);
            }
            if (entityName.ToLower() == "candidate")
            {
                List<JObject> fields = new List<JObject>();
                fields.Add(BsEntity.GenerateEntityField("userID", id ?? "", "", true, ""));

                retObject = BsEntity.SelectEntity("candidatetasks",
                                                  fields, ref reAuth, ref error);
            }
            if (entityName.ToLower() == "company")
            {
                List<JObject> fields = new List<JObject>();
                fields.Add(BsEntity.GenerateEntityField("userID", id ?? "", "", true, ""));

                retObject = BsEntity.SelectEntity("companytasks",
                                                  fields, ref reAuth, ref error);
            }
            if (entityName.ToLower() == "lead")
            {
                List<JObject> fields = new List<JObject>();
                fields.Add(BsEntity.GenerateEntityField("userID", id ?? "", "", true, ""));

                retObject = BsEntity.SelectEntity("leadtasks",
                                                  fields, ref reAuth, ref error);
            }
            if (entityName.ToLower() == "opportunity")
            {
                List<JObject> fields = new List<JObject>();
                fields.Add(BsEntity.GenerateEntityField("userID", id ?? "", "", true, ""));

                retObject = BsEntity.SelectEntity("opportunitytasks",
                                                  fields, ref reAuth, ref error);
            }

            object[] retArray = new object[3];
            retArray[0] = retObject;
            retArray[1] = reAuth;
            retArray[2] = error;
            e.Result = retArray;
        }

        private void CheckFormLoggedOut()
        {
            //Login form has lost authentication
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";

            // Only the first open BarDropDownFrm is told to show the logged-out state.
            foreach (Form f in Application.OpenForms)
            {
                if (f is BarDropDownFrm)
                {
                    BarDropDownFrm frm = (BarDropDownFrm)f;
                    frm.SetLoggedOut();
                    return;
                }
            }
        }

        private void CoreDetails_MovePage(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pgInfo = (PageInformation)sender;
                MovePage(pgInfo, new EventArgs());
            }
        }

        private void bgw_TaskControl_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!(this.Disposing || this.IsDisposed))
            {
                if ((e.Error == null) && (e.Result != null))
                {
                    object[] retArr = (object[])e.Result;
                    if ((bool)retArr[1])
                    {
                        this.CheckFormLoggedOut();
                        return;
                    }
                    // On error, the label is appended after any existing rows rather than
                    // replacing them, and Count is left unchanged.
                    if ((bool)retArr[2])
                    {
                        LabelV1 errorLabel = new LabelV1();
                        errorLabel.Text = "Error loading tasks, please try again";
                        errorLabel.Width = flTasks.Width - 42;
                        this.flTasks.Controls.Add(errorLabel);
                        flTasks.Refresh();
                        return;
                    }

                    JObject result = (JObject)retArr[0];
                    if ((result != null))
                    {
                        List<string> values = ((JArray)result["d"]["Values"]).ToObject<List<string>>();
                        flTasks.SuspendLayout();

                        // The Add Task target combines the entity with Task, so for example
                        // Contact becomes ContactTask.
                        LineAction la = new LineAction("Add Task", MainEntity + "Task", MainId, EntityLabel);
                        la.Width = flTasks.Width - 36;
                        la.MovePage += this.CoreDetails_MovePage;
                        this.flTasks.Controls.Add(la);

                        foreach (string cell in values)
                        {
                            // Each entry of d.Values is itself a JSON object in string form, and
                            // each of its User, Action, Date and Message keys must be present.
                            JObject cellObj = JObject.Parse(cell);
                            string user = cellObj["User"].ToString();
                            string action = cellObj["Action"].ToString();
                            string date = cellObj["Date"].ToString();
                            string message = cellObj["Message"].ToString();

                            NoteLine nl = new NoteLine(user, action, date, message);
                            nl.Width = flTasks.Width - 42;
                            this.flTasks.Controls.Add(nl);
                        }

                        Count = values.Count.ToString() ?? "";

                        // Example: with a maximum display count of 10 and 11 returned tasks, Count
                        // becomes 11+.
                        if (values.Count > CoreSettings.NoteTaskMaxDisplayCount)
                        {
                            Count += "+";
                        }

                        flTasks.ResumeLayout();
                        flTasks.Refresh();

                        //Now for the sake of annoyance we need to update the GCs bar
                        if (UpdateCounter != null)
                        {
                            // The count string is passed as the sender, not this control.
                            UpdateCounter(Count ?? "", e);
                        }
                    }
                }
            }
        }
    }
}
