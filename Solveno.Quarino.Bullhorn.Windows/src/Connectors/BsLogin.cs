/*
 * Talks to the authentication, layout and rule endpoints held in CoreSettings and keeps the
 * results in CoreSettings, saving part of them as JSON files in a per-user folder. Every request
 * goes through HttpJsonConnector.Request, which turns connection failures into an OK status with
 * an ErrorMessage body, so the methods here read the body's "d" object to tell outcomes apart.
 * ValidateUser has to succeed first, because it fills the session, user and CRM ids that the later
 * calls send. GetLayoutManager saves the settings files whenever it gets an OK status, and
 * ReloadSettings reads them back at startup and rechecks the layout version. Logging out deletes
 * every file in the folder.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Solveno.Quarino.Bullhorn.Windows;
using Solveno.Quarino.WindowsGateKeeper;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solveno.Quarino.Bullhorn.Windows.Connectors
{
    public class BsLogin
    {
        /// <summary>
        /// Returns true only for an active, licensed user whose id is not the empty Guid. On every
        /// path errorMessage gets a text for the caller to show, and licRequired is set only when
        /// the licence value is "-1".
        /// </summary>
        public static bool ValidateUser(string username, string password, ref string errorMessage, ref bool licRequired)
        {
            StringBuilder output = new StringBuilder();
            if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.AuthConnector,
                new JObject(
                    new JProperty("username", username),
                    new JProperty("password", password),
                    new JProperty("application", "Outlook")).ToString(), ref output) == HttpStatusCode.OK)
            {
                // An OK status can still carry Request's synthetic error body, which has an
                // ErrorMessage and no WebUserId. That body ends up in the "Could not make a
                // connection" branch below.
                JObject jb = JObject.Parse(output.ToString());

                if (jb["d"]["WebUserId"] != null)
                {
                    // A WebUserId that parses to Guid.Empty means the credentials were rejected.
                    if (new Guid(jb["d"]["WebUserId"].ToString()) != Guid.Empty)
                    {

                        // A JSON boolean true converts to the text "True", so an IsActive value of
                        // false, or any other value, leads to the inactive-user message.
                        if (jb["d"]["IsActive"].ToString() == "True")
                        {
                            // A Licence value of "-1" blocks the login even though the user is
                            // active.
                            if (jb["d"]["Licence"].ToString() == "-1")
                            {
                                licRequired = true;
                                errorMessage = "Trial expired, please contact sales@vendor.example";
                                return false;
                            }
                            else
                            {
                                // The whole response is kept as text so that SaveSettings can
                                // write it to UserJObject.json. The CRM id is taken from the first
                                // entry of the CrmConnections array only.
                                CoreSettings.UserJObject = jb.ToString();
                                CoreSettings.SessionId = new Guid(jb["d"]["SessionKey"].ToString());
                                CoreSettings.WebUserId = new Guid(jb["d"]["WebUserId"].ToString());
                                CoreSettings.CrmId = new Guid(jb["d"]["CrmConnections"][0]["CrmId"].ToString());
                                CoreSettings.LoggedIn = true;
                                errorMessage = "Login in Good.";
                                return true;
                            }
                        }
                        else
                        {
                            errorMessage = "Login fail. Please verify that your username is the same as your email address in Bullhorn";
                            return false;
                        }
                    }
                    // Reached when the WebUserId is present but parses to Guid.Empty.
                    errorMessage = "Username or Password incorrect";
                    return false;
                }
                // Reached when the body has no WebUserId, which includes the CONNECTIONERROR body
                // that Request builds.
                errorMessage = "Could not make a connection";
                return false;
            }

            // Reached only when Request reports a status other than OK, for example Created.
            errorMessage = "Username or Password incorrect (2)";
            return false;
        }


        /// <summary>
        /// Fetches the layout for the current session and CRM and stores it in CoreSettings. ReAuth
        /// is only ever set to true here, so the caller must pass false in to see a change. Any OK
        /// status, even one carrying an error, saves the settings files and returns true.
        /// </summary>
        public static bool GetLayoutManager(ref bool ReAuth)
        {
            StringBuilder output = new StringBuilder();
            if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.LayoutConnector,
                new JObject(
                    new JProperty("sessionId", CoreSettings.SessionId),
                    new JProperty("userKey", CoreSettings.WebUserId),
                    new JProperty("crmId", CoreSettings.CrmId)).ToString(), ref output) == HttpStatusCode.OK)
            {
                JObject jb = JObject.Parse(output.ToString());

                // A null or empty "d" clears the CRM URL, the layout version and the layout, so
                // the next GetLayoutManagerVersion call fetches the layout again.
                if (jb["d"].ToString() == "null" || jb["d"].ToString() == "")
                {
                    CoreSettings.CrmUrl = "";
                    CoreSettings.LayoutManagerVersion = "";
                    CoreSettings.LayoutManager = "";
                    ReAuth = true;
                }
                else
                {
                    // Both branches set ReAuth, so any ErrorMessage asks for a new login, whether
                    // or not it has the REAUTH: prefix. That includes the CONNECTIONERROR body
                    // Request produces when the network is down.
                    if (!string.IsNullOrEmpty((string)jb["d"]["ErrorMessage"]))
                    {
                        if (((string)jb["d"]["ErrorMessage"]).Contains("REAUTH:"))
                        {
                            ReAuth = true;
                        }
                        ReAuth = true;
                    }
                    else
                    {
                        CoreSettings.CrmUrl = jb["d"]["CrmUrl"].ToString();
                        CoreSettings.LayoutManagerVersion = jb["d"]["Version"].ToString();
                        // The full response text is stored, not just "d", and SaveSettings
                        // persists it as LayoutManager.json.
                        CoreSettings.LayoutManager = jb.ToString();
                        bool keepOld = true;
                        // The current ContactKeepOldAddress setting is kept when the field is
                        // missing or is not a plain value that parses as a bool. For example,
                        // "True" or "false" update it and "yes" does not.
                        if (jb["d"]["ContactKeepOldAddress"] is JValue value && bool.TryParse(value.ToString(), out keepOld))
                        {
                            CoreSettings.ContactKeepOldAddress = keepOld;
                        }
                    }
                }
                // Runs on every OK path, including the error and empty-"d" paths, so whatever
                // state CoreSettings is in at this point is written to disk.
                SaveSettings();
                return true;
            }
            // Only a non-OK status reaches here.
            ReAuth = true;
            return false;
        }

        /// <summary>
        /// Sends a search term for the current session and CRM. The response body is not read, so
        /// an error that Request reports as OK, such as a lost connection, still returns true.
        /// </summary>
        public static bool AddParseTerm(string searchTerm)
        {
            StringBuilder output = new StringBuilder();
            if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.RulesConnectorSearchTermAdd,
            new JObject(
                new JProperty("sessionId", CoreSettings.SessionId),
                new JProperty("userKey", CoreSettings.WebUserId),
                new JProperty("crmId", CoreSettings.CrmId),
                new JProperty("searchTerm", searchTerm)).ToString(), ref output) == HttpStatusCode.OK)
            {
                //all good
                return true;
            }
            else
            {
                //Not good
                return false;
            }
        }

        /// <summary>
        /// Sends one parse rule with its type and regex. As with AddParseTerm, the result depends
        /// only on the HTTP status, not on the body.
        /// </summary>
        public static bool AddParseRule(string ruleEngineOutlookId, string ruleType, string regex)
        {
            StringBuilder output = new StringBuilder();
            if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.RulesConnectorParseRuleAdd,
            new JObject(
                new JProperty("sessionId", CoreSettings.SessionId),
                new JProperty("userKey", CoreSettings.WebUserId),
                new JProperty("crmId", CoreSettings.CrmId),
                new JProperty("ruleEngineOutlookId", ruleEngineOutlookId),
                new JProperty("ruleType", ruleType),
                new JProperty("regex", regex)).ToString(), ref output) == HttpStatusCode.OK)
            {
                //all good
                return true;
            }
            else
            {
                //Not good
                return false;
            }
        }

        /// <summary>
        /// Builds ParseRule objects from the "d" array, each holding its own list of
        /// ParseRuleDetail items. When the status is not OK the result is an empty list, never
        /// null.
        /// </summary>
        public static List<ParseRule> GetRulesForParsing()
        {
            StringBuilder output = new StringBuilder();
            if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.RulesConnector,
            new JObject(
                new JProperty("sessionId", CoreSettings.SessionId),
                new JProperty("userKey", CoreSettings.WebUserId),
                new JProperty("crmId", CoreSettings.CrmId),
                new JProperty("debugMode", CoreSettings.DebugMode)).ToString(), ref output) == HttpStatusCode.OK)
            {
                JObject jb = JObject.Parse(output.ToString());
                // This expects "d" to be a JSON array of objects. Each element must have
                // EmailDomain, ParseRuleId, a boolean EmailMatch, Source and a "rules" array whose
                // items carry RuleType and Regex.
                List<JObject> jbEls = jb["d"].ToObject<List<JObject>>();

                List<ParseRule> ParseRules = new List<ParseRule>();

                foreach (JObject j in jbEls)
                {
                    ParseRule pr = new ParseRule(j["EmailDomain"].ToString(), j["ParseRuleId"].ToString(), j["EmailMatch"].ToObject<bool>(), j["Source"].ToString());
                    List<JObject> jbRules = j["rules"].ToObject<List<JObject>>();
                    foreach (JObject jsub in jbRules)
                    {
                        pr.rules.Add(new ParseRuleDetail(jsub["RuleType"].ToString(), jsub["Regex"].ToString()));
                    }
                    ParseRules.Add(pr);
                }
                return ParseRules;
            }
            // A non-OK status gives an empty list instead of throwing.
            return new List<ParseRule>();
        }

        /// <summary>
        /// Compares the server's layout version with the one held in CoreSettings. It calls
        /// GetLayoutManager when they differ or when no version is stored, and returns that call's
        /// result.
        /// </summary>
        public static bool GetLayoutManagerVersion(ref bool reAuth)
        {
            StringBuilder output = new StringBuilder();
            if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.LayoutConnectorVersion,
                new JObject(
                    new JProperty("sessionId", CoreSettings.SessionId),
                    new JProperty("userKey", CoreSettings.WebUserId),
                    new JProperty("crmId", CoreSettings.CrmId)).ToString(), ref output) == HttpStatusCode.OK)
            {
                JObject jb = JObject.Parse(output.ToString());

                // When "d" is an object, such as Request's error body, ToString gives its JSON
                // text. That text never equals a stored version, so the layout is fetched again
                // and GetLayoutManager then sets reAuth.
                string compareVersion = jb["d"].ToString();

                if (!string.IsNullOrEmpty(CoreSettings.LayoutManagerVersion))
                {
                    // Both values are trimmed first. For example, a stored "12 " and a server
                    // value "12" count as equal, so nothing is fetched.
                    if (compareVersion.Trim() != CoreSettings.LayoutManagerVersion.Trim())
                    {
                        //regrab latest version
                        return GetLayoutManager(ref reAuth);
                    }
                }
                else
                {
                    //no store found grab latest
                    return GetLayoutManager(ref reAuth);
                }
                // The versions match, so the cached layout stays in use.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes a snapshot of the CoreSettings values to persist. CurrentControl is always stored
        /// as "Welcome", whatever the current control is.
        /// </summary>
        public static SavedSettings SetupSettingsForStorage()
        {
            return new SavedSettings()
            {
                CoreId = CoreSettings.CoreId,
                CrmId = CoreSettings.CrmId,
                CrmUrl = CoreSettings.CrmUrl,
                CurrentControl = "Welcome",
                CurrentSearchTerm = CoreSettings.CurrentSearchTerm,
                LastSearchTermClient = CoreSettings.LastSearchTermClient,
                LastSearchTermPeople = CoreSettings.LastSearchTermPeople,
                LayoutManagerVersion = CoreSettings.LayoutManagerVersion,
                LoggedIn = CoreSettings.LoggedIn,
                SessionId = CoreSettings.SessionId,
                WebUserId = CoreSettings.WebUserId,
                ContactKeepOldAddress = CoreSettings.ContactKeepOldAddress
            };
        }

        /// <summary>
        /// Writes three separate files. Each write fails quietly on its own, so one file can be
        /// updated while another is left out of date.
        /// </summary>
        public static void SaveSettings()
        {
            StoreInformation(JsonConvert.SerializeObject(SetupSettingsForStorage()), "CoreSavedSettings.json");
            StoreInformation(CoreSettings.UserJObject, "UserJObject.json");
            StoreInformation(CoreSettings.LayoutManager, "LayoutManager.json");
        }

        /// <summary>
        /// Restores the saved ids, URL, login flag and address setting. It does not restore the
        /// last search terms or the layout version, even though SetupSettingsForStorage writes
        /// them. Returns false only when an exception escapes, for example malformed JSON in
        /// CoreSavedSettings.json.
        /// </summary>
        public static bool ReloadSettings(ref bool reAuth)
        {
            try
            {
                string coreSerialiseDe = GetFromStore("CoreSavedSettings.json");
                // An empty result, meaning the file is missing or unreadable, leaves CoreSettings
                // as it is and still returns true.
                if (coreSerialiseDe.Length > 0)
                {
                    SavedSettings coreSave = JsonConvert.DeserializeObject<SavedSettings>(coreSerialiseDe);
                    CoreSettings.CoreId = coreSave.CoreId;
                    CoreSettings.CrmId = coreSave.CrmId;
                    CoreSettings.CrmUrl = coreSave.CrmUrl;
                    CoreSettings.LoggedIn = coreSave.LoggedIn;
                    CoreSettings.SessionId = coreSave.SessionId;
                    CoreSettings.WebUserId = coreSave.WebUserId;
                    CoreSettings.ContactKeepOldAddress = coreSave.ContactKeepOldAddress;

                    // The user and layout files are read only for a saved logged-in state. Each
                    // one replaces the value in memory only when it is not empty.
                    if (coreSave.LoggedIn)
                    {
                        string userJson = GetFromStore("UserJObject.json");
                        string layoutManager = GetFromStore("LayoutManager.json");

                        if (layoutManager.Length > 0)
                        {
                            CoreSettings.LayoutManager = layoutManager;
                        }

                        if (userJson.Length > 0)
                        {
                            CoreSettings.UserJObject = userJson;
                        }
                        // Its outcome is reported only through reAuth. Because the layout version
                        // is not restored above, an empty version in memory makes it fetch the
                        // layout again.
                        GetLayoutManagerVersion(ref reAuth);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces the named file in the store folder with the text plus a line break. Any
        /// failure, including one thrown by GetDirectoryPath, is swallowed, so the file may simply
        /// be missing later.
        /// </summary>
        public static void StoreInformation(string store, string filename)
        {
            try
            {
                var fi1 = new FileInfo(GetDirectoryPath() + filename);
                if (fi1.Exists)
                {
                    // The old file is deleted first, so a failed write leaves no file rather than
                    // the old content.
                    fi1.Delete();
                }
                using (StreamWriter outputFile = new StreamWriter(fi1.FullName))
                {
                    outputFile.WriteLine(store);
                }

            }
            catch (Exception e)
            {
                //Nothing to worry about - rebuild when we need
            }

        }

        /// <summary>
        /// Returns the file's text, or an empty string when the file is missing or any error
        /// occurs.
        /// </summary>
        public static string GetFromStore(string filename)
        {
            try
            {

                var fi1 = new FileInfo(GetDirectoryPath() + filename);
                StringBuilder builder = new StringBuilder();

                if (fi1.Exists)
                {
                    using (StreamReader sr = new StreamReader(fi1.FullName))
                    {
                        while (sr.Peek() >= 0)
                        {
                            // AppendLine adds Environment.NewLine after every line. For example, a
                            // file holding "abc\n" comes back as "abc" followed by the platform
                            // line break.
                            builder.AppendLine(sr.ReadLine());
                        }
                    }
                }
                return builder.ToString();
            }
            catch (Exception ex)
            {
                //Nothing to worry about - rebuild when we need
                return "";
            }


        }

        /// <summary>
        /// A rooted path is used as given, and any other path is taken as relative to the store
        /// folder. Returns "" for a missing file or any error.
        /// </summary>
        public static string GetFromStoreBase64(string filename)
        {
            try
            {
                var fi1 = new FileInfo(Path.IsPathRooted(filename) ? filename : GetDirectoryPath() + filename);
                StringBuilder builder = new StringBuilder();

                if (fi1.Exists)
                {
                    var fileBase64 = "";
                    using (FileStream fs = new FileStream(fi1.FullName, FileMode.Open, System.IO.FileAccess.Read))
                    {
                        byte[] data = new byte[fs.Length];
                        // Convert.ToInt32 throws for a file longer than int.MaxValue bytes, and
                        // the catch below turns that into "".
                        fs.Read(data, 0, Convert.ToInt32(fs.Length));
                        // InsertLineBreaks splits the output into lines of 76 characters.
                        fileBase64 = Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks);
                    }


                    return fileBase64;
                }
                return "";
            }
            catch (Exception ex)
            {
                //Nothing to worry about - rebuild when we need
                return "";
            }
        }
        /// <summary>
        /// Returns the store folder, ending in a directory separator, and creates it if needed. It
        /// throws an Exception when the folder can't be created.
        /// </summary>
        private static string GetDirectoryPath()
        {
            string companyDir = "welmedexLimited";
            string folderName = companyDir + Path.DirectorySeparatorChar.ToString();
            string dataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string altPath = System.Configuration.ConfigurationManager.AppSettings["welmedexSaveLocation"];

            string dirPath = "";

            // When the config key is set, each Windows user gets a subfolder under it. altPath is
            // joined by plain concatenation, so it must already end with a separator.
            if (!string.IsNullOrEmpty(altPath))
            {
                string name = Environment.UserName;
                name = name.Replace("/", "");
                name = name.Replace("\\", "");
                name = name.Replace("@", "");
                name = name.Replace(".", "");
                name = name.Replace(",", "");
                name = name.Replace("?", "");
                name = name.Replace("$", "");
                name = name.Replace("£", "");
                name = name.Replace(")", "");
                name = name.Replace("(", "");

                // With the characters above removed, altPath "D:\Store\" and user name "ab.cd@ef"
                // give "D:\Store\abcdef\".
                dirPath = altPath + name + Path.DirectorySeparatorChar.ToString();

                var di = new DirectoryInfo(dirPath);
                try
                {
                    if (!di.Exists)
                    {
                        di.Create();
                    }
                }
                catch (Exception e)
                {
                    throw new Exception("Unable to locate Temp directory. Please contact support@vendor.example");
                }
            }
            else
            {
                dirPath = Path.Combine(dataFolderPath, folderName);
                // When the roaming AppData folder is a UNC path starting with \\, the local
                // AppData folder is used instead.
                if (dirPath.StartsWith(@"\\"))
                {
                    dirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), folderName);
                }
                var di = new DirectoryInfo(dirPath);
                try
                {
                    if (!di.Exists)
                    {
                        di.Create();
                    }
                }
                catch (Exception e)
                {
                    throw new Exception("Unable to locate Temp directory. Please contact support@vendor.example");
                }
            }


            return dirPath;
        }

        /// <summary>
        /// Returns false only when the server answers and both WelmedexBundle and IxroRel are
        /// false. Missing ids, a non-OK status and any exception all return true, and the last two
        /// show an error first.
        /// </summary>
        public static bool ValidateSession()
        {
            try
            {
                // With no session or user id there is nothing to check, so the caller is not
                // blocked.
                if (CoreSettings.SessionId == Guid.Empty)
                {
                    return true;
                }
               
                if (CoreSettings.WebUserId == Guid.Empty)
                {
                    return true;
                }
                
                StringBuilder output = new StringBuilder();
                if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.AuthConnectorValid,
                    new JObject(
                        new JProperty("sessionId", CoreSettings.SessionId),
                        new JProperty("userKey", CoreSettings.WebUserId),
                        new JProperty("applicationType", "Outlook"),
                        new JProperty("versionId", CoreSettings.VersionNumber ?? "")).ToString(), ref output) ==
                    HttpStatusCode.OK)
                {
                    JObject jb = JObject.Parse(output.ToString());
                    // Request's CONNECTIONERROR body has no IxroRel, so ToObject is called on null
                    // and throws. The catch below then shows "Failed to connect" and returns true.
                    bool eutlook = jb["d"]["IxroRel"].ToObject<bool>();
                    if (jb["d"]["WelmedexBundle"].ToObject<bool>())
                    {
                        return true;
                    }
                    if (eutlook)
                    {
                        return true;
                    }
                    return false;

                }
                else
                {
                    // Only a non-OK status, for example Created, reaches here, because network
                    // failures come back as OK.
                    BsErrorHandling.ShowError("Error Connect");
                }


                return true;


            }
            catch (Exception ex)
            {
                BsErrorHandling.ShowError("Failed to connect" + ex.Message + " " + ex.StackTrace);

                return true;
            }

        }

        /// <summary>
        /// Deletes every top-level file in the store folder, which includes all three settings
        /// files, so the next ReloadSettings restores nothing. Subfolders stay, and an exception
        /// from GetDirectoryPath is not caught here.
        /// </summary>
        public static void LogOutWithoutCurrentControl()
        {
            CoreSettings.LoggedIn = false;
            var di = new DirectoryInfo(GetDirectoryPath());
            foreach (var file in di.GetFiles())
            {
                file.Delete();
            }
        }

        /// <summary>
        /// Does the same as LogOutWithoutCurrentControl and also switches CurrentControl to
        /// "Login".
        /// </summary>
        internal static void Logout()
        {
            LogOutWithoutCurrentControl();
            CoreSettings.CurrentControl = "Login";
        }

        /// <summary>
        /// Success is judged only by the HTTP status. A failure that Request turns into OK also
        /// produces the "emailed" message.
        /// </summary>
        public static bool ReclaimPassword(string username, ref string errorMessage)
        {
            StringBuilder output = new StringBuilder();
            if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.ReclaimConnector,
                new JObject(
                    new JProperty("emailAddress", username)).ToString(), ref output) == HttpStatusCode.OK)
            {
                errorMessage = "Reset instructions have been emailed to you.";
                return true;
            }
            errorMessage = "Error resetting password";
            return false;
        }
    }
}
