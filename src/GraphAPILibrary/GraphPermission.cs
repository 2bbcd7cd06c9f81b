using System;

namespace CALBEREL.GraphAPILibrary
{
    /// <summary>
    /// A Microsoft Graph application permission (an app role such as "Presence.Read.All").
    /// Two permissions are equal when their names are equal, ignoring case.
    /// </summary>
    public sealed class GraphPermission : IEquatable<GraphPermission>
    {
        private readonly string m_name;

        /// <summary>
        /// Creates the permission from its role name as found in the "roles" claim of a token
        /// </summary>
        /// <param name="a_name">The permission name, e.g. "Presence.Read.All"</param>
        public GraphPermission(string a_name)
        {
            if (string.IsNullOrWhiteSpace(a_name))
            {
                throw new ArgumentException("A Graph permission needs a name.", nameof(a_name));
            }

            m_name = a_name.Trim();
        }

        /// <summary>
        /// The permission name, e.g. "Presence.Read.All"
        /// </summary>
        public string Name
        {
            get { return m_name; }
        }

        public bool Equals(GraphPermission a_other)
        {
            return a_other != null && string.Equals(m_name, a_other.m_name, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object a_obj)
        {
            return Equals(a_obj as GraphPermission);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(m_name);
        }

        public override string ToString()
        {
            return m_name;
        }
    }
}
