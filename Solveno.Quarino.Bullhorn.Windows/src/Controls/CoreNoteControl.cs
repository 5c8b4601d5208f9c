/*
 * Loads the notes attached to one record and lists them in a scrolling panel under an "Add Note"
 * action. LoadNotes stores the record's id, entity name and label and starts a background worker.
 * The worker picks the notes entity to query from the entity name and hands back the query result
 * with timeout and error flags. The completion handler runs back on the UI thread and does one of
 * three things: logs the session out on timeout, shows an error label, or builds one row per note,
 * sets Count and raises UpdateCounter. Clicks on the Add Note row are passed to the host through
 * MovePage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Common;
using Newtonsoft.Json.Linq;
using Solveno.Quarino.StdWindowControls;


namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
public partial class CoreNoteControl : UserControl
{
    /// <summary>
    /// Note count as text, set when a load completes; a "+" suffix marks more results than the
    /// display limit.
    /// </summary>
    public string Count { get; set; }
    /// <summary>
    /// Kept from LoadNotes because the completion handler runs later and needs these values to
    /// build the Add Note row.
    /// </summary>
    private string MainId { get; set; }
    private string MainEntity { get; set; }
    private string EntityLabel { get; set; }
    /// <summary>
    /// Assigned by the host rather than subscribed to; it receives the page changes requested by
    /// the Add Note row.
    /// </summary>
    public EventHandler MovePage { get; set; }
    /// <summary>
    /// Raised after the notes are shown, with the Count text as sender.
    /// </summary>
    public event EventHandler UpdateCounter;

    public CoreNoteControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Starts an asynchronous load. RunWorkerAsync throws InvalidOperationException while the
    /// worker is still busy with an earlier call, so a second call must wait for completion. The
    /// three values are also packed into an array because DoWork runs on another thread and reads
    /// only its argument.
    /// </summary>
    public void LoadNotes(string mainId, string entityName, string entityLabel)
    {
        // Rows are sized to the panel width, so only vertical scrolling is kept.
        flNotes.HorizontalScroll.Visible = false;
        flNotes.HorizontalScroll.Enabled = false;
        this.MainId = mainId;
        this.MainEntity = entityName;
        this.EntityLabel = entityLabel;

        object[] objs = new object[3];
        objs[0] = mainId;
        objs[1] = entityName;
        objs[2] = entityLabel;
        bgw_NoteWorker.RunWorkerAsync(objs);
    }

    void CoreDetails_MovePage(object sender, EventArgs e)
    {
        // The sender must be the PageInformation built by the Add Note row; it is passed on
        // unchanged as the sender.
        if (MovePage != null)
        {
            PageInformation page = (PageInformation)sender;
            MovePage(page, new EventArgs());
        }
    }

    private void CheckFormLoggedOut()
    { 
        // Puts the shared settings back into the login state and tells the first open drop-down
        // form, if there is one, to show itself as logged out.
        CoreSettings.LoggedIn = false;
        CoreSettings.CurrentControl = "Login";
        CoreSettings.CurrentId = "";
        CoreSettings.CurrentName = "";
        CoreSettings.CurrentLink = "";
        foreach (Form f in Application.OpenForms)
        {
            if (f is BarDropDownFrm)
            {
                BarDropDownFrm dr = (BarDropDownFrm)f;
                dr.SetLoggedOut();
                break;
            }
        }
    }

    private void bgw_NoteWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        object[] request = (object[])e.Argument;
        string mainId = request[0].ToString();
        string mainEntity = request[1].ToString();
        bool HasTimedOut = false;
        bool hasError = false;

            JObject returnResult =  null;
            // Each known entity maps to its own notes entity, filtered by userID equal to the
            // record id; for example "Company" lower-cases to "company" and queries
            // "companynotes". Any other name leaves returnResult null with both flags false, so
            // the completion handler lists nothing.
            if (mainEntity.ToLower() == "contact")
            {
                List<JObject> fieldDefintion = new List<JObject>();
                fieldDefintion.Add(BsEntity.GenerateEntityField("userID", mainId ?? "", "", true));
                returnResult = BsEntity.SelectEntity("contactnotes", fieldDefintion, ref HasTimedOut, ref hasError);
            }
            if (mainEntity.ToLower() == "candidate")
            {
                List<JObject> fieldDefintion = new List<JObject>();
                fieldDefintion.Add(BsEntity.GenerateEntityField("userID", mainId ?? "", "", true));
                returnResult = BsEntity.SelectEntity("candidatenotes", fieldDefintion, ref HasTimedOut, ref hasError);
            }
            if (mainEntity.ToLower() == "company")
            {
                List<JObject> fieldDefintion = new List<JObject>();
                fieldDefintion.Add(BsEntity.GenerateEntityField("userID", mainId ?? "", "", true));
                returnResult = BsEntity.SelectEntity("companynotes", fieldDefintion, ref HasTimedOut, ref hasError);
            }
            if (mainEntity.ToLower() == "lead")
            {
                List<JObject> fieldDefintion = new List<JObject>();
                fieldDefintion.Add(BsEntity.GenerateEntityField("userID", mainId ?? "", "", true));
                returnResult = BsEntity.SelectEntity("leadnotes", fieldDefintion, ref HasTimedOut, ref hasError);
            }
            if (mainEntity.ToLower() == "opportunity")
            {
                List<JObject> fieldDefintion = new List<JObject>();
                fieldDefintion.Add(BsEntity.GenerateEntityField("userID", mainId ?? "", "", true));
                returnResult = BsEntity.SelectEntity("opportunitynotes", fieldDefintion, ref HasTimedOut, ref hasError);
            }

            // The result layout is [query result, timed out, error], and the completion handler
            // reads it by these positions.
            object[] o = new object[3];
            o[0] = returnResult;
            o[1] = HasTimedOut;
            o[2] = hasError;
            e.Result = o;
    }

    private void bgw_NoteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // The control may be closed while the query runs, and touching flNotes after disposal
        // would throw.
        if (this.Disposing == true || this.IsDisposed == true)
        {
            return;
        }

        // An exception thrown in DoWork arrives here as e.Error, and the handler then shows
        // nothing.
        if (e.Error == null)
        {
            if (e.Result != null)
            {
                object[] o = (object[])e.Result;
                // A timeout is checked before the error flag and is treated as a lost session, so
                // the user is sent back to login instead of seeing an error.
                if ((bool)o[1] == true)
                {
                    CheckFormLoggedOut();
                }
                else
                {
                    if ((bool)o[2] == true)
                    {
                        // On error only this label is added: there is no Add Note row, Count keeps
                        // its old value and UpdateCounter is not raised.
                        LabelV1 lblError = new LabelV1();
                        lblError.Text = "Error loading notes, please try again";
                        lblError.Width = flNotes.Width - 42;
                        flNotes.Controls.Add(lblError);
                        flNotes.Refresh();
                        return;
                    }

                    JObject result = (JObject)o[0];
                    if (result != null)
                    {
                        // Add above the note header control the new button for adding a note
                        LineAction n_line = new LineAction("Add Note", MainEntity + "Note", MainId, EntityLabel);
                        // Rows are kept narrower than the panel by a fixed margin, so that no row
                        // is wider than the panel.
                        n_line.Width = flNotes.Width - 36;
                        n_line.MovePage += new EventHandler(CoreDetails_MovePage);
                        flNotes.Controls.Add(n_line);

                        // It should only be one entity type we are retrieving from the database 
                        List<String> searchResults = ((JArray)result["d"]["Values"]).ToObject<List<String>>();
                        // Layout is suspended while rows are added, so the panel lays out once at
                        // ResumeLayout rather than once per note.
                        flNotes.SuspendLayout();

                        foreach (string data in searchResults)
                        {
                            // Each value is itself a JSON string holding one note with User,
                            // Action, Date and Message fields.
                            JObject note = JObject.Parse(data);
                            string user = "", action = "", date = "", message = "";

                            user = note["User"].ToString();
                            action = note["Action"].ToString();
                            date = note["Date"].ToString();
                            message = note["Message"].ToString();

                            NoteLine line = new NoteLine(user, action, date, message);
                            line.Width = flNotes.Width - 42;
                            flNotes.Controls.Add(line);
                        }
                        // Example: with NoteTaskMaxDisplayCount at 10 and 12 notes returned, Count
                        // becomes "12+"; with exactly 10 notes it stays "10".
                        Count = searchResults.Count.ToString() ?? "";

                        if (searchResults.Count > CoreSettings.NoteTaskMaxDisplayCount)
                        {
                            Count += "+";
                        }

                        flNotes.ResumeLayout();
                        flNotes.Refresh();

                        if (UpdateCounter != null)
                        {
                            // The Count text is the sender, and the worker's completion args are
                            // passed through as the event args.
                            UpdateCounter(Count ?? "", e);
                        }
                    }
                }
            }
        }
    }
}
}
