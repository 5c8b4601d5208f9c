using System;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// A single link, such as "Edit" or "Add Note", placed above a list of lines. Clicking it asks
    /// the page to move to controlType for the record id.
    /// </summary>
    public partial class LineAction : UserControl
    {
        /// <summary>
        /// Raised with a new PageInformation as sender: ControlType is the controlType given to
        /// the constructor, ResultId the id and SearchString the name. EventArgs are empty.
        /// </summary>
        public event EventHandler MovePage;

        private readonly string controlType;
        private readonly string id;
        private readonly string name;

        public LineAction(string caption, string controlType, string id, string name)
        {
            InitializeComponent();
            this.controlType = controlType;
            this.id = id;
            this.name = name;
            lbAction.Text = caption;
        }

        private void lbAction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pageInfo = new PageInformation();
                pageInfo.ControlType = controlType;
                pageInfo.ResultId = id;
                pageInfo.SearchString = name;
                MovePage(pageInfo, EventArgs.Empty);
            }
        }
    }
}
