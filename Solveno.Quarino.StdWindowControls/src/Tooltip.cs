using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    /// <summary>
    /// Adds nothing to ToolTip. Delays and colours are set by the caller.
    /// </summary>
    public class Tooltip : ToolTip
    {

    }
}
