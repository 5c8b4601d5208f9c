/*
 * Shows one contact's profile: a header with the contact's name, action buttons, and an accordion
 * of details, notes and tasks with only one body open at a time. Callers set CandidateId and
 * CandidateName before the control loads. Contact_Load then opens Contact, starts the details and
 * notes loaders and hooks their events. Every navigation request goes out through MovePage, with a
 * PageInformation passed as the sender rather than in the event args.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class Contact_Profile : UserControl
    {
        /// <summary>
        /// Read by Contact_Load and copied into each navigation request, so it must be set before
        /// the control loads.
        /// </summary>
        public string CandidateName { get; set; }
        /// <summary>
        /// Set only by CoreDetails1_GetName; while it is empty, clicking the header does nothing.
        /// </summary>
        public string CandidateLink { get; set; }

        /// <summary>
        /// Host callback for page changes, whose sender describes the target page; while it is
        /// null, every navigation click is ignored.
        /// </summary>
        public EventHandler MovePage { get; set; }
        public string CandidateId { get; set; }

        public Contact_Profile()
        {
            InitializeComponent();
        }

        private void Widget_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Relays the details control's request unchanged; the cast throws InvalidCastException if
        /// that control sends anything but a PageInformation.
        /// </summary>
        private void CoreDetails_MovePage(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation type = (PageInformation)sender;
                MovePage.Invoke(type, new EventArgs());
            }
        }

        private void Contact_Load(object sender, EventArgs e)
        {
            SuspendLayout();

            // Turns a null name into an empty one, so the loaders and CoreSettings receive an
            // empty string rather than null.
            if (string.IsNullOrEmpty(this.CandidateName))
            {
                this.CandidateName = "";
            }
            lbHeader.Text = " " + CandidateName;

            SetupAccordian("Contact");

            // Attached before LoadDetails, so a name reported while the details load still reaches
            // the header and link.
            coreDetails1.GetName += CoreDetails1_GetName;
            coreDetails1.LoadDetails(CandidateId, "Contact", CandidateName);
            coreDetails1.MovePage += CoreDetails_MovePage;

            coreNoteControl1.UpdateCounter += CoreNoteControl1_UpdateCounter;
            coreTaskControl1.UpdateCounter += CoreTaskControl1_UpdateCounter;
         
            coreNoteControl1.LoadNotes(this.CandidateId, "Contact", CandidateName);

            // GetName later overwrites this name with the one the details control reports.
            CoreSettings.WelcomeActivity_Contact = CandidateName;
            CoreSettings.WelcomeActivity_ContactId = CandidateId;
            ResumeLayout();
        }

        private void CoreDetails1_GetName(object sender, EventArgs e)
        {
            // The details control sends an object array whose element 0 is the display name and
            // element 1 the record link; the header gets no leading space here.
            Object[] info = (Object[])sender;
            lbHeader.Text = info[0].ToString();
            CandidateLink = info[1].ToString();

            CoreSettings.WelcomeActivity_Contact = info[0].ToString();
        }

        private void CoreTaskControl1_UpdateCounter(object sender, EventArgs e)
        {
            // The sender carries the count, so a sender of 4 gives "Tasks (4)"; SetupAccordian
            // matches such titles with Contains.
            ach_Tasks.HeaderTitle = "Tasks (" + sender.ToString() + ")";
        }

        private void CoreNoteControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Notes.HeaderTitle = "Notes (" + sender.ToString() + ")";
        }

        /// <summary>
        /// A back request carries only its ControlType, with no id or name.
        /// </summary>
        private void bt_back_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation type = new PageInformation();
                type.ControlType = "Back";
                MovePage.Invoke(type, new EventArgs());
            }
        }


        private void label1_Click(object sender, EventArgs e)
        {
            string labelName = ((Label)sender).Text;

            SetupAccordian(labelName);
        }

        /// <summary>
        /// Opens one section by giving its percent row a height of 100 and the other two 0, then
        /// setting the header State flags and body visibility to match. "Contact" must match
        /// exactly, while Notes and Tasks match by substring because counts are appended to their
        /// titles. Naming an open Notes or Tasks section falls back to Contact, Contact stays open
        /// when named again, and any other name changes nothing.
        /// </summary>
        private void SetupAccordian(string name)
        {
            if(name == "Contact")
            {
                // Rows 1, 3 and 5 are the bodies; rows 0, 2 and 4 are the fixed 31-pixel headers,
                // which always stay visible.
                this.tableLayoutBuffer1.RowStyles[1].Height = 100;
                this.tableLayoutBuffer1.RowStyles[3].Height = 0;
                this.tableLayoutBuffer1.RowStyles[5].Height = 0;
                ach_Contact.State = true;
                ach_Notes.State = false;
                ach_Tasks.State = false;

                coreDetails1.Visible = true;
                coreNoteControl1.Visible = false;
                coreTaskControl1.Visible = false;
            }

            if (name.Contains("Notes"))
            {
                if (!ach_Notes.State)
                {
                    this.tableLayoutBuffer1.RowStyles[1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[3].Height = 100;
                    this.tableLayoutBuffer1.RowStyles[5].Height = 0;
                    ach_Contact.State = false;
                    ach_Notes.State = true;
                    ach_Tasks.State = false;

                    coreDetails1.Visible = false;
                    coreNoteControl1.Visible = true;
                    coreTaskControl1.Visible = false;
                }
                else
                {
                    SetupAccordian("Contact");
                }
            }

            if (name.Contains("Tasks"))
            {
                if (!ach_Tasks.State)
                {
                    this.tableLayoutBuffer1.RowStyles[1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[3].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[5].Height = 100;
                    ach_Contact.State = false;
                    ach_Notes.State = false;
                    ach_Tasks.State = true;

                    coreDetails1.Visible = false;
                    coreNoteControl1.Visible = false;
                    coreTaskControl1.Visible = true;
                }
                else
                {
                    SetupAccordian("Contact");
                }
            }


        }

        /// <summary>
        /// Each add button sends a PageInformation whose ControlType names the target page, with
        /// this contact's id as ResultId and its name as SearchString; this one asks for
        /// "ContactNote".
        /// </summary>
        private void innerButton3_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation type = new PageInformation();
                type.ControlType = "ContactNote";
                type.ResultId = CandidateId;
                type.SearchString = CandidateName;
                MovePage.Invoke(type, new EventArgs());
            }
        }

        private void innerButton4_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation type = new PageInformation();
                type.ControlType = "ContactTask";
                type.ResultId = CandidateId;
                type.SearchString = CandidateName;
                MovePage.Invoke(type, new EventArgs());
            }
        }

        private void innerButton5_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {

                PageInformation type = new PageInformation();
                type.ControlType = "ContactTearSheet";
                type.ResultId = CandidateId;
                type.SearchString = CandidateName;
                MovePage.Invoke(type, new EventArgs());
            }
        }

        private void innerButton6_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {

                PageInformation type = new PageInformation();
                type.ControlType = "ContactList";
                type.ResultId = CandidateId;
                type.SearchString = CandidateName;
                MovePage.Invoke(type, new EventArgs());
            }
        }

        private void innerButton7_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {

                PageInformation type = new PageInformation();
                type.ControlType = "ContactDocument";
                type.ResultId = CandidateId;
                type.SearchString = CandidateName;
                MovePage.Invoke(type, new EventArgs());
            }
        }

        /// <summary>
        /// Sets the cursor of the whole control, not just the label.
        /// </summary>
        private void lbHeader_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lbHeader_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the record link with the shell's default handler and then logs the event.
        /// </summary>
        private void lbHeader_Click(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(CandidateLink))
            {
                System.Diagnostics.Process.Start(CandidateLink);
                BsLog.LogEventShort("Record-Opened-CRM");
            }
        }

        /// <summary>
        /// Shared by all three headers: the clicked header's current title, including any count,
        /// picks the section.
        /// </summary>
        private void ach_Contact_HeaderClicked(object sender, EventArgs e)
        {
            AccordianHeader ac = (AccordianHeader)sender;

            SetupAccordian(ac.HeaderTitle);

        }
        /// <summary>
        /// The Edit link follows the add-button pattern and asks for "ContactEdit".
        /// </summary>
        private void innerButton2_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {

                PageInformation type = new PageInformation();
                type.ControlType = "ContactEdit";
                type.ResultId = CandidateId;
                type.SearchString = CandidateName;
                MovePage.Invoke(type, new EventArgs());
            }
        }

        private void ach_Contact_Load(object sender, EventArgs e)
        {

        }

        private void ach_Notes_Load(object sender, EventArgs e)
        {

        }
    }
}
