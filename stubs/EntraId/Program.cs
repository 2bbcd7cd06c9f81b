// Stand-in for the Microsoft Entra ID token endpoint (OAuth2 client-credentials grant).
// Usage: mono EntraId.exe --port N [--settings EntraId.settings.xml]
// Serves POST http://127.0.0.1:N/<tenant>/oauth2/v2.0/token and prints "listening on <url>" when ready.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace EntraIdStandIn
{
    internal static class Program
    {
        private static readonly JavaScriptSerializer s_json = new JavaScriptSerializer();

        private static int Main(string[] a_args)
        {
            int port = 0;
            string settingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntraId.settings.xml");

            for (int i = 0; i + 1 < a_args.Length; i += 2)
            {
                if (a_args[i] == "--port")
                {
                    port = int.Parse(a_args[i + 1]);
                }
                else if (a_args[i] == "--settings")
                {
                    settingsPath = Path.GetFullPath(a_args[i + 1]);
                }
            }

            if (port <= 0)
            {
                Console.Error.WriteLine("usage: EntraId.exe --port N [--settings file]");
                return 2;
            }

            // Read once to fail early on a broken file; each request reads it again, so edits apply at once.
            Settings.Load(settingsPath);

            HttpListener listener = new HttpListener();
            // Only plain HTTP on the loopback address is served here; the real token endpoint is
            // reached over HTTPS at its public host.
            string prefix = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix);
            Console.Out.Flush();

            // Requests are answered one at a time on this thread, so a slow client holds up the
            // rest, whereas the real service serves requests concurrently.
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    break;
                }

                try
                {
                    Handle(context, settingsPath);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try
                    {
                        Reply(context.Response, 500, Error("server_error", 50000, "AADSTS50000: " + ex.Message));
                    }
                    catch (Exception)
                    {
                        // the client is gone
                    }
                }
            }

            return 0;
        }

        private static void Handle(HttpListenerContext a_context, string a_settingsPath)
        {
            // path: /<tenant>/oauth2/v2.0/token
            string[] parts = a_context.Request.Url.AbsolutePath.Trim('/').Split('/');

            if (parts.Length != 4 || parts[1] != "oauth2" || parts[2] != "v2.0" || parts[3] != "token")
            {
                Reply(a_context.Response, 404, Error("invalid_request", 900561, "AADSTS900561: The endpoint only accepts POST requests to /<tenant>/oauth2/v2.0/token."));
                return;
            }

            if (a_context.Request.HttpMethod != "POST")
            {
                Reply(a_context.Response, 405, Error("invalid_request", 900561, "AADSTS900561: The endpoint only accepts POST requests."));
                return;
            }

            string body;
            using (StreamReader reader = new StreamReader(a_context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            NameValueCollection form = HttpUtility.ParseQueryString(body);
            string tenantName = HttpUtility.UrlDecode(parts[0]);
            Settings settings = Settings.Load(a_settingsPath);
            int status;
            Dictionary<string, object> answer = TokenIssuer.Issue(settings, tenantName, form, out status);
            Console.WriteLine("{0:O} token request tenant={1} client_id={2} -> {3}", DateTime.UtcNow, tenantName, form["client_id"], status);
            Reply(a_context.Response, status, answer);
        }

        internal static Dictionary<string, object> Error(string a_error, int a_code, string a_description)
        {
            string traceId = Guid.NewGuid().ToString();
            return new Dictionary<string, object>
            {
                { "error", a_error },
                { "error_description", a_description + " Trace ID: " + traceId + " Timestamp: " + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss'Z'") },
                { "error_codes", new[] { a_code } },
                { "timestamp", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss'Z'") },
                { "trace_id", traceId },
                { "correlation_id", Guid.NewGuid().ToString() }
            };
        }

        private static void Reply(HttpListenerResponse a_response, int a_status, Dictionary<string, object> a_answer)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s_json.Serialize(a_answer));
            a_response.StatusCode = a_status;
            a_response.ContentType = "application/json; charset=utf-8";
            a_response.Headers["Cache-Control"] = "no-store, no-cache";
            a_response.ContentLength64 = bytes.Length;
            a_response.OutputStream.Write(bytes, 0, bytes.Length);
            a_response.OutputStream.Close();
        }
    }
}
