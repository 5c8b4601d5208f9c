using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    /// <summary>
    /// TableLayoutPanel that paints through a back buffer, so resizing and re-laying out its cells
    /// does not flicker.
    /// </summary>
    public class TableLayoutBuffer : TableLayoutPanel
    {
        #region CONSTRUCTOR
        public TableLayoutBuffer()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        #endregion CONSTRUCTOR
    }
}
