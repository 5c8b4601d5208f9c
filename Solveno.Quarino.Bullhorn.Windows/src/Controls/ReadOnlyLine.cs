using System.Windows.Forms;
using Solveno.Quarino.StdWindowControls;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// Read-only counterpart of EditLineControl: the field's caption beside its value. The row is
    /// created empty and the owner fills lbValue once the record has loaded, growing the row for
    /// long values; the value box fills the row, so it grows with it.
    /// </summary>
    public partial class ReadOnlyLine : UserControl
    {
        /// <summary>
        /// The layout field shown. Its Name is the caption, and owners find the row by it.
        /// </summary>
        public CoreLine Line { get; set; }

        public ReadOnlyLine(CoreLine line)
        {
            InitializeComponent();
            this.Line = line;
            lbName.Text = (line != null) ? line.Name : "";
        }
    }
}
