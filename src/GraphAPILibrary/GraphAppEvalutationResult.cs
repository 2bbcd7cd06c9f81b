using System.Collections.Generic;

namespace CALBEREL.GraphAPILibrary
{
    /// <summary>
    /// The result of testing an app configuration: whether a token was granted,
    /// the permissions it carries, or the error otherwise
    /// </summary>
    public class GraphAppEvalutationResult
    {
        internal GraphAppEvalutationResult(bool a_tokenGranted, HashSet<GraphPermission> a_permissions, string a_error)
        {
            TokenGranted = a_tokenGranted;
            Permissions = a_permissions ?? new HashSet<GraphPermission>();
            Error = a_error;
        }

        /// <summary>
        /// true when the sign-in granted a token for the app
        /// </summary>
        public bool TokenGranted { get; private set; }

        /// <summary>
        /// The permissions of the granted token, empty when none was granted
        /// </summary>
        public HashSet<GraphPermission> Permissions { get; private set; }

        /// <summary>
        /// Why no token was granted, null when one was
        /// </summary>
        public string Error { get; private set; }
    }
}
