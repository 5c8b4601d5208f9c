/*
 * Shows one note, with name, type and date labels in the left 27 percent and the note text in a
 * vertically scrolling rich text box.
 */
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public partial class NoteLine : UserControl
    {
        public NoteLine()
        {
            InitializeComponent();
        }

        public NoteLine(string name, string type, string date, string noteText)
        {
            InitializeComponent();
            lbName.Text = name;
            lbNoteType.Text = type;
            lbDate.Text = date;
            lbNoteText.Text = noteText;

        }
    }
}
