/*
 * A company activity widget that fetches three job counts off the UI thread and shows them in a
 * grid of link labels. LoadWidget hands the id and entity name to the background worker and
 * records the entity name in entityType, which the click handler later passes on. The worker
 * queries only for the company entity and returns the data with a not-logged and an error flag.
 * The completion handler acts on those flags in order: logout first, then zeroing and disabling
 * the counts, and otherwise writing each non-zero count.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class BaseWidgetCompany : UserControl
    {
        #region Form Events, Constants and Variables
        public BaseWidgetCompany()
        {
            InitializeComponent();
        }

        public void LoadWidget(String mainId, String entityName)
        {
            Object[] OList = { mainId, entityName };
            // RunWorkerAsync throws if the worker is still busy, so a new load must wait for the
            // previous one to complete.
            bgw_BaseWidget.RunWorkerAsync(OList);
            entityType = entityName;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clears the session fields and then notifies only the first open BarDropDownFrm found,
        /// stopping the scan there.
        /// </summary>
        private void CheckFormLoggedOut()
        {
            CoreSettings.LoggedIn = false;
            CoreSettings.CurrentControl = "Login";
            CoreSettings.CurrentId = "";
            CoreSettings.CurrentName = "";
            CoreSettings.CurrentLink = "";

            foreach (Form frm in Application.OpenForms)
            {
                if (frm is BarDropDownFrm)
                {
                    ((BarDropDownFrm)frm).SetLoggedOut();
                    return;
                }
            }
        }
        #endregion

        #region Data Binding
        private void bgw_BaseWidget_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The positions match the array built in LoadWidget: id at index 0, entity name at
            // index 1.
            Object[] Inputs = (Object[])e.Argument;
            String entityName = Inputs[1].ToString();
            String mainId = Inputs[0].ToString();
            JObject dataCRM = null;
            bool NotLogged = false;
            bool HasError = false;

            // The comparison ignores case, so "Company" also matches; any other entity returns
            // null data with both flags false, and the completion handler then leaves the labels
            // untouched.
            if (entityName.ToLower() == "company")
            {
                List<JObject> lFields = new List<JObject>();

                lFields.Add(BsEntity.GenerateEntityField("userID", mainId ?? "", "", true, ""));
                dataCRM = BsEntity.SelectEntity("companyactivitywidget", lFields, ref NotLogged, ref HasError);
            }

            // The completed handler reads this array by position: data, then not-logged, then
            // has-error.
            e.Result = new Object[] { dataCRM, NotLogged, HasError };
        }

        private void bgw_BaseWidget_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!Disposing || !IsDisposed)
            {
                if (e.Error == null && e.Result != null)
                {
                    Object[] Outputs = (Object[])e.Result;
                    bool blnNotLogged = (bool)Outputs[1];
                    bool blnHasError = (bool)Outputs[2];


                    // The not-logged flag is checked before the error flag, so when both are set
                    // the widget only logs out.
                    if (blnNotLogged) { CheckFormLoggedOut(); return; }
                    if (blnHasError)
                    {
                        openVal.Text = "0";
                        placedVal.Text = "0";
                        sendoutVal.Text = "0";

                        openVal.Enabled = false;
                        placedVal.Enabled = false;
                        sendoutVal.Enabled = false;
                        return;
                    }


                    JObject dataCRM = (JObject)Outputs[0];

                    

                    if (dataCRM != null)
                    {
                       // Square brackets become braces and every quote, escaped or plain, is
                       // stripped before parsing; for example, [\"OpenJobs\":3] becomes
                       // {OpenJobs:3}.
                       JObject jsonbject = JObject.Parse(dataCRM["d"]["Values"].ToString().Replace("[", "{").Replace("]", "}").Replace("\\\"", "").Replace("\"", ""));
                        String strOpenJobs = jsonbject["OpenJobs"].ToString();
                        

                        // A count of "0" is skipped, so the label keeps whatever it showed before,
                        // which is the designer's "0" on first load.
                        if (strOpenJobs != "0")
                        {
                            
                            lbOpenJobs.Text = "Open Jobs";
                            openVal.Text = strOpenJobs;
                        }

                        String strPlacedJobs = jsonbject["PlacedJobs"].ToString();
                        if (strPlacedJobs != "0")
                        {
                            
                            lbPlaced.Text = "Placed Jobs";
                            placedVal.Text = strPlacedJobs;
                        }

                        String strSendOuts = jsonbject["SendOuts"].ToString();
                        if (strSendOuts != "0")
                        {
                            
                            lbSendOuts.Text = "Sendouts";
                            sendoutVal.Text = strSendOuts;
                        }
                        
                    }
                
                }
            }
        }
        #endregion

        private void BaseWidgetCompany_Click(object sender, EventArgs e)
        {
            
            if (this.WidgetClick != null)
            {
                // The sender passed on is the entity type string, not this control, and the log
                // entry is written only when a handler is attached.
                this.WidgetClick(this.entityType, new EventArgs());
                BsLog.LogEventShort("Record-Opened-CRM");
            }

        }

    }
}
