/*
 * Sends entity create, read and update requests to the CRM web service. Each request starts from
 * the payload built by BsSearch.AddStandardAuth, adds an entity name and a list of field or id
 * objects, and is posted to CoreSettings.CrmUrl plus an endpoint name. GenerateEntityField builds
 * the field objects that go into those lists. Replies are read from the ErrorMessage and Success
 * members of the "d" object. AddEntity, SelectEntity and UpdateEntity return the parsed reply and
 * report through ref flags, while AddNote and AddFile reduce the outcome to a bool.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Solveno.Quarino.Bullhorn.Windows.Connectors
{
    public class BsEntity
    {
        /// <summary>
        /// reAuth and hasError are only ever set to true, never cleared, so the caller must
        /// initialise them. The reply must contain a "d" object, or the ErrorMessage lookup throws
        /// NullReferenceException.
        /// </summary>
        public static JObject AddEntity(string entityName, List<JObject> fields, ref bool reAuth, ref bool hasError)
        {
            JObject results = new();
            BsSearch.AddStandardAuth(ref results);
            results.Add(new JProperty("entityName", entityName));
            // The field list is serialised to a JSON string, so "fields" is sent as a string value
            // rather than a nested array.
            string j = JsonConvert.SerializeObject(fields);
            results.Add(new JProperty("fields", j));
            StringBuilder builder = new();
            HttpStatusCode status = HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.CrmUrl + "/AddEntity", results.ToString(), ref builder);
            if (status == HttpStatusCode.OK)
            {
                JObject res = JObject.Parse(builder.ToString());
                if (!string.IsNullOrEmpty((string)res["d"]["ErrorMessage"]))
                {
                    string errorMessage = (string)res["d"]["ErrorMessage"];
                    // Both "REAUTH:" and "TRIALEXPIRED" ask the caller to log in again. Any
                    // non-empty message also sets hasError.
                    if (errorMessage.Contains("REAUTH:"))
                        reAuth = true;
                    else if (errorMessage.Contains("TRIALEXPIRED"))
                    {
                            reAuth = true;
                    }
                    hasError = true;
                }
                if (!string.IsNullOrEmpty((string)res["d"]["Success"]))
                {
                    // If TryParse fails, success is false, so hasError is set by both checks. For
                    // example "True" parses, while "yes" fails. A missing or empty Success leaves
                    // hasError untouched.
                    if (!bool.TryParse((string)res["d"]["Success"], out bool success))
                        hasError = true;
                    if (!success)
                        hasError = true;
                }
                return res;
            }
            else
            {
                // Any status other than 200 is treated as an authentication problem, and null is
                // returned with no parsed body.
                reAuth = true;
                return null;
            }
        }

        /// <summary>
        /// The entity name is the current entity type with "AddNote" appended, for example
        /// "Candidate" becomes "CandidateAddNote". entityId is sent as the key "userID" for every
        /// type.
        /// </summary>
        public static bool AddNote(string noteText, string noteType, string entityId)
        {
            JObject results = new();
            BsSearch.AddStandardAuth(ref results);
            results.Add(new JProperty("entityName", CoreSettings.CurrentEntityType + "AddNote"));

            List<JObject> fields = new();

            // Opportunities also need an oppReference key holding the same id. The comparison is
            // case-insensitive.
            if(CoreSettings.CurrentEntityType.ToLower() == "opportunity")
            {
                fields.Add(GenerateEntityField("oppReference", entityId ?? "", "", true, ""));
            }
            fields.Add(GenerateEntityField("userID", entityId ?? "", "", true, ""));
            // One specific CRM id gets the Action "Inbound Email", and every other id gets
            // "Email".
            if(CoreSettings.CrmId.ToString().ToUpper() == "EBDC224C-14D9-4699-A0A0-5CC1170FCC79")
            {
                fields.Add(GenerateEntityField("Action", "Inbound Email", "", false, ""));
            }
            else
            {
                fields.Add(GenerateEntityField("Action", "Email", "", false, ""));
            }
            
            fields.Add(GenerateEntityField("Message", noteText ?? "", "", false, ""));
            string j = JsonConvert.SerializeObject(fields);
            results.Add(new JProperty("fields", j));
            StringBuilder builder = new();
            HttpStatusCode status = HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.CrmUrl + "/AddEntity", results.ToString(), ref builder);
            if (status == HttpStatusCode.OK)
            {
                JObject res = JObject.Parse(builder.ToString());
                // Any error message returns false, and the message itself is not passed on.
                if (!string.IsNullOrEmpty((string)res["d"]["ErrorMessage"]))
                {
                    string errorMessage = (string)res["d"]["ErrorMessage"];

                    return false;
                }
                // A missing or empty Success counts as success, so only an error message, an
                // unparseable Success or "false" gives false.
                if (!string.IsNullOrEmpty((string)res["d"]["Success"]))
                {
                    if (!bool.TryParse((string)res["d"]["Success"], out bool success))
                        return false;
                    if (!success)
                        return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only "REAUTH:" sets reAuth here, and the Success member is not checked. fieldsExpected
        /// is sent empty.
        /// </summary>
        public static JObject SelectEntity(string entityName, List<JObject> ids, ref bool reAuth, ref bool hasError)
        {
            JObject results = new();

            BsSearch.AddStandardAuth(ref results);
            results.Add(new JProperty("entityName", entityName ?? ""));
            results.Add(new JProperty("fieldsExpected", ""));
            string j = JsonConvert.SerializeObject(ids);
            results.Add(new JProperty("ids", j));

            StringBuilder builder = new();
            HttpStatusCode status = HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.CrmUrl + "/SelectEntity", results.ToString(), ref builder);
            if (status == HttpStatusCode.OK)
            {
                JObject res = JObject.Parse(builder.ToString());
                if (!string.IsNullOrEmpty((string)res["d"]["ErrorMessage"]))
                {
                    string errorMessage = (string)res["d"]["ErrorMessage"];
                    if (errorMessage.Contains("REAUTH:"))
                        reAuth = true;
                    hasError = true;
                }
                return res;
            }
            else
            {
                reAuth = true;
                return null;
            }
        }
        /// <summary>
        /// Builds one field object. The __type member is a type hint in the "Name:#Namespace" form
        /// that the service's JSON deserialiser reads. IsKey is sent as the string "true" or
        /// "false", not as a JSON boolean.
        /// </summary>
        public static JObject GenerateEntityField(string name, string value, string typeofField = "", bool isKey = false, string controlName = "")
        {
            JObject res = new();
            res.Add(new JProperty("__type", "EntityField:#Solveno.Quarino.Common"));
            res.Add(new JProperty("Name", name));
            res.Add(new JProperty("Value", value));
            res.Add(new JProperty("TypeOfField", typeofField));
            res.Add(new JProperty("IsKey", isKey.ToString().ToLower() ?? ""));
            res.Add(new JProperty("ControlName", controlName));
            return res;
        }
        /// <summary>
        /// type must not be null. Matching is case-insensitive, and a type that is not one of the
        /// four adds no entityName. The request goes to /UpdateEntity, not /AddEntity.
        /// </summary>
        internal static bool AddFile(string base64, string filelocation, string mainId, string type, bool primary)
        {
            JObject results = new();
            BsSearch.AddStandardAuth(ref results);
            if(type.ToLower() == "candidate")
                results.Add(new JProperty("entityName", "CandidateFileAdd"));
            if (type.ToLower() == "contact")
                results.Add(new JProperty("entityName", "ContactFileAdd"));
            if (type.ToLower() == "company")
                results.Add(new JProperty("entityName", "CompanyFileAdd"));
            if (type.ToLower() == "opportunity")
                results.Add(new JProperty("entityName", "OpportunityFileAdd"));

            List<JObject> fields = new();
            fields.Add(GenerateEntityField("userID", mainId ?? "", "", true, ""));
            if (type.ToLower() == "opportunity")
            {
                // As in AddNote, opportunities repeat the main id as oppReference.
                fields.Add(GenerateEntityField("oppReference", mainId ?? "", "", true, ""));
            }
            // The attachment type is "2" for a primary file and "1" otherwise.
            if (primary)
                fields.Add(GenerateEntityField("attachType", "2", "", true, ""));
            else
                fields.Add(GenerateEntityField("attachType", "1", "", true, ""));

            fields.Add(GenerateEntityField("fileBase64", base64 ?? "", "", true, ""));
            System.IO.FileInfo info = new System.IO.FileInfo(filelocation);
            // The title is the file name with its extension removed. For example
            // "C:\docs\cv.final.pdf" gives Extension ".pdf" and title "cv.final". Replace removes
            // every occurrence, so "a.pdf.pdf" gives "a".
            string fname = info.Extension.Length > 0 ? info.Name.Replace(info.Extension, "") : info.Name;
            // fileType keeps the leading dot and is lower-cased, for example ".PDF" becomes
            // ".pdf".
            fields.Add(GenerateEntityField("fileType", (info.Extension ?? "").ToLower(), "", true, ""));
            fields.Add(GenerateEntityField("title", fname ?? "", "", true, ""));
            string j = JsonConvert.SerializeObject(fields);
            results.Add(new JProperty("fields", j));
            StringBuilder builder = new();
            HttpStatusCode status = HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.CrmUrl + "/UpdateEntity", results.ToString(), ref builder);
            if (status == HttpStatusCode.OK)
            {
                JObject res = JObject.Parse(builder.ToString());
                if (!string.IsNullOrEmpty((string)res["d"]["ErrorMessage"]))
                {
                    string errorMessage = (string)res["d"]["ErrorMessage"];

                    return false;
                }
                // As in AddNote, an absent Success counts as success.
                if (!string.IsNullOrEmpty((string)res["d"]["Success"]))
                {
                    if (!bool.TryParse((string)res["d"]["Success"], out bool success))
                        return false;
                    if (!success)
                        return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The layout JSON held in CoreSettings.LayoutManager is parsed again on every call. The
        /// first dropdown whose Name matches case-insensitively is returned, or null if there is
        /// none. A layout without d.DropDowns throws.
        /// </summary>
        public static JObject GetDropDown(string name)
        {
            JObject layout = JObject.Parse(CoreSettings.LayoutManager);
            List<JObject> dropdowns = layout["d"]["DropDowns"].ToObject<List<JObject>>();
            foreach (JObject obj in dropdowns)
            {
                if (obj["Name"].ToString().ToLower() == name.ToLower())
                    return obj;
            }
            return null;
        }

        /// <summary>
        /// Works like AddEntity, including the REAUTH and TRIALEXPIRED handling and the ref flags
        /// that are never cleared, but posts to /UpdateEntity.
        /// </summary>
        public static JObject UpdateEntity(string entityName, List<JObject> fields, ref bool reAuth, ref bool hasError)
        {
            JObject results = new();
            BsSearch.AddStandardAuth(ref results);
            results.Add(new JProperty("entityName", entityName));
            string j = JsonConvert.SerializeObject(fields);
            results.Add(new JProperty("fields", j));
            StringBuilder builder = new();
            HttpStatusCode status = HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.CrmUrl + "/UpdateEntity", results.ToString(), ref builder);
            if (status == HttpStatusCode.OK)
            {
                JObject res = JObject.Parse(builder.ToString());
                if (!string.IsNullOrEmpty((string)res["d"]["ErrorMessage"]))
                {
                    string errorMessage = (string)res["d"]["ErrorMessage"];
                    if (errorMessage.Contains("REAUTH:"))
                        reAuth = true;
                    else if (errorMessage.Contains("TRIALEXPIRED"))
                    {
                        reAuth = true;
                    }
                    hasError = true;
                }
                if (!string.IsNullOrEmpty((string)res["d"]["Success"]))
                {
                    if (!bool.TryParse((string)res["d"]["Success"], out bool success))
                        hasError = true;
                    if (!success)
                        hasError = true;
                }
                return res;
            }
            else
            {
                reAuth = true;
                return null;
            }
        }

    }
}
