/*
 * Shows one lead: a header with its name and Back and Edit links, a row of add buttons, and an
 * accordion whose sections hold details, notes and tasks. Lead_Load reads CandidateId and
 * CandidateName once, loads the child controls, subscribes to their events and stores the lead for
 * the welcome screen, so these properties must be set before the control loads. Every navigation,
 * its own or a child's, goes out through MovePage as a PageInformation whose ControlType string
 * names the target page; nothing is sent while MovePage is null.
 */
using System;
using System.Windows.Forms;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
  public partial class Lead : UserControl
  {
    #region Constructor

    public Lead()
    {
      InitializeComponent();
    }

    #endregion
    #region Properties

    public string CandidateName { get; set; }

    public string CandidateLink { get; set; }

    public EventHandler MovePage { get; set; }

    public string CandidateId { get; set; }

    #endregion
    #region Private methods

    /// <summary>
    /// Relays a child control's navigation request unchanged; the sender is cast to
    /// PageInformation, so a child passing anything else throws InvalidCastException here.
    /// </summary>
    void CoreDetails_MovePage(object sender, EventArgs e)
    {
      if (MovePage != null)
      {
        var page = (PageInformation) sender;
        MovePage(page, new EventArgs());
      }
    }

    private void Lead_Load(object sender, EventArgs e)
    {
      this.SuspendLayout();
      // Turns null into an empty string before the name is passed to the children and to
      // CoreSettings.
      if(string.IsNullOrEmpty(CandidateName)) 
      {
        CandidateName = "";
      }

      lbHeader.Text = " " + CandidateName;
      SetupAccordian("Lead");

      // GetName is attached before LoadDetails so that a name raised during loading is still
      // handled.
      coreDetails1.GetName += coreDetails1_GetName;
      coreDetails1.LoadDetails(CandidateId, "Lead", CandidateName);
      coreDetails1.MovePage += CoreDetails_MovePage;


      // The counter handlers are likewise attached before the notes and tasks are loaded.
      coreNoteControl1.UpdateCounter += coreNoteControl1_UpdateCounter;
      coreTaskControl1.UpdateCounter += coreTaskControl1_UpdateCounter;

      coreNoteControl1.LoadNotes(CandidateId,"Lead",CandidateName);
      coreTaskControl1.LoadTasks(CandidateId, "Lead", CandidateName);

      coreNoteControl1.MovePage += CoreDetails_MovePage;
      coreTaskControl1.MovePage += CoreDetails_MovePage;

      // Welcome Screen
      CoreSettings.WelcomeActivity_Lead = CandidateName;
      CoreSettings.WelcomeActivity_LeadId = CandidateId;

      this.ResumeLayout();
    }

    /// <summary>
    /// The sender is an object array: element 0 replaces the header text, without the leading space
    /// added in Lead_Load, and element 1 becomes the link that lbHeader_Click opens.
    /// </summary>
    void coreDetails1_GetName(object sender, EventArgs e)
    {
      var res = (object[]) sender;
      lbHeader.Text = res[0].ToString();
      CandidateLink = res[1].ToString();

      // Welcome Screen
      CoreSettings.WelcomeActivity_Lead = res[0].ToString();
    }

    /// <summary>
    /// The sender's string form is used, so a sender of 3 gives "Tasks (3)"; this suffix is why
    /// SetupAccordian matches Notes and Tasks with Contains.
    /// </summary>
    void coreTaskControl1_UpdateCounter(object sender, EventArgs e)
    {
      ach_Tasks.HeaderTitle = "Tasks (" + sender + ")";
    }

    void coreNoteControl1_UpdateCounter(object sender, EventArgs e)
    {
      ach_Notes.HeaderTitle = "Notes (" + sender + ")";
    }

    private void bt_back_Click(object sender, EventArgs e)
    {
      if (MovePage != null)
      {
        var page = new PageInformation {ControlType = "Back"};
        MovePage(page, new EventArgs());
      }
    }

    private void label1_Click(object sender, EventArgs e)
    {
      var label = (Label)sender;
      SetupAccordian(label.Text);
    }
    /// <summary>
    /// "Lead" must match exactly, while Notes and Tasks titles may carry a count suffix. Clicking
    /// the header of the section already open falls back to Lead, and clicking Lead again just
    /// reapplies it.
    /// </summary>
    private void SetupAccordian(string name)
    {
      if (name == "Lead")
      {
        // Percent rows 1, 3 and 5 share the height left after the three 31-pixel header rows, so
        // 100, 0, 0 gives all of it to the details.
        tableLayoutBuffer1.RowStyles[1].Height = 100;
        tableLayoutBuffer1.RowStyles[3].Height = 0;
        tableLayoutBuffer1.RowStyles[5].Height = 0;

        ach_Lead.State = true;
        ach_Notes.State = false;
        ach_Tasks.State = false;

        coreDetails1.Visible = true;
        coreNoteControl1.Visible = false;
        coreTaskControl1.Visible = false;
      }

      if (name.Contains("Notes"))
      {
        if (ach_Notes.State)
        {
          SetupAccordian("Lead");
        }
        else
        {
          tableLayoutBuffer1.RowStyles[1].Height = 0;
          tableLayoutBuffer1.RowStyles[3].Height = 100;
          tableLayoutBuffer1.RowStyles[5].Height = 0;

          ach_Lead.State = false;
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
        {
          SetupAccordian("Lead");
        }
        else
        {
          tableLayoutBuffer1.RowStyles[1].Height = 0;
          tableLayoutBuffer1.RowStyles[3].Height = 0;
          tableLayoutBuffer1.RowStyles[5].Height = 100;

          ach_Lead.State = false;
          ach_Notes.State = false;
          ach_Tasks.State = true;

          coreDetails1.Visible = false;
          coreNoteControl1.Visible = false;
          coreTaskControl1.Visible = true;
        }
      }
    }

    /// <summary>
    /// Only the note button clears AutoloadCurrentEmail before navigating.
    /// </summary>
    private void innerButton3_Click(object sender, EventArgs e)
    {
      CoreSettings.AutoloadCurrentEmail = false;

      if (MovePage != null)
      {
        var page = new PageInformation {ControlType = "LeadNote", ResultId = CandidateId, SearchString = CandidateName};
        MovePage(page, new EventArgs());
      }
    }

    private void innerButton4_Click(object sender, EventArgs e)
    {
      if (MovePage != null)
      {
        var page = new PageInformation {ControlType = "LeadTask", ResultId = CandidateId,SearchString = CandidateName};
        MovePage(page, new EventArgs());
      }
    }

    private void innerButton5_Click(object sender, EventArgs e)
    {
      if (MovePage != null)
      {
        var page = new PageInformation {ControlType = "LeadTearSheet", ResultId = CandidateId, SearchString = CandidateName};
        MovePage(page, new EventArgs());
      }
    }

    private void innerButton6_Click(object sender, EventArgs e)
    {
      if (MovePage != null)
      {
        var page = new PageInformation {ControlType = "LeadList", ResultId = CandidateId, SearchString = CandidateName };
        MovePage(page, new EventArgs());
      }
    }

    private void lbHeader_MouseEnter(object sender, EventArgs e)
    {
      Cursor = Cursors.Hand;
    }

    private void lbHeader_MouseLeave(object sender, EventArgs e)
    {

      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Opens the link through the shell and logs it; does nothing until GetName has supplied a
    /// link.
    /// </summary>
    private void lbHeader_Click(object sender, EventArgs e)
    {
      if (!string.IsNullOrEmpty(CandidateLink))
      {
        System.Diagnostics.Process.Start(CandidateLink);

        Bullhorn.Windows.Connectors.BsLog.LogEventShort("Record-Opened-CRM");
      }
    }

    /// <summary>
    /// All three accordion headers share this handler and are told apart by their title.
    /// </summary>
    private void ach_Lead_HeaderClicked(object sender, EventArgs e)
    {
      var ah = (AccordianHeader)sender;
      SetupAccordian(ah.HeaderTitle);
    }

    /// <summary>
    /// Raised by the Edit link.
    /// </summary>
    private void innerButton2_Click(object sender, EventArgs e)
    {
      if (MovePage != null)
      {
        var page = new PageInformation { ControlType = "LeadEdit", ResultId = CandidateId, SearchString = CandidateName };
        MovePage(page, new EventArgs());
      }
    }
    #endregion
  }
}
