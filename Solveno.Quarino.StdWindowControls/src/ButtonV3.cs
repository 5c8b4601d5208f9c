/*
 * Follows the same hover pattern with a blue-green palette: white 8-point Arial text, plus a
 * resting fill and border set in the constructor. Mouse enter applies a darker fill and border,
 * and mouse leave writes the resting values back. Any palette change has to be made in both the
 * constructor and OnMouseLeave, or the button comes back in a different color after the first
 * hover.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    public class ButtonV3 : Button
    {
        #region FIELDS
        private IContainer components = null;
        #endregion FIELDS

        #region CONSTRUCTOR
        public ButtonV3()
        {
            this.ForeColor = Color.White;
            this.FlatStyle = FlatStyle.Flat;
            this.BackColor = Color.FromArgb(60, 177, 186);
            this.FlatAppearance.BorderColor = Color.FromArgb(54, 159, 167);
            this.FlatAppearance.BorderSize = 1;
            this.FlatAppearance.MouseOverBackColor = Color.FromArgb(48, 140, 147);
            this.FlatAppearance.MouseDownBackColor = Color.FromArgb(48, 140, 147);
            Font buttonfont = new Font("Arial", 8, FontStyle.Regular);
            this.Font = buttonfont;
        }
        #endregion CONSTRUCTOR

        #region EVENTS
        protected override void OnMouseEnter(EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            this.BackColor = Color.FromArgb(48, 140, 147);
            this.FlatAppearance.BorderColor = Color.FromArgb(39, 115, 120);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.BackColor = Color.FromArgb(60, 177, 186);
            this.FlatAppearance.BorderColor = Color.FromArgb(54, 159, 167);
            base.OnMouseLeave(e);
        }
        #endregion EVENTS

        #region HELPERS
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose later releases when disposing is true.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion HELPERS

    }
}
