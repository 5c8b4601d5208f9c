/*
 * Runs a search of the current search term on a background worker and turns the JSON reply into
 * grouped result lists for the embedded result control. RunSearch or a link click starts the
 * worker. The worker calls BsSearch.SearchTerm and hands back the reply together with logged-out
 * and error flags. The completion handler runs afterwards: it either asks the host to show the
 * login page, jumps straight to a single match, or builds a display line for each row, groups the
 * rows by type and updates the "more results" link. The host gets navigation and attach requests
 * through events, whose sender is a PageInformation describing the target.
 */
#region || Using includes ||
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using System.Drawing.Design;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Newtonsoft.Json.Linq;
#endregion

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class SearchControl : UserControl
    {
        #region || Declare changes ||

        /// <summary>
        /// Worker for the search this control actually runs. RunCandidateSearch checks its IsBusy
        /// flag so that two of these searches never overlap.
        /// </summary>
        BackgroundWorker bgwCandidate = new BackgroundWorker();
        /// <summary>
        /// Second worker, wired to the client search handlers by SetupEvents.
        /// </summary>
        BackgroundWorker bgwClient = new BackgroundWorker();

        #endregion
        #region || Events ||

        /// <summary>
        /// The sender is a PageInformation whose ControlType is "Login", "Back" or a result row's
        /// Type; it is also relayed unchanged from resultControl1.
        /// </summary>
        public event EventHandler MovePage;
        public event EventHandler AttachEmail;
        public event EventHandler AttachNote;
        #endregion

        #region  || Delegates ||

        /// <summary>
        /// Signature used by SetCounter to marshal SetAddResultText onto the control's UI thread.
        /// </summary>
        public delegate void SetAddResultTextCallback(int totResult, int dispResult);
        #endregion

        #region || Constructor ||

        public SearchControl()
        {
            InitializeComponent();
            // The workers' handlers are attached here, before the Load event can start the first
            // search.
            SetupEvents();

        }
        #endregion

        #region  || Setup backgroundworker events ||
        private void SetupEvents() {
            bgwCandidate.DoWork += new DoWorkEventHandler(this.bgwCandidate_DoWork);
            bgwCandidate.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwCandidate_RunWorkerCompleted);
            bgwClient.DoWork += new DoWorkEventHandler(this.bgwClient_DoWork);
            bgwClient.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwClient_RunWorkerCompleted);
        }
        #endregion

        #region  || Backgroundworker executions ||

        /// <summary>
        /// Same packing as bgwCandidate_DoWork, but it queries the "client" search type.
        /// </summary>
        private void bgwClient_DoWork(object sender, DoWorkEventArgs e)
        {
            string Url = "";
            string SearchText = "";

            // The default is overwritten at once by the second element of the argument array.
            int amount = 7;
            // The argument must be an object[] of {string term, int amount}; any other shape
            // throws inside the worker.
            object[] obj = (object[])e.Argument;
            SearchText = (string)obj[0];
            amount = (int)obj[1];
            bool LogedOut = false;
            bool HasError = false;
            JObject results = BsSearch.SearchTerm(SearchText, "client", ref Url, amount, ref LogedOut, ref HasError);

            object[] args = new object[3];
            args[0] = results;
            args[1] = LogedOut;
            args[2] = HasError;
            e.Result = args;
        }

        private void bgwClient_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { }
        #region  || Counter of results ||
        private void RenderCounter(int counter)
        {
            
        }
        #endregion

        /// <summary>
        /// Runs on a pool thread and touches no controls. It sends the term and amount to
        /// SearchTerm with the "people-manual" type and returns [reply, loggedOut, hasError]
        /// through e.Result.
        /// </summary>
        private void bgwCandidate_DoWork(object sender, DoWorkEventArgs e)
        {
            string Url = "";
            string SearchText = "";

            int amount = 7;
            object[] obj = (object[])e.Argument;
            SearchText = (string)obj[0];
            amount = (int)obj[1];
            bool LogedOut = false;
            bool HasError = false;
            JObject results = BsSearch.SearchTerm(SearchText, "people-manual", ref Url, amount, ref LogedOut, ref HasError);

            object[] args = new object[3];
            args[0] = results;
            args[1] = LogedOut;
            args[2] = HasError;
            e.Result = args;
        }

        private void bgwCandidate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A term containing '@' counts as a single-record lookup. The setting is read
                // again at completion time, not taken from the value passed to the worker.
                bool SingleSearch = false;
                if (CoreSettings.CurrentSearchTerm.IndexOf("@") != -1)
                {
                    SingleSearch = true;
                }
                // The array is laid out by the DoWork handler as [0] results, [1] logged out, [2]
                // has error. If DoWork threw, reading e.Result rethrows, and that ends in
                // the catch below.
                object[] args = (object[])e.Result;
                JObject results = (JObject)args[0];
                int ResultCounter = 0;

                // Logged-out takes priority over everything else, but only when a host listens to
                // MovePage; otherwise the error flag decides the path.
                if ((bool)args[1] && MovePage != null)
                {
                    PageInformation PageInfo = new PageInformation();
                    PageInfo.ControlType = "Login";
                    MovePage(PageInfo, new EventArgs());
                }
                else if (!(bool)args[2])
                {

                    // A reply without "d" or "ResultCounter" throws a NullReferenceException here,
                    // and the catch below reports it.
                    ResultCounter = results["d"]["ResultCounter"].ToObject<int>();
                    if (ResultCounter != 0)
                    {
                        // Each row is itself a JSON string, so it is parsed on its own below.
                        List<string> rows = results["d"]["Values"].ToObject<List<string>>();
                         // With an '@' term and exactly one hit, the host is sent straight to that
                         // record. The list is still rendered afterwards.
                         if (SingleSearch && ResultCounter == 1)
                        {
                            if (MovePage != null)
                            {
                                JObject row = JObject.Parse(rows[0]);
                                string name = row["Name"].ToString();
                                string Id = row["Id"].ToString();
                                string TypePage = row["Type"].ToString();
                               PageInformation PageInfo = new PageInformation();
                                PageInfo.SearchString = name;
                                PageInfo.SearchDisplay = name;
                                PageInfo.SearchLink = row["Link"].ToString()??"";
                                PageInfo.ResultId = Id;
                                PageInfo.IconType = 1;
                                PageInfo.ControlType = TypePage;
                                MovePage(PageInfo, new EventArgs());
                            }
                        }
                         List<PageInformation> Candidates = new List<PageInformation>();
                        List<PageInformation> Contacts = new List<PageInformation>();
                        List<PageInformation> Companies = new List<PageInformation>();
                        List<PageInformation> Leads = new List<PageInformation>();
                        List<PageInformation> Opportunities = new List<PageInformation>();

                         // These counters match Type case-insensitively and feed TotalRows and the
                         // TypeError check.
                         int CandidateC = 0; int ContactC = 0; int CompanyC = 0; int LeadC = 0; int OpportunityC = 0;
                        int TotalRows = 0;
                        foreach (string row in rows)
                        {
                            JObject result = JObject.Parse(row);
                            string display = "";
                            if (result["Type"] != null)
                            {

                                // Candidate detail is Display3 alone when it is non-empty.
                                // Otherwise it is Display1 and Display2 joined by " at ", or
                                // whichever of the two exists.
                                if (result["Type"].ToString().ToLower() == "candidate")
                                {
                                    CandidateC++;
                                    bool flag = false;
                                    if (result["Display3"] != null && result["Display3"].ToString().Length > 0)
                                    {
                                        flag = true;
                                        display += result["Display3"].ToString();
                                    }
                                    if (!flag)
                                    {
                                        bool Status = false;
                                        if (result["Display1"] != null && result["Display1"].ToString().Length > 0)
                                        {
                                            Status = true;
                                            display += result["Display1"].ToString();
                                        }
                                        if (result["Display2"] != null && result["Display2"].ToString().Length > 0)
                                        {
                                            if (Status)
                                            {
                                                display += " at " + result["Display2"].ToString();
                                            }
                                            else
                                            {
                                                display += result["Display2"].ToString();
                                            }
                                        }
                                    }

                                }
                                if (result["Type"].ToString().ToLower() == "contact")
                                {
                                    ContactC++;
                                    bool flag = false;
                                    if (result["Display3"] != null && result["Display3"].ToString().Length > 0)
                                    {
                                        flag = true;
                                        display += result["Display3"].ToString();
                                    }
                                    if (!flag)
                                    {
                                        bool Status = false;
                                        if (result["Display1"] != null && result["Display1"].ToString().Length > 0)
                                        {
                                            Status = true;
                                            display += result["Display1"].ToString();
                                        }
                                        if (result["Display2"] != null && result["Display2"].ToString().Length > 0)
                                        {
                                            // Only the text before the first '|' is kept. For
                                            // Display1 "Manager" and Display2 "North|7", the
                                            // detail becomes "Manager at North".
                                            string company = result["Display2"].ToString().Split('|')[0];
                                            if (Status)
                                            {
                                                display += " at " + company;
                                            }
                                            else
                                            {
                                                display += company;
                                            }
                                        }
                                    }

                                }
                                // Companies and opportunities show Display1, and leads show
                                // Display2, each without any joining text.
                                if (result["Type"].ToString().ToLower() == "company")
                                {
                                    CompanyC++;
                                    if (result["Display1"] != null && result["Display1"].ToString().Length > 0)
                                    {
                                        display += result["Display1"].ToString();
                                    }
                                }
                                if (result["Type"].ToString().ToLower() == "lead")
                                {
                                    LeadC++;
                                    if (result["Display2"] != null && result["Display2"].ToString().Length > 0)
                                    {
                                        display += result["Display2"].ToString();
                                    }
                                }
                                if (result["Type"].ToString().ToLower() == "opportunity")
                                {
                                    OpportunityC++;
                                    if (result["Display1"] != null && result["Display1"].ToString().Length > 0)
                                    {
                                        display += result["Display1"].ToString();
                                    }
                                }

                                // Parentheses are added only when some detail exists, so a row
                                // with no detail shows just its Name.
                                if(display.Length > 0)
                                {
                                    display = " (" + display + ")";
                                }
                                display = result["Name"].ToString() + display;
                                // Long lines are cut to 44 characters plus "...". For example, a
                                // 20-character name with a 30-character detail gives 20 + 2 + 30 +
                                // 1 = 53 > 45, so the shown text is 47 characters long.
                                if(display.Length > 45)
                                {
                                    display = display.Substring(0, 44) + "...";
                                }
                                string Id = result["Id"].ToString();
                                string Type = result["Type"].ToString();
                                string Link = result["Link"].ToString();
                                PageInformation PageInfo = new PageInformation();
                                PageInfo.SearchString = result["Name"].ToString();
                                PageInfo.SearchDisplay = display;
                                PageInfo.SearchLink = Link;
                                PageInfo.ResultId = Id;
                                PageInfo.IconType = 1;
                                PageInfo.ControlType = Type;
                               
                                // Grouping compares Type exactly and case-sensitively, unlike the
                                // lower-cased tests above. A Type outside these five values is
                                // still counted above if it matches case-insensitively, but it
                                // lands in no list.
                                if (Type == "Candidate")
                                {
                                    Candidates.Add(PageInfo);
                                }
                                else if (Type == "Contact")
                                {
                                    Contacts.Add(PageInfo);
                                }
                                else if (Type == "Company")
                                {
                                    Companies.Add(PageInfo);
                                }
                                else if (Type == "Lead")
                                {
                                    Leads.Add(PageInfo);
                                }
                                else if (Type == "Opportunity")
                                {
                                    Opportunities.Add(PageInfo);
                                }
                            }
                            else
                            {
                                // A row without Type reports a type error only while no typed row
                                // has been counted yet. Such a row appearing after typed rows is
                                // passed over silently.
                                if (CandidateC == 0 && ContactC == 0 && CompanyC == 0 && LeadC == 0 && OpportunityC == 0)
                                {
                                    resultControl1.TypeError();
                                }
                            }
                        }
                        // TotalRows is the number of rows shown here. SetCounter compares it with
                        // the reply's ResultCounter.
                        TotalRows = ContactC + CandidateC + CompanyC+ LeadC + OpportunityC;
                        resultControl1.RenderResults(Candidates, Contacts, Companies, Leads, Opportunities);
                       
                        SetCounter(ResultCounter, TotalRows);

                    }
                    else
                    {
                        // Reached when the reply reports zero matches, even if no error occurred.
                        resultControl1.NoResultsFound();
                    }
                }
                else
                {
                    // Reached when SearchTerm set its error flag and the logged-out redirect did
                    // not apply.
                    resultControl1.ConnectionError();
                }
                results = null;
            }
            catch (Exception exc)
            {
                // Any failure in this handler ends here, including a worker exception rethrown by
                // reading e.Result. The message and stack trace go to BsErrorHandling.ShowError.
                BsErrorHandling.ShowError(exc.Message + " " + exc.StackTrace);
            }
        }
        #endregion

        #region  || Set counter for search results ||
        /// <summary>
        /// Calls SetAddResultText directly on the UI thread, or through Invoke from any other
        /// thread, because the label may only be changed by the thread that owns it.
        /// </summary>
        private void SetCounter(int totResult, int dispResult)
        {
            if (this.addResultLabel.InvokeRequired)
            {
                SetAddResultTextCallback d = new SetAddResultTextCallback(SetAddResultText);
                this.Invoke(d, new object[] { totResult, dispResult});
            }
            else
            {
                SetAddResultText(totResult, dispResult);
            }
        }

        private void SetAddResultText(int totResult, int dispResult)
        {
            // Shows how many results were not displayed. For example, totResult 25 and dispResult
            // 7 give "+ 18 results: View All"; the link stays hidden when totResult is 0 or does
            // not exceed dispResult.
            if (totResult > 0 && totResult > dispResult)
            {
                int toMuch = totResult - dispResult;
                addResultLabel.Text = "+ " + toMuch.ToString() + " results: View All";
                this.addResultLabel.Visible = true;
            }
            else
            {
                this.addResultLabel.Visible = false;
            }
        }
        #endregion

        #region  || Search owners ||
        /// <summary>
        /// Public entry for the host. amountOnPage is passed as-is to SearchTerm.
        /// </summary>
        public void RunSearch(int amountOnPage)
        {
            RunCandidateSearch(amountOnPage);
        }

        private void RunCandidateSearch(int amountOnPage)
        {
            // A request made while a search is still running is dropped, not queued, so the
            // loading view and results belong to the earlier run.
            if (bgwCandidate.IsBusy)
            {
                return;
            }
            resultControl1.RenderLoading();

            // The search term is taken from CoreSettings at this moment and passed to the worker
            // together with the amount.
            object[] args = new object[] { CoreSettings.CurrentSearchTerm, amountOnPage};
            bgwCandidate.RunWorkerAsync(args);
        }
        #endregion


        #region || Load search page and setup events ||

        /// <summary>
        /// The first search asks for 7 rows. The result control's events are then relayed to this
        /// control's own events.
        /// </summary>
        private void SearchControl_Load(object sender, EventArgs e)
        {
            RunSearch(7);
            resultControl1.MoveFromResults += new EventHandler(this.resultControl1_MoveFromResults);
            resultControl1.AttachEmail += new EventHandler(this.resultControl1_AttachEmail);
            resultControl1.AttachNote += new EventHandler(this.resultControl1_AttachNote);

        }
        #endregion

        #region || Event ||
        /// <summary>
        /// Reruns the current term with an amount of 0.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RunCandidateSearch(0);
        }

        /// <summary>
        /// Passes the result control's note request on to the host, keeping its sender and args.
        /// </summary>
        private void resultControl1_AttachNote(object sender, EventArgs e)
        {
            if (AttachNote != null)
            {
                AttachNote(sender, e);
            }
        }

        /// <summary>
        /// Passes the result control's e-mail request on to the host, keeping its sender and args.
        /// </summary>
        private void resultControl1_AttachEmail(object sender, EventArgs e)
        {
            if (AttachEmail != null)
            {
                AttachEmail(sender, e);
            }
        }

        /// <summary>
        /// Forwards navigation from a clicked result unchanged, so the sender is whatever
        /// resultControl1 supplies.
        /// </summary>
        private void resultControl1_MoveFromResults(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                MovePage(sender, e);
            }
        }

        /// <summary>
        /// Asks the host to go back by sending a PageInformation whose ControlType is "Back"; the
        /// other fields stay null.
        /// </summary>
        private void bt_back_Click(object sender, EventArgs e)
        {
            if(MovePage != null)
            {
                PageInformation PageInfo = new PageInformation();
                PageInfo.ControlType = "Back";
                MovePage(PageInfo, new EventArgs());
            }
        }

        /// <summary>
        /// Handler attached to addResultLabel. It reruns the current term with an amount of 0.
        /// </summary>
        private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RunCandidateSearch(0);
        }


        #endregion
    }
    /// <summary>
    /// Carries navigation data as the sender of MovePage. ControlType names the target page, and
    /// the other fields describe the chosen result row.
    /// </summary>
    public class PageInformation
    {
        public string SearchString { get; set; }
        public string SearchDisplay { get; set; }
        public string SearchLink { get; set; }
        public string ResultId { get; set; }
        public int IconType { get; set; }
        public string ControlType { get; set; }
    }

}
