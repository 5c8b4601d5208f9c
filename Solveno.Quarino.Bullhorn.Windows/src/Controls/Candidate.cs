using System;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// User control built for easy viewing of Candidate profile in Bullhorn.
    /// </summary>
    public partial class Candidate : UserControl
    {
        #region Constructors/Destructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public Candidate()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/Sets candidate's name
        /// </summary>
        public String CandidateName { get; set; }

        /// <summary>
        /// Gets/Sets candidate link
        /// </summary>
        public String CandidateLink { get; set; }

        /// <summary>
        /// Gets/Sets function that determines what happens with the page
        /// </summary>
        public EventHandler MovePage { get; set; }

        /// <summary>
        /// Gets/Sets candidate's ID
        /// </summary>
        public String CandidateId { get; set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Event handles when control loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Candidate_Load(object sender, EventArgs e)
        {
            // Layout is suspended so that the header, accordion and child loads reflow once, at
            // ResumeLayout.
            this.SuspendLayout();

            // A null name becomes "", so the header shows a single space and the child loaders and
            // settings never receive null.
            if (string.IsNullOrEmpty(CandidateName))
            {
                CandidateName = "";
            }
            // The leading space separates the name from the heading icon.
            this.lbHeader.Text = " " + CandidateName;

            // The designer leaves coreDetails1 hidden, and this call is what makes the details
            // section visible on load.
            this.SetupAccordian("Candidate");

            // These record the candidate currently on screen for use elsewhere.
            CoreSettings.WelcomeActivity_Candidate = CandidateName;
            CoreSettings.WelcomeActivity_CandidateId = CandidateId;

            //Load Candidate Details
            this.coreDetails1.GetName += coreDetails1_GetName;
            // GetName is hooked before this call, so any GetName raised while the details load
            // already reaches the header.
            this.coreDetails1.LoadDetails(CandidateId, "Candidate", CandidateName);
            this.coreDetails1.MovePage += this.CoreDetails_MovePage;

            //load Notes
            this.coreNoteControl1.LoadNotes(CandidateId, "Candidate", CandidateName);
            this.coreNoteControl1.UpdateCounter += coreNoteControl1_UpdateCounter;
            this.coreNoteControl1.MovePage += this.CoreDetails_MovePage;

            //Load Tasks
            this.coreTaskControl1.LoadTasks(CandidateId, "Candidate", CandidateName);
            this.coreTaskControl1.UpdateCounter += coreTaskControl1_UpdateCounter;
            this.coreTaskControl1.MovePage += this.CoreDetails_MovePage;

            //Load Widgets

            this.baseWidget1.LoadWidget(CandidateId, "Candidate");
            // The widget's own Click is also wired to Widget_Click in the designer.
            this.baseWidget1.WidgetClick += Widget_Click;

            this.ResumeLayout();
        }

        /// <summary>
        /// Event handles when header needs to be updated with the candidates name once its loaded in the coredetail control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void coreDetails1_GetName(object sender, EventArgs e)
        {
            // The sender is expected to be an object array: [0] is the display name and [1] is the
            // record link. Any other sender type throws here.
            Object[] items = (Object[])sender;
            // The name shown here has no leading space, unlike the one set on load. CandidateName
            // itself is left as passed in.
            this.lbHeader.Text = items[0].ToString();
            this.CandidateLink = items[1].ToString();
            CoreSettings.WelcomeActivity_Candidate = items[0].ToString();
        }

        /// <summary>
        /// Event handles opening the candidate page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Widget_Click(object sender, EventArgs e)
        {
            // The link stays empty until GetName supplies one, so until then clicks do nothing.
            if (!String.IsNullOrEmpty(this.CandidateLink))
            {
                System.Diagnostics.Process.Start(this.CandidateLink);
            }
        }

        /// <summary>
        /// Event handles when user wants to jump to another page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CoreDetails_MovePage(object sender, EventArgs e)
        {
            //pass it up the chain
            if (this.MovePage != null)
            {
                // Only PageInformation senders are accepted. A child raising MovePage with another
                // type throws here.
                PageInformation piSender = (PageInformation)sender;
                this.MovePage(piSender, new EventArgs());
            }
        }

        /// <summary>
        /// Event handles when the task count needs to be updated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void coreTaskControl1_UpdateCounter(object sender, EventArgs e)
        {
            // The sender carries the count, and its ToString goes into the title, so a count of 3
            // gives "Tasks (3)".
            this.ach_Tasks.HeaderTitle = "Tasks (" + sender.ToString() + ")";
        }

        /// <summary>
        /// Event handles when the note count needs to be updated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void coreNoteControl1_UpdateCounter(object sender, EventArgs e)
        {
            this.ach_Notes.HeaderTitle = "Notes (" + sender.ToString() + ")";

        }

        /// <summary>
        /// Event handles when user selects back button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_back_Click(object sender, EventArgs e)
        {
            //pass it up the chain
            if (this.MovePage != null)
            {
                // Back carries only the control type, with no id or name.
                PageInformation info = new PageInformation();
                info.ControlType = "Back";
                this.MovePage(info, new EventArgs());
            }
        }

        /// <summary>
        /// Event handles accordion switching based on label clicks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_Click(object sender, EventArgs e)
        {
            // The sender must be a Label, and its text picks the section.
            Label t = (Label)sender;
            this.SetupAccordian(t.Text);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Show/hide accordions
        /// </summary>
        /// <param name="name"></param>
        private void SetupAccordian(String name)
        {
            if (name == "Candidate")
            {
                // Rows 1, 3 and 5 are the percent content rows under the fixed 31px header rows 0,
                // 2 and 4. The open section gets 100 and the others 0.
                this.tableLayoutBuffer1.RowStyles[1].Height = 100;
                this.tableLayoutBuffer1.RowStyles[3].Height = 0;
                this.tableLayoutBuffer1.RowStyles[5].Height = 0;

                this.ach_Candidate.State = true;
                this.ach_Notes.State = false;
                this.ach_Tasks.State = false;


                this.coreDetails1.Visible = true;
                this.coreNoteControl1.Visible = false;
                this.coreTaskControl1.Visible = false;
            }

            // Contains is used rather than equality because the counter handlers turn the header
            // title into e.g. "Notes (3)". An exact match on "Notes" would stop the section from
            // opening once counts arrive.
            if (name.Contains("Notes"))
            {
                if (this.ach_Notes.State == true)
                {
                    // Clicking the header of the section that is already open collapses it back to
                    // the details. "Candidate" contains neither "Notes" nor "Tasks", so the
                    // recursion stops after one call.
                    this.SetupAccordian("Candidate");
                }
                else
                {
                    this.tableLayoutBuffer1.RowStyles[1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[3].Height = 100;
                    this.tableLayoutBuffer1.RowStyles[5].Height = 0;

                    this.ach_Candidate.State = false;
                    this.ach_Notes.State = true;
                    this.ach_Tasks.State = false;


                    this.coreDetails1.Visible = false;
                    this.coreNoteControl1.Visible = true;
                    this.coreTaskControl1.Visible = false;
                }
            }

            if (name.Contains("Tasks"))
            {
                if (this.ach_Tasks.State == true)
                {
                    this.SetupAccordian("Candidate");
                }
                else
                {
                    this.tableLayoutBuffer1.RowStyles[1].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[3].Height = 0;
                    this.tableLayoutBuffer1.RowStyles[5].Height = 100;

                    this.ach_Candidate.State = false;
                    this.ach_Notes.State = false;
                    this.ach_Tasks.State = true;


                    this.coreDetails1.Visible = false;
                    this.coreNoteControl1.Visible = false;
                    this.coreTaskControl1.Visible = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Event handles when user selects create note button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void innerButton3_Click(object sender, EventArgs e)
        {
            // This is set even when no MovePage handler is attached, and only the note button
            // changes it.
            CoreSettings.AutoloadCurrentEmail = false;

            //pass it up the chain
            if (this.MovePage != null)
            {
                PageInformation info = new PageInformation();
                info.ControlType = "CandidateNote";
                info.ResultId = this.CandidateId;
                // SearchString carries CandidateName as the caller set it, not the name later
                // supplied through GetName.
                info.SearchString = this.CandidateName;
                this.MovePage(info, new EventArgs());
            }
        }

        /// <summary>
        /// Event handles when user selects create task button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void innerButton4_Click(object sender, EventArgs e)
        {
            //pass it up the chain
            if (this.MovePage != null)
            {
                PageInformation info = new PageInformation();
                info.ControlType = "CandidateTask";
                info.ResultId = this.CandidateId;
                info.SearchString = this.CandidateName;
                this.MovePage(info, new EventArgs());
            }
        }

        /// <summary>
        /// Event handles when user selects create tearsheet button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void innerButton5_Click(object sender, EventArgs e)
        {
            //pass it up the chain
            if (this.MovePage != null)
            {
                PageInformation info = new PageInformation();
                info.ControlType = "CandidateTearSheet";
                info.ResultId = this.CandidateId;
                info.SearchString = this.CandidateName;
                this.MovePage(info, new EventArgs());
            }
        }

        /// <summary>
        /// Event handles when user selects create new list button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void innerButton6_Click(object sender, EventArgs e)
        {
            //pass it up the chain
            if (this.MovePage != null)
            {
                PageInformation info = new PageInformation();
                // This handler serves the "+Distribution" button.
                info.ControlType = "CandidateList";
                info.ResultId = this.CandidateId;
                info.SearchString = this.CandidateName;
                this.MovePage(info, new EventArgs());
            }
        }

        /// <summary>
        /// Event handles when user wants to add a document for the candidate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void innerButton7_Click(object sender, EventArgs e)
        {
            //pass it up the chain
            if (this.MovePage != null)
            {
                PageInformation info = new PageInformation();
                info.ControlType = "CandidateDocument";
                info.ResultId = this.CandidateId;
                info.SearchString = this.CandidateName;
                this.MovePage(info, new EventArgs());
            }
        }

        /// <summary>
        /// Event Handler for Accordion Header click 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void accordianHeader3_HeaderClicked(object sender, EventArgs e)
        {
            // HeaderTitle may carry a count suffix, which SetupAccordian tolerates.
            AccordianHeader t = (AccordianHeader)sender;
            this.SetupAccordian(t.HeaderTitle);
        }

        /// <summary>
        /// Event handles when the mouse hovers over name in header. Shows the hand cursor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbHeader_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is set on the whole control, so it shows over every child until
            // MouseLeave.
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Event handles when the mouse stops hovering over the header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbHeader_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Event handles opening the candidate page in bullhorn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbHeader_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.CandidateLink))
            {
                System.Diagnostics.Process.Start(this.CandidateLink);
                // This path logs the open. Widget_Click opens the same link without logging.
                BsLog.LogEventShort("Record-Opened-CRM");
            }
        }

        /// <summary>
        /// Event handles opening the candidate edit page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void innerButton2_Click(object sender, EventArgs e)
        {
            //pass it up the chain
            if (this.MovePage != null)
            {
                PageInformation info = new PageInformation();
                // This handler serves the "Edit" link in the header.
                info.ControlType = "CandidateEdit";
                info.ResultId = this.CandidateId;
                info.SearchString = this.CandidateName;
                this.MovePage(info, new EventArgs());
            }
        }

        /// <summary>
        /// Event handles opening the job shortlist page for the candidate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jobAdd_Click(object sender, EventArgs e)
        {
            if (this.MovePage != null)
            {
                PageInformation info = new PageInformation();
                // This handler serves the "+Job" button.
                info.ControlType = "CandidateShortlist";
                info.ResultId = this.CandidateId;
                info.SearchString = this.CandidateName;
                this.MovePage(info, new EventArgs());
            }
        }

        private void addIconsPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void coreDetails1_Load(object sender, EventArgs e)
        {

        }
    }
}
