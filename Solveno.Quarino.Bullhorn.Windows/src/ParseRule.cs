using System.Collections.Generic;

namespace Solveno.Quarino.Bullhorn.Windows
{
    /// <summary>
    /// A mail parsing rule from the service: mails from EmailDomain have their body read by the
    /// regexes in rules.
    /// </summary>
    public class ParseRule
    {
        public List<ParseRuleDetail> rules = new List<ParseRuleDetail>();

        public ParseRule(string emailDomain, string parseRuleId, bool emailMatch, string source)
        {
            EmailDomain = emailDomain;
            ParseRuleId = parseRuleId;
            EmailMatch = emailMatch;
            Source = source;
        }

        public string EmailDomain { get; set; }
        public string ParseRuleId { get; set; }
        public bool EmailMatch { get; set; }
        public string Source { get; set; }
    }
}
