/*
 * Defines small WinForms subclasses that fix fonts, colors, margins and hover behavior in their
 * constructors, so forms can use them without styling each instance. The label types differ only
 * in font size, weight, color and margin. The link label and inner button also override mouse
 * enter and leave to change the cursor and colors, restoring the constructor values on leave. The
 * flow panel overrides scrolling instead of appearance, and no state is shared between the
 * classes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    public class SearchErrorLabel : System.Windows.Forms.Label
    {
        public SearchErrorLabel()
        {
            float fontsize = 8.5f;
            this.Font = new Font("Arial", fontsize);
            // Padding(3, 12, 0, 0) means left 3, top 12, right 0 and bottom 0, which pushes the
            // label 12 pixels below the control above it in a layout panel.
            this.Margin = new System.Windows.Forms.Padding(3, 12, 0, 0);
        }
    }

    public class HeadingLabel: System.Windows.Forms.Label
    {
        public HeadingLabel()
        {
            float fontsize = 9.5f;
            this.Font = new Font("Arial", fontsize, FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(3, 12, 0, 0);
        }
    }

    public class ValidationErrorLabel : System.Windows.Forms.Label
    {
        public ValidationErrorLabel()
        {
            float fontsize = 9.5f;
            this.Font = new Font("Arial", fontsize, FontStyle.Bold);
            this.ForeColor = Color.FromArgb(169, 68, 66);
        }
    }

    public class LinkLabelBlue : System.Windows.Forms.LinkLabel
    {
        public LinkLabelBlue() 
        {
            // All four link states share one blue, so a visited or clicked link looks the same as
            // an unvisited one; only the disabled state turns gray.
            this.ForeColor = Color.FromArgb(40, 138, 187);
            this.LinkColor = Color.FromArgb(40, 138, 187);
            this.VisitedLinkColor = Color.FromArgb(40, 138, 187);
            this.ActiveLinkColor = Color.FromArgb(40, 138, 187);
            this.DisabledLinkColor = Color.FromArgb(119, 119, 119);
            this.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            Font labelfont = new Font("Arial", 9f);
            this.Font = labelfont;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // ForeColor and LinkColor both move to the lighter blue because LinkColor paints the
            // link text; OnMouseLeave puts back the constructor blue.
            this.ForeColor = Color.FromArgb(85, 174, 219);
            this.LinkColor = Color.FromArgb(85, 174, 219);
            Font labelfont = new Font("Arial", 9f, FontStyle.Underline);
            this.Cursor = Cursors.Hand;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.ForeColor = Color.FromArgb(40, 138, 187);
            this.LinkColor = Color.FromArgb(40, 138, 187);
            Font labelfont = new Font("Arial", 9f);
            this.Cursor = Cursors.Default;
            base.OnMouseLeave(e);
        }
    }

    public class CustomFlowPanel : System.Windows.Forms.FlowLayoutPanel
    {
        /// <summary>
        /// Returning the current display location keeps the panel where it is when a child gains
        /// focus, instead of scrolling that child into view.
        /// </summary>
        protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
        {
            return this.DisplayRectangle.Location;
        }
    }

    public class InnerButton : System.Windows.Forms.Button
    {
        public InnerButton()
        {
            this.BackColor = Color.FromArgb(249, 249, 248);
            this.ForeColor = Color.Black;
            this.FlatStyle = FlatStyle.Flat;
            this.Height = 27;
            this.FlatAppearance.BorderColor = Color.FromArgb(205, 205, 205);
            this.FlatAppearance.MouseDownBackColor = Color.FromArgb(230, 230, 230);
            this.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 230, 230);
            this.FlatAppearance.BorderSize = 1;
            Font usageFont = new Font("Arial", 8, FontStyle.Regular);
            this.Font = usageFont;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Only the cursor and text color are reset here; the gray hover fill comes from
            // FlatAppearance and is painted only while the pointer is over the button.
            this.Cursor = Cursors.Default;
            this.ForeColor = Color.Black;
            base.OnMouseLeave(e);
        }
    }

    public class CustomToolStrip : System.Windows.Forms.ToolStrip
    {
        
    }

    public class HeaderLabel : System.Windows.Forms.Label
    {
        public HeaderLabel()
        {
            float fontsize = 15.5f;
            this.Font = new Font("Arial", fontsize, FontStyle.Regular);
            this.ForeColor = Color.FromArgb(0, 0, 0);
        }
    }
}
