using System.Collections.Generic;

namespace CALBEREL.GraphAPILibrary
{
    /// <summary>
    /// What an app must offer to be handed out by the app pool: the Graph permissions it needs
    /// </summary>
    public class GraphAppRequirements
    {
        private readonly HashSet<GraphPermission> m_permissions;

        /// <summary>
        /// Creates the requirements
        /// </summary>
        /// <param name="a_permissions">The required permissions</param>
        public GraphAppRequirements(params GraphPermission[] a_permissions)
        {
            m_permissions = new HashSet<GraphPermission>(a_permissions ?? new GraphPermission[0]);
        }

        /// <summary>
        /// The required permissions
        /// </summary>
        public HashSet<GraphPermission> Permissions
        {
            get { return m_permissions; }
        }
    }
}
