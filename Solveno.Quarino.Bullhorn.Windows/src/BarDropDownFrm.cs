using System;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Controls;

namespace Solveno.Quarino.Bullhorn.Windows
{
    /// <summary>
    /// The drop-down window the bar opens: the header (search box, Refresh) on top, the current
    /// page in the middle and the BaseControl strip (Add buttons, Home, Settings) at the bottom.
    /// Pages ask for a move by raising MovePage with a PageInformation as sender; the form builds
    /// the page named by its ControlType, remembers the page left in CoreSettings.History for
    /// "Back", and keeps CoreSettings.CurrentControl/CurrentId/CurrentName/CurrentLink on the page
    /// shown, so a new drop-down opens where the last one was left.
    /// </summary>
    public partial class BarDropDownFrm : Form
    {
        private static readonly string[] EntityTypes = { "Candidate", "Contact", "Company", "Lead", "Opportunity" };

        /// <summary>
        /// The control and id this form last wrote into CoreSettings. When the bar has pointed
        /// CurrentControl/CurrentId at another record since, CurrentName and CurrentLink still
        /// belong to the old one and are not used.
        /// </summary>
        private static string writtenControl;
        private static string writtenId;

        private Control currentPage;
        private PageInformation currentInfo;

        /// <summary>Raised with the login page's sender: "LoggedIn" or "LoggedOut".</summary>
        public event EventHandler ApplicationLogin;

        /// <summary>Raised with the name of the attachment to file as sender.</summary>
        public event EventHandler AttachEmail;

        public event EventHandler AttachNote;

        /// <summary>Raised when the header's Refresh is clicked.</summary>
        public event EventHandler ReRunSearch;

        public Microsoft.Office.Interop.Outlook.Application OutlookApplication { get; set; }

