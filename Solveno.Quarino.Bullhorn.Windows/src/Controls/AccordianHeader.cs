/*
 * A clickable title strip for an accordion-style panel: it shows a title and an arrow image, and
 * raises HeaderClicked when the label or the arrow is clicked, leaving expanding and collapsing to
 * subscribers. State only swaps the arrow image and decides the hover cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Solveno.Quarino.Bullhorn.Windows.Properties;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class AccordianHeader : UserControl
    {
#region properties
        private bool state = false;  //true - expand  false = collpase
        public bool State
        {
            get { return state; }
            set
            {
                state = value;
                if (state)
                    this.pictureBox2.Image = Resources.original_arrow_open;
                else
                    this.pictureBox2.Image = Resources.original_arrow_normal;
            }
        }
        public string HeaderTitle
        {
            get { return this.lbHeader.Text; }
            set
            {
                lbHeader.Text = value;
            }
        }
#endregion

#region events
        public event EventHandler HeaderClicked;
#endregion

#region constructor
        public AccordianHeader()
        {
            InitializeComponent();

            // Assigns the label its own text, so the designer's "header" text stays until
            // HeaderTitle is set.
            lbHeader.Text = HeaderTitle;
        }
#endregion

#region event handlers
        private void lbHeader_Click(object sender, EventArgs e)
        {
            // Label and arrow clicks both pass this control as sender, so subscribers can't tell
            // which part was clicked.
            if (HeaderClicked != null)
                HeaderClicked(this, e);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (HeaderClicked != null)
                HeaderClicked(this, e);
        }
#endregion

#region mouse enter leave event handler

        private void AccordianHeader_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor appears only while collapsed; when expanded the cursor is left
            // unchanged.
            if (!state)
                Cursor = Cursors.Hand;
        }

        private void AccordianHeader_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
#endregion


    }
}
