/*
 * Declares, as an internal interface, what a main control exposes. That is a bound CoreLine, text
 * and value strings, a group name, required, de-dupe and edit-mode flags, a text colour, and a
 * method that returns the selected CoreLine values as a list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Solveno.Quarino.Bullhorn.Windows.Connectors;
using Solveno.Quarino.Bullhorn.Windows.Common;
using Solveno.Quarino.StdWindowControls;
using Solveno.Quarino.WindowsGateKeeper;
using System.Text.RegularExpressions;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    interface IMainControl
    {
        List<CoreLine> GetValueSelected();
        CoreLine Line { get; set; }

        bool Required { get; set; }
        string Group { get; set; }
        string TextValue { get; set; }
        string Value { get; set; }
        bool DeDupeRecord { get; set; }
        Color ForeColorText { get; set; }
        bool EditMode { get; set; }
    }

}
