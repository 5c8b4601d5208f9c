/*
 * Shows a modal company picker that runs a "company-manual" search through BsSearch on a
 * BackgroundWorker, turns the returned JSON into PageInformation rows for the result control, and
 * closes with a DialogResult that tells the caller what happened. A search starts on Load with the
 * preset SearchCompany text, from the Search button, or on Enter in the text box. Picking a row
 * stores it in Selected and returns OK, Add New returns Yes, and Cancel returns Cancel. An expired
 * session raises MovePage with a "Login" page instead of showing results.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows {
    public partial class frmCompanySearch : Form {
        public frmCompanySearch() {
            InitializeComponent();

            // Picking a row in the result control raises MoveFromResults, which closes the dialog
            // with OK; Enter in the search box starts a search.
            this.resultCtrlClient.MoveFromResults += this.resultCtrlClient_MoveFromResults;
            this.txt_SearchTerm.KeyPress += this.txt_SearchTerm_KeyPress;
        }

        #region props
        public string SearchCompany {
            get => this.txt_SearchTerm.Text;
            set => this.txt_SearchTerm.Text = value;
        }
        public string CompanyId { get; set; }
        #endregion
        #region events
        public event EventHandler MovePage;
        #endregion

        #region methods
        /// <summary>
        /// The sender is cast to PageInformation, so the cast throws if the sender is anything
        /// else. Selected is set before Close so a caller can read it once ShowDialog returns OK.
        /// </summary>
        private void resultCtrlClient_MoveFromResults(object sender, EventArgs e) {
            PageInformation p = (PageInformation)sender;

            this.Selected = p;


            this.DialogResult = DialogResult.OK;
            this.Close();

        }
        private void bt_AddNew_Click(object sender, EventArgs e) {
            // Yes tells the caller to create a new company, separate from a pick (OK) and Cancel.
            this.DialogResult = DialogResult.Yes;
            this.Close();

        }
        private void bt_Search_Click(object sender, EventArgs e) {
            this.RunSearch(this.txt_SearchTerm.Text.Trim());
        }
        /// <summary>
        /// Empty terms do nothing, and a request made while the worker is still running is dropped
        /// rather than queued. The second array element, 0, becomes ResultsPerPage in DoWork.
        /// </summary>
        public void RunSearch(string searchTerm) {
            if (searchTerm.Length > 0) {
                if (!this.bgw_ClientSearch.IsBusy) {
                    this.resultCtrlClient.Visible = true;
                    this.resultCtrlClient.RenderLoading();
                    this.bgw_ClientSearch.RunWorkerAsync(new object[]{
                searchTerm,
                0
            });
                }
            }
        }
        private void bt_Close_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs on a worker thread, so it reads only its argument array and touches no controls;
        /// the default of 7 is always overwritten by the passed value. The JSON result and the two
        /// ref flags are packed into e.Result in the order RunWorkerCompleted reads them back.
        /// </summary>
        private void bgw_ClientSearch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            string ss = "";
            string searchTerm = "";
            int ResultsPerPage = 7;

            object[] arr = (object[])e.Argument;
            searchTerm = (string)arr[0];
            ResultsPerPage = (int)arr[1];
            bool IsExpired = false;
            bool IsNoConnection = false;
            var s = BsSearch.SearchTerm(searchTerm, "company-manual", ref ss, ResultsPerPage, ref IsExpired ,ref IsNoConnection);

            e.Result = new object[] { s, IsExpired, IsNoConnection };
        }
        /// <summary>
        /// Updates the form only when DoWork did not throw; on an error nothing here runs.
        /// </summary>
        private void bgw_ClientSearch_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (e.Error == null) {
                object[] arr = (object[])e.Result;
                JObject s = (JObject)arr[0];
                bool IsExpired = (bool)arr[1];
                bool IsNoConnection = (bool)arr[2];
                int ResultCount = 0;
                // When MovePage has a subscriber, an expired session sends the caller to the login
                // page and leaves the results unrendered; with no subscriber, the normal path
                // below runs.
                if (IsExpired && this.MovePage != null) {
                    PageInformation p = new PageInformation();
                    p.ControlType = "Login";
                    this.MovePage.Invoke(p, new EventArgs());

                    return;
                } 
                if(!IsNoConnection) {
                    // Expects a "d" object holding ResultCounter and Values, where each entry in
                    // Values is itself a JSON string that is parsed separately.
                    if (s["d"]["ResultCounter"].ToObject<int>() != 0) {
                        var data_str = s["d"]["Values"].ToObject<System.Collections.Generic.List<string>>();
                        var data = new System.Collections.Generic.List<Solveno.Quarino.Bullhorn.Windows.Controls.PageInformation>();
                        foreach (var datum_str in data_str) {
                            var datum = JObject.Parse(datum_str);

                            // Builds "Name (Display3 at Display2)": for example, Name "Acme",
                            // Display3 "Sales" and Display2 "Leeds" give "Acme (Sales at Leeds)";
                            // with only Display2 the result is "Acme (Leeds)", and with neither it
                            // is just "Acme".
                            string sDisplay = "";
                            if (!string.IsNullOrEmpty(datum["Display3"].ToString().Trim())) {
                                sDisplay += datum["Display3"].ToString().Trim();

                            }
                            if (!string.IsNullOrEmpty(datum["Display2"].ToString().Trim())) {
                                if (sDisplay.Trim().Length > 0) {
                                    sDisplay = sDisplay + " at " + datum["Display2"].ToString().Trim();
                                } else {
                                    sDisplay += datum["Display2"].ToString().Trim();
                                }

                            }
                            if (sDisplay.Trim().Length > 0) {
                                sDisplay = " (" + sDisplay + ")";
                            }

                            // Line breaks are removed only from the bracketed part; Name is used
                            // as it comes.
                            sDisplay = datum["Name"].ToString() + sDisplay.Replace("\n", "").Replace(Environment.NewLine, "");

                            string name = datum["Name"].ToString();
                            string id = datum["Id"].ToString();
                            string type = datum["Type"].ToString();
                            string link = datum["Link"].ToString();
                            var p = new Solveno.Quarino.Bullhorn.Windows.Controls.PageInformation { SearchString = name, SearchDisplay = sDisplay, SearchLink = link, ResultId = id, IconType = Solveno.Quarino.Bullhorn.Windows.Controls.ControlImage.ImageType.Client, ControlType = type  };
                            data.Add(p);
                        }
                        this.resultCtrlClient.RenderResults(data, false,true);
                    } else {
                        this.resultCtrlClient.NoResultsFound();

                    }
                } else {
                    this.resultCtrlClient.ConnectionError();
                }
                //check if result counter has a valid value
                if (s["d"]["ResultCounter"] != null) {
                    ResultCount = s["d"]["ResultCounter"].ToObject<int>();
                }

                // RunWorkerCompleted normally runs on the thread that started the worker, which
                // here is the UI thread, so the Invoke branch is a fallback.
                if (this.lbSearchResult.InvokeRequired) {
                    var m = new SetTextCallback(this.SetText);
                    this.Invoke(m, new object[] { "Clients", ResultCount });
                } else {
                    this.SetText("Clients", ResultCount);
                }

                s = null;




            }
        }


        #endregion

        /// <summary>
        /// Searches with whatever SearchCompany the caller set before showing the form; an empty
        /// preset leaves the result control hidden.
        /// </summary>
        private void frmCompanySearch_Load(object sender, EventArgs e) {
            this.RunSearch(this.SearchCompany);
        }




        public  delegate void SetTextCallback(string text, int count);
        /// <summary>
        /// The label always reads "Clients (n)"; for example, a count of 3 gives "Clients (3)".
        /// </summary>
        private void SetText(string text, int count) {
            this.lbSearchResult.Text = "Clients (" + count.ToString() + ")";         
        }
        /// <summary>
        /// Set only when a row is picked; after Yes or Cancel it keeps its earlier value.
        /// </summary>
        public PageInformation Selected { get; set; }
 

        private void txt_SearchTerm_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter arrives as '\r'; marking it handled stops the text box from processing the key
            // further.
            if(e.KeyChar =='\r') {
                this.bt_Search_Click(sender, e);
                e.Handled = true;
            }
        }
    }

}
