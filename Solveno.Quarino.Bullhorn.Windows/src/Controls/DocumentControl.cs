/*
 * Lets the user attach the currently selected email, or one of its attachments, as a file, or add
 * the email body as a note, to the record given by EntityId and EntityType. The control does no
 * attaching itself: Save raises AttachEmail or AttachNote for the host to handle, then raises
 * MovePage with a "Back" page. On load it fills the file list from settings and hides the options
 * that the entity type does not offer. It also disables everything when the last selection was a
 * contact item.
 */
using System;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
public partial class DocumentControl : UserControl
{
    public string EntityId { get; set; }
    public string EntityType { get; set; }
    public string EntityName { get; set; }
    public string EntityLink { get; set; }
    public event EventHandler MovePage;
    public event EventHandler AttachEmail;
    public event EventHandler AttachNote;

    public DocumentControl()
    {
        InitializeComponent();
    }

    private void innerButton1_Click(object sender, EventArgs e)
    {
        MoveIt();
    }

    /// <summary>
    /// Builds a "Back" request carrying the record's id, name and link, so the host can return to
    /// that record's page; nothing happens if no handler is attached.
    /// </summary>
    private void MoveIt()
    {
        if (MovePage != null)
        {
            PageInformation page = new PageInformation();
            page.ControlType = "Back";
            page.ResultId = EntityId;
            page.SearchString = EntityName;
            page.SearchLink = EntityLink;
            MovePage(page, new EventArgs());
        }
    }

    private void DocumentControl_Load(object sender, EventArgs e)
    {
        // Sets the enabled state and the message for the current selection before the list is
        // filled.
        CheckForContactItemSelection();

        // The designer's three fixed entries are replaced by the list from settings, and the first
        // entry is selected when the list is not empty.
        cbDocument.Items.Clear();
        foreach (string entry in CoreSettings.AttachmentsContextMenu)
        {
            cbDocument.Items.Add(entry);
        }
        if (cbDocument.Items.Count > 0) { cbDocument.SelectedIndex = 0; }

        if (this.EntityType != null)
        {
            // Companies and leads lose the note option and the resume checkbox, opportunities lose
            // only the checkbox, and other types keep every option. The file option is checked by
            // default, so hiding the note option leaves file mode selected.
            if (this.EntityType.ToLower() == "company")
            {
                radioButton1.Visible = false;
                chkPrimary.Visible = false;
            }
            if (this.EntityType.ToLower() == "lead")
            {
                radioButton1.Visible = false;
                chkPrimary.Visible = false;
            }
            if (this.EntityType.ToLower() == "opportunity")
            {
                chkPrimary.Visible = false;
            }
        }
    }

    private void innerButton2_Click(object sender, EventArgs e)
    {
        SaveInformation();
    }

    private void SaveInformation()
    {
        // Both save buttons are turned off while the handlers run and are turned back on at the
        // end.
        bt_Save.Enabled = false;
        bt_TopSave.Enabled = false;
        // The handlers read the target record and the resume flag from CoreSettings, not from the
        // event args.
        CoreSettings.CurrentEntityId = this.EntityId;
        CoreSettings.CurrentEntityType = this.EntityType;

        if (radioButton2.Checked == true)
        {
            // With no file selected, nothing is raised and the page stays open.
            if (cbDocument.SelectedIndex > -1)
            {
                CoreSettings.CurrentPrimary = chkPrimary.Checked;
                if (AttachEmail != null)
                {
                    // The sender is the selected file entry, and the page moves back only when a
                    // handler is attached.
                    AttachEmail(cbDocument.SelectedItem, new EventArgs());
                    MoveIt();
                }
            }
        }
        else
        {
            if (AttachNote != null)
            {
                AttachNote("", new EventArgs());
                MoveIt();
            }
        }
        bt_Save.Enabled = true;
        bt_TopSave.Enabled = true;
    }

    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
        // The note option uses neither the file list nor the resume flag, so both are disabled
        // while it is checked. This handler also runs when the option is unchecked by choosing the
        // file option.
        if (radioButton1.Checked == true)
        {
            cbDocument.Enabled = false;
            chkPrimary.Enabled = false;
        }
        else
        {
            cbDocument.Enabled = true;
            chkPrimary.Enabled = true;
        }
    }   

    private void buttonV21_Click(object sender, EventArgs e)
    {
        SaveInformation();
    }

    private void CheckForContactItemSelection()
    {
        bool OutlookContactItemSelected = false;

        // Both branches set every control, so each load resets the state from the latest selection
        // type.
        if (CoreSettings.LastProccessedSelectionType == Common.SelectionType.OutlookContactItem)
        {
            OutlookContactItemSelected = true;
        }   

        if (OutlookContactItemSelected == true)
        {
            // we have an outlook contact item selected,
            // we cannot load a file or note and dont want the code to drop over it.
            // so disable options

            radioButton1.Enabled = false;
            radioButton2.Enabled = false;
            cbDocument.Enabled = false;
            chkPrimary.Enabled = false;
            bt_Save.Enabled = false;
            bt_TopSave.Enabled = false;
            labelV11.Text = "Cannot add document when an Outlook contact is selected,";
            labelV12.Text = "please select an email and refresh the Welmedex window";
        }
        else
        {
            radioButton1.Enabled = true;
            radioButton2.Enabled = true;
            cbDocument.Enabled = true;
            chkPrimary.Enabled = true;
            bt_Save.Enabled = true;
            bt_TopSave.Enabled = true;
            labelV11.Text = "Add the currently selected email or one of its attachments,";
            labelV12.Text = "as a file or add the email text as a note";
        }

    }
}
}
