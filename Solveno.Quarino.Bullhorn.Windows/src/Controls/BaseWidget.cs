/*
 * Shows four activity counts for a contact or candidate record. LoadWidget hands the record id and
 * entity name to a background worker. DoWork queries a widget entity through BsEntity and packs
 * the result with a logged-out flag and an error flag into an array. The completed handler unpacks
 * that array by position on the UI thread and then does one of three things: logs the app out,
 * zeroes and disables the counts, or writes the returned counts into the link labels. Clicking any
 * count raises WidgetClick.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class BaseWidget : UserControl
    {
        /// <summary>
        /// Set by LoadWidget. The completed handler reads it to pick the placements key, and the
        /// click handler passes it as the sender.
        /// </summary>
        private string entityType = "";

        public BaseWidget()
        {
            InitializeComponent();
        }

        #region "Events"

        /// <summary>
        /// This is a settable delegate property, not an event. While it is null, clicks do nothing
        /// at all, not even the log call.
        /// </summary>
        public EventHandler WidgetClick { get; set; }

        #endregion

        #region "Public Functions"
        public void LoadWidget(string mainId, string entityName)
        {
            object[] args = new object[] { mainId, entityName };
            // Call this only after the previous load has completed. BackgroundWorker throws
            // InvalidOperationException while busy, and that happens before entityType is updated.
            this.bgw_BaseWidget.RunWorkerAsync(args);
            entityType = entityName;
        }
        #endregion

        /// <summary>
        /// Clears the CoreSettings session fields and tells only the first open BarDropDownFrm to
        /// switch to its logged-out state.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";

            foreach (Form item in Application.OpenForms)
            {
                if (item is BarDropDownFrm)
                {
                    ((BarDropDownFrm)item).SetLoggedOut();
                    break;
                }
            }
        }

        // ------------------------------
        // BAGKROUND WORKER FUNCTIONS
        // ------------------------------
        private void bgw_BaseWidget_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The positions match the array built in LoadWidget: index 0 is the id and index 1 is
            // the entity name.
            object[] args = (object[])e.Argument;
            string entity = args[1].ToString();
            string mainId = args[0].ToString();

            Newtonsoft.Json.Linq.JObject result = null;
            bool loggedOut = false;
            bool hasError = false;

            // The name is matched case-insensitively. Any other entity leaves result null and both
            // flags false, so the completed handler changes nothing.
            if (entity.ToLower() == "contact")
            {
                var widgetFields = new List<Newtonsoft.Json.Linq.JObject>();

                widgetFields.Add(BsEntity.GenerateEntityField("userID", mainId ?? ""));

                result = BsEntity.SelectEntity("contactactivitywidget", widgetFields, ref loggedOut, ref hasError);
            }
            if (entity.ToLower() == "candidate")
            {
                var widgetFields = new List<Newtonsoft.Json.Linq.JObject>();

                widgetFields.Add(BsEntity.GenerateEntityField("userID", mainId ?? ""));

                result = BsEntity.SelectEntity("candidateactivitywidget", widgetFields, ref loggedOut, ref hasError);

            }

            // The completed handler reads this array by position: result, loggedOut, hasError.
            object[] returnData = { result, loggedOut, hasError };
            e.Result = returnData;
        }

        /// <summary>
        /// Runs after DoWork finishes, on the thread that started the worker.
        /// </summary>
        private void bgw_BaseWidget_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Any exception here is swallowed, including a missing key or a failed parse. In that
            // case labels already written keep their new text and the rest keep their old text.
            try
            {
                // Skips the update if the control was disposed while the query ran.
                if (!this.Disposing && !this.IsDisposed)
                {
                    if ((e.Error == null) && (e.Result != null))
                    {
                        object[] resultObj = (object[])e.Result;

                        // A lost session wins over the error flag and leaves the counts
                        // untouched.
                        if ((bool)resultObj[1] == true)
                        {
                            CheckFormLoggedOut();
                        }
                        else if ((bool)resultObj[2] == true)
                        {
                            submittedVal.Text = "0";
                            appointmentVal.Text = "0";
                            placedVal.Text = "0";
                            sendoutVal.Text = "0";

                            submittedVal.Enabled = false;
                            appointmentVal.Enabled = false;
                            placedVal.Enabled = false;
                            sendoutVal.Enabled = false;

                        }
                        else
                        {
                            var returnResult = (Newtonsoft.Json.Linq.JObject)resultObj[0];

                            if (returnResult != null)
                            {
                                // The Values text is reshaped before parsing: brackets become
                                // braces, then escaped quotes are removed before plain quotes.
                                // Removing them in that order leaves no stray backslashes. Parsing
                                // therefore relies on Json.NET accepting unquoted names and
                                // values.
                                var widgetObject = Newtonsoft.Json.Linq.JObject.Parse(returnResult["d"]["Values"].ToString().Replace("[", "{").Replace("]", "}").Replace("\\\"", "").Replace("\"", ""));

                                var submitted = widgetObject["ActiveInJob"].ToString();

                                // A count of "0" leaves the label untouched. That shows the
                                // designer's "0" on a first load, but a later load keeps whatever
                                // an earlier load wrote.
                                if (submitted != "0")
                                {
                                    lbSubmitted.Text = "Submitted";
                                    submittedVal.Text = submitted;
                                }

                                var appointment = widgetObject["PendingAppointments"].ToString();

                                if (appointment != "0")
                                {
                                    lbAppoint.Text = "Appointments";
                                    appointmentVal.Text = appointment;
                                }

                                var placed = "";

                                // Candidates report placements under Placements; contacts, and any
                                // other entity, use PlacedJobs.
                                if (entityType.ToLower() == "candidate")
                                {
                                    placed = widgetObject["Placements"].ToString();
                                }
                                else
                                {
                                    placed = widgetObject["PlacedJobs"].ToString();
                                }

                                if (placed != "0")
                                {
                                    lbPlaced.Text = "Placed";
                                    placedVal.Text = placed;
                                }

                                var sendout = widgetObject["SendOuts"].ToString();

                                if (sendout != "0")
                                {
                                    lbSendOuts.Text = "Sendouts";
                                    sendoutVal.Text = sendout;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void BaseWidget_Click(object sender, EventArgs e)
        {
            if (WidgetClick != null)
            {
                // The sender is the entity name string, not the clicked label. The log entry is
                // written only after the handler returns.
                WidgetClick(entityType, new EventArgs());
                BsLog.LogEventShort("Record-Opened-CRM");
            }
        }
    }
}
