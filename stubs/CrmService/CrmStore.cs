// Stand-in for the vendor's connector and CRM service, for local runs and tests.
// The in-memory data (seeded from data.json), the session check and the connector calls
// (sign-in, licence, layout, parse rules). The CRM calls are in CrmStore.Crm.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace CrmService
{
    public sealed partial class CrmStore
    {
        /// <summary>The record types that have pages, notes, tasks and search rows.</summary>
        public static readonly string[] RecordTypes = { "Candidate", "Contact", "Company", "Lead", "Opportunity" };
        internal const string TaskType = "Task";
        internal const string DateFormat = "yyyy-MM-dd";
        internal const string DateTimeFormat = "yyyy-MM-dd HH:mm";

        readonly object sync = new object();
        readonly JObject layout;
        // Type name -> records; "Task" holds the tasks, each with EntityType and RecordId.
        readonly Dictionary<string, List<JObject>> records = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        readonly List<JObject> notes = new List<JObject>();
        readonly List<JObject> jobs = new List<JObject>();
        readonly List<JObject> shortlist = new List<JObject>();
        readonly List<JObject> tearsheets = new List<JObject>();
        readonly List<JObject> distributionLists = new List<JObject>();
        readonly List<JObject> files = new List<JObject>();
        readonly JArray parseRules;
        readonly List<string> parseTerms = new List<string>();
        readonly List<JObject> events = new List<JObject>();
        readonly List<string> passwordResets = new List<string>();
        int nextId;

        public string Username { get; }
        public string Password { get; }
        public Guid WebUserId { get; }
        /// <summary>The fixed session key handed out for the seeded user.</summary>
        public Guid SessionKey { get; }
        public Guid CrmId { get; }
        public string Firstname { get; }
        public string Surname { get; }
        public string UserFullName => (Firstname + " " + Surname).Trim();
        public string LayoutVersion => Json.Text(layout["Version"]);

        public static CrmStore Load(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("CRM stand-in data file not found: " + path, path);
            return FromJson(File.ReadAllText(path, Encoding.UTF8));
        }

        public static CrmStore FromJson(string json)
        {
            if (!(Json.Parse(json) is JObject root))
                throw new InvalidDataException("The data file must hold a JSON object.");
            return new CrmStore(root);
        }

        CrmStore(JObject root)
        {
            if (!(root["user"] is JObject u))
                throw new InvalidDataException("The data file has no \"user\" object.");
            Username = Required(u, "Username");
            Password = Required(u, "Password");
            WebUserId = RequiredGuid(u, "WebUserId");
            SessionKey = RequiredGuid(u, "SessionKey");
            CrmId = RequiredGuid(u, "CrmId");
            Firstname = Json.Text(u["Firstname"]);
            Surname = Json.Text(u["Surname"]);

            layout = root["layout"] as JObject ?? throw new InvalidDataException("The data file has no \"layout\" object.");
            if (!(layout["CrmEntities"] is JArray) || !(layout["DropDowns"] is JArray) || Json.Str(layout["Version"]) == null)
                throw new InvalidDataException("The layout needs Version, CrmEntities and DropDowns.");
            parseRules = root["parseRules"] as JArray ?? new JArray();

            LoadList(root, "candidates", records["Candidate"] = new List<JObject>());
            LoadList(root, "contacts", records["Contact"] = new List<JObject>());
            LoadList(root, "companies", records["Company"] = new List<JObject>());
            LoadList(root, "leads", records["Lead"] = new List<JObject>());
            LoadList(root, "opportunities", records["Opportunity"] = new List<JObject>());
            LoadList(root, "tasks", records[TaskType] = new List<JObject>());
            LoadList(root, "notes", notes);
            LoadList(root, "jobs", jobs);
            LoadList(root, "tearsheets", tearsheets);
            LoadList(root, "distributionLists", distributionLists);
            foreach (JToken t in root["shortlist"] as JArray ?? new JArray())
                shortlist.Add((JObject)t);

            var seen = new HashSet<string>();
            int max = 999;
            foreach (JObject o in AllWithIds())
            {
                string id = Json.Text(o["Id"]);
                if (!seen.Add(id))
                    throw new InvalidDataException("The id " + id + " is used twice in the data file.");
                if (int.TryParse(id, NumberStyles.None, CultureInfo.InvariantCulture, out int n) && n > max)
                    max = n;
            }
            nextId = max + 1;
        }

        static void LoadList(JObject root, string key, List<JObject> into)
        {
            foreach (JToken t in root[key] as JArray ?? new JArray())
            {
                if (!(t is JObject o) || string.IsNullOrEmpty(Json.Str(o["Id"])))
                    throw new InvalidDataException("Every item of \"" + key + "\" needs an Id.");
                into.Add(o);
            }
        }

        static string Required(JObject o, string key)
        {
            string v = Json.Str(o[key]);
            if (string.IsNullOrEmpty(v))
                throw new InvalidDataException("The user needs " + key + ".");
            return v;
        }

        static Guid RequiredGuid(JObject o, string key)
        {
            if (!Guid.TryParse(Required(o, key), out Guid g))
                throw new InvalidDataException("The user's " + key + " is not a GUID.");
            return g;
        }

        IEnumerable<JObject> AllWithIds()
        {
            foreach (var list in records.Values)
                foreach (JObject o in list) yield return o;
            foreach (JObject o in notes) yield return o;
            foreach (JObject o in jobs) yield return o;
            foreach (JObject o in tearsheets) yield return o;
            foreach (JObject o in distributionLists) yield return o;
            foreach (JObject o in files) yield return o;
        }

        string NewId() => (nextId++).ToString(CultureInfo.InvariantCulture);

        // ------------------------------------------------------------------ dispatch

        /// <summary>
        /// Answers one call and returns the value of "d". area is "connector" (Connector.svc) or
        /// "crm"; prefix is the server's address ending in "/".
        /// </summary>
        public JToken Handle(string area, string op, JObject body, string prefix)
        {
            lock (sync)
            {
                return area == "connector" ? Connector(op, body, prefix) : Crm(op, body, prefix);
            }
        }

        /// <summary>The only answer ValidateLicenceWithLog ever gives: no licence.</summary>
        public static JObject LicenceRefusal() => new JObject
        {
            ["IxroRel"] = false,
            ["WelmedexBundle"] = false,
        };

        internal static JObject Err(string message) => new JObject { ["ErrorMessage"] = message };

        static JObject Ok() => new JObject { ["Success"] = "true" };

        /// <summary>Null when the body's session is the seeded user's, else a REAUTH: text.</summary>
        string CheckSession(JObject body)
        {
            if (!Guid.TryParse(Json.Str(body["sessionId"]), out Guid session) || session == Guid.Empty || session != SessionKey)
                return "REAUTH: unknown or expired session";
            string userKey = Json.Str(body["userKey"]);
            if (userKey != null && (!Guid.TryParse(userKey, out Guid user) || user != WebUserId))
                return "REAUTH: the session does not belong to this user";
            string crmId = Json.Str(body["crmId"]);
            if (crmId != null && (!Guid.TryParse(crmId, out Guid crm) || crm != CrmId))
                return "REAUTH: unknown CRM connection";
            return null;
        }

        // ------------------------------------------------------------------ connector

        JToken Connector(string op, JObject body, string prefix)
        {
            switch (op.ToLowerInvariant())
            {
                case "getwebuserv2": return GetWebUser(body, prefix);
                case "validatelicencewithlog": return LicenceRefusal();
                case "resetpassword": return ResetPassword(body);
            }

            string sessionError = CheckSession(body);
            switch (op.ToLowerInvariant())
            {
                case "getlayoutmanageroutlook":
                    if (sessionError != null) return Err(sessionError);
                    return LayoutAnswer(prefix);
                case "checklayoutmanager":
                    if (sessionError != null) return Err(sessionError);
                    return new JValue(LayoutVersion);
                case "getrulelistoutlook":
                    if (sessionError != null) return Err(sessionError);
                    return parseRules.DeepClone();
                case "addparseterm":
                    if (sessionError != null) return Err(sessionError);
                    return AddParseTerm(body);
                case "addparserule":
                    if (sessionError != null) return Err(sessionError);
                    return AddParseRule(body);
                default:
                    return Err("Unknown connector operation: " + op);
            }
        }

        JObject GetWebUser(JObject body, string prefix)
        {
            string username = Json.Str(body["username"]);
            string password = Json.Str(body["password"]);
            if (username == null || password == null)
                return Err("Bad request: username and password are required");

            if (!string.Equals(username.Trim(), Username, StringComparison.OrdinalIgnoreCase) || password != Password)
            {
                return new JObject
                {
                    ["WebUserId"] = Guid.Empty.ToString(),
                    ["IsActive"] = "False",
                    ["Licence"] = "0",
                    ["SessionKey"] = Guid.Empty.ToString(),
                    ["ErrorMessage"] = "Username or Password incorrect",
                };
            }

            // Licence "-1" is the trial-expired answer. The stand-in holds no licence, so a good
            // sign-in always ends on the licence panel.
            return new JObject
            {
                ["WebUserId"] = WebUserId.ToString(),
                ["IsActive"] = "True",
                ["Licence"] = "-1",
                ["SessionKey"] = SessionKey.ToString(),
                ["Firstname"] = Firstname,
                ["Surname"] = Surname,
                ["Username"] = Username,
                ["CrmConnections"] = new JArray(new JObject
                {
                    ["CrmId"] = CrmId.ToString(),
                    ["Name"] = "CRM stand-in",
                    ["CrmUrl"] = prefix + "crm",
                }),
            };
        }

        JObject ResetPassword(JObject body)
        {
            string email = Json.Str(body["emailAddress"]);
            if (string.IsNullOrWhiteSpace(email))
                return Err("Bad request: emailAddress is required");
            // The answer does not tell whether the address is known.
            passwordResets.Add(email.Trim());
            return Ok();
        }

        /// <summary>The layout document with CrmUrl pointing back at this server.</summary>
        public JObject LayoutAnswer(string prefix)
        {
            lock (sync)
            {
                var d = new JObject { ["CrmUrl"] = prefix + "crm" };
                foreach (JProperty p in layout.Properties())
                    if (p.Name != "CrmUrl") d[p.Name] = p.Value.DeepClone();
                return d;
            }
        }

        JObject AddParseTerm(JObject body)
        {
            string term = Json.Str(body["searchTerm"]);
            if (string.IsNullOrWhiteSpace(term))
                return Err("Bad request: searchTerm is required");
            parseTerms.Add(term.Trim());
            return Ok();
        }

        JObject AddParseRule(JObject body)
        {
            string ruleId = Json.Str(body["ruleEngineOutlookId"]);
            string ruleType = Json.Str(body["ruleType"]);
            string regex = Json.Str(body["regex"]);
            if (string.IsNullOrWhiteSpace(ruleId) || string.IsNullOrWhiteSpace(ruleType) || string.IsNullOrEmpty(regex))
                return Err("Bad request: ruleEngineOutlookId, ruleType and regex are required");
            JObject rule = parseRules.OfType<JObject>().FirstOrDefault(r => Json.Text(r["ParseRuleId"]) == ruleId.Trim());
            if (rule == null)
                return Err("Unknown parse rule: " + ruleId);
            Regex compiled;
            try { compiled = new Regex(regex, RegexOptions.IgnoreCase | RegexOptions.Multiline); }
            catch (ArgumentException ex) { return Err("The regex does not compile: " + ex.Message); }
            if (ruleType == "emailAddress" && !compiled.GetGroupNames().Contains("email"))
                return Err("An emailAddress rule needs a named group 'email'");
            if (!(rule["rules"] is JArray details))
                rule["rules"] = details = new JArray();
            details.Add(new JObject { ["RuleType"] = ruleType, ["Regex"] = regex });
            return Ok();
        }

        // ------------------------------------------------------------------ single sign-on page

        /// <summary>
        /// The body of the sign-on page: the hidden fields for the seeded user when signedIn,
        /// each input on its own line as the client's pattern needs.
        /// </summary>
        public string SsoPage(string state, bool signedIn, string prefix)
        {
            var sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\n<html>\n<head><title>CRM stand-in sign-on</title></head>\n<body>\n");
            if (signedIn)
            {
                sb.Append("<form id=\"form1\">\n");
                Hidden(sb, "hdWebUserId", WebUserId.ToString());
                Hidden(sb, "hdSessionCodeOutlook", SessionKey.ToString());
                Hidden(sb, "hdcrmId", CrmId.ToString());
                Hidden(sb, "hdfirstname", Firstname);
                Hidden(sb, "hdsurname", Surname);
                Hidden(sb, "hdcrmurl", prefix + "crm");
                sb.Append("</form>\n");
                sb.Append("<p>Signed in as ").Append(WebUtility.HtmlEncode(UserFullName)).Append(".</p>\n");
            }
            else
            {
                sb.Append("<p>Sign-on was not completed (state: ").Append(WebUtility.HtmlEncode(state ?? "")).Append(").</p>\n");
            }
            sb.Append("</body>\n</html>\n");
            return sb.ToString();
        }

        static void Hidden(StringBuilder sb, string id, string value)
        {
            sb.Append("<input type=\"hidden\" id=\"").Append(id).Append("\" value=\"")
              .Append(WebUtility.HtmlEncode(value ?? "")).Append("\" />\n");
        }
    }
}
