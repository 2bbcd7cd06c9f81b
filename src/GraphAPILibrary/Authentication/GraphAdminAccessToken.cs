using System;

namespace CALBEREL.GraphAPILibrary.Authentication
{
    /// <summary>
    /// An app-only access token issued by the sign-in
    /// </summary>
    public class GraphAdminAccessToken
    {
        private readonly string m_accessToken;
        private readonly DateTime m_expiresOn;

        internal GraphAdminAccessToken(string a_accessToken, DateTime a_expiresOn)
        {
            m_accessToken = a_accessToken;
            m_expiresOn = a_expiresOn;
        }

        /// <summary>
        /// When the token expires (UTC)
        /// </summary>
        internal DateTime ExpiresOn
        {
            get { return m_expiresOn; }
        }

        /// <summary>
        /// Decodes the token (a JSON web token); the signature is not checked
        /// </summary>
        /// <returns>The decoded token</returns>
        /// <exception cref="FormatException">The token is no JSON web token</exception>
        public AzureADJWT GetAzureADJWT()
        {
            return AzureADJWT.Parse(m_accessToken);
        }
    }
}
