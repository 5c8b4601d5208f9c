namespace Solveno.Quarino.Bullhorn.Windows
{
    /// <summary>
    /// A value taken from a mail by a parse rule, with the rule type that found it.
    /// </summary>
    public class ParseDetail
    {
        public ParseDetail(string type, string value)
        {
            Type = type;
            Value = value;
        }

        public string Type { get; set; }
        public string Value { get; set; }
    }
}
