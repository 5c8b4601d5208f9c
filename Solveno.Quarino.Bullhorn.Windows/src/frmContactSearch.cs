/*
 * Dialog for searching contacts and then picking one, adding a new one, or cancelling; the choice
 * is returned through DialogResult and, for a pick, the Selected property. A search starts when
 * the form loads, using the prefilled text, and again from the Search button or the Enter key.
 * RunSearch hands the term to a BackgroundWorker, whose DoWork calls BsSearch.SearchTerm away from
 * the UI thread and packs the JSON reply and two flags into an array. RunWorkerCompleted unpacks
 * that array and either raises MovePage to ask for a login or turns each returned JSON string into
 * a PageInformation row for the result control, then updates the count label.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows
{

    public class frmContactSearch : Form
    {
        /// <summary>
        /// Reads and writes the search text box directly, so a value set before the form is shown
        /// is what frmContactSearch_Load searches for.
        /// </summary>
        public string SearchCompany { get => txt_SearchTerm.Text; set { txt_SearchTerm.Text = value; } }
        public string CompanyId { get; set; }

        #region Behaviour
        public frmContactSearch()
        {
            InitializeComponent();
            // A row picked in the result control arrives here as MoveFromResults and ends the
            // dialog.
            resultCtrlClient.MoveFromResults += new System.EventHandler(resultCtrlClient_MoveFromResults);
            txt_SearchTerm.KeyPress += new KeyPressEventHandler(txt_SearchTerm_KeyPress);
        }

        void resultCtrlClient_MoveFromResults(object sender, System.EventArgs e)
        {
            // The result control passes the chosen PageInformation as the sender, so the cast
            // relies on that control's event contract.
            PageInformation pi = (PageInformation)sender;
            Selected = pi;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void bt_AddNew_Click(object sender, System.EventArgs e)
        {
            // Yes, not OK, tells the caller that the user wants to create a new record rather than
            // pick an existing one.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        private void bt_Search_Click(object sender, System.EventArgs e)
        {
            RunSearch(txt_SearchTerm.Text.Trim());
        }

        public void RunSearch(string searchTerm)
        {
            // Blank terms are ignored, and a click while a search is still running is dropped
            // rather than queued, because RunWorkerAsync would throw on a busy worker.
            if (searchTerm.Length != 0 && !bgw_ClientSearch.IsBusy)
            {
                this.resultCtrlClient.Visible = true;
                // The result control is hidden in the designer and first becomes visible here,
                // showing a loading state until RunWorkerCompleted replaces it.
                this.resultCtrlClient.RenderLoading();

                object[] args = new object[2];
                args[0] = searchTerm;
                // DoWork reads index 0 as the search term and unboxes index 1 as an int, so it
                // must stay an int here.
                args[1] = 0;

                this.bgw_ClientSearch.RunWorkerAsync(args);
            }
        }

        private void bt_Close_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Client search
        private void bgw_ClientSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            string strDisplay = "";
            string strDisplay_ = "";
            int intToAddress = 7;
            object[] args = (object[])e.Argument;
            strDisplay_ = (string)args[0];
            // The value from args[1] replaces the initial 7 before it is used.
            intToAddress = (int)args[1];

            bool boolLoginShow = false;
            bool boolHasError = false;


            // Runs on the worker thread, so no controls are touched here. The two ref flags report
            // a needed login and an error.
            JObject objRet = BsSearch.SearchTerm(strDisplay_, "contact-manual", ref strDisplay, intToAddress, ref boolLoginShow, ref boolHasError);

            // RunWorkerCompleted reads these by index: [0] the JSON, [1] the login flag, [2] the
            // error flag.
            object[] retVal = new object[3];
            retVal[0] = objRet;
            retVal[1] = boolLoginShow;
            retVal[2] = boolHasError;

            e.Result = retVal;
        }

        private void bgw_ClientSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                string strDisplay = "";
                string strDisplay2 = "";
                int intPos = 0;

                object[] retVal = (object[])e.Result;
                JObject obResults = (JObject)retVal[0];
                int intSearchAmount = 0;

                // When the login flag is set, MovePage is raised with ControlType "Login" and the
                // results are not rendered. If nothing is subscribed to MovePage, processing falls
                // through to the normal result handling.
                if ((bool)retVal[1])
                {
                    if (this.MovePage != null)
                    {
                        PageInformation pi = new PageInformation();
                        pi.ControlType = "Login";
                        this.MovePage(pi, new EventArgs());
                        return;
                    }
                }

                if (((bool)retVal[2]) == false)
                {
                    // Expects the reply to carry d.ResultCounter whenever the error flag is false.
                    if (obResults["d"]["ResultCounter"].ToObject<int>() != 0)
                    {
                        // Each entry of d.Values is itself a JSON string, which is parsed one by
                        // one in the loop below.
                        System.Collections.Generic.List<string> arResults = obResults["d"]["Values"].ToObject<System.Collections.Generic.List<string>>();
                        System.Collections.Generic.List<PageInformation> arSearchResults = new System.Collections.Generic.List<PageInformation>();

                        foreach (string t in arResults)
                        {
                            JObject obCl = JObject.Parse(t);
                            string strToAdd = "";

                            if (!string.IsNullOrEmpty(obCl["Display3"].ToString().Trim()))
                            {
                                strToAdd += obCl["Display3"].ToString().Trim();
                            }

                            // Display2 is cut at the first "|". For example, Display3 "Sales" and
                            // Display2 "Co|7" give "Co, Sales", which becomes " (Co, Sales)" and
                            // is appended after Name. With no Display2 the suffix is " (Sales)",
                            // and with neither field only the name is shown.
                            if (!string.IsNullOrEmpty(obCl["Display2"].ToString().Trim()))
                            {
                                strDisplay = obCl["Display2"].ToString().Trim();
                                intPos = strDisplay.IndexOf("|");

                                if (intPos >= 0)
                                {
                                    strDisplay2 = strDisplay.Substring(0, intPos);
                                }
                                else
                                {
                                    strDisplay2 = strDisplay;
                                }

                                if (strToAdd.Trim().Length > 0)
                                {
                                    strToAdd = strDisplay2 + ", " + strToAdd;
                                }
                                else
                                {
                                    strToAdd = strToAdd + strDisplay2;
                                }
                            }

                            if (strToAdd.Trim().Length > 0)
                            {
                                strToAdd = " (" + strToAdd + ")";
                            }

                            // Line breaks are stripped so the display text stays on one line in
                            // the result list.
                            strToAdd = obCl["Name"].ToString() + strToAdd.Replace("\n", "").Replace(System.Environment.NewLine, "");

                            string strSearchText = obCl["Name"].ToString();
                            string strResultId = obCl["Id"].ToString();
                            string strCType = obCl["Type"].ToString();
                            string strCLink = obCl["Link"].ToString();

                            PageInformation piToAdd = new PageInformation();
                            piToAdd.SearchString = strSearchText;
                            piToAdd.SearchDisplay = strToAdd;
                            piToAdd.SearchLink = strCLink;
                            piToAdd.ResultId = strResultId;
                            // Every contact row gets IconType 1, and the row's ControlType is
                            // taken from the record's Type field.
                            piToAdd.IconType = 1;
                            piToAdd.ControlType = strCType;
                            arSearchResults.Add(piToAdd);
                        }

                        this.resultCtrlClient.RenderResults(arSearchResults, false, true);
                    }
                    else
                    {
                        this.resultCtrlClient.NoResultsFound();
                    }
                }
                else
                {
                    this.resultCtrlClient.ConnectionError();
                }

                // The count for the label defaults to 0 when the reply has no ResultCounter.
                if (obResults["d"]["ResultCounter"] != null)
                {
                    intSearchAmount = obResults["d"]["ResultCounter"].ToObject<int>();
                }

                // SetText is called directly when already on the UI thread, otherwise through
                // Invoke with the SetTextCallback delegate. The label then reads, for example,
                // "Clients (12)".
                if (this.lbSearchResult.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetText);
                    this.Invoke(d, new object[] { "Clients", intSearchAmount });
                }
                else
                {
                    SetText("Clients", intSearchAmount);
                }

                obResults = null;
            }

        }

        /// <summary>
        /// Signature used to marshal SetText onto the UI thread via Invoke.
        /// </summary>
        public delegate void SetTextCallback(string text, int count);

        private void SetText(string text, int count)
        {
            this.lbSearchResult.Text = text + " (" + count.ToString() + ")";
        }
        #endregion

        #region Property
        /// <summary>
        /// Set only when a result row is picked, so it stays null after Add New or Cancel.
        /// </summary>
        public PageInformation Selected { get; set; }

        /// <summary>
        /// Raised with a PageInformation whose ControlType is "Login" when the search reports that
        /// a login is needed.
        /// </summary>
        public event EventHandler MovePage;
        #endregion

        #region Eventhandler
        private void frmContactSearch_Load(object sender, EventArgs e)
        {
            // Searches immediately for whatever SearchCompany was set to before showing; an empty
            // value does nothing because RunSearch skips blank terms.
            RunSearch(SearchCompany);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContactSearch));
            this.labelV11 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.labelV12 = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.txt_SearchTerm = new Solveno.Quarino.StdWindowControls.TextBoxV1();
            this.bt_AddNew = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.bt_Search = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.lbSearchResult = new Solveno.Quarino.StdWindowControls.LabelV1();
            this.bt_Close = new Solveno.Quarino.StdWindowControls.ButtonV2();
            this.bgw_ClientSearch = new System.ComponentModel.BackgroundWorker();
            this.resultCtrlClient = new Solveno.Quarino.Bullhorn.Windows.Controls.ResultControl();
            this.SuspendLayout();
            // 
            // labelV11
            // 
            this.labelV11.AutoSize = true;
            this.labelV11.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV11.Location = new System.Drawing.Point(8, 9);
            this.labelV11.Name = "labelV11";
            this.labelV11.Size = new System.Drawing.Size(269, 15);
            this.labelV11.TabIndex = 0;
            this.labelV11.Text = "Please find the Contact to attach this person to";
            // 
            // labelV12
            // 
            this.labelV12.AutoSize = true;
            this.labelV12.Font = new System.Drawing.Font("Arial", 9F);
            this.labelV12.Location = new System.Drawing.Point(8, 34);
            this.labelV12.Name = "labelV12";
            this.labelV12.Size = new System.Drawing.Size(60, 15);
            this.labelV12.TabIndex = 1;
            this.labelV12.Text = "Contact";
            // 
            // txt_SearchTerm
            // 
            this.txt_SearchTerm.Location = new System.Drawing.Point(69, 31);
            this.txt_SearchTerm.Name = "txt_SearchTerm";
            this.txt_SearchTerm.Size = new System.Drawing.Size(194, 20);
            this.txt_SearchTerm.TabIndex = 2;
            // 
            // bt_AddNew
            // 
            this.bt_AddNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.bt_AddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_AddNew.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_AddNew.ForeColor = System.Drawing.Color.White;
            this.bt_AddNew.Location = new System.Drawing.Point(269, 58);
            this.bt_AddNew.Name = "bt_AddNew";
            this.bt_AddNew.Size = new System.Drawing.Size(75, 23);
            this.bt_AddNew.TabIndex = 4;
            this.bt_AddNew.Text = "Add New";
            this.bt_AddNew.UseVisualStyleBackColor = true;
            this.bt_AddNew.Click += new System.EventHandler(this.bt_AddNew_Click);
            // 
            // bt_Search
            // 
            this.bt_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.bt_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Search.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Search.ForeColor = System.Drawing.Color.White;
            this.bt_Search.Location = new System.Drawing.Point(269, 29);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new System.Drawing.Size(75, 23);
            this.bt_Search.TabIndex = 3;
            this.bt_Search.Text = "Search";
            this.bt_Search.UseVisualStyleBackColor = true;
            this.bt_Search.Click += new System.EventHandler(this.bt_Search_Click);
            // 
            // lbSearchResult
            // 
            this.lbSearchResult.AutoSize = true;
            this.lbSearchResult.Font = new System.Drawing.Font("Arial", 9F);
            this.lbSearchResult.Location = new System.Drawing.Point(8, 90);
            this.lbSearchResult.Name = "lbSearchResult";
            this.lbSearchResult.Size = new System.Drawing.Size(148, 15);
            this.lbSearchResult.TabIndex = 5;
            this.lbSearchResult.Text = "Please select a Contact:";
            // 
            // bt_Close
            // 
            this.bt_Close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(160)))));
            this.bt_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Close.Font = new System.Drawing.Font("Arial", 8F);
            this.bt_Close.ForeColor = System.Drawing.Color.White;
            this.bt_Close.Location = new System.Drawing.Point(269, 286);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 7;
            this.bt_Close.Text = "Cancel";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // bgw_ClientSearch
            // 
            this.bgw_ClientSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_ClientSearch_DoWork);
            this.bgw_ClientSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_ClientSearch_RunWorkerCompleted);
            // 
            // resultCtrlClient
            // 
            this.resultCtrlClient.Font = new System.Drawing.Font("Arial", 8.5F);
            this.resultCtrlClient.Location = new System.Drawing.Point(8, 106);
            this.resultCtrlClient.Name = "resultCtrlClient";
            this.resultCtrlClient.Size = new System.Drawing.Size(332, 172);
            this.resultCtrlClient.TabIndex = 8;
            this.resultCtrlClient.Visible = false;
            // 
            // frmContactSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(352, 312);
            this.Controls.Add(this.resultCtrlClient);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.lbSearchResult);
            this.Controls.Add(this.bt_AddNew);
            this.Controls.Add(this.bt_Search);
            this.Controls.Add(this.txt_SearchTerm);
            this.Controls.Add(this.labelV12);
            this.Controls.Add(this.labelV11);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContactSearch";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Find Contact";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmContactSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Solveno.Quarino.StdWindowControls.LabelV1 labelV11;
        private Solveno.Quarino.StdWindowControls.LabelV1 labelV12;
        private Solveno.Quarino.StdWindowControls.TextBoxV1 txt_SearchTerm;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Search;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_AddNew;
        private Solveno.Quarino.StdWindowControls.LabelV1 lbSearchResult;
        private Solveno.Quarino.StdWindowControls.ButtonV2 bt_Close;
        private Solveno.Quarino.Bullhorn.Windows.Controls.ResultControl resultCtrlClient;
        private BackgroundWorker bgw_ClientSearch;
        #endregion
        private void txt_SearchTerm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                bt_Search_Click(sender, e);
                // Marking the key handled keeps the Enter character from being processed by the
                // text box after the search starts.
                e.Handled = true;
            }
        }
    }
}
