namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// One entry of a ComboBox: the text shown and the value sent on save. The ComboBox shows,
    /// and FindString matches, whatever ToString returns, so it returns Text.
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }

        /// <summary>
        /// Callers store ids as strings and read it back through ToString, so null means none.
        /// </summary>
        public object Value { get; set; }

        public override string ToString()
        {
            // Never null, so an item without text shows, and matches, as empty.
            return Text ?? string.Empty;
        }
    }
}
