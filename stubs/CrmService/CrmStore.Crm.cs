// Stand-in for the vendor's connector and CRM service, for local runs and tests.
// The CRM calls under <CrmUrl>/: Search, SelectEntity, AddEntity, UpdateEntity, LogEventShort.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace CrmService
{
    public sealed partial class CrmStore
    {
        // Field names that address a record rather than hold one of its values.
        static readonly string[] MetaNames = { "userID", "Id", "entityId", "entityType", "oppReference", "taskId", "regardingId", "TimeStamp" };
        // Keys of a stored task that are not layout fields.
        static readonly string[] InternalKeys = { "EntityType", "RecordId" };

        JToken Crm(string op, JObject body, string prefix)
        {
            string name = op.ToLowerInvariant();
            if (name != "search" && name != "selectentity" && name != "addentity" && name != "updateentity" && name != "logeventshort")
                return Err("Unknown CRM operation: " + op);

            string sessionError = CheckSession(body);
            if (sessionError != null)
                return Err(sessionError);

            switch (name)
            {
                case "search": return Search(body, prefix);
                case "selectentity": return SelectEntity(body, prefix);
                case "addentity": return Write(body, prefix, false);
                case "updateentity": return Write(body, prefix, true);
                default: return LogEvent(body);
            }
        }

        // ------------------------------------------------------------------ record helpers

        static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        /// <summary>The canonical record type name, "Task", or null.</summary>
        static string TypeName(string s)
        {
            if (s == null) return null;
            string t = RecordTypes.FirstOrDefault(x => Same(x, s.Trim()));
            if (t != null) return t;
            return Same(s.Trim(), TaskType) ? TaskType : null;
        }

        static string Get(JObject r, string key) => Json.Text(r[key]);

        static string Id(JObject r) => Get(r, "Id");

        JObject FindRecord(string type, string id)
        {
            if (string.IsNullOrWhiteSpace(id) || type == null) return null;
            id = id.Trim();
            return records[type].FirstOrDefault(r => Id(r) == id);
        }

        /// <summary>Finds a record of any of the five types by id.</summary>
        JObject FindAny(string id, out string type)
        {
            foreach (string t in RecordTypes)
            {
                JObject r = FindRecord(t, id);
                if (r != null) { type = t; return r; }
            }
            type = null;
            return null;
        }

        static string PersonName(JObject r) => (Get(r, "FirstName") + " " + Get(r, "LastName")).Trim();

        static string RecordName(string type, JObject r)
        {
            if (type == "Company" || type == "Opportunity") return Get(r, "Name");
            if (type == TaskType) return Get(r, "Subject");
            return PersonName(r);
        }

        static string Link(string prefix, string type, string id) => prefix + "crm/Record/" + type + "/" + id;

        JObject CompanyOf(JObject r) => FindRecord("Company", Get(r, "Company"));

        JObject CompanyByName(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return null;
            return records["Company"].FirstOrDefault(c => Same(Get(c, "Name"), name.Trim()));
        }

        /// <summary>The name of a record's company, whether stored as an id or as text.</summary>
        string CompanyName(JObject r)
        {
            JObject c = CompanyOf(r);
            return c != null ? Get(c, "Name") : Get(r, "Company");
        }

        /// <summary>"Name|link" when the company is a stored record, else the plain name.</summary>
        string CompanyCell(JObject r, string prefix)
        {
            JObject c = CompanyOf(r) ?? CompanyByName(Get(r, "Company"));
            if (c != null) return Get(c, "Name") + "|" + Link(prefix, "Company", Id(c));
            return Get(r, "Company");
        }

        IEnumerable<JObject> LayoutFields(string type)
        {
            JObject entity = ((JArray)layout["CrmEntities"]).OfType<JObject>().FirstOrDefault(e => Same(Json.Str(e["Name"]), type));
            return entity?["Fields"] is JArray fields ? fields.OfType<JObject>() : Enumerable.Empty<JObject>();
        }

        /// <summary>The layout field a sent name means: its Name, else its ValueField.</summary>
        JObject LayoutField(string type, string name)
        {
            var fields = LayoutFields(type).ToList();
            return fields.FirstOrDefault(f => Same(Json.Str(f["Name"]), name))
                ?? fields.FirstOrDefault(f => Same(Json.Str(f["ValueField"]), name));
        }

        /// <summary>The display name of a drop-down key; keys of a multi value are comma-separated.</summary>
        string DropDownText(string dataSource, string value)
        {
            if (string.IsNullOrEmpty(dataSource) || string.IsNullOrEmpty(value)) return value ?? "";
            JObject dd = ((JArray)layout["DropDowns"]).OfType<JObject>().FirstOrDefault(d => Same(Json.Str(d["Name"]), dataSource));
            if (dd == null) return value;
            var names = new List<string>();
            foreach (string key in value.Split(','))
            {
                string k = key.Trim();
                if (k.Length == 0) continue;
                JObject hit = (dd["Values"] as JArray ?? new JArray()).OfType<JObject>()
                    .FirstOrDefault(v => Json.Text(v["Value"]) == k || Json.Text(v["Name"]) == k);
                names.Add(hit != null ? Json.Text(hit["Name"]) : k);
            }
            return string.Join(", ", names);
        }

        /// <summary>A field's value as shown: drop-down keys become their names.</summary>
        string Shown(string type, JObject r, string field)
        {
            JObject lf = LayoutField(type, field);
            string t = lf == null ? "" : Json.Text(lf["TypeOfField"]);
            if (t == "Lookup" || t == "LookupMulti")
                return DropDownText(Json.Text(lf["DataSource"]), Get(r, field));
            return Get(r, field);
        }

        static DateTime? ParseDate(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            s = s.Trim();
            if (DateTime.TryParseExact(s, new[] { DateTimeFormat, DateFormat, "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss" },
                    CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime d))
                return d;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        static string FormatDate(DateTime d) => d.TimeOfDay == TimeSpan.Zero
            ? d.ToString(DateFormat, CultureInfo.InvariantCulture)
            : d.ToString(DateTimeFormat, CultureInfo.InvariantCulture);

        static int NumericId(JObject o) =>
            int.TryParse(Id(o), NumberStyles.None, CultureInfo.InvariantCulture, out int n) ? n : 0;

        /// <summary>The record itself and, for a company, its contacts: whose notes and tasks show.</summary>
        List<KeyValuePair<string, string>> ActivityScope(string type, string id)
        {
            var scope = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(type, id) };
            if (type == "Company")
                foreach (JObject c in records["Contact"].Where(c => Get(c, "Company") == id))
                    scope.Add(new KeyValuePair<string, string>("Contact", Id(c)));
            return scope;
        }

        static bool InScope(JObject item, List<KeyValuePair<string, string>> scope) =>
            scope.Any(s => Same(Get(item, "EntityType"), s.Key) && Get(item, "RecordId") == s.Value);

        List<JObject> NotesFor(string type, string id)
        {
            var scope = ActivityScope(type, id);
            return notes.Where(n => InScope(n, scope))
                .OrderByDescending(n => ParseDate(Get(n, "Date")) ?? DateTime.MinValue)
                .ThenByDescending(NumericId).ToList();
        }

        List<JObject> TasksFor(string type, string id)
        {
            var scope = ActivityScope(type, id);
            return records[TaskType].Where(t => InScope(t, scope))
                .OrderByDescending(t => ParseDate(Get(t, "DueDate")) ?? ParseDate(Get(t, "DateAdded")) ?? DateTime.MinValue)
                .ThenByDescending(NumericId).ToList();
        }

        static string Row(JObject o) => Json.Compact(o);

        // ------------------------------------------------------------------ Search

        static readonly string[] PeopleTypes = { "Candidate", "Contact", "Lead", "Company", "Opportunity" };

        JObject Search(JObject body, string prefix)
        {
            string term = Json.Str(body["searchName"]);
            string scope = Json.Str(body["entityToSearch"]);
            if (term == null || string.IsNullOrWhiteSpace(scope))
                return Err("Bad request: searchName and entityToSearch are required");

            int amount = 0;
            string amountText = Json.Str(body["amountonPage"]);
            if (amountText != null && (!int.TryParse(amountText, NumberStyles.Integer, CultureInfo.InvariantCulture, out amount) || amount < 0))
                return Err("Bad request: amountonPage must be a whole number, 0 for all");

            string[] types;
            string s = scope.Trim().ToLowerInvariant();
            if (s == "people-auto" || s == "people-manual" || s == "people")
                types = PeopleTypes;
            else if (s == "contact-manual")
                types = new[] { "Contact" };
            else if (s == "company-manual" || s == "client")
                types = new[] { "Company" };
            else
                return Err("Unknown entityToSearch: " + scope);

            List<string> terms = SearchTerms(term);
            var hits = new List<Tuple<int, int, string, JObject, string>>();
            if (terms.Count > 0)
            {
                for (int ti = 0; ti < types.Length; ti++)
                {
                    foreach (JObject r in records[types[ti]])
                    {
                        int score = terms.Min(t => Score(types[ti], r, t));
                        if (score < NoMatch)
                            hits.Add(Tuple.Create(score, ti, RecordName(types[ti], r), r, types[ti]));
                    }
                }
            }

            var ordered = hits.OrderBy(h => h.Item1).ThenBy(h => h.Item2)
                .ThenBy(h => h.Item3, StringComparer.OrdinalIgnoreCase).ThenBy(h => NumericId(h.Item4)).ToList();
            var values = new JArray();
            foreach (var h in amount > 0 ? ordered.Take(amount) : ordered)
                values.Add(Row(SearchRow(h.Item5, h.Item4, prefix)));

            return new JObject
            {
                ["ResultCounter"] = ordered.Count,
                ["Values"] = values,
                ["SearchTermUsed"] = term.Trim(),
            };
        }

        const int NoMatch = int.MaxValue;

        static string Norm(string s) => string.Join(" ", (s ?? "").ToLowerInvariant()
            .Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

        /// <summary>
        /// The alternatives in a term: "name|email" gives both parts, and "Last, First" also gives
        /// "First Last". Parts of one character or less are dropped.
        /// </summary>
        static List<string> SearchTerms(string term)
        {
            var list = new List<string>();
            foreach (string part in term.Split('|'))
            {
                string p = Norm(part);
                if (p.Length <= 1) continue;
                list.Add(p);
                int comma = p.IndexOf(',');
                if (comma > 0)
                {
                    string swapped = Norm(p.Substring(comma + 1) + " " + p.Substring(0, comma));
                    if (swapped.Length > 1) list.Add(swapped);
                }
            }
            return list.Distinct().ToList();
        }

        /// <summary>
        /// Lower is better: 0 exact e-mail, 1 exact name, 2 name or e-mail starts with the term,
        /// 3 a word of the name starts with it, 4 name or e-mail contains it, 5 the record's
        /// company name contains it.
        /// </summary>
        int Score(string type, JObject r, string t)
        {
            int best = NoMatch;
            var emails = new List<string> { Norm(Get(r, "Email")) };
            if (type == "Opportunity")
            {
                JObject contact = FindRecord("Contact", Get(r, "Contact"));
                if (contact != null) emails.Add(Norm(Get(contact, "Email")));
            }
            foreach (string e in emails.Where(e => e.Length > 0))
            {
                if (e == t) best = Math.Min(best, 0);
                else if (e.StartsWith(t, StringComparison.Ordinal)) best = Math.Min(best, 2);
                else if (e.Contains(t)) best = Math.Min(best, 4);
            }

            string name = Norm(RecordName(type, r));
            if (name.Length > 0)
            {
                if (name == t) best = Math.Min(best, 1);
                else if (name.StartsWith(t, StringComparison.Ordinal)) best = Math.Min(best, 2);
                else if (name.Split(' ').Any(w => w.StartsWith(t, StringComparison.Ordinal))) best = Math.Min(best, 3);
                else if (name.Contains(t)) best = Math.Min(best, 4);
            }

            if (type != "Company" && best == NoMatch)
            {
                string company = Norm(CompanyName(r));
                if (company.Length > 0 && company.Contains(t)) best = 5;
            }
            return best;
        }

        JObject SearchRow(string type, JObject r, string prefix)
        {
            string[] d = { "", "", "", "", "", "" };
            switch (type)
            {
                case "Candidate":
                case "Contact":
                    d[0] = Get(r, "Title");
                    d[1] = CompanyCell(r, prefix);
                    d[2] = Get(r, "Email");
                    d[3] = Get(r, "Phone");
                    d[4] = Shown(type, r, "Status");
                    break;
                case "Lead":
                    d[0] = Get(r, "Title");
                    d[1] = Get(r, "Email");
                    d[2] = Get(r, "Phone");
                    d[4] = CompanyCell(r, prefix);
                    d[5] = Shown(type, r, "Status");
                    break;
                case "Opportunity":
                    JObject contact = FindRecord("Contact", Get(r, "Contact"));
                    d[0] = Shown(type, r, "Type");
                    d[2] = contact != null ? Get(contact, "Email") : "";
                    d[3] = contact != null ? Get(contact, "Phone") : "";
                    d[4] = CompanyCell(r, prefix);
                    d[5] = Shown(type, r, "Status");
                    break;
                case "Company":
                    JObject first = CompanyContacts(Id(r)).FirstOrDefault();
                    d[0] = Get(r, "Phone");
                    d[1] = Shown(type, r, "Status");
                    d[2] = first != null ? PersonName(first) : "";
                    d[3] = Get(r, "City");
                    break;
            }
            var row = new JObject
            {
                ["Id"] = Id(r),
                ["Name"] = RecordName(type, r),
                ["Type"] = type,
                ["Link"] = Link(prefix, type, Id(r)),
            };
            for (int i = 0; i < 6; i++)
                row["Display" + (i + 1)] = d[i] ?? "";
            row["ownerName"] = Get(r, "Owner");
            row["ownerLink"] = "";
            row["dateAdded"] = Get(r, "DateAdded");
            return row;
        }

        List<JObject> CompanyContacts(string companyId) => records["Contact"]
            .Where(c => Get(c, "Company") == companyId)
            .OrderBy(c => Get(c, "LastName"), StringComparer.OrdinalIgnoreCase)
            .ThenBy(c => Get(c, "FirstName"), StringComparer.OrdinalIgnoreCase).ToList();

        // ------------------------------------------------------------------ SelectEntity

        JObject SelectEntity(JObject body, string prefix)
        {
            string entityName = Json.Str(body["entityName"]);
            if (string.IsNullOrWhiteSpace(entityName))
                return Err("Bad request: entityName is required");
            FieldList ids = FieldList.From(body["ids"], out string error);
            if (ids == null)
                return Err("Bad request: ids " + error);

            string name = entityName.Trim();
            string lower = name.ToLowerInvariant();

            string type = TypeName(name);
            if (type != null)
                return ReadRecord(type, ids, prefix);

            foreach (string t in RecordTypes)
            {
                string tl = t.ToLowerInvariant();
                if (lower == tl + "notes") return ReadNotes(t, ids);
                if (lower == tl + "tasks") return ReadTasks(t, ids);
                if (lower == tl + "files") return ReadFiles(t, ids);
            }

            switch (lower)
            {
                case "candidateactivitywidget": return Widget("Candidate", ids);
                case "contactactivitywidget": return Widget("Contact", ids);
                case "companyactivitywidget": return Widget("Company", ids);
                case "baractivity": return BarActivity(ids);
                case "companycontacts":
                case "companycontacts2": return ReadCompanyContacts(ids);
                case "tearsheetlist": return ReadLists(tearsheets, ids);
                case "distributionlist": return ReadLists(distributionLists, ids);
                case "shortlist":
                case "shortlistnotecandidate": return ReadJobs(ids, null);
                case "shortlistnotecontact":
                    string contactId = ids.FirstOf("entityId", "userID");
                    if (contactId == null) return Err("entityId is missing");
                    if (FindRecord("Contact", contactId) == null) return Err("Unknown Contact id: " + contactId);
                    return ReadJobs(ids, contactId);
            }
            return Err("Unknown entityName: " + name);
        }

        /// <summary>The record named by userID (or Id), of the given type, or an error.</summary>
        JObject RecordFrom(string type, FieldList f, out string id, out JObject error)
        {
            id = type == "Opportunity" ? f.FirstOf("userID", "oppReference", "Id", "entityId") : f.FirstOf("userID", "Id", "entityId");
            error = null;
            if (id == null) { error = Err("userID is missing"); return null; }
            JObject r = FindRecord(type, id);
            if (r == null) error = Err("Unknown " + type + " id: " + id);
            return r;
        }

        JObject ReadRecord(string type, FieldList ids, string prefix)
        {
            JObject r, error;
            if (type == TaskType)
            {
                string taskId = ids.FirstOf("taskId", "Id", "userID");
                r = FindRecord(TaskType, taskId);
                error = taskId == null ? Err("userID is missing") : Err("Unknown Task id: " + taskId);
            }
            else
            {
                r = RecordFrom(type, ids, out _, out error);
            }
            if (r == null) return error;

            var fields = new JArray();
            var values = new JArray();
            var usedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var usedLiterals = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            void Add(string fieldName, string typeOfField, string literal, string value)
            {
                var f = new JObject { ["Name"] = fieldName, ["TypeOfField"] = typeOfField };
                if (!string.IsNullOrEmpty(literal) && usedLiterals.Add(literal))
                    f["FieldLiteral"] = literal;
                fields.Add(f);
                values.Add(value ?? "");
                usedNames.Add(fieldName);
            }

            foreach (JObject lf in LayoutFields(type))
            {
                string fieldName = Json.Text(lf["Name"]);
                if (usedNames.Contains(fieldName)) continue;
                string typeOfField = Json.Text(lf["TypeOfField"]);
                Add(fieldName, typeOfField, Json.Text(lf["ValueField"]), ReadValue(r, fieldName, typeOfField));
            }
            if (!usedNames.Contains("Id")) Add("Id", "Text", "id", Id(r));
            if (!usedNames.Contains("Link")) Add("Link", "Text", "link", Link(prefix, type, Id(r)));
            if (type == TaskType)
            {
                string regType = TypeName(Get(r, "EntityType"));
                JObject reg = regType != null && regType != TaskType ? FindRecord(regType, Get(r, "RecordId")) : null;
                Add("Regarding", "Text", "regarding", reg != null ? RecordName(regType, reg) + " (" + regType + ")" : "");
                Add("RegardingId", "Text", "regardingid", Get(r, "RecordId"));
                Add("RegardingType", "Text", "regardingtype", Get(r, "EntityType"));
            }
            foreach (JProperty p in r.Properties())
            {
                if (usedNames.Contains(p.Name) || InternalKeys.Contains(p.Name)) continue;
                Add(p.Name, "Text", p.Name.ToLowerInvariant(), Json.Text(p.Value));
            }
            return new JObject { ["Fields"] = fields, ["Values"] = values };
        }

        /// <summary>
        /// Link-type values go out as "id|label" (the client opens a Contact for a field named
        /// Contact, else a Company); the rest as stored.
        /// </summary>
        string ReadValue(JObject r, string fieldName, string typeOfField)
        {
            string v = Get(r, fieldName);
            if (typeOfField == "LookupCoId" || typeOfField == "Click")
            {
                string targetType = fieldName == "Contact" ? "Contact" : "Company";
                JObject target = FindRecord(targetType, v);
                if (target != null) return v + "|" + RecordName(targetType, target);
            }
            return v;
        }

        JObject ReadNotes(string type, FieldList ids)
        {
            if (RecordFrom(type, ids, out string id, out JObject error) == null) return error;
            var values = new JArray();
            foreach (JObject n in NotesFor(type, id))
            {
                values.Add(Row(new JObject
                {
                    ["Id"] = Id(n),
                    ["User"] = Get(n, "User"),
                    ["Action"] = Get(n, "Action"),
                    ["Date"] = Get(n, "Date"),
                    ["Message"] = Get(n, "Message"),
                    ["EntityType"] = Get(n, "EntityType"),
                    ["RecordId"] = Get(n, "RecordId"),
                    ["Jobs"] = n["Jobs"]?.DeepClone() ?? new JArray(),
                }));
            }
            return new JObject { ["Values"] = values };
        }

        JObject ReadTasks(string type, FieldList ids)
        {
            if (RecordFrom(type, ids, out string id, out JObject error) == null) return error;
            var values = new JArray();
            foreach (JObject t in TasksFor(type, id))
            {
                string subject = Get(t, "Subject");
                string description = Get(t, "Description");
                values.Add(Row(new JObject
                {
                    ["Id"] = Id(t),
                    ["User"] = Get(t, "Owner"),
                    ["Action"] = Shown(TaskType, t, "Type"),
                    ["Date"] = Get(t, "DueDate"),
                    ["Message"] = description.Length > 0 ? subject + " - " + description : subject,
                    ["Subject"] = subject,
                    ["EntityType"] = Get(t, "EntityType"),
                    ["RecordId"] = Get(t, "RecordId"),
                }));
            }
            return new JObject { ["Values"] = values };
        }

        JObject ReadFiles(string type, FieldList ids)
        {
            if (RecordFrom(type, ids, out string id, out JObject error) == null) return error;
            var values = new JArray();
            foreach (JObject f in files.Where(f => Get(f, "EntityType") == type && Get(f, "RecordId") == id))
            {
                values.Add(Row(new JObject
                {
                    ["Id"] = Id(f),
                    ["Name"] = Get(f, "Title") + Get(f, "FileType"),
                    ["Title"] = Get(f, "Title"),
                    ["FileType"] = Get(f, "FileType"),
                    ["AttachType"] = Get(f, "AttachType"),
                    ["Size"] = f["Size"],
                    ["DateAdded"] = Get(f, "DateAdded"),
                }));
            }
            return new JObject { ["Values"] = values };
        }

        static bool StatusIs(JObject entry, params string[] statuses) => statuses.Any(s => Same(Get(entry, "Status"), s));

        /// <summary>Activity counts, as one object (not string rows).</summary>
        JObject Widget(string type, FieldList ids)
        {
            if (RecordFrom(type, ids, out string id, out JObject error) == null) return error;

            List<JObject> entries;
            int openJobs = 0;
            if (type == "Candidate")
            {
                entries = shortlist.Where(e => Get(e, "MemberId") == id).ToList();
            }
            else
            {
                string key = type == "Company" ? "Company" : "Contact";
                var jobIds = new HashSet<string>(jobs.Where(j => Get(j, key) == id).Select(Id));
                openJobs = jobs.Count(j => jobIds.Contains(Id(j)) && Same(Get(j, "Status"), "Open"));
                entries = shortlist.Where(e => jobIds.Contains(Get(e, "JobId"))).ToList();
            }
            int placed = entries.Count(e => StatusIs(e, "Placed"));
            int sendOuts = entries.Count(e => StatusIs(e, "Sendout", "Interview"));
            int active = entries.Count(e => !StatusIs(e, "Placed", "Rejected"));
            DateTime today = DateTime.Today;
            int appointments = TasksFor(type, id).Count(t => Same(Get(t, "Type"), "Meeting") && (ParseDate(Get(t, "DueDate")) ?? DateTime.MinValue) >= today);

            if (type == "Company")
                return new JObject { ["Values"] = new JObject { ["OpenJobs"] = openJobs, ["PlacedJobs"] = placed, ["SendOuts"] = sendOuts } };
            return new JObject
            {
                ["Values"] = new JObject
                {
                    ["ActiveInJob"] = active,
                    ["PendingAppointments"] = appointments,
                    ["Placements"] = placed,
                    ["PlacedJobs"] = placed,
                    ["SendOuts"] = sendOuts,
                },
            };
        }

        JObject BarActivity(FieldList ids)
        {
            string id = ids.FirstOf("entityId", "userID");
            string type = TypeName(ids.FirstOf("entityType"));
            if (id == null) return Err("entityId is missing");
            if (type == null || type == TaskType) return Err("Unknown entityType: " + (ids.First("entityType") ?? ""));
            if (FindRecord(type, id) == null) return Err("Unknown " + type + " id: " + id);

            var values = new JArray { Row(new JObject { ["entityType"] = "activityowner", ["id"] = id, ["type"] = type }) };
            JObject note = NotesFor(type, id).FirstOrDefault();
            if (note != null)
                values.Add(Row(new JObject { ["entityType"] = "note", ["id"] = Id(note), ["type"] = Get(note, "Action"), ["date"] = Get(note, "Date") }));
            JObject task = TasksFor(type, id).FirstOrDefault();
            if (task != null)
                values.Add(Row(new JObject { ["entityType"] = "task", ["id"] = Id(task), ["type"] = Shown(TaskType, task, "Type"), ["date"] = Get(task, "DueDate") }));
            return new JObject { ["Values"] = values };
        }

        JObject ReadCompanyContacts(FieldList ids)
        {
            if (RecordFrom("Company", ids, out string id, out JObject error) == null) return error;
            var values = new JArray();
            foreach (JObject c in CompanyContacts(id))
                values.Add(Row(new JObject { ["Name"] = PersonName(c), ["Id"] = Id(c), ["Email"] = Get(c, "Email") }));
            return new JObject { ["Values"] = values };
        }

        /// <summary>"" (on open) and "%" list all; other text matches part of the name.</summary>
        static bool ListMatch(string name, string searchString)
        {
            string s = (searchString ?? "").Replace("%", " ").Replace("*", " ").Trim();
            return s.Length == 0 || (name ?? "").IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        JObject ReadLists(List<JObject> lists, FieldList ids)
        {
            string search = ids.Last("searchString") ?? "";
            var values = new JArray();
            foreach (JObject l in lists.Where(l => ListMatch(Get(l, "Name"), search)).OrderBy(l => Get(l, "Name"), StringComparer.OrdinalIgnoreCase))
            {
                var members = l["Members"] as JArray ?? new JArray();
                values.Add(Row(new JObject { ["Name"] = Get(l, "Name"), ["Id"] = Id(l), ["Members"] = members.DeepClone() }));
            }
            return new JObject { ["Values"] = values };
        }

        string JobName(JObject j)
        {
            JObject c = FindRecord("Company", Get(j, "Company"));
            return Get(j, "Title") + (c != null ? " (" + Get(c, "Name") + ")" : "");
        }

        /// <summary>Open jobs to tick; for a contact only the jobs they are the contact of.</summary>
        JObject ReadJobs(FieldList ids, string contactId)
        {
            string search = ids.Last("searchString") ?? "";
            var values = new JArray();
            foreach (JObject j in jobs.Where(j => Same(Get(j, "Status"), "Open")
                                                  && (contactId == null || Get(j, "Contact") == contactId)
                                                  && ListMatch(JobName(j), search)))
            {
                values.Add(Row(new JObject
                {
                    ["Name"] = JobName(j),
                    ["Id"] = Id(j),
                    ["Shortlisted"] = shortlist.Count(e => Get(e, "JobId") == Id(j)),
                }));
            }
            return new JObject { ["Values"] = values };
        }

        // ------------------------------------------------------------------ AddEntity / UpdateEntity

        JObject Write(JObject body, string prefix, bool isUpdate)
        {
            string entityName = Json.Str(body["entityName"]);
            if (string.IsNullOrWhiteSpace(entityName))
                return Err("Bad request: entityName is required");
            if (body["fields"] == null)
                return Err("Bad request: fields is required");
            FieldList f = FieldList.From(body["fields"], out string error);
            if (f == null)
                return Err("Bad request: fields " + error);

            string name = entityName.Trim();
            string lower = name.ToLowerInvariant();
            string op = isUpdate ? "UpdateEntity" : "AddEntity";

            string type = TypeName(name);
            if (type != null)
                return isUpdate ? UpdateRecord(type, f, null) : CreateRecord(type, f, null, prefix);

            if (lower.EndsWith("fileadd", StringComparison.Ordinal))
            {
                string t = TypeName(name.Substring(0, name.Length - "fileadd".Length));
                if (t != null && t != TaskType) return AddFile(t, f);
            }
            else if (lower.EndsWith("task", StringComparison.Ordinal))
            {
                // {E}Task and {E}AddTask (the edit page's name) both add a task to the record.
                int cut = lower.EndsWith("addtask", StringComparison.Ordinal) ? "addtask".Length : "task".Length;
                string t = TypeName(name.Substring(0, name.Length - cut));
                if (t != null && t != TaskType)
                    return isUpdate ? UpdateRecord(TaskType, f, t) : CreateRecord(TaskType, f, t, prefix);
            }
            else if (!isUpdate)
            {
                if (lower.EndsWith("addnote", StringComparison.Ordinal))
                {
                    string t = TypeName(name.Substring(0, name.Length - "addnote".Length));
                    if (t != null && t != TaskType) return AddNote(t, f);
                }
                else if (lower == "adddistributionlistmember")
                {
                    return AddListMembers(distributionLists, "distribution list", f);
                }
                else if (lower.StartsWith("add", StringComparison.Ordinal) && lower.EndsWith("totearsheet", StringComparison.Ordinal))
                {
                    string t = TypeName(name.Substring(3, name.Length - 3 - "totearsheet".Length));
                    if (t != null && t != TaskType) return AddListMembers(tearsheets, "tearsheet", f);
                }
                else if (lower.StartsWith("add", StringComparison.Ordinal) && lower.EndsWith("toshortlist", StringComparison.Ordinal))
                {
                    string t = TypeName(name.Substring(3, name.Length - 3 - "toshortlist".Length));
                    if (t != null && t != TaskType) return AddToShortlist(t, f);
                }
            }
            return Err("Unknown entityName for " + op + ": " + name);
        }

        JObject AddNote(string type, FieldList f)
        {
            if (RecordFrom(type, f, out string id, out JObject error) == null) return error;
            string action = f.Last("Action");
            if (string.IsNullOrWhiteSpace(action))
                return Err("Action is missing");
            var jobRefs = f.All("jobReference").Where(j => !string.IsNullOrWhiteSpace(j)).Select(j => j.Trim()).Distinct().ToList();
            foreach (string j in jobRefs)
                if (!jobs.Any(x => Id(x) == j)) return Err("Unknown jobReference: " + j);

            DateTime when = ParseDate(f.Last("TimeStamp")) ?? DateTime.Now;
            var note = new JObject
            {
                ["Id"] = NewId(),
                ["EntityType"] = type,
                ["RecordId"] = id,
                ["User"] = UserFullName,
                ["Action"] = action.Trim(),
                ["Date"] = when.ToString(DateTimeFormat, CultureInfo.InvariantCulture),
                ["Message"] = f.Last("Message") ?? "",
                ["Jobs"] = new JArray(jobRefs),
            };
            notes.Add(note);
            return new JObject { ["Success"] = "true", ["Id"] = Id(note) };
        }

        /// <summary>Adds memberId to the list listId.</summary>
        JObject AddListMembers(List<JObject> lists, string kind, FieldList f)
        {
            string listId = f.FirstOf("listId");
            string member = f.FirstOf("memberId");
            if (listId == null) return Err("listId is missing");
            if (member == null) return Err("memberId is missing");
            JObject list = lists.FirstOrDefault(l => Id(l) == listId);
            if (list == null) return Err("Unknown " + kind + " id: " + listId);
            if (FindAny(member, out _) == null) return Err("Unknown memberId: " + member);

            if (!(list["Members"] is JArray m)) list["Members"] = m = new JArray();
            int added = 0;
            if (!m.Any(x => Json.Text(x) == member)) { m.Add(member); added++; }
            return new JObject { ["Success"] = "true", ["Added"] = added };
        }

        JObject AddToShortlist(string type, FieldList f)
        {
            string jobId = f.FirstOf("jobOrderId");
            if (jobId == null) return Err("jobOrderId is missing");
            if (!jobs.Any(j => Id(j) == jobId)) return Err("Unknown jobOrderId: " + jobId);
            string member = f.FirstOf("candidateId", "userID");
            if (member == null) return Err("candidateId is missing");
            if (FindAny(member, out _) == null) return Err("Unknown candidateId: " + member);
            string status = f.FirstOf("jobStatus");
            if (status == null) return Err("jobStatus is missing");

            JObject existing = shortlist.FirstOrDefault(e => Get(e, "JobId") == jobId && Get(e, "MemberId") == member);
            if (existing != null) existing["Status"] = status;
            else shortlist.Add(new JObject { ["JobId"] = jobId, ["MemberId"] = member, ["Status"] = status });
            return new JObject { ["Success"] = "true" };
        }

        JObject AddFile(string type, FieldList f)
        {
            if (RecordFrom(type, f, out string id, out JObject error) == null) return error;
            string base64 = f.Last("fileBase64");
            if (base64 == null) return Err("fileBase64 is missing");
            string clean = new string(base64.Where(c => !char.IsWhiteSpace(c)).ToArray());
            byte[] bytes;
            try { bytes = Convert.FromBase64String(clean); }
            catch (FormatException) { return Err("fileBase64 is not valid base64"); }

            var file = new JObject
            {
                ["Id"] = NewId(),
                ["EntityType"] = type,
                ["RecordId"] = id,
                ["Title"] = f.Last("title") ?? "",
                ["FileType"] = f.Last("fileType") ?? "",
                ["AttachType"] = f.Last("attachType") ?? "1",
                ["Size"] = bytes.Length,
                ["Base64"] = clean,
                ["DateAdded"] = DateTime.Now.ToString(DateTimeFormat, CultureInfo.InvariantCulture),
            };
            files.Add(file);
            return new JObject { ["Success"] = "true", ["Id"] = Id(file), ["Size"] = bytes.Length };
        }

        /// <summary>The bytes of a stored file, or null.</summary>
        public byte[] FileBytes(string fileId)
        {
            lock (sync)
            {
                JObject file = files.FirstOrDefault(x => Id(x) == fileId);
                return file == null ? null : Convert.FromBase64String(Get(file, "Base64"));
            }
        }

        /// <summary>
        /// Stores the sent Name/Value pairs on the record, under the layout field name they
        /// match (by Name or ValueField); other names are kept as they come.
        /// </summary>
        string Apply(string type, JObject r, FieldList f)
        {
            foreach (var p in f.Pairs)
            {
                if (MetaNames.Any(m => Same(m, p.Key)) || Same(p.Key, type + "Id") || Same(p.Key, "Link")) continue;
                JObject lf = LayoutField(type, p.Key);
                string key = lf != null ? Json.Text(lf["Name"]) : (r.Properties().FirstOrDefault(x => Same(x.Name, p.Key))?.Name ?? p.Key);
                if (InternalKeys.Contains(key, StringComparer.OrdinalIgnoreCase)) continue;
                string typeOfField = lf != null ? Json.Text(lf["TypeOfField"]) : "";
                string value = p.Value ?? "";

                if (typeOfField == "Date" && value.Trim().Length > 0)
                {
                    DateTime? d = ParseDate(value);
                    if (d == null) return "The value of " + key + " is not a date: " + value;
                    value = FormatDate(d.Value);
                }
                else if (typeOfField == "LookupCoId" || typeOfField == "Click")
                {
                    value = ResolveReference(key, value);
                }
                r[key] = value;
            }
            return null;
        }

        /// <summary>"id|label", an id or a name of a company (or, for Contact, a contact) -> its id.</summary>
        string ResolveReference(string key, string value)
        {
            string v = value.Trim();
            int bar = v.IndexOf('|');
            if (bar > 0) v = v.Substring(0, bar).Trim();
            string type = key == "Contact" ? "Contact" : "Company";
            if (FindRecord(type, v) != null) return v;
            JObject byName = records[type].FirstOrDefault(r => Same(RecordName(type, r), value.Trim()));
            return byName != null ? Id(byName) : value.Trim();
        }

        static string Missing(string type, JObject r)
        {
            switch (type)
            {
                case "Company":
                case "Opportunity":
                    return Get(r, "Name").Trim().Length == 0 ? "Name is required" : null;
                case TaskType:
                    return Get(r, "Subject").Trim().Length == 0 ? "Subject is required" : null;
                default:
                    return PersonName(r).Length == 0 ? "FirstName or LastName is required" : null;
            }
        }

        /// <summary>
        /// A new record from the fields. For a task, regardingType is the record type of a
        /// {E}Task or {E}AddTask call, whose userID names the record; a plain Task may name one too.
        /// </summary>
        JObject CreateRecord(string type, FieldList f, string regardingType, string prefix)
        {
            var r = new JObject { ["Id"] = "" };
            if (type == TaskType)
            {
                string regId = f.FirstOf("userID", "entityId", "regardingId", "oppReference");
                if (regardingType != null)
                {
                    if (regId == null) return Err("userID is missing");
                    if (FindRecord(regardingType, regId) == null) return Err("Unknown " + regardingType + " id: " + regId);
                }
                else if (regId != null && FindAny(regId, out regardingType) == null)
                {
                    return Err("Unknown userID: " + regId);
                }
                r["EntityType"] = regardingType ?? "";
                r["RecordId"] = regId ?? "";
            }

            string error = Apply(type, r, f);
            if (error != null) return Err(error);
            error = Missing(type, r);
            if (error != null) return Err(error);
            if (Get(r, "Owner").Length == 0) r["Owner"] = UserFullName;
            if (Get(r, "DateAdded").Length == 0) r["DateAdded"] = DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture);

            r["Id"] = NewId();
            records[type].Add(r);
            return new JObject { ["Success"] = "true", ["Id"] = Id(r), ["Link"] = Link(prefix, type, Id(r)) };
        }

        /// <summary>
        /// Edits the record whose id is in the fields (userID, Id or entityId; for a task taskId
        /// or Id). regardingType is set for a {E}Task call, whose userID is the record.
        /// </summary>
        JObject UpdateRecord(string type, FieldList f, string regardingType)
        {
            string id;
            if (type == TaskType)
                id = regardingType != null ? f.FirstOf("taskId", "Id") : f.FirstOf("taskId", "Id", "userID");
            else if (type == "Opportunity")
                id = f.FirstOf("userID", "oppReference", "Id", "entityId", "OpportunityId");
            else
                id = f.FirstOf("userID", "Id", "entityId", type + "Id");
            if (id == null) return Err(type == TaskType ? "taskId is missing" : "userID is missing");
            JObject r = FindRecord(type, id);
            if (r == null) return Err("Unknown " + type + " id: " + id);

            var copy = (JObject)r.DeepClone();
            string error = Apply(type, copy, f);
            if (error != null) return Err(error);
            error = Missing(type, copy);
            if (error != null) return Err(error);
            r.RemoveAll();
            foreach (JProperty p in copy.Properties()) r[p.Name] = p.Value;
            return new JObject { ["Success"] = "true", ["Id"] = id };
        }

        JObject LogEvent(JObject body)
        {
            string eventName = Json.Str(body["eventName"]);
            if (string.IsNullOrWhiteSpace(eventName)) return Err("Bad request: eventName is required");
            events.Add(new JObject { ["eventName"] = eventName, ["time"] = DateTime.Now.ToString(DateTimeFormat + ":ss", CultureInfo.InvariantCulture) });
            return Ok();
        }

        /// <summary>How many usage events were logged (for tests).</summary>
        public int EventCount { get { lock (sync) return events.Count; } }

        // ------------------------------------------------------------------ record page (the Link)

        /// <summary>A plain HTML page for a record's Link, or null when there is no such record.</summary>
        public string RecordPage(string type, string id, string prefix)
        {
            lock (sync)
            {
                type = TypeName(type);
                JObject r = type == null ? null : FindRecord(type, id);
                if (r == null) return null;
                var sb = new StringBuilder();
                string title = WebUtility.HtmlEncode(type + ": " + RecordName(type, r));
                sb.Append("<!DOCTYPE html>\n<html>\n<head><title>").Append(title).Append("</title></head>\n<body>\n<h1>")
                  .Append(title).Append("</h1>\n<table>\n");
                foreach (JProperty p in r.Properties())
                {
                    sb.Append("<tr><th>").Append(WebUtility.HtmlEncode(p.Name)).Append("</th><td>")
                      .Append(WebUtility.HtmlEncode(Json.Text(p.Value))).Append("</td></tr>\n");
                }
                sb.Append("</table>\n<p>CRM service stand-in</p>\n</body>\n</html>\n");
                return sb.ToString();
            }
        }
    }
}
