using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    /// <summary>
    /// Adds nothing to TextBox.
    /// </summary>
    public class TextBoxV1 : TextBox
    {

    }
}
