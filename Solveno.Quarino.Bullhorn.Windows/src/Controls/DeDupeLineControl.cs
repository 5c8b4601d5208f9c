using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// One possible duplicate in the de-dupe dialog: the name on the first line and up to four
    /// detail lines under it, all filled in by the dialog. Clicking anywhere on the row asks to
    /// open the record.
    /// </summary>
    public partial class DeDupeLineControl : UserControl
    {
        private static readonly Color HoverBackColour = Color.FromArgb(249, 249, 248);

        /// <summary>
        /// Raised when the row is clicked, with a new PageInformation as sender: ControlType is
        /// EntityType, ResultId is EntityId and SearchString the name in label1.
        /// </summary>
        public event EventHandler MovePage;

        /// <summary>Id of the record shown.</summary>
        public string EntityId { get; set; }

        /// <summary>Entity of the record shown, such as "Company" or "Contact".</summary>
        public string EntityType { get; set; }

        public DeDupeLineControl()
        {
            InitializeComponent();

            // Every part of the row opens the record and shares one hover highlight.
            foreach (Control c in new Control[] { this, label1, label2, label3, label4, label5 })
            {
                c.Click += this.Row_Click;
                c.MouseEnter += this.Row_MouseEnter;
                c.MouseLeave += this.Row_MouseLeave;
            }
        }

        private void Row_Click(object sender, EventArgs e)
        {
            if (MovePage != null)
            {
                PageInformation pageInfo = new PageInformation();
                pageInfo.ControlType = EntityType;
                pageInfo.ResultId = EntityId;
                pageInfo.SearchString = label1.Text;
                MovePage(pageInfo, EventArgs.Empty);
            }
        }

        private void Row_MouseEnter(object sender, EventArgs e)
        {
            // Only rows that can be opened react, so the connection-error row stays plain.
            if (MovePage != null)
            {
                this.BackColor = HoverBackColour;
                this.Cursor = Cursors.Hand;
            }
        }

        private void Row_MouseLeave(object sender, EventArgs e)
        {
            // Moving from the row onto one of its labels also raises MouseLeave, so the highlight
            // only goes once the pointer is outside the whole row.
            if (!this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                this.BackColor = Color.White;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
