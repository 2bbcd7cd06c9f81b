using System.Collections.Generic;

namespace CALBEREL.GraphAPILibrary
{
    /// <summary>
    /// The Graph application permissions an app has been granted
    /// </summary>
    public class GraphPermissionsScope
    {
        private HashSet<GraphPermission> m_permissions = new HashSet<GraphPermission>();

        /// <summary>
        /// The granted permissions, never null
        /// </summary>
        public HashSet<GraphPermission> Permissions
        {
            get { return m_permissions; }
            set { m_permissions = value ?? new HashSet<GraphPermission>(); }
        }

        /// <summary>
        /// Checks whether all required permissions are granted
        /// </summary>
        /// <param name="a_requiredPermissions">The permissions that are needed; null or empty needs none</param>
        /// <returns>true when every required permission is part of this scope</returns>
        public bool IsCompatible(HashSet<GraphPermission> a_requiredPermissions)
        {
            return a_requiredPermissions == null || m_permissions.IsSupersetOf(a_requiredPermissions);
        }
    }
}
