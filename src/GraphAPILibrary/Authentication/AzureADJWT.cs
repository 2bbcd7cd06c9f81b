/*
 * Splits a token into its three dot-separated parts. It decodes only the middle part from
 * base64url and deserializes its JSON into the claims that AzureADJWTPayload wraps. The signature
 * is never decoded or checked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;

namespace CALBEREL.GraphAPILibrary.Authentication
{
    /// <summary>
    /// A decoded JSON web token of the sign-in (header.payload.signature, base64url)
    /// </summary>
    public class AzureADJWT
    {
        private readonly AzureADJWTPayload m_payload;

        private AzureADJWT(AzureADJWTPayload a_payload)
        {
            m_payload = a_payload;
        }

        /// <summary>
        /// The claims of the token
        /// </summary>
        public AzureADJWTPayload Payload
        {
            get { return m_payload; }
        }

        internal static AzureADJWT Parse(string a_token)
        {
            // A null token becomes empty and splits into one part, so the count check below
            // rejects it.
            string[] parts = (a_token ?? string.Empty).Split('.');

            if (parts.Length != 3)
            {
                throw new FormatException("The access token is no JSON web token.");
            }

            string json = Encoding.UTF8.GetString(DecodeBase64Url(parts[1]));

            // A JSON array or a plain value is rejected; only an object yields a claim dictionary.
            if (!(new JavaScriptSerializer().DeserializeObject(json) is Dictionary<string, object> claims))
            {
                throw new FormatException("The payload of the access token is no JSON object.");
            }

            return new AzureADJWT(new AzureADJWTPayload(claims));
        }

        private static byte[] DecodeBase64Url(string a_text)
        {
            string base64 = a_text.Replace('-', '+').Replace('_', '/');
            // Restores the padding that base64url omits: a 22-character text gets two '=' signs,
            // since (4 - 22 % 4) % 4 = 2, and a length divisible by four gets none.
            return Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '='));
        }
    }
}
