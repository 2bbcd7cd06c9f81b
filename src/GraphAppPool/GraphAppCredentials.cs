using System;
using System.Collections.Generic;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.GraphAPILibrary;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// The credentials of a Graph app (an Entra ID app registration) as kept by the app pool,
    /// together with the permissions its tokens carry and its throttling state
    /// </summary>
    public class GraphAppCredentials : ICloneable
    {
        private GraphPermissionsScope m_permissionsScope = new GraphPermissionsScope();

        /// <summary>
        /// Creates the credentials from a database entry
        /// </summary>
        /// <param name="a_app">The database entry</param>
        /// <exception cref="ArgumentException">The id, app id, client secret or tenant is missing</exception>
        public GraphAppCredentials(EfGraphApp a_app)
        {
            if (a_app.Id == Guid.Empty)
            {
                throw new ArgumentException(ResX.Ids_Ex_graph_AppCredential_IdEmpty);
            }

            if (!Guid.TryParse(a_app.AppId, out Guid appId) || appId == Guid.Empty)
            {
                throw new ArgumentException(ResX.Ids_Ex_graph_GraphAppCredential_AppIdEmpty);
            }

            if (string.IsNullOrEmpty(a_app.ClientSecret))
            {
                throw new ArgumentException(ResX.Ids_Ex_graph_GraphAppCredential_ClientSecretEmpty);
            }

            if (string.IsNullOrWhiteSpace(a_app.Tenant))
            {
                throw new ArgumentException(ResX.Ids_Ex_graph_GraphAppCredential_TenantEmpty);
            }

            Id = new ATGuid(a_app.Id);
            AppId = new ATGuid(appId);
            DisplayName = a_app.Displayname ?? string.Empty;
            Description = a_app.Description ?? string.Empty;
            ClientSecret = a_app.ClientSecret;
            Tenant = a_app.Tenant.Trim();
            AuthorizationRedirectUrl = a_app.AuthorizationRedirectUrl ?? string.Empty;
            Created = a_app.Created;
            Changed = a_app.Changed;
        }

        /// <summary>
        /// Copies other credentials, with their permissions and throttling state
        /// </summary>
        /// <param name="a_other">The credentials to copy</param>
        public GraphAppCredentials(GraphAppCredentials a_other)
        {
            Id = a_other.Id;
            AppId = a_other.AppId;
            DisplayName = a_other.DisplayName;
            Description = a_other.Description;
            ClientSecret = a_other.ClientSecret;
            Tenant = a_other.Tenant;
            AuthorizationRedirectUrl = a_other.AuthorizationRedirectUrl;
            Created = a_other.Created;
            Changed = a_other.Changed;
            ThrottledUntil = a_other.ThrottledUntil;
            m_permissionsScope.Permissions = new HashSet<GraphPermission>(a_other.PermissionsScope.Permissions);
        }

        /// <summary>
        /// The system id of the entry
        /// </summary>
        public ATGuid Id { get; private set; }

        /// <summary>
        /// The application (client) id of the app registration
        /// </summary>
        public ATGuid AppId { get; private set; }

        public string DisplayName { get; private set; }

        public string Description { get; private set; }

        public string ClientSecret { get; private set; }

        /// <summary>
        /// The tenant id or domain the app is registered in
        /// </summary>
        public string Tenant { get; private set; }

        public string AuthorizationRedirectUrl { get; private set; }

        public DateTime Created { get; private set; }

        public DateTime Changed { get; private set; }

        /// <summary>
        /// The app is not handed out before this time (UTC)
        /// </summary>
        public DateTime ThrottledUntil { get; set; }

        /// <summary>
        /// The permissions granted to the app, never null
        /// </summary>
        public GraphPermissionsScope PermissionsScope
        {
            get { return m_permissionsScope; }
        }

        public object Clone()
        {
            return new GraphAppCredentials(this);
        }

        /// <summary>
        /// Creates the database entry of the credentials
        /// </summary>
        /// <param name="a_app">The credentials</param>
        /// <returns>A new database entry</returns>
        public static EfGraphApp ToEfGraphApp(GraphAppCredentials a_app)
        {
            return new EfGraphApp()
            {
                Id = a_app.Id.Guid,
                AppId = a_app.AppId.Guid.ToString(),
                Displayname = a_app.DisplayName,
                Description = a_app.Description,
                ClientSecret = a_app.ClientSecret,
                Tenant = a_app.Tenant,
                AuthorizationRedirectUrl = a_app.AuthorizationRedirectUrl,
                Created = a_app.Created,
                Changed = a_app.Changed
            };
        }
    }
}
