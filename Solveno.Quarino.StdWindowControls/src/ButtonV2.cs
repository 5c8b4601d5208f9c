/*
 * Makes a flat teal button with white 8-point Arial text whose fill and border darken while the
 * pointer is over it. The constructor sets the resting colors, the mouse-enter override applies
 * the darker pair, and the mouse-leave override writes the resting pair back. Each resting color
 * therefore appears in two places that must stay in step, or the button returns in a different
 * shade after its first hover.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    public class ButtonV2 : Button
    {
        #region FIELDS
        private IContainer components = null;
        #endregion FIELDS

        #region CONSTRUCTOR
        public ButtonV2()
        {
            this.ForeColor = Color.White;
            this.FlatStyle = FlatStyle.Flat;
            this.BackColor = Color.FromArgb(0, 193, 160);
            this.FlatAppearance.BorderColor = Color.FromArgb(0, 168, 139);
            this.FlatAppearance.BorderSize = 1;
            this.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 142, 118);
            this.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 142, 118);
            Font buttonfont = new Font("Arial", 8, FontStyle.Regular);
            this.Font = buttonfont;
        }
        #endregion CONSTRUCTOR

        #region EVENTS
        protected override void OnMouseEnter(EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // BackColor itself changes as well as MouseOverBackColor, so this darker fill holds
            // until OnMouseLeave restores the constructor value.
            this.BackColor = Color.FromArgb(0, 142, 118);
            this.FlatAppearance.BorderColor = Color.FromArgb(0, 106, 88);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.BackColor = Color.FromArgb(0, 193, 160);
            this.FlatAppearance.BorderColor = Color.FromArgb(0, 168, 139);
            base.OnMouseLeave(e);
        }
        #endregion EVENTS

        #region HELPERS
        /// <summary>
        /// Releases the components container only when disposing is true; when disposing is false,
        /// only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion HELPERS

    }
}
