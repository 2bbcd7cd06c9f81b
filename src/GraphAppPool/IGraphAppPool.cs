/*
 * Extends hand-out and release of Graph apps with upkeep of the pool: reading stored apps, adding,
 * updating and removing them as database entries or as credentials, and checking an app
 * configuration given as separate values.
 */
using System;
using System.Collections.Generic;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.GraphAPILibrary;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// The pool of Graph apps: the apps stored in the database and the debug app of Atlas.xml
    /// </summary>
    public interface IGraphAppPool : IGraphAppDistributionManager
    {
        GraphAppCredentials TryLoadAppCredentialFromXML();

        List<EfGraphApp> GetApps();

        EfGraphApp GetApp(String a_appId);

        EfGraphApp GetApp(ATGuid a_appId);

        EfGraphApp GetApp(Guid a_appId);

        /// <summary>
        /// Unlike the GetApp overloads, which return database entries, this returns credentials,
        /// which also carry the granted permissions and the throttling state.
        /// </summary>
        GraphAppCredentials GetAppCredential(ATGuid a_appGuid);

        void AddApp(EfGraphApp a_newApp);

        void AddApp(GraphAppCredentials a_newApp);

        void UpdateApp(EfGraphApp a_updatedApp);

        void UpdateApp(GraphAppCredentials a_updatedApp);

        void AddOrUpdate(EfGraphApp a_app);

        void AddOrUpdate(GraphAppCredentials a_app);

        void RemoveApp(Guid a_id);

        void RemoveApps(Guid[] a_appIds);

        GraphAppEvalutationResult TestGraphAppConfiguration(String a_appId, String a_clientSecret, String a_tenant, String a_redirectUrl, String a_appName);
    }
}
