/*
 * Logs a named event by posting the session id, web user id and CRM id as JSON to the service's
 * /LogEventShort endpoint. The JSON field userKey carries WebUserId and crmId carries CrmId. Any
 * 200 response gives true, and the response body is not read.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Text;

namespace Solveno.Quarino.Bullhorn.Windows.Connectors
{
    public class BsLog
    {

        public static bool LogEventShort(string eventName)
        {
            string sessionId = CoreSettings.SessionId.ToString();
            string crmid = CoreSettings.WebUserId.ToString();
            string userkey = CoreSettings.CrmId.ToString();
            JObject job = new JObject();
            job.Add("sessionId", sessionId);
            job.Add("userKey", crmid);
            job.Add("crmId", userkey);
            job.Add("eventName", eventName);

            StringBuilder builder = new();
            // The reply body collected in builder is ignored, and only the HTTP status decides the
            // result.
            HttpStatusCode status = HttpJsonConnector.Request(HttpJsonConnector.HttpRequestMethod.Post, CoreSettings.CrmUrl + "/LogEventShort", job.ToString(), ref builder);
            if (status == HttpStatusCode.OK)
            {
                return true;
            }
            else
                return false;
        }


    }
}
