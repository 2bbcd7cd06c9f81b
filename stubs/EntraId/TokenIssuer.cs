// Stand-in for the Microsoft Entra ID token endpoint: checks a client-credentials request and issues the token.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

namespace EntraIdStandIn
{
    internal static class TokenIssuer
    {
        private const int LifetimeSeconds = 3599;

        internal static Dictionary<string, object> Issue(Settings a_settings, string a_tenant, NameValueCollection a_form, out int a_status)
        {
            a_status = 400;
            string grantType = a_form["grant_type"];
            string clientId = a_form["client_id"];
            string secret = a_form["client_secret"];
            string scope = a_form["scope"];

            Settings.Tenant tenant = a_settings.FindTenant(a_tenant);
            if (tenant == null)
            {
                return Program.Error("invalid_request", 90002, "AADSTS90002: Tenant '" + a_tenant + "' not found. Check to make sure you have the correct tenant ID and are signing into the correct cloud.");
            }

            if (grantType != "client_credentials")
            {
                return Program.Error("unsupported_grant_type", 70003, "AADSTS70003: The app requested an unsupported grant type '" + grantType + "'.");
            }

            if (string.IsNullOrEmpty(clientId))
            {
                return Program.Error("invalid_request", 900144, "AADSTS900144: The request body must contain the following parameter: 'client_id'.");
            }

            if (string.IsNullOrEmpty(scope) || !scope.EndsWith("/.default", StringComparison.Ordinal))
            {
                return Program.Error("invalid_scope", 1002012, "AADSTS1002012: The provided value for scope '" + scope + "' is not valid. Client credential flows must have a scope value with /.default suffixed to the resource identifier (application ID URI).");
            }

            Settings.App app = tenant.Apps.FirstOrDefault(a => string.Equals(a.ClientId, clientId, StringComparison.OrdinalIgnoreCase));
            if (app == null)
            {
                return Program.Error("unauthorized_client", 700016, "AADSTS700016: Application with identifier '" + clientId + "' was not found in the directory '" + tenant.Id + "'.");
            }

            if (string.IsNullOrEmpty(secret))
            {
                a_status = 401;
                return Program.Error("invalid_client", 7000216, "AADSTS7000216: 'client_assertion', 'client_secret' or 'request' is required for the 'client_credentials' grant type.");
            }

            if (secret != app.Secret)
            {
                a_status = 401;
                return Program.Error("invalid_client", 7000215, "AADSTS7000215: Invalid client secret provided. Ensure the secret being sent in the request is the client secret value, not the client secret ID, for a secret added to app '" + app.ClientId + "'.");
            }

            a_status = 200;
            return new Dictionary<string, object>
            {
                { "token_type", "Bearer" },
                { "expires_in", LifetimeSeconds },
                { "ext_expires_in", LifetimeSeconds },
                { "access_token", CreateJwt(a_settings.SigningKey, tenant, app, scope.Substring(0, scope.Length - "/.default".Length)) }
            };
        }

        private static string CreateJwt(string a_key, Settings.Tenant a_tenant, Settings.App a_app, string a_audience)
        {
            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            JavaScriptSerializer json = new JavaScriptSerializer();

            // Signs with HS256 and the shared key from the settings. Real Entra ID access tokens
            // are signed with RS256, using keys published for the tenant.
            Dictionary<string, object> header = new Dictionary<string, object> { { "typ", "JWT" }, { "alg", "HS256" } };
            Dictionary<string, object> payload = new Dictionary<string, object>
            {
                { "aud", a_audience },
                { "iss", "https://sts.windows.net/" + a_tenant.Id + "/" },
                { "iat", now },
                { "nbf", now },
                { "exp", now + LifetimeSeconds },
                { "app_displayname", a_app.DisplayName },
                { "appid", a_app.ClientId },
                { "idtyp", "app" },
                { "oid", Guid.NewGuid().ToString() },
                { "roles", a_app.Roles.ToArray() },
                { "sub", a_app.ClientId },
                { "tid", a_tenant.Id },
                { "ver", "1.0" }
            };

            string unsigned = Base64Url(Encoding.UTF8.GetBytes(json.Serialize(header))) + "." + Base64Url(Encoding.UTF8.GetBytes(json.Serialize(payload)));
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(a_key ?? string.Empty)))
            {
                return unsigned + "." + Base64Url(hmac.ComputeHash(Encoding.ASCII.GetBytes(unsigned)));
            }
        }

        private static string Base64Url(byte[] a_bytes)
        {
            return Convert.ToBase64String(a_bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
