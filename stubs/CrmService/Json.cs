// Stand-in for the vendor's connector and CRM service, for local runs and tests.
// JSON helpers: parsing without date conversion, reading tokens as text, and the Name/Value
// field lists the client sends as a JSON string in "fields" and "ids".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CrmService
{
    internal static class Json
    {
        /// <summary>Parses JSON text, keeping date-like strings as strings.</summary>
        public static JToken Parse(string text)
        {
            using (var reader = new JsonTextReader(new StringReader(text ?? "")))
            {
                reader.DateParseHandling = DateParseHandling.None;
                reader.FloatParseHandling = FloatParseHandling.Decimal;
                JToken token = JToken.ReadFrom(reader);
                // Anything after the first value is an error, as in JToken.Parse.
                while (reader.Read())
                {
                    if (reader.TokenType != JsonToken.Comment)
                        throw new JsonReaderException("Additional text after the JSON value.");
                }
                return token;
            }
        }

        /// <summary>The token as plain text: null when missing or JSON null.</summary>
        public static string Str(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null || token.Type == JTokenType.Undefined)
                return null;
            if (token is JValue v)
            {
                if (v.Value is bool b) return b ? "true" : "false";
                return Convert.ToString(v.Value, CultureInfo.InvariantCulture);
            }
            return token.ToString(Formatting.None);
        }

        public static string Text(JToken token) => Str(token) ?? "";

        public static string Compact(JToken token) => token.ToString(Formatting.None);
    }

    /// <summary>
    /// The ordered Name/Value pairs of a "fields" or "ids" list. Names may repeat; lookups ignore
    /// case.
    /// </summary>
    public sealed class FieldList
    {
        public readonly List<KeyValuePair<string, string>> Pairs = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Reads a list sent either as a JSON string holding an array (as the client does) or as
        /// an array. Returns null when the token is not such a list.
        /// </summary>
        public static FieldList From(JToken token, out string error)
        {
            error = null;
            var list = new FieldList();
            if (token == null || token.Type == JTokenType.Null)
                return list;
            JToken arr = token;
            if (token.Type == JTokenType.String)
            {
                string text = (string)token;
                if (string.IsNullOrWhiteSpace(text))
                    return list;
                try { arr = Json.Parse(text); }
                catch (JsonException ex) { error = "is not valid JSON (" + ex.Message + ")"; return null; }
            }
            if (!(arr is JArray items))
            {
                error = "must be a JSON array of {Name, Value} objects";
                return null;
            }
            foreach (JToken item in items)
            {
                if (!(item is JObject o) || Json.Str(o["Name"]) == null)
                {
                    error = "holds an item without a Name";
                    return null;
                }
                list.Pairs.Add(new KeyValuePair<string, string>(Json.Str(o["Name"]), Json.Text(o["Value"])));
            }
            return list;
        }

        public bool Has(string name) => Pairs.Any(p => Same(p.Key, name));

        /// <summary>The first value of the name, or null.</summary>
        public string First(string name)
        {
            foreach (var p in Pairs)
                if (Same(p.Key, name)) return p.Value;
            return null;
        }

        /// <summary>The last value of the name, or null.</summary>
        public string Last(string name)
        {
            string value = null;
            foreach (var p in Pairs)
                if (Same(p.Key, name)) value = p.Value;
            return value;
        }

        public List<string> All(string name) => Pairs.Where(p => Same(p.Key, name)).Select(p => p.Value).ToList();

        /// <summary>The first non-empty value among the names, in the order given.</summary>
        public string FirstOf(params string[] names)
        {
            foreach (string n in names)
            {
                string v = First(n);
                if (!string.IsNullOrWhiteSpace(v)) return v.Trim();
            }
            return null;
        }

        public static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }
}
