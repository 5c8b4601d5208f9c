/*
 * Pairs a display name with a string value; ToString returns Name, so list controls show the name
 * rather than the type.
 */
namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class NameValueListItem
    {
        public NameValueListItem(string _name, string _value)
        {
            Name = _name;
            Value = _value;
        }
        public string Name { get; set; }
        public string Value { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }
}
