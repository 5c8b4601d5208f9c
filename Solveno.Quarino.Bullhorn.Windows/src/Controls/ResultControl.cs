/*
 * Fills the designer's top-down flow panel with LineControl rows built from PageInformation items,
 * either grouped under count headings or as one flat list, and swaps in status labels for
 * searching, no results and errors. Every render starts with ClearResults, which disposes the old
 * rows but keeps the loader picture so RenderLoading can show it again. Row events come back
 * through private handlers and leave as this control's own events. MoveFromResults passes the
 * row's PageInformation as sender, and attach-email clicks first rewrite that item's ControlType
 * to a document type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class ResultControl : UserControl
    {
        /// <summary>
        /// Raised with a PageInformation as sender rather than this control, so handlers get the
        /// clicked row's data object directly.
        /// </summary>
        public event EventHandler MoveFromResults;
        public event EventHandler AttachEmail;
        /// <summary>
        /// Raised with the string form of the row's sender as its sender, plus an empty EventArgs.
        /// </summary>
        public event EventHandler AttachNote;

        public ResultControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one section per non-empty list, in a fixed order: candidates, contacts,
        /// companies, leads, opportunities. Each heading is singular only for exactly one item, so
        /// three contacts give "Contacts (3)". An empty list adds no heading at all, and if all
        /// five are empty the panel is just left cleared. All lists must be non-null because Count
        /// is read first.
        /// </summary>
        public void RenderResults(List<PageInformation> candidateList, List<PageInformation> contactList, List<PageInformation> companyList, List<PageInformation> leadList, List<PageInformation> opportunityList)
        {
            //to chamk whether no result is returned

            int candidateCount = candidateList.Count;
            int contactCount = contactList.Count;
            int companyCount = companyList.Count;
            int leadCount = leadList.Count;
            int opportunityCount = opportunityList.Count;

            // Suspending layout means all the headings and rows added below trigger one layout
            // pass, at ResumeLayout, instead of one per control.
            stackPanel1.SuspendLayout();
            // Clearing inside the suspended block disposes the previous rows before the new ones
            // are laid out.
            ClearResults();
            //candidate

            if (candidateCount > 0)
            {
                HeadingLabel candidate = new HeadingLabel();
                // Headings and rows are sized from the panel width minus a small margin; with the
                // designer's 267-wide panel this heading is 242 and each row 244.
                candidate.Width = stackPanel1.Width - 25;
                if (candidateCount == 1)
                {
                    candidate.Text = "Candidate (1)";
                }
                else
                {
                    candidate.Text = "Candidates (" + candidateCount.ToString() + ")";
                }
                stackPanel1.Controls.Add(candidate);
                foreach (PageInformation sr in candidateList)
                {

                    LineControl rc = new LineControl(sr);
                    rc.Width = (stackPanel1.Width - 23);
                    // Each row's events route to this control's handlers, which re-raise them as
                    // MoveFromResults or AttachNote.
                    rc.UserClicked += new EventHandler(lbDisplayResult_Click);
                    rc.AttachEmailClicked += new EventHandler(rc_AttachEmailClicked);
                    rc.AttachNote += new EventHandler(rc_AttachNote);
                    stackPanel1.Controls.Add(rc);
                }
            }

            //contact
            if (contactCount > 0)
            {
                HeadingLabel contact = new HeadingLabel();
                contact.Width = stackPanel1.Width - 25;
                if (contactCount == 1)
                {
                    contact.Text = "Contact (1)";
                }
                else
                {
                    contact.Text = "Contacts (" + contactCount.ToString() + ")";
                }
                stackPanel1.Controls.Add(contact);
                foreach (PageInformation sr in contactList)
                {
                    LineControl rc = new LineControl(sr);
                    rc.Width = stackPanel1.Width - 23;
                    rc.UserClicked += new EventHandler(lbDisplayResult_Click);
                    rc.AttachEmailClicked += new EventHandler(rc_AttachEmailClicked);
                    rc.AttachNote += new EventHandler(rc_AttachNote);
                    stackPanel1.Controls.Add(rc);
                }
            }
            //company
            if (companyCount > 0)
            {
                HeadingLabel company = new HeadingLabel();
                company.Width = stackPanel1.Width - 23;
                if (companyCount == 1)
                {
                    company.Text = "Company (1)";
                }
                else
                {
                    company.Text = "Companies(" + companyCount.ToString() + ")";
                }
                stackPanel1.Controls.Add(company);
                foreach (PageInformation sr in companyList)
                {
                    LineControl rc = new LineControl(sr);
                    rc.Width = stackPanel1.Width - 25;
                    rc.UserClicked += new EventHandler(lbDisplayResult_Click);
                    rc.AttachEmailClicked += new EventHandler(rc_AttachEmailClicked);
                    // Company rows get no AttachNote handler and are set to show only the attach
                    // icon.
                    rc.ShowAttachIconOnly = true;
                    stackPanel1.Controls.Add(rc);
                }
            }
            //leads
            if (leadCount > 0)
            {
                HeadingLabel lead = new HeadingLabel();
                lead.Width = stackPanel1.Width - 25;

                if (leadCount == 1)
                {
                    lead.Text = "Lead (1)";
                }
                else
                {
                    lead.Text = "Leads (" + leadCount.ToString() + ")";
                }
                stackPanel1.Controls.Add(lead);
                foreach (PageInformation sr in leadList)
                {
                    LineControl rc = new LineControl(sr);
                    rc.Width = stackPanel1.Width - 23;
                    rc.UserClicked += new EventHandler(lbDisplayResult_Click);
                    rc.AttachEmailClicked += new EventHandler(rc_AttachEmailClicked);
                    rc.AttachNote += new EventHandler(rc_AttachNote);
                    stackPanel1.Controls.Add(rc);
                }
            }

            //opportunity
            if (opportunityCount > 0)
            {

                HeadingLabel opportunity = new HeadingLabel();
                opportunity.Width = stackPanel1.Width - 25;
                if (opportunityCount == 1)
                {
                    opportunity.Text = "Opportunity (1)";
                }
                else
                {
                    opportunity.Text = "Opportunities (" + opportunityCount.ToString() + ")";
                }
                stackPanel1.Controls.Add(opportunity);
                foreach (PageInformation sr in opportunityList)
                {
                    LineControl rc = new LineControl(sr);
                    rc.Width = stackPanel1.Width - 23;
                    rc.UserClicked += new EventHandler(lbDisplayResult_Click);
                    rc.AttachEmailClicked += new EventHandler(rc_AttachEmailClicked);
                    rc.AttachNote += new EventHandler(rc_AttachNote);
                    stackPanel1.Controls.Add(rc);
                }
            }

            // Resuming applies the pending layout once, and Refresh then repaints the panel
            // immediately.
            stackPanel1.ResumeLayout();
            stackPanel1.Refresh();
        }


        /// <summary>
        /// Flat view without headings. With renderButton false, the attach and note events are
        /// never wired and the row icons are hidden. With scroll true, rows are three times the
        /// panel width (267 becomes 801) and AutoScroll stays on, so long rows can be scrolled
        /// sideways.
        /// </summary>
        public void RenderResults(List<PageInformation> srList, bool renderButton = true, bool scroll = false)
        {
            stackPanel1.SuspendLayout();
            ClearResults();
            foreach (PageInformation sr in srList)
            {
                LineControl rc = new LineControl(sr);
                if(scroll)
                {
                    rc.Width = stackPanel1.Width*3;
                    stackPanel1.AutoScroll = true;
                }
                else
                {
                     rc.Width = stackPanel1.Width - 22;
                }
                rc.UserClicked += new EventHandler(lbDisplayResult_Click);
                if (renderButton)
                {
                    rc.AttachEmailClicked += new EventHandler(rc_AttachEmailClicked);
                    rc.AttachNote += new EventHandler(rc_AttachNote);
                }
                else
                {
                    rc.ShowIcons = false;
                }
                stackPanel1.Controls.Add(rc);
            }
             
            stackPanel1.ResumeLayout();
            stackPanel1.Refresh();
        }

        /// <summary>
        /// The outgoing sender is whatever the row's sender returns from ToString, not the row
        /// itself.
        /// </summary>
        private void rc_AttachNote(object sender, EventArgs e)
        {
            if(AttachNote != null)
            {
                AttachNote(sender.ToString(), new EventArgs());
            }
        }

        /// <summary>
        /// Maps the row's ControlType case-insensitively: candidate, contact, company and
        /// opportunity become their Document forms, and then MoveFromResults is raised with the
        /// same PageInformation. The rewrite changes the shared item, so later reads of that row
        /// see the new type. Any other type, such as lead, raises nothing. With no subscriber,
        /// ControlType is left unchanged.
        /// </summary>
        void rc_AttachEmailClicked(object sender, EventArgs e)
        {
            LineControl tmp = (LineControl)sender;
            if(MoveFromResults != null)
            {
                // These are separate ifs, but a rewritten value such as "candidatedocument"
                // matches none of the later checks, so one click raises the event at most once.
                if (tmp.LineResult.ControlType.ToLower() == "candidate")
                {
                    tmp.LineResult.ControlType = "CandidateDocument";
                    MoveFromResults(tmp.LineResult, new EventArgs());
                }
                if (tmp.LineResult.ControlType.ToLower() == "contact")
                {
                    tmp.LineResult.ControlType = "ContactDocument";
                    MoveFromResults(tmp.LineResult, new EventArgs());
                }
                if (tmp.LineResult.ControlType.ToLower() == "company")
                {
                    tmp.LineResult.ControlType = "CompanyDocument";
                    MoveFromResults(tmp.LineResult, new EventArgs());
                }
                if (tmp.LineResult.ControlType.ToLower() == "opportunity")
                {
                    tmp.LineResult.ControlType = "OpportunityDocument";
                    MoveFromResults(tmp.LineResult, new EventArgs());
                }
            }

        }

        /// <summary>
        /// A plain row click forwards the item with its ControlType untouched.
        /// </summary>
        private void lbDisplayResult_Click(object sender, EventArgs e)
        {
            LineControl tmp = (LineControl)sender;
            if (MoveFromResults != null)
            {
                MoveFromResults(tmp.LineResult, new EventArgs());
            }
        }

        /// <summary>
        /// Empties the panel and disposes what it held, all but the designer's loader image.
        /// </summary>
        private void ClearResults()
        {
            // Walking backwards keeps RemoveAt from shifting the indices of the controls not yet
            // visited.
            for (int i = stackPanel1.Controls.Count - 1; i >= 0; i--)
            {
                Control old = stackPanel1.Controls[i];
                stackPanel1.Controls.RemoveAt(i);
                // The loader picture is only detached, not disposed, because RenderLoading adds it
                // back later.
                if (old != pictureBox1)
                {
                    old.Dispose();
                }
            }
        }

        /// <summary>
        /// Unlike the render methods, this skips SuspendLayout and Refresh and just adds two
        /// controls to the cleared panel.
        /// </summary>
        internal void RenderLoading()
        {
            ClearResults();
            HeadingLabel search = new HeadingLabel();
            search.Text = "Searching...";
            search.Width = (stackPanel1.Width - 25);
            stackPanel1.Controls.Add(search);
            // ClearResults keeps the designer's loader image, so it can be added again below the
            // heading.
            stackPanel1.Controls.Add(pictureBox1);
        }

        internal void NoResultsFound()
        {
            ClearResults();
            SearchErrorLabel sel = new SearchErrorLabel();
            // The two line breaks leave a blank line between the message and the hint; the fixed
            // height of 50 gives the wrapped text room.
            sel.Text = "Bullhorn found no search results."+Environment.NewLine+Environment.NewLine;
            sel.Text += "Please search again or use add(+) buttons to create a new record.";
            sel.Width = (stackPanel1.Width - 25);
            sel.Height = 50;
            stackPanel1.Controls.Add(sel);
            stackPanel1.Refresh();

        }

        /// <summary>
        /// Shows only a single short label; the list is cleared first like every other state.
        /// </summary>
        internal void ConnectionError()
        {
            ClearResults();
            SearchErrorLabel sel = new SearchErrorLabel();
            sel.Text = "Connection Error";
            sel.Width = (stackPanel1.Width - 25);
            stackPanel1.Controls.Add(sel);
            stackPanel1.Refresh();
        }
        /// <summary>
        /// Same pattern as ConnectionError, with a different message.
        /// </summary>
        internal void TypeError()
        {
            ClearResults();
            SearchErrorLabel sel = new SearchErrorLabel();
            sel.Text = "Result type Error";
            sel.Width = (stackPanel1.Width - 25);
            stackPanel1.Controls.Add(sel);
            stackPanel1.Refresh();
        }
    }
}
