/*
 * Shows one contact record: a header with the contact's name, a row of action buttons, three
 * stacked sections (details, notes, tasks) that open one at a time, and a widget at the bottom.
 * Contact_Load reads CandidateId and CandidateName, so the host must set them before the control
 * loads. It then opens the details section, hooks the child controls' events and starts their
 * loading. Navigation is never done here: each button builds a PageInformation with a ControlType
 * string and raises MovePage, and MovePage events from the children are passed on the same way.
 * Callbacks from the children update the header, the link and the section counters.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Solveno.Quarino.Bullhorn.Windows.Properties;
using System.Security.Policy;
using Microsoft.Web.WebView2.WinForms;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class Contact : UserControl
    {
        /// <summary>
        /// Shown in the header and passed as SearchString; a null value becomes "" during Load.
        /// </summary>
        public string CandidateName { get; set; }
        /// <summary>
        /// Filled by the GetName callback from the details control; while it is empty, clicks on
        /// the header or widget do nothing.
        /// </summary>
        public string CandidateLink { get; set; }
        /// <summary>
        /// Handler supplied by the host; while it is null, every navigation action here is silently
        /// skipped.
        /// </summary>
        public EventHandler MovePage { get; set; }
        /// <summary>
        /// Passed to each child loader and sent as ResultId on navigation.
        /// </summary>
        public string CandidateId { get; set; }

        public Contact()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reached both from the designer's Click wiring and from WidgetClick hooked in Load, so
        /// one user action may start the link more than once.
        /// </summary>
        private void Widget_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(CandidateLink))
            {
                System.Diagnostics.Process.Start(CandidateLink ?? "");
            }


        }

        /// <summary>
        /// Forwards child navigation requests to the host. The sender must be a PageInformation, or
        /// the cast throws InvalidCastException.
        /// </summary>
        private void CoreDetails_MovePage(object sender, EventArgs e)
        {
            if (MovePage != null)
            {

                PageInformation pi = (PageInformation)sender;


                MovePage(pi, new EventArgs());

            }
        }

        private void Contact_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();

            if (String.IsNullOrEmpty(CandidateName))
                CandidateName = "";

            // The leading space pads the name away from the icon; the text is later replaced,
            // without the space, by coreDetails1_GetName.
            this.lbHeader.Text = " " + CandidateName;

            // Opens the details section before any data arrives, so its body row gets all the
            // spare height.
            SetupAccordian("Contact");

            // Subscribing before LoadDetails means a GetName raised during that call is still
            // handled. MovePage, hooked after it, would miss such an early event.
            coreDetails1.GetName += coreDetails1_GetName;
            coreDetails1.LoadDetails(CandidateId, "Contact", CandidateName);
            coreDetails1.MovePage += CoreDetails_MovePage;

            // Hooked before LoadNotes and LoadTasks for the same reason, so the first counts reach
            // the headers.
            coreNoteControl1.UpdateCounter += coreNoteControl1_UpdateCounter;
            coreTaskControl1.UpdateCounter += coreTaskControl1_UpdateCounter;

            coreNoteControl1.LoadNotes(CandidateId, "Contact", CandidateName);
            coreTaskControl1.LoadTasks(CandidateId, "Contact", CandidateName);

            baseWidget1.LoadWidget(CandidateId, "Contact");
            baseWidget1.WidgetClick += Widget_Click;

            coreNoteControl1.MovePage += CoreDetails_MovePage;
            coreTaskControl1.MovePage += CoreDetails_MovePage;

            // Records this contact in shared settings, which other code can read.
            CoreSettings.WelcomeActivity_Contact = CandidateName;
            CoreSettings.WelcomeActivity_ContactId = CandidateId;

            this.ResumeLayout();
        }

        
        /// <summary>
        /// The sender is an object array with the display name at index 0 and the record link at
        /// index 1.
        /// </summary>
        private void coreDetails1_GetName(object sender, EventArgs e)
        {
            object[] o = (object[])sender;
            lbHeader.Text = o[0].ToString();
            CandidateLink = o[1].ToString();
            CoreSettings.WelcomeActivity_Contact = o[0].ToString();
        }

        /// <summary>
        /// Uses the sender's text as the count; for example, 3 gives "Tasks (3)". Because of this
        /// suffix, SetupAccordian matches Notes and Tasks with Contains.
        /// </summary>
        void coreTaskControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Tasks.HeaderTitle = "Tasks (" + sender.ToString() + ")";
        }

        void coreNoteControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Notes.HeaderTitle = "Notes (" + sender.ToString() + ")";
        }
        
        /// <summary>
        /// Asks the host to go back; no id or name is sent.
        /// </summary>
        private void bt_back_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();

                pi.ControlType = "Back";
                MovePage(pi, new EventArgs());
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            string headerTitle = ((Label)sender).Text;
            SetupAccordian(headerTitle);
        }

        /// <summary>
        /// The table's rows alternate between a fixed 31-pixel header row and a percent-height body
        /// row, so section i has its body at row i*2+1 (0 gives 1, 1 gives 3, 2 gives 5). Giving
        /// one body 100 and the others 0 makes that body fill all the remaining height. "Contact"
        /// must match exactly. Clicking an open Notes or Tasks header falls back to Contact, while
        /// clicking Contact again leaves it open. For example, "Notes (4)" with Notes closed sets
        /// rows 1, 3 and 5 to 0, 100 and 0.
        /// </summary>
        private void SetupAccordian(string name)
        {
            if (name == "Contact")
            {
                this.tableLayoutBuffer1.RowStyles[(0 * 2) + 1].Height = 100;
                this.tableLayoutBuffer1.RowStyles[(1 * 2) + 1].Height = 0;
                this.tableLayoutBuffer1.RowStyles[(2 * 2) + 1].Height = 0;

                ach_Contact.State = true;
                ach_Notes.State = false;
                ach_Tasks.State = false;

                coreDetails1.Visible = true;
                coreNoteControl1.Visible = false;
                coreTaskControl1.Visible = false;
            }

            if (name.Contains("Notes"))
            {
                // Notes is already open, so this click collapses it and the view returns to
                // Contact.
                if (ach_Notes.State)
                    SetupAccordian("Contact");

                else
                {
                    this.tableLayoutBuffer1.RowStyles[(0 * 2) + 1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[(1 * 2) + 1].Height = 100;
                    this.tableLayoutBuffer1.RowStyles[(2 * 2) + 1].Height = 0;

                    ach_Contact.State = false;
                    ach_Notes.State = true;
                    ach_Tasks.State = false;

                    coreDetails1.Visible = false;
                    coreNoteControl1.Visible = true;
                    coreTaskControl1.Visible = false;
                }
            }

            if (name.Contains("Tasks"))
            {
                if (ach_Tasks.State)
                    SetupAccordian("Contact");

                else
                {
                    this.tableLayoutBuffer1.RowStyles[(0 * 2) + 1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[(1 * 2) + 1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[(2 * 2) + 1].Height = 100;

                    ach_Contact.State = false;
                    ach_Notes.State = false;
                    ach_Tasks.State = true;

                    coreDetails1.Visible = false;
                    coreNoteControl1.Visible = false;
                    coreTaskControl1.Visible = true;
                }
            }
        }

        /// <summary>
        /// Clears the email autoload flag before checking MovePage, so the flag changes even when
        /// nothing handles the navigation.
        /// </summary>
        private void innerButton3_Click(object sender, EventArgs e)
        {
            CoreSettings.AutoloadCurrentEmail = false;
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();

                pi.ControlType = "ContactNote";
                pi.ResultId = CandidateId;
                pi.SearchString = CandidateName;

                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// The task, tearsheet, distribution, document and edit buttons follow the same pattern and
        /// differ only in the ControlType string.
        /// </summary>
        private void innerButton4_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();

                pi.ControlType = "ContactTask";
                pi.ResultId = CandidateId;
                pi.SearchString = CandidateName;

                MovePage(pi, new EventArgs());
            }
        }

        private void innerButton5_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();

                pi.ControlType = "ContactTearSheet";
                pi.ResultId = CandidateId;
                pi.SearchString = CandidateName;

                MovePage(pi, new EventArgs());
            }
        }

        private void innerButton6_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();

                pi.ControlType = "ContactList";
                pi.ResultId = CandidateId;
                pi.SearchString = CandidateName;

                MovePage(pi, new EventArgs());
            }
        }

        private void innerButton7_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();

                pi.ControlType = "ContactDocument";
                pi.ResultId = CandidateId;
                pi.SearchString = CandidateName;

                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// Sets the cursor on the whole user control, not the label, and MouseLeave restores it.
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
        /// Opens the record link with the shell's default handler and logs the event only when a
        /// link is known.
        /// </summary>
        private void lbHeader_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(CandidateLink))
            {
                System.Diagnostics.Process.Start(CandidateLink ?? "");
                BsLog.LogEventShort("Record-Opened-CRM");
            }


        }

        /// <summary>
        /// Shared by all three section headers; the clicked header's current title decides which
        /// section opens.
        /// </summary>
        private void ach_Contact_HeaderClicked(object sender, EventArgs e)
        {
            var ach = (AccordianHeader)sender;

            SetupAccordian(ach.HeaderTitle);
        }

        private void innerButton2_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();

                pi.ControlType = "ContactEdit";
                pi.ResultId = CandidateId;
                pi.SearchString = CandidateName;

                MovePage(pi, new EventArgs());
            }
        }

        private void ach_Contact_Load(object sender, EventArgs e)
        {

        }
    }
}
