/*
 * Sends one JSON HTTP request and copies the response body into a StringBuilder that the caller
 * provides. Failures never reach the caller as exceptions. Each one is turned into an OK status
 * plus a small JSON body whose d.ErrorMessage is "CONNECTIONERROR", or "REAUTH:" for a malformed
 * URL, so callers must inspect the body to tell success from failure.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Solveno.Quarino.Bullhorn.Windows.Connectors
{
    public class HttpJsonConnector
    {
        public enum HttpRequestMethod
        {
            Get,
            Post,
            Put,
            Delete,
            Patch
        }


        /// <summary>
        /// Returns the real status for a completed 2xx response, but reads the body only for 200
        /// and 201. sbOutput is appended to and never cleared, so pass a fresh builder. A null body
        /// throws before sending and is reported as CONNECTIONERROR.
        /// </summary>
        public static HttpStatusCode Request(HttpRequestMethod method, string url, string body, ref StringBuilder sbOutput)
        {
            try
            {
                // ServicePointManager is process-wide, so this changes the allowed TLS versions
                // for every later request in the process, not just this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);

                IWebProxy proxy = webRequest.Proxy;

                if (proxy != null)
                {
                    // Both the default proxy and this request's proxy use the logged-on Windows
                    // user's credentials.
                    WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
                    proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                webRequest.Proxy = proxy;

                webRequest.ContentType = "application/json";
                webRequest.SendChunked = false;
                webRequest.UserAgent = "ixroRel";
                webRequest.Method = method.ToString().ToUpper();
                // A timeout of 20000 ms is 20 seconds. When it expires GetResponse throws
                // WebException, which is reported below as CONNECTIONERROR.
                webRequest.Timeout = 20000;

                if (body.Length > 0)
                {
                    // A body is written only for Post, Put and Patch. For Get and Delete it is
                    // silently dropped.
                    if (method == HttpRequestMethod.Post || method == HttpRequestMethod.Put || method == HttpRequestMethod.Patch)
                    {
                        byte[] byteArray = Encoding.UTF8.GetBytes(body);
                        webRequest.ContentLength = byteArray.Length;

                        using (Stream dataStream = webRequest.GetRequestStream())
                        {
                            dataStream.Write(byteArray, 0, byteArray.Length);
                        }
                    }
                }


                // GetResponse throws WebException for 4xx and 5xx statuses, so those arrive in the
                // catch blocks and never at the status check below.
                HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        if (responseStream != null)
                        {
                            Encoding enc = Encoding.GetEncoding("utf-8");
                            StreamReader streamReader = new StreamReader(responseStream, enc);

                            char[] buffer = new char[256];
                            // The body is read in chunks of 256 characters until Read returns 0.
                            int k = streamReader.Read(buffer, 0, 256);

                            while (k > 0)
                            {
                                string theString = new string(buffer, 0, k);
                                sbOutput.Append(theString);
                                k = streamReader.Read(buffer, 0, 256);
                            }
                            streamReader.Close();
                            streamReader.Dispose();
                        }

                        if (responseStream != null)
                        {
                            responseStream.Close();
                            responseStream.Dispose();
                        }
                    }
                }
                response.Close();
                webRequest = null;
                // StatusCode can still be read after Close because it was set when the response
                // arrived.
                return response.StatusCode;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                //has disconnected from the web
                sbOutput.Append("{\"d\": {\"ErrorMessage\": \"CONNECTIONERROR\"}}");
                // If the read fails partway through, the synthetic body is appended after the
                // partial text already in sbOutput.
                return HttpStatusCode.OK;
            }
            catch (System.Net.WebException ex)
            {
                //has disconnected from the web
                sbOutput.Append("{\"d\": {\"ErrorMessage\": \"CONNECTIONERROR\"}}");
                return HttpStatusCode.OK;
            }
            catch (System.UriFormatException ur)
            {
                // A malformed or empty URL usually means the CRM URL was never loaded, and the
                // REAUTH: marker makes callers ask for a new login.
                sbOutput.Append("{\"d\": {\"ErrorMessage\": \"REAUTH:\"}}");
                return HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                //has disconnected from the web
                sbOutput.Append("{\"d\": {\"ErrorMessage\": \"CONNECTIONERROR\"}}");
                return HttpStatusCode.OK;
            }
        }
    }
}
