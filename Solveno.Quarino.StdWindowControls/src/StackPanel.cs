using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    /// <summary>
    /// FlowLayoutPanel that stacks its children top to bottom in a single column.
    /// </summary>
    public class StackPanel : FlowLayoutPanel
    {
        #region CONSTRUCTOR
        public StackPanel()
        {
            this.FlowDirection = FlowDirection.TopDown;
            // With wrapping off, children never start a second column, however tall the list gets.
            this.WrapContents = false;
        }
        #endregion CONSTRUCTOR
    }
}
