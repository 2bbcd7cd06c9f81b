using System;
using System.Net;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.Atlas.GraphAppPool;
using CALBEREL.GraphAPILibrary.Authentication;

namespace CALBEREL.GraphAPILibrary
{
    /// <summary>
    /// Tests an app configuration against the sign-in before it is saved
    /// </summary>
    public static class GraphConnectionTestHelper
    {
        /// <summary>
        /// Requests a token for the given app (never from the token cache) and reports the outcome
        /// </summary>
        /// <param name="a_appId">The application (client) id</param>
        /// <param name="a_clientSecret">The client secret</param>
        /// <param name="a_tenant">The tenant id or domain</param>
        /// <param name="a_redirectUrl">The redirect URL of the app (not used by the client-credentials grant)</param>
        /// <param name="a_appName">The display name of the app</param>
        /// <param name="a_proxy">The proxy to use, null for none</param>
        /// <returns>The evaluation result; never throws</returns>
        public static GraphAppEvalutationResult TestGraphAppConfiguration(string a_appId, string a_clientSecret, string a_tenant, string a_redirectUrl, string a_appName, WebProxy a_proxy)
        {
            try
            {
                GraphAppCredentials credentials = new GraphAppCredentials(new EfGraphApp()
                {
                    Id = Guid.NewGuid(),
                    AppId = a_appId,
                    ClientSecret = a_clientSecret,
                    Tenant = a_tenant,
                    AuthorizationRedirectUrl = a_redirectUrl,
                    Displayname = a_appName
                });

                GraphAdminAccessToken token = GraphAdminAuthenticationHelper.RequestToken(credentials, a_proxy);

                return new GraphAppEvalutationResult(true, token.GetAzureADJWT().Payload.GetPermissionsAsGraphPermissions(), null);
            }
            catch (Exception ex)
            {
                return new GraphAppEvalutationResult(false, null, ex.Message);
            }
        }
    }
}
