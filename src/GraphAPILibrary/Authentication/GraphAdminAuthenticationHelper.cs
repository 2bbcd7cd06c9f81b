/*
 * Fetches app-only Graph tokens by posting client credentials to the token endpoint, and caches
 * them per app in a process-wide dictionary. GetAdminTokenSilent serves a token from the cache and
 * otherwise calls RequestToken. RequestToken builds the form body, posts it, and turns the JSON
 * answer into a GraphAdminAccessToken with an absolute UTC expiry. HTTP error answers from the
 * endpoint become an AuthenticationException that carries the endpoint's error text.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Authentication;
using System.Text;
using System.Web.Script.Serialization;
using CALBEREL.Atlas;
using CALBEREL.Atlas.GraphAppPool;
using CALBEREL.Atlas.Loader;

namespace CALBEREL.GraphAPILibrary.Authentication
{
    /// <summary>
    /// Gets app-only tokens for Microsoft Graph with the OAuth2 client-credentials grant
    /// from &lt;login url&gt;/&lt;tenant&gt;/oauth2/v2.0/token.
    /// The login URL is //configuration/Office365/@loginUrl of Atlas.xml.
    /// </summary>
    public static class GraphAdminAuthenticationHelper
    {
        private const string DefaultLoginUrl = "https://login.microsoftonline.com";
        private const string GraphScope = "https://graph.microsoft.com/.default";
        private const int RequestTimeoutMs = 30000;
        /// <summary>
        /// A cached token is replaced once fewer than five minutes of its lifetime remain, so
        /// callers do not receive one that is about to expire.
        /// </summary>
        private static readonly TimeSpan m_renewBeforeExpiry = TimeSpan.FromMinutes(5);
        /// <summary>
        /// Shared by all callers. When two callers miss the same key at once, each requests a token
        /// and the later assignment stays in the cache.
        /// </summary>
        private static readonly ConcurrentDictionary<string, GraphAdminAccessToken> m_tokenCache = new ConcurrentDictionary<string, GraphAdminAccessToken>();

        /// <summary>
        /// Returns a token for the app: a cached one while it is valid for some minutes more, a new one otherwise
        /// </summary>
        /// <param name="a_app">The app credentials (tenant, app id, client secret)</param>
        /// <param name="a_proxy">The proxy to use, null for none</param>
        /// <returns>The access token</returns>
        /// <exception cref="AuthenticationException">The sign-in refused the request</exception>
        public static GraphAdminAccessToken GetAdminTokenSilent(GraphAppCredentials a_app, WebProxy a_proxy)
        {
            // The key joins the login URL, tenant, app id and secret, so a changed secret or login
            // URL misses the cache and fetches a fresh token.
            string key = string.Join("\n", GetLoginUrl(), a_app.Tenant, a_app.AppId.Guid.ToString(), a_app.ClientSecret);

            // Example: a token expiring at 10:00 UTC is reused until 09:55 and replaced by the
            // first call after that.
            if (m_tokenCache.TryGetValue(key, out GraphAdminAccessToken cached) && cached.ExpiresOn - m_renewBeforeExpiry > DateTime.UtcNow)
            {
                return cached;
            }

            GraphAdminAccessToken token = RequestToken(a_app, a_proxy);
            m_tokenCache[key] = token;
            return token;
        }

        /// <summary>
        /// Requests a new token for the app from the sign-in
        /// </summary>
        internal static GraphAdminAccessToken RequestToken(GraphAppCredentials a_app, WebProxy a_proxy)
        {
            // The tenant is escaped so that a tenant id or domain forms a single path segment.
            string url = GetLoginUrl().TrimEnd('/') + "/" + Uri.EscapeDataString(a_app.Tenant) + "/oauth2/v2.0/token";
            string body = "grant_type=client_credentials"
                + "&client_id=" + Uri.EscapeDataString(a_app.AppId.Guid.ToString())
                + "&client_secret=" + Uri.EscapeDataString(a_app.ClientSecret ?? string.Empty)
                + "&scope=" + Uri.EscapeDataString(GraphScope);
            byte[] bytes = Encoding.UTF8.GetBytes(body);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Accept = "application/json";
            request.Proxy = a_proxy;
            request.Timeout = RequestTimeoutMs;
            // ContentLength has to be set before the request stream is opened below.
            request.ContentLength = bytes.Length;

            try
            {
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Dictionary<string, object> answer = ReadJson(response);

                    if (!answer.TryGetValue("access_token", out object accessToken) || !(accessToken is string))
                    {
                        throw new AuthenticationException("The sign-in answered without an access token.");
                    }

                    // A missing expires_in gives an expiry of now, so the cache check fails and
                    // the next call requests a new token.
                    int expiresIn = answer.TryGetValue("expires_in", out object expires) ? Convert.ToInt32(expires) : 0;
                    return new GraphAdminAccessToken((string)accessToken, DateTime.UtcNow.AddSeconds(expiresIn));
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                // Only HTTP error answers land here; timeouts and connection failures have no
                // response and propagate as WebException.
                using (HttpWebResponse response = (HttpWebResponse)ex.Response)
                {
                    string error;
                    // If the error body is not JSON or lacks these fields, the WebException's own
                    // message is used instead.
                    try
                    {
                        Dictionary<string, object> answer = ReadJson(response);
                        error = answer["error"] + ": " + answer["error_description"];
                    }
                    catch (Exception)
                    {
                        error = ex.Message;
                    }

                    throw new AuthenticationException(error, ex);
                }
            }
        }

        private static Dictionary<string, object> ReadJson(HttpWebResponse a_response)
        {
            using (StreamReader reader = new StreamReader(a_response.GetResponseStream(), Encoding.UTF8))
            {
                return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(reader.ReadToEnd());
            }
        }

        private static string GetLoginUrl()
        {
            return new ATConfigurationFileReader(ATLoaderServices.ConfigFilePath).ReadDataString("//configuration/Office365/@loginUrl", DefaultLoginUrl);
        }
    }
}
