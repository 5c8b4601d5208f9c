using System.Linq;

namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// Plain data holder for one history entry; setters do no validation, so any property may be
    /// null.
    /// </summary>
    public class HistoryItem
    {
        /// <summary>The control name from bullhorn</summary>
        public string ControlName { get; set; }
        
        /// <summary>Gets the unique id for the current control</summary>
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>The link that the control points to</summary>
        public string Link { get; set; }
    }
}
