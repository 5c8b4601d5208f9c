/*
 * Gives a standard WinForms button a flat look with a teal fill, a one-pixel border and white
 * 10-point Arial text, all set once in the constructor. Entering the control switches the cursor
 * to a hand, and leaving restores the default cursor; both handlers also set the border width back
 * to 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    public class ButtonV1 : Button
    {
        #region CONSTRUCTOR
        public ButtonV1()
        {
            this.BackColor = Color.FromArgb(0, 193, 160);
            this.ForeColor = Color.White;
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderColor = Color.FromArgb(54, 159, 167);
            this.FlatAppearance.BorderSize = 1;
            Font buttonfont = new Font("Arial", 10, FontStyle.Regular);
            this.Font = buttonfont;
        }
       #endregion CONSTRUCTOR

        #region EVENTS
        protected override void OnMouseEnter(EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            this.FlatAppearance.BorderSize = 1;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.FlatAppearance.BorderSize = 1;
            base.OnMouseLeave(e);
        }
        #endregion EVENTS
    }
}
