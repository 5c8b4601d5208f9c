/*
 * Builds CRM search requests from CoreSettings ids and keeps a one-entry cache per entity group.
 * SearchTerm first checks whether the last successful "people" or "client" search had the same
 * term and page size, and if so it parses the stored result instead of calling the server.
 * Otherwise it posts to CrmUrl + "/Search" and reports REAUTH: and other error messages through
 * its ref flags. Only error-free responses update the cache.
 */
using Solveno.Quarino.Bullhorn.Windows.Common;
using Solveno.Quarino.StdWindowControls;
using Solveno.Quarino.WindowsGateKeeper;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace Solveno.Quarino.Bullhorn.Windows.Connectors
{
    public class BsSearch
    {
        /// <summary>
        /// Appends sessionId, userKey and crmId from CoreSettings. JObject.Add throws when a
        /// property of the same name already exists, so this must run only once per object.
        /// </summary>
        public static void AddStandardAuth(ref JObject jb)
        {
            jb.Add(new JProperty("sessionId", CoreSettings.SessionId));
            jb.Add(new JProperty("userKey", CoreSettings.WebUserId));
            jb.Add(new JProperty("crmId", CoreSettings.CrmId));
        }
        /// <summary>
        /// Adds the same three keys as AddStandardAuth, with fixed literal strings in place of the
        /// CoreSettings values.
        /// </summary>
        public static void AddRestTestAuth(ref JObject jb)
        {
            jb.Add(new JProperty("sessionId", "SESSION_ID_PLACEHOLDER"));
            jb.Add(new JProperty("userKey", "USER_KEY_PLACEHOLDER"));
            jb.Add(new JProperty("crmId", "CRM_ID_PLACEHOLDER"));
        }

        /// <summary>
        /// Returns the parsed response, a cached copy of it, or an empty JObject. Callers should
        /// pass reauth and errorMsg in as false, because they are only ever set to true here, and
        /// an incoming errorMsg of true stops the cache from being updated.
        /// </summary>
        public static JObject SearchTerm(string searchTerm, string entityName, ref string errorMessage, int amountOnPage, ref bool reauth, ref bool errorMsg)
        {
            // ToLower makes the entity check case-insensitive. A cache hit needs both the term and
            // amountOnPage to match exactly.
            if (entityName.ToLower() == "people"
                && searchTerm == CoreSettings.LastSearchTermPeople
                && amountOnPage == CoreSettings.LastSearchTermPeopleAmountOnPage)
            {
                return JObject.Parse(CoreSettings.LastSearchResultPeople);
            }

            if (entityName.ToLower() == "client"
                && searchTerm == CoreSettings.LastSearchTermClient
                && amountOnPage == CoreSettings.LastSearchTermClientAmountOnPage)
            {
                return JObject.Parse(CoreSettings.LastSearchResultClient);
            }

            StringBuilder opputput = new StringBuilder();
            JObject jb = new JObject();
            AddStandardAuth(ref jb);
            jb.Add("searchName", searchTerm);
            jb.Add("entityToSearch", entityName);
            jb.Add("amountonPage", amountOnPage);
            JObject output = new JObject();

            // A term with fewer than two characters after trimming, such as " a ", sends no
            // request and returns an empty JObject.
            if (searchTerm.Trim().Length > 1)
            {
                // With an empty CrmUrl the URL is just "/Search". WebRequest.Create rejects that
                // with UriFormatException, and Request turns it into a REAUTH: body, so reauth
                // ends up true.
                if (HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.CrmUrl + "/Search", jb.ToString(), ref opputput) == HttpStatusCode.OK)
                {
                    output = JObject.Parse(opputput.ToString());

                    if (!string.IsNullOrEmpty((string)output["d"]["ErrorMessage"]))
                    {
                        if (((string)output["d"]["ErrorMessage"]).Contains("REAUTH:"))
                        {
                            reauth = true;
                        }
                        errorMsg = true;
                    }

                    if (!errorMsg)
                    {
                        if (entityName.ToLower() == "people")
                        {
                            CoreSettings.LastSearchResultPeople = null;
                            CoreSettings.LastSearchResultPeople = output.ToString();
                            CoreSettings.LastSearchTermPeople = searchTerm;
                            CoreSettings.LastSearchTermPeopleAmountOnPage = amountOnPage;
                        }
                        else if (entityName.ToLower() == "client" || entityName.ToLower() == "company-manual")
                        {
                            CoreSettings.LastSearchResultClient = null;
                            CoreSettings.LastSearchResultClient = output.ToString();
                            CoreSettings.LastSearchTermClient = searchTerm;
                            CoreSettings.LastSearchTermClientAmountOnPage = amountOnPage;
                        }
                    }

                    // When there is an error, the body is still returned so the caller can read
                    // d.ErrorMessage.
                    return output;
                }

                // A non-OK status returns the empty JObject.
                return output;
            }

            return output;
        }


    }
}
