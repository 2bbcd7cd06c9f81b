using System.Collections;
using System.Collections.Generic;

namespace CALBEREL.GraphAPILibrary.Authentication
{
    /// <summary>
    /// The claims of an access token
    /// </summary>
    public class AzureADJWTPayload
    {
        private readonly Dictionary<string, object> m_claims;

        internal AzureADJWTPayload(Dictionary<string, object> a_claims)
        {
            m_claims = a_claims;
        }

        /// <summary>
        /// The application permissions of the token, from its "roles" claim
        /// </summary>
        /// <returns>The permissions, empty when the token has none</returns>
        public HashSet<GraphPermission> GetPermissionsAsGraphPermissions()
        {
            HashSet<GraphPermission> permissions = new HashSet<GraphPermission>();

            if (m_claims.TryGetValue("roles", out object roles) && roles is IEnumerable values && !(roles is string))
            {
                foreach (object value in values)
                {
                    if (value is string role && !string.IsNullOrWhiteSpace(role))
                    {
                        permissions.Add(new GraphPermission(role));
                    }
                }
            }

            return permissions;
        }
    }
}
