namespace Solveno.Quarino.Bullhorn.Windows
{
    /// <summary>
    /// One regex of a parse rule; RuleType names the group whose value is taken.
    /// </summary>
    public class ParseRuleDetail
    {
        public ParseRuleDetail(string ruleType, string regex)
        {
            RuleType = ruleType;
            Regex = regex;
        }

        public string RuleType { get; set; }
        public string Regex { get; set; }
    }
}