        public BarDropDownFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the login page and forgets the pages visited.
        /// </summary>
        public void SetLoggedOut()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(SetLoggedOut));
                return;
            }

            CoreSettings.History.Clear();
            MoveTo(new PageInformation { ControlType = "Login" }, false);
        }

        public void SetSearchText(string text)
        {
            header1.txt_search.Text = text ?? "";
        }

        /// <summary>
        /// The first page comes from CoreSettings as the bar left it: the handlers the bar wires
        /// after Show are not needed for it.
        /// </summary>
        private void BarDropDownFrm_Load(object sender, EventArgs e)
        {
            string name = CoreSettings.CurrentControl ?? "";
            var info = new PageInformation { ControlType = name, ResultId = CoreSettings.CurrentId ?? "" };

            if (name == writtenControl && info.ResultId == writtenId)
            {
                info.SearchString = CoreSettings.CurrentName;
                info.SearchLink = CoreSettings.CurrentLink;
            }
            else if (info.ResultId == CoreSettings.TopId)
            {
                info.SearchLink = CoreSettings.TopLink;
            }

            if (!CoreSettings.LoggedIn)
            {
                info = new PageInformation { ControlType = "Login" };
            }
            else if (name == "Search")
            {
                info.SearchString = CoreSettings.CurrentSearchTerm;
            }
            else if (name == "Login" || name == "Back")
            {
                info = new PageInformation { ControlType = "Welcome" };
            }

            MoveTo(info, false);

            if (currentPage == null)
            {
                MoveTo(new PageInformation { ControlType = "Welcome" }, false);
            }
        }

        private void Page_MovePage(object sender, EventArgs e)
        {
            PageInformation info = sender as PageInformation;
            if (info != null)
            {
                MoveTo(info, true);
            }
        }

        private void header1_RefreshPage(object sender, EventArgs e)
        {
            if (currentInfo != null)
            {
                MoveTo(currentInfo, false);
            }

            if (ReRunSearch != null)
            {
                ReRunSearch(sender, e);
            }
        }

        private void Page_UserLoggedIn(object sender, EventArgs e)
        {
            if (sender != null && sender.ToString() == "LoggedIn")
            {
                CoreSettings.History.Clear();
                MoveTo(new PageInformation { ControlType = "Welcome" }, false);
            }
            else
            {
                SetLoggedOut();
            }

            if (ApplicationLogin != null)
            {
                ApplicationLogin(sender, e);
            }
        }

        private void Page_AttachEmail(object sender, EventArgs e)
        {
            if (AttachEmail != null)
            {
                AttachEmail(sender, e);
            }
        }

        private void Page_AttachNote(object sender, EventArgs e)
        {
            if (AttachNote != null)
            {
                AttachNote(sender, e);
            }
        }

        /// <summary>
        /// Add and edit pages ({Type}Edit, {Type}Task, ContactAdd, CandidateAdd, OpportunityAdd,
        /// LeadAdd, CompanyAdd): one EditRecordControl in the mode the name ends with.
        /// </summary>
        private void ShowEditPage(PageInformation info)
        {
            string name = info.ControlType ?? "";
            string mode = EntityTypeOf(name, "Edit") != null ? "Edit" : EntityTypeOf(name, "Task") != null ? "Task" : "Add";
            string type = EntityTypeOf(name, mode);
            var edit = new EditRecordControl
            {
                EntityType = type,
                Mode = mode,
                EntityId = info.ResultId ?? "",
                EntityName = info.SearchString ?? "",
                DefaultText = info.SearchDisplay ?? ""
            };
            edit.MovePage += PageMove(edit);
            SetPage(edit, new PageInformation
            {
                ControlType = type + mode,
                ResultId = edit.EntityId,
                SearchString = edit.EntityName,
                SearchDisplay = edit.DefaultText,
                SearchLink = info.SearchLink ?? "",
                IconType = info.IconType
            }, true);
        }

        /// <summary>
        /// Builds the page named by info.ControlType and shows it. remember pushes the page left
        /// onto CoreSettings.History; "Back" pops it instead.
        /// </summary>
        private void MoveTo(PageInformation info, bool remember)
        {
            string name = info.ControlType ?? "";
            string id = info.ResultId ?? "";
            string text = info.SearchString ?? "";
            string link = info.SearchLink ?? "";
            Control page = null;

            switch (name)
            {
                case "Back":
                    GoBack();
                    return;

                case "Login":
                    var login = new LoginControl();
                    login.UserLoggedIn += Page_UserLoggedIn;
                    page = login;
                    break;

                case "Welcome":
                    var welcome = new Welcome();
                    welcome.MovePage += PageMove(welcome);
                    page = welcome;
                    break;

                case "Settings":
                    var settings = new SettingsControl();
                    settings.EntityId = CoreSettings.CurrentId;
                    settings.EntityType = CoreSettings.CurrentControl;
                    settings.EntityName = CoreSettings.CurrentName;
                    settings.EntityLink = CoreSettings.CurrentLink;
                    settings.UserLoggedIn += Page_UserLoggedIn;
                    settings.MovePage += PageMove(settings);
                    page = settings;
                    break;

                case "Search":
                    // SearchControl searches CurrentSearchTerm when it loads.
                    if (text.Length > 0)
                    {
                        CoreSettings.CurrentSearchTerm = text;
                    }
                    text = CoreSettings.CurrentSearchTerm ?? "";
                    var search = new SearchControl();
                    search.MovePage += PageMove(search);
                    search.AttachEmail += Page_AttachEmail;
                    search.AttachNote += Page_AttachNote;
                    page = search;
                    break;

                default:
                    string type = EntityTypeOf(name);
                    if (type != null)
                    {
                        name = type;
                        page = CreateRecordPage(type, id, text, link);
                        break;
                    }

                    type = EntityTypeOf(name, "Shortlist");
                    if (type != null)
                    {
                        name = type + "Shortlist";
                        var shortlist = new ShortlistControl { EntityId = id, EntityType = type, EntityName = text };
                        shortlist.MovePage += PageMove(shortlist);
                        page = shortlist;
                        break;
                    }

                    type = EntityTypeOf(name, "Note");
                    if (type != null)
                    {
                        name = type + "Note";
                        var note = new NoteControl { EntityId = id, EntityType = type, EntityName = text };
                        note.MovePage += PageMove(note);
                        page = note;
                        break;
                    }

                    type = EntityTypeOf(name, "TearSheet");
                    if (type != null)
                    {
                        name = type + "TearSheet";
                        var tearSheet = new TearSheetControl { EntityId = id, EntityType = type, EntityName = text };
                        tearSheet.MovePage += PageMove(tearSheet);
                        page = tearSheet;
                        break;
                    }

                    type = EntityTypeOf(name, "List");
                    if (type != null)
                    {
                        name = type + "List";
                        var list = new DistributionListControl { EntityId = id, EntityType = type, EntityName = text };
                        list.MovePage += PageMove(list);
                        page = list;
                        break;
                    }

                    type = EntityTypeOf(name, "Document");
                    if (type != null)
                    {
                        name = type + "Document";
                        var document = new DocumentControl { EntityId = id, EntityType = type, EntityName = text, EntityLink = link };
                        document.MovePage += PageMove(document);
                        document.AttachEmail += Page_AttachEmail;
                        document.AttachNote += Page_AttachNote;
                        page = document;
                        break;
                    }

                    if (EntityTypeOf(name, "Edit") != null || EntityTypeOf(name, "Task") != null || EntityTypeOf(name, "Add") != null)
                    {
                        ShowEditPage(info);
                    }
                    return;
            }

            SetPage(page, new PageInformation
            {
                ControlType = name,
                ResultId = id,
                SearchString = text,
                SearchDisplay = info.SearchDisplay,
                SearchLink = link,
                IconType = info.IconType
            }, remember);
        }

        private Control CreateRecordPage(string type, string id, string name, string link)
        {
            switch (type)
            {
                case "Candidate":
                    var candidate = new Candidate { CandidateId = id, CandidateName = name, CandidateLink = link };
                    candidate.MovePage = PageMove(candidate);
                    return candidate;
                case "Contact":
                    var contact = new Contact { CandidateId = id, CandidateName = name, CandidateLink = link };
                    contact.MovePage = PageMove(contact);
                    return contact;
                case "Company":
                    var company = new Company { MainId = id, EntityName = name, EntityLink = link };
                    company.MovePage = PageMove(company);
                    return company;
                case "Lead":
                    var lead = new Lead { CandidateId = id, CandidateName = name, CandidateLink = link };
                    lead.MovePage = PageMove(lead);
                    return lead;
                default:
                    var opportunity = new Opportunity { CandidateId = id, CandidateName = name, CandidateLink = link };
                    opportunity.MovePage = PageMove(opportunity);
                    return opportunity;
            }
        }

        /// <summary>
        /// A page's move request counts only while that page is on show: a search finishing on a
        /// page already left does not move the form.
        /// </summary>
        private EventHandler PageMove(Control page)
        {
            return (sender, e) =>
            {
                if (page == currentPage)
                {
                    Page_MovePage(sender, e);
                }
            };
        }

        /// <summary>
        /// Returns the entity type when name is that type followed by suffix (ignoring case), for
        /// example "Candidate" for "CandidateNote" and suffix "Note"; otherwise null.
        /// </summary>
        private static string EntityTypeOf(string name, string suffix = "")
        {
            if (!name.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            string prefix = name.Substring(0, name.Length - suffix.Length);
            foreach (string type in EntityTypes)
            {
                if (string.Equals(type, prefix, StringComparison.OrdinalIgnoreCase))
                {
                    return type;
                }
            }
            return null;
        }

        private void GoBack()
        {
            var history = CoreSettings.History;
            if (history.Count == 0)
            {
                MoveTo(new PageInformation { ControlType = "Welcome" }, false);
                return;
            }

            HistoryItem item = history[history.Count - 1];
            history.RemoveAt(history.Count - 1);
            MoveTo(new PageInformation
            {
                ControlType = item.ControlName,
                ResultId = item.Id,
                SearchString = item.Name,
                SearchLink = item.Link
            }, false);
        }

        /// <summary>
        /// Puts page in the middle of the form in place of the current one, which is disposed once
        /// the event that asked for the move has returned.
        /// </summary>
        private void SetPage(Control page, PageInformation info, bool remember)
        {
            // The page left is remembered unless it is the login page, an add/edit page (done once
            // saved) or the same page again.
            if (remember && currentInfo != null && currentInfo.ControlType != "Login" && !(currentPage is EditRecordControl)
                && !(currentInfo.ControlType == info.ControlType && currentInfo.ResultId == info.ResultId
                     && currentInfo.SearchString == info.SearchString))
            {
                CoreSettings.History.Add(new HistoryItem
                {
                    ControlName = currentInfo.ControlType,
                    Id = currentInfo.ResultId,
                    Name = currentInfo.SearchString,
                    Link = currentInfo.SearchLink
                });
            }

            CoreSettings.CurrentControl = info.ControlType;
            CoreSettings.CurrentId = info.ResultId;
            CoreSettings.CurrentName = info.SearchString;
            CoreSettings.CurrentLink = info.SearchLink;
            writtenControl = info.ControlType;
            writtenId = info.ResultId;

            Control oldPage = currentPage;
            currentPage = page;
            currentInfo = info;

            pn_Page.SuspendLayout();
            page.Dock = DockStyle.Fill;
            pn_Page.Controls.Add(page);
            if (oldPage != null)
            {
                pn_Page.Controls.Remove(oldPage);
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(oldPage.Dispose));
                }
                else
                {
                    oldPage.Dispose();
                }
            }
            pn_Page.ResumeLayout(true);

            // The login page leaves out the buttons and the search box, which lead past it.
            pn_Footer.Visible = info.ControlType != "Login";
            header1.Visible = pn_Footer.Visible;
        }
    }
}
