/*
 * Shows one candidate record. On load it fills the heading, opens the Candidate accordion section,
 * stores the name and id in CoreSettings, and has the details and notes child controls load for
 * that id. Every navigation request, whether from the Back and Edit links, the add buttons or the
 * child controls, goes out through the MovePage delegate as a PageInformation whose ControlType
 * names the target page. Accordion headers route through SetupAccordian, which gives the free
 * height to one of three content rows. The details control can later replace the heading and
 * supply the link that a heading click opens.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class Candidate_Profile : UserControl
    {
        public Candidate_Profile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read by Candidate_Load, so it must be set before the control loads; it also goes out as
        /// SearchString on each navigation request.
        /// </summary>
        public string CandidateName { get; set; }

        public string CandidateLink { get; set; }

        /// <summary>
        /// Supplied by the host. While it is null, every Back, Edit and add request is silently
        /// dropped.
        /// </summary>
        public EventHandler MovePage { get; set; }

        /// <summary>
        /// Passed to the child loaders and sent as ResultId on navigation requests.
        /// </summary>
        public string CandidateId { get; set; }


        /// <summary>
        /// Runs once on the Load event and wraps the child loads in Suspend/ResumeLayout to avoid
        /// repeated relayouts.
        /// </summary>
        void Candidate_Load(object sender, EventArgs e)
        {
            SuspendLayout();
            // A null name becomes "", so the heading and later SearchString values never carry
            // null.
            if (string.IsNullOrEmpty(CandidateName)) CandidateName = "";
            lbHeader.Text = " " + CandidateName;
            SetupAccordian("Candidate");
            CoreSettings.WelcomeActivity_Candidate = CandidateName;
            CoreSettings.WelcomeActivity_CandidateId = CandidateId;
            // Subscribing before LoadDetails runs means a GetName raised during that call is still
            // handled.
            coreDetails1.GetName += coreDetails1_GetName;
            coreDetails1.LoadDetails(CandidateId, "Candidate",CandidateName);
            coreDetails1.MovePage += CoreDetails_MovePage;
            coreNoteControl1.LoadNotes(CandidateId, "Candidate", CandidateName);
            // This is subscribed after LoadNotes, so a count raised inside that call does not
            // reach the Notes title.
            coreNoteControl1.UpdateCounter+= coreNoteControl1_UpdateCounter;
            coreNoteControl1.MovePage += CoreDetails_MovePage;

            ResumeLayout();
        }

        /// <summary>
        /// The details control passes an object array as sender: element 0 is the display name and
        /// element 1 is the record link. Unlike Candidate_Load, this sets the heading text without
        /// a leading space.
        /// </summary>
        private void coreDetails1_GetName(object sender, EventArgs e)
        {
            var args = (object[]) sender;
            lbHeader.Text = args[0].ToString();
            CandidateLink = args[1].ToString();
            CoreSettings.WelcomeActivity_Candidate = args[0].ToString();
        }

        private void Widget_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CandidateLink)) Process.Start(CandidateLink);
        }

        /// <summary>
        /// Child controls send a PageInformation as sender; any other type makes the cast throw.
        /// </summary>
        private void CoreDetails_MovePage(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                var p = (PageInformation) sender;
                MovePage(p, new EventArgs());
            }
        }

        /// <summary>
        /// The count is formatted into the title, for example "Tasks (4)". The title keeps the word
        /// Tasks so that SetupAccordian's Contains check still matches.
        /// </summary>
        private void coreTaskControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Tasks.HeaderTitle = "Tasks (" + sender + ")";
        }

        private void coreNoteControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Notes.HeaderTitle = "Notes (" + sender + ")";
        }


        private void bt_back_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                var page = new PageInformation();
                page.ControlType = "Back";
                MovePage(page, new EventArgs());
            }
        }


        /// <summary>
        /// The label's text is used as the section name.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            var label = ((Label) sender).Text;
            SetupAccordian(label);
        }


        /// <summary>
        /// Rows 0, 2 and 4 hold the 31 px headers, and rows 1, 3 and 5 hold the content. Setting
        /// one content row to 100 percent and the others to 0 gives it all the remaining height.
        /// Clicking an open Notes or Tasks header recurses with "Candidate" and collapses back to
        /// details. Candidate has no such toggle, so it stays open when clicked. Names that match
        /// no branch change nothing.
        /// </summary>
        private void SetupAccordian(string name)
        {
            if (name == "Candidate")
            {
                tableLayoutBuffer1.RowStyles[1].Height = 100f;
                tableLayoutBuffer1.RowStyles[3].Height = 0;
                tableLayoutBuffer1.RowStyles[5].Height = 0;
                ach_Candidate.State = true;
                ach_Notes.State = false;
                ach_Tasks.State = false;
                coreDetails1.Visible = true;
                coreNoteControl1.Visible = false;
                coreTaskControl1.Visible = false;
            }
            // Contains rather than equality is used because titles may carry counts, such as
            // "Notes (3)".
            if (name.Contains("Notes"))
            {
                if (ach_Notes.State == true)
                {
                    SetupAccordian("Candidate");
                }
                else
                {
                    tableLayoutBuffer1.RowStyles[1].Height = 0;
                    tableLayoutBuffer1.RowStyles[3].Height = 100f;
                    tableLayoutBuffer1.RowStyles[5].Height = 0;
                    ach_Candidate.State = false;
                    ach_Notes.State = true;
                    ach_Tasks.State = false;
                    coreDetails1.Visible = false;
                    coreNoteControl1.Visible = true;
                    coreTaskControl1.Visible = false;
                }
            }
            if (name.Contains("Tasks"))
            {
                if (ach_Tasks.State == true)
                {
                    SetupAccordian("Candidate");
                }
                else
                {
                    tableLayoutBuffer1.RowStyles[1].Height = 0;
                    tableLayoutBuffer1.RowStyles[3].Height = 0;
                    tableLayoutBuffer1.RowStyles[5].Height = 100f;
                    ach_Candidate.State = false;
                    ach_Notes.State = false;
                    ach_Tasks.State = true;
                    coreDetails1.Visible = false;
                    coreNoteControl1.Visible = false;
                    coreTaskControl1.Visible = true;
                }
            }
        }


        /// <summary>
        /// The add buttons all follow this shape and differ only in ControlType, which is the sole
        /// field telling the MovePage handler which page to show.
        /// </summary>
        private void innerButton3_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                var page = new PageInformation();
                page.ControlType = "CandidateNote";
                page.ResultId = CandidateId;
                page.SearchString = CandidateName;
                MovePage(page, new EventArgs());
            }
        }

        /// <summary>
        /// The designer disables this button and the next two, so they fire only if enabled
        /// elsewhere.
        /// </summary>
        private void innerButton4_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                var page = new PageInformation();
                page.ControlType = "CandidateTask";
                page.ResultId = CandidateId;
                page.SearchString = CandidateName;
                MovePage(page, new EventArgs());
            }
        }

        private void innerButton5_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                var page = new PageInformation();
                page.ControlType = "CandidateTearSheet";
                page.ResultId = CandidateId;
                page.SearchString = CandidateName;
                MovePage(page, new EventArgs());
            }
        }
        private void innerButton6_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                var page = new PageInformation();
                page.ControlType = "CandidateList";
                page.ResultId = CandidateId;
                page.SearchString = CandidateName;
                MovePage(page, new EventArgs());
            }
        }

        private void innerButton7_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                var page = new PageInformation();
                page.ControlType = "CandidateDocument";
                page.ResultId = CandidateId;
                page.SearchString = CandidateName;
                MovePage(page, new EventArgs());
            }
        }

        /// <summary>
        /// Ties every accordion header to SetupAccordian through its current title.
        /// </summary>
        private void accordianHeader3_HeaderClicked(object sender, EventArgs e)
        {
            var label = (AccordianHeader) sender;
            SetupAccordian(label.HeaderTitle);
        }

        /// <summary>
        /// This sets the cursor of the whole control, not only of the label.
        /// </summary>
        private void lbHeader_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void lbHeader_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// CandidateLink is set only by coreDetails1_GetName. Until then, a click does nothing and
        /// is not logged.
        /// </summary>
        private void lbHeader_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CandidateLink)){
                Process.Start(CandidateLink);
                BsLog.LogEventShort("Record-Opened-CRM");
            }

        }

        /// <summary>
        /// The designer wires the Edit link to this handler.
        /// </summary>
        private void innerButton2_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                var page = new PageInformation();
                page.ControlType = "CandidateEdit";
                page.ResultId = CandidateId;
                page.SearchString = CandidateName;
                MovePage(page, new EventArgs());
            }
        }

    }
}
