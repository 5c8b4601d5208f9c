/*
 * Shows one company record as a header, a row of add buttons, four accordion sections (details,
 * notes, tasks and contacts) and a widget strip at the bottom. On Load it fills the header, opens
 * the details section, wires the child controls' events and asks each child to load data for
 * MainId. Every navigation request, from this control's buttons or from a child, goes outward
 * through MovePage with a PageInformation as sender; while MovePage is null those requests do
 * nothing. EntityName, MainId and MovePage should be set before Load, because Load reads them once
 * to start the child loads.
 */
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.StdWindowControls;
using System;
using System.Web;

using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// Ctrl to display a company record
    /// </summary>
    public partial class Company : UserControl
    {
        public Company()
        {
            // Only the layout is built here; data loading waits for Load, so properties set after
            // construction still reach the child controls.
            InitializeComponent();
        }

        /// <summary>
        /// Shown in the header after a leading space and sent as SearchString with each navigation
        /// request; Load turns null into "".
        /// </summary>
        public string EntityName { get; set; }
        /// <summary>
        /// Opened by Process.Start when the header or the widget is clicked; replaced by the link
        /// that coreDetails1 reports through GetName.
        /// </summary>
        public string EntityLink { get; set; }
        /// <summary>
        /// Outward navigation callback; the PageInformation is passed as the sender argument, not
        /// in the EventArgs.
        /// </summary>
        public EventHandler MovePage { get; set; }
        /// <summary>
        /// Record id passed to each child control's load call and sent as ResultId when navigating.
        /// </summary>
        public string MainId { get; set; }
        public string CompanyLink { get; set; }

        private void lbHeader_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        /// A null or empty link does nothing; otherwise Process.Start opens it and a short usage
        /// event is logged, which Widget_Click does not do.
        /// </summary>
        private void lbHeader_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.EntityLink))
            {
                Process.Start(this.EntityLink ?? "");

                BsLog.LogEventShort("Record-Opened-CRM");
            }
        }

        /// <summary>
        /// Raised by the widget strip through its WidgetClick callback, which is assigned in Load.
        /// </summary>
        private void Widget_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.EntityLink))
            {
                Process.Start(this.EntityLink ?? "");
            }
        }

        private void lbHeader_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void lbHeader_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Layout is suspended while the accordion and child controls change, so the table lays
        /// itself out once at ResumeLayout instead of after every change.
        /// </summary>
        private void Company_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();

            // With no name the header becomes a single space and the children receive "" rather
            // than null.
            if (String.IsNullOrEmpty(EntityName))
            {
                EntityName = "";
            }
            lbHeader.Text = " " + EntityName;
            // Starts with the Company details section open and the other three collapsed.
            SetupAccordian("Company");

            this.coreNoteControl1.UpdateCounter += this.coreNoteControl1_UpdateCounter;
            // GetName is subscribed before LoadDetails so a name and link raised during that call
            // already reach the header.
            this.coreDetails1.GetName += this.coreDetails1_GetName;
            this.coreDetails1.LoadDetails(this.MainId, "Company", EntityName);
            this.coreDetails1.MovePage += new System.EventHandler(companyContactControl1_MoveFromResults);
            this.coreNoteControl1.LoadNotes(this.MainId, "Company", EntityName);
            this.coreNoteControl1.MovePage += new System.EventHandler(companyContactControl1_MoveFromResults);
            this.coreTaskControl1.UpdateCounter += this.coreTaskControl1_UpdateCounter;
            this.coreTaskControl1.LoadTasks(this.MainId, "Company", EntityName);
            this.coreTaskControl1.MovePage += new System.EventHandler(companyContactControl1_MoveFromResults);
            this.baseWidgetCompany1.LoadWidget(this.MainId, "Company");
            this.baseWidgetCompany1.WidgetClick += new System.EventHandler(Widget_Click);
            this.companyContactControl1.LoadContacts(this.MainId, "Company", EntityName);
            this.companyContactControl1.UpdateCounter += this.companyContactControl1_UpdateCounter;
            this.companyContactControl1.MoveFromResults += companyContactControl1_MoveFromResults;

            // Records the current company in shared CoreSettings; GetName later overwrites the
            // name with the one the details control loaded.
            CoreSettings.WelcomeActivity_Company = EntityName;
            CoreSettings.WelcomeActivity_CompanyId = this.MainId;

            this.ResumeLayout();
        }

        /// <summary>
        /// The sender is an object array: element 0 is the display name and element 1 is the link.
        /// Both are converted with ToString, so a null element or an array shorter than two throws.
        /// </summary>
        private void coreDetails1_GetName(object sender, EventArgs e)
        {
            object[] o = (object[])sender;
            this.lbHeader.Text = o[0].ToString();
            this.CompanyLink = o[1].ToString();
            this.EntityLink = o[1].ToString();
            CoreSettings.WelcomeActivity_Company = o[0].ToString();
            this.companyContactControl1.EntityLabel = o[0].ToString();
        }

        /// <summary>
        /// Shared by the details, notes, tasks and contacts controls; each must send a
        /// PageInformation, since the cast throws for any other type.
        /// </summary>
        private void companyContactControl1_MoveFromResults(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = (PageInformation)sender;
                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// The count arrives as the sender, so a sender of 3 gives "Contacts (3)". SetupAccordian
        /// matches these titles with Contains, so the added count does not break section switching.
        /// </summary>
        private void companyContactControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Contacts.HeaderTitle = "Contacts (" + sender.ToString() + ")";
        }

        private void coreTaskControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Tasks.HeaderTitle = "Tasks (" + sender.ToString() + ")";
        }

        private void coreNoteControl1_UpdateCounter(object sender, EventArgs e)
        {
            ach_Notes.HeaderTitle = "Notes (" + sender.ToString() + ")";
        }

        /// <summary>
        /// Opens one section by giving its percent row a height of 100 and the other three 0; the
        /// 31-pixel header rows stay fixed. "Company" is matched exactly and the other names by
        /// Contains, because their titles gain counts. Clicking the header of the open Notes, Tasks
        /// or Contacts section falls back to Company, while clicking Company when it is already
        /// open leaves it open.
        /// </summary>
        private void SetupAccordian(string name)
        {
            if (name == "Company")
            {
                tableLayoutBuffer1.RowStyles[1].Height = 100;
                tableLayoutBuffer1.RowStyles[3].Height = 0;
                tableLayoutBuffer1.RowStyles[5].Height = 0;
                tableLayoutBuffer1.RowStyles[7].Height = 0;

                this.ach_Contacts.State = false;
                this.ach_Candidate.State = true;
                this.ach_Notes.State = false;
                this.ach_Tasks.State = false;

                this.coreDetails1.Visible = true;
                this.coreNoteControl1.Visible = false;
                this.coreTaskControl1.Visible = false;
                this.companyContactControl1.Visible = false;

            }
            // The recursive call passes "Company", which contains none of the other keywords, so
            // it runs the first branch only and stops.
            if (name.Contains("Notes"))
            {
                if (ach_Notes.State == true)
                {
                    SetupAccordian("Company");
                }
                else
                {
                    tableLayoutBuffer1.RowStyles[1].Height = 0;
                    tableLayoutBuffer1.RowStyles[3].Height = 100;
                    tableLayoutBuffer1.RowStyles[5].Height = 0;
                    tableLayoutBuffer1.RowStyles[7].Height = 0;

                    this.ach_Contacts.State = false;
                    this.ach_Candidate.State = false;
                    this.ach_Notes.State = true;
                    this.ach_Tasks.State = false;

                    this.coreDetails1.Visible = false;
                    this.coreNoteControl1.Visible = true;
                    this.coreTaskControl1.Visible = false;
                    this.companyContactControl1.Visible = false;
                }
            }
            // Same pattern as Notes, using the Tasks row at index 5.
            if (name.Contains("Tasks"))
            {
                if (ach_Tasks.State == true)
                {
                    SetupAccordian("Company");
                }
                else
                {
                    tableLayoutBuffer1.RowStyles[1].Height = 0;
                    tableLayoutBuffer1.RowStyles[3].Height = 0;
                    tableLayoutBuffer1.RowStyles[5].Height = 100;
                    tableLayoutBuffer1.RowStyles[7].Height = 0;

                    this.ach_Contacts.State = false;
                    this.ach_Candidate.State = false;
                    this.ach_Notes.State = false;
                    this.ach_Tasks.State = true;

                    this.coreDetails1.Visible = false;
                    this.coreNoteControl1.Visible = false;
                    this.coreTaskControl1.Visible = true;
                    this.companyContactControl1.Visible = false;
                }
            }
            // Same pattern for Contacts, using row 7, the last percent row.
            if (name.Contains("Contacts"))
            {
                if (ach_Contacts.State == true)
                {
                    SetupAccordian("Company");
                }
                else
                {
                    tableLayoutBuffer1.RowStyles[1].Height = 0;
                    tableLayoutBuffer1.RowStyles[3].Height = 0;
                    tableLayoutBuffer1.RowStyles[5].Height = 0;
                    tableLayoutBuffer1.RowStyles[7].Height = 100;


                    this.ach_Candidate.State = false;
                    this.ach_Notes.State = false;
                    this.ach_Tasks.State = false;
                    this.ach_Contacts.State = true;

                    this.coreDetails1.Visible = false;
                    this.coreNoteControl1.Visible = false;
                    this.coreTaskControl1.Visible = false;
                    this.companyContactControl1.Visible = true;
                }
            }
        }

        /// <summary>
        /// Back needs no record, so only ControlType is set.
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

        /// <summary>
        /// Unlike the other add buttons, this clears CoreSettings.AutoloadCurrentEmail; the change
        /// happens before the MovePage check, so it applies even when no navigation follows.
        /// </summary>
        private void innerButton3_Click(object sender, EventArgs e)
        {
            CoreSettings.AutoloadCurrentEmail = false;
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();
                pi.ControlType = "CompanyNote";
                pi.ResultId = MainId;
                pi.SearchString = EntityName;
                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// Requests the task page for this company, with its id and name.
        /// </summary>
        private void innerButton4_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();
                pi.ControlType = "CompanyTask";
                pi.ResultId = MainId;
                pi.SearchString = EntityName;
                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// Requests the contact-add page for this company, with its id and name.
        /// </summary>
        private void innerButton5_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();
                pi.ControlType = "ContactAdd";
                pi.ResultId = MainId;
                pi.SearchString = EntityName;
                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// Wired to the "+Tearsheet" button.
        /// </summary>
        private void innerButton6_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();
                pi.ControlType = "CompanyTearSheet";
                pi.ResultId = MainId;
                pi.SearchString = EntityName;
                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// Wired to the "+Distribution" button, which sends ControlType "CompanyList".
        /// </summary>
        private void innerButton7_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();
                pi.ControlType = "CompanyList";
                pi.ResultId = MainId;
                pi.SearchString = EntityName;
                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// Wired to the Edit link in the header, not to a button of this name.
        /// </summary>
        private void innerButton2_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();
                pi.ControlType = "CompanyEdit";
                pi.ResultId = MainId;
                pi.SearchString = EntityName;
                MovePage(pi, new EventArgs());
            }
        }

        /// <summary>
        /// One handler serves all four accordion headers; the clicked header's current title, count
        /// included, picks the section.
        /// </summary>
        private void ach_Candidate_HeaderClicked(object sender, EventArgs e)
        {
            AccordianHeader ach = (AccordianHeader)sender;
            SetupAccordian(ach.HeaderTitle);
        }

        /// <summary>
        /// Wired to the "+Docs" button; like the other add buttons it sends this company's id and
        /// name.
        /// </summary>
        private void innerButton_Doc_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pi = new PageInformation();
                pi.ControlType = "CompanyDocument";
                pi.ResultId = MainId;
                pi.SearchString = EntityName;
                MovePage(pi, new EventArgs());
            }
        }
    }
}
