using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    /// <summary>
    /// Label in 9pt Arial. The font is preset, so labels created in code match the designer ones.
    /// </summary>
    public class LabelV1 : Label
    {
        #region CONSTRUCTOR
        public LabelV1()
        {
            Font labelfont = new Font("Arial", 9f, FontStyle.Regular);
            this.Font = labelfont;
        }
        #endregion CONSTRUCTOR
    }
}
