using System;
using System.Drawing;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Properties;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// One search result: the type icon, the name as a link and, under it, the detail text that
    /// the search page put in brackets after the name. On the right, unless hidden, sit an icon
    /// to attach the current e-mail to the record and one to add it as a note.
    /// </summary>
    public partial class LineControl : UserControl
    {
        private static readonly Color LinkColour = Color.FromArgb(40, 138, 187);
        private static readonly Color LinkHoverColour = Color.FromArgb(85, 174, 219);

        /// <summary>Row height when there is no detail line.</summary>
        private const int SingleLineHeight = 22;

        /// <summary>Width of each icon column on the right.</summary>
        private const float IconColumnWidth = 22F;

        /// <summary>Raised with this control as sender when the name or the type icon is clicked.</summary>
        public event EventHandler UserClicked;

        /// <summary>Raised with this control as sender when the attach icon is clicked.</summary>
        public event EventHandler AttachEmailClicked;

        /// <summary>Raised with this control as sender when the note icon is clicked.</summary>
        public event EventHandler AttachNote;

        private bool showIcons = true;
        private bool showAttachIconOnly;

        /// <summary>
        /// The result shown, the same instance the constructor was given, so changes callers make
        /// (ControlType, for example) are seen by everyone holding it.
        /// </summary>
        public PageInformation LineResult { get; private set; }

        /// <summary>
        /// True (the default) shows the attach and note icons; false hides both.
        /// </summary>
        public bool ShowIcons
        {
            get { return showIcons; }
            set
            {
                showIcons = value;
                UpdateIcons();
            }
        }

        /// <summary>
        /// True hides the note icon and keeps only the attach icon, at the right edge. It has no
        /// effect while ShowIcons is false.
        /// </summary>
        public bool ShowAttachIconOnly
        {
            get { return showAttachIconOnly; }
            set
            {
                showAttachIconOnly = value;
                UpdateIcons();
            }
        }

        public LineControl(PageInformation lineResult)
        {
            InitializeComponent();

            LineResult = lineResult ?? new PageInformation();

            pbType.Image = GetTypeImage(LineResult.ControlType);

            string name;
            string details;
            SplitDisplay(LineResult.SearchString, LineResult.SearchDisplay, out name, out details);
            lbName.Text = name;
            lbDetails.Text = details;

            // The whole display text, since either line may be cut short with an ellipsis.
            string fullText = !string.IsNullOrEmpty(LineResult.SearchDisplay) ? LineResult.SearchDisplay : name;
            toolTip1.SetToolTip(lbName, fullText);
            toolTip1.SetToolTip(lbDetails, fullText);

            if (details.Length == 0)
            {
                // A name-only row, such as a company's contact, takes one line.
                lbDetails.Visible = false;
                tableLayoutBuffer1.RowStyles[1].Height = 0F;
                this.Height = SingleLineHeight;
            }

            UpdateIcons();
        }

        /// <summary>
        /// The search pages send SearchString as the bare name and SearchDisplay as
        /// "Name (details)", cut to 44 characters plus "..." when long. The name line shows the
        /// bare name and the detail line the bracketed part without its brackets. With no
        /// SearchString the whole display is the name; when the display does not start with the
        /// name there is no detail line.
        /// </summary>
        private static void SplitDisplay(string searchString, string searchDisplay, out string name, out string details)
        {
            searchString = searchString ?? "";
            searchDisplay = searchDisplay ?? "";
            details = "";

            if (searchString.Length == 0)
            {
                name = searchDisplay;
                return;
            }

            name = searchString;
            if (searchDisplay.Length > searchString.Length && searchDisplay.StartsWith(searchString, StringComparison.Ordinal))
            {
                string rest = searchDisplay.Substring(searchString.Length).Trim();
                if (rest.StartsWith("("))
                {
                    rest = rest.Substring(1);
                    if (rest.EndsWith(")"))
                    {
                        rest = rest.Substring(0, rest.Length - 1);
                    }
                }
                details = rest.Trim();
            }
        }

        /// <summary>
        /// The small icon for a result type, matched ignoring case; none for any other type.
        /// </summary>
        private static Image GetTypeImage(string controlType)
        {
            switch ((controlType ?? "").ToLower())
            {
                case "candidate":
                    return Resources.iconCandidate_small;
                case "contact":
                    return Resources.iconContact_small;
                case "company":
                    return Resources.iconCompany_small;
                case "lead":
                    return Resources.iconLead_small;
                case "opportunity":
                    return Resources.iconOpportunity_small;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Shows or hides the right-hand icons. A hidden icon's column shrinks to nothing, so the
        /// text takes the room and a lone attach icon sits at the right edge.
        /// </summary>
        private void UpdateIcons()
        {
            bool attachVisible = showIcons;
            bool noteVisible = showIcons && !showAttachIconOnly;

            pbAttach.Visible = attachVisible;
            pbNote.Visible = noteVisible;
            tableLayoutBuffer1.ColumnStyles[2].Width = attachVisible ? IconColumnWidth : 0F;
            tableLayoutBuffer1.ColumnStyles[3].Width = noteVisible ? IconColumnWidth : 0F;
        }

        private void lbName_Click(object sender, EventArgs e)
        {
            if (UserClicked != null)
            {
                UserClicked(this, EventArgs.Empty);
            }
        }

        private void pbAttach_Click(object sender, EventArgs e)
        {
            if (AttachEmailClicked != null)
            {
                AttachEmailClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The row's record is stored as the note's target before the event fires, as the Document
        /// page does, so the handlers can read it from CoreSettings.
        /// </summary>
        private void pbNote_Click(object sender, EventArgs e)
        {
            if (AttachNote != null)
            {
                CoreSettings.CurrentEntityId = LineResult.ResultId;
                CoreSettings.CurrentEntityType = LineResult.ControlType;
                AttachNote(this, EventArgs.Empty);
            }
        }

        private void lbName_MouseEnter(object sender, EventArgs e)
        {
            lbName.ForeColor = LinkHoverColour;
        }

        private void lbName_MouseLeave(object sender, EventArgs e)
        {
            lbName.ForeColor = LinkColour;
        }
    }
}
