/*
 * Keeps one process-wide cache of Graph app credentials, keyed by Guid. The cache is filled from
 * an optional debug entry in the configuration file and from the database. Most operations hold a
 * single static lock. Reads first refresh each credential's permissions from an admin token and
 * then return clones. Writes go to the database before the cache and then raise AppChanged on a
 * thread-pool task. RequestApp hands out the first credential whose scope fits and whose throttle
 * time has passed, and removal is refused while a presence template still names the app id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.Atlas.Template;
using CALBEREL.GraphAPILibrary;
using CALBEREL.GraphAPILibrary.Authentication;
using CALBEREL.Atlas.Loader;
using System.Net;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.GraphAppPool
{
    public class GraphAppPool : IGraphAppPool, IGraphAppDistributionManager
    {
        /// <summary>
        /// Kept apart from m_appDictLock, so building the instance, which runs Initialize under the
        /// dictionary lock, never nests the two locks in the reverse order.
        /// </summary>
        private static readonly object m_singletonLock = new object();
        /// <summary>
        /// Guards m_appsCache and the credential objects inside it. Monitor locks are reentrant, so
        /// nested calls such as AddOrUpdate into UpdateApp, or GetApp into
        /// UpdateAndSavePermissionsOfAppCredential into UpdateApp, re-enter the lock without
        /// deadlocking.
        /// </summary>
        private static readonly object m_appDictLock = new object();
        /// <summary>
        /// Holds the live credential objects. Permission refreshes and throttling change these
        /// objects in place, which is why callers receive clones.
        /// </summary>
        private readonly Dictionary<Guid, GraphAppCredentials> m_appsCache;
        private static GraphAppPool m_instance;
        /// <summary>
        /// Set lazily by GetTemplateManager and read without taking a lock.
        /// </summary>
        private IATTemplateManager m_templateManager;

        public static GraphAppPool Instance
        {
            get
            {

                lock (m_singletonLock)
                {
                    // If the constructor throws, for example because the database load in
                    // Initialize fails, m_instance stays null and the next access tries again.
                    return m_instance ?? (m_instance = new GraphAppPool());
                }

            }
        }

        #region AtlasXMLAppEntry

        /// <summary>
        /// Stays ATGuid.Empty unless a configuration-file entry was loaded. AddApp and UpdateApp
        /// reject this Id, and the bulk permission save skips it, so that entry lives only in
        /// memory.
        /// </summary>
        private ATGuid _debugAtlasXmlGraphAppEntryId = ATGuid.Empty;

        #endregion AtlasXMLAppEntry

        private GraphAppPool()
        {
            m_appsCache = new Dictionary<Guid, GraphAppCredentials>();
            Initialize();
        }

        /// <summary>
        /// Returns null unless the useDebugSettings attribute is true. Any failure while reading or
        /// parsing also returns null, so startup can continue with database entries only.
        /// </summary>
        public GraphAppCredentials TryLoadAppCredentialFromXML()
        {
            try
            {
                ATConfigurationFileReader confFileReader = new ATConfigurationFileReader(ATLoaderServices.ConfigFilePath);
                bool useDebugSettings = confFileReader.ReadDataBool("//configuration/Office365/@useDebugSettings", false);

                if (useDebugSettings == false)
                {
                    return null;
                }

                // Reads XML for Debugging purpose
                string displayName = confFileReader.ReadDataString("//configuration/Office365/App/@displayName", "");
                string description = confFileReader.ReadDataString("//configuration/Office365/App/@description", "");

                // The fallback text is passed as given to the ATGuid constructor. If that
                // constructor throws, the catch below turns the failure into a null result.
                string appId = confFileReader.ReadDataString("//configuration/Office365/App/@appId", "a123");
                ATGuid appGuid = new ATGuid(appId);

                string clientSecret = confFileReader.ReadDataString("//configuration/Office365/App/Authentication/@clientSecret", "");

                // Entra Tenant
                string tenant = confFileReader.ReadDataString("//configuration/Office365/App/Authentication/@tenant", "");

                // The record's Id and its AppId both come from the same parsed appGuid. This lets
                // Initialize key the entry by AppId while database entries are keyed by Id.
                var authorizationRedirectUrl =
                    confFileReader.ReadDataString("//configuration/Office365/App/Authorization/@redirectUrl", "");
                // New Cred
                return new GraphAppCredentials(new GraphAppCredentials(new EfGraphApp()
                {
                    AppId = appGuid.Guid.ToString(),
                    AuthorizationRedirectUrl = authorizationRedirectUrl,
                    ClientSecret = clientSecret,
                    Changed = DateTime.Now,
                    Created = DateTime.Now,
                    Description = description,
                    Displayname = displayName,
                    Id = appGuid.Guid,
                    Tenant = tenant,
                }));
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Initialize()
        {
            lock (m_appDictLock)
            {
                try
                {
                    // The configuration entry is inserted first, so a database record with the
                    // same Guid overwrites it in the cache.
                    GraphAppCredentials xmlDebugApp = TryLoadAppCredentialFromXML();

                    if (xmlDebugApp != null)
                    {
                        _debugAtlasXmlGraphAppEntryId = xmlDebugApp.Id;

                        m_appsCache[xmlDebugApp.AppId.Guid] = xmlDebugApp;
                    }

                    // DB Cred
                    List<EfGraphApp> dbGraphApps = GraphCredentialDataAccess.GetGraphApps();

                    // Each database row is wrapped by ParseGraphAppCredential. A row whose Id
                    // matches an earlier key replaces the earlier entry.
                    foreach (EfGraphApp dbGraphApp in dbGraphApps)
                    {
                        GraphAppCredentials graphAppCredentials = ParseGraphAppCredential(dbGraphApp);

                        m_appsCache[graphAppCredentials.Id.Guid] = graphAppCredentials;
                    }

                    LoggingServices.Instance.INFO(ResX.Ids_Log_graph_GraphAppPool_Initialized);
                }
                catch (Exception ex)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphAppPool_InitializeFailed(ex));
                    // The rethrow leaves the constructor, so Instance throws and no half-filled
                    // pool is kept.
                    throw;
                }
            }
        }

        public event EventHandler<AppChangedEventArgs> AppChanged;

        private void OnAppChanged(AppChangedEventArgs e)
        {

            // The first check avoids queuing a task when nobody listens. The handler is read again
            // inside the task because subscribers may have changed by the time it runs.
            if (AppChanged != null)
            {
                // Handlers run on the thread pool outside m_appDictLock and after the calling
                // method has returned. The order of events raised in quick succession is therefore
                // not guaranteed.
                Task.Run(() =>
                {
                    EventHandler<AppChangedEventArgs> handler = AppChanged;

                    if (handler == null)
                    {
                        return;
                    }

                    ATCSServices.SafeInvoke<AppChangedEventArgs>(handler, this, e);
                });
            }
        }

        /// <summary>
        /// Refreshes and, where permissions changed, saves every credential before listing. One
        /// call can therefore request a token per app and raise modified events.
        /// </summary>
        public List<EfGraphApp> GetApps()
        {
            lock (m_appDictLock)
            {
                UpdateAndSavePermissionsOfAllAppCredentials();
                List<EfGraphApp> apps = new List<EfGraphApp>();

                foreach (KeyValuePair<Guid, GraphAppCredentials> kvp in m_appsCache)
                {
                    // Each entry is cloned before conversion, so callers cannot change the cached
                    // credentials through the returned records.
                    apps.Add(GraphAppCredentials.ToEfGraphApp((GraphAppCredentials)kvp.Value.Clone()));
                }

                return apps;
            }
        }

        public EfGraphApp GetApp(String a_appId)
        {
            lock (m_appDictLock)
            {
                // Text that is not a Guid yields null instead of an exception.
                return Guid.TryParse(a_appId, out Guid guid) ? GetApp(guid) : null;
            }
        }

        public EfGraphApp GetApp(ATGuid a_appId)
        {
            lock (m_appDictLock)
            {
                return GetApp(a_appId.Guid);
            }
        }

        public EfGraphApp GetApp(Guid a_appId)
        {
            lock (m_appDictLock)
            {
                if (m_appsCache.ContainsKey(a_appId))
                {
                    GraphAppCredentials app = m_appsCache[a_appId];
                    // Refreshes only this one app. The changed flag is discarded because any
                    // needed save has already happened inside the call.
                    UpdateAndSavePermissionsOfAppCredential(out _, app);
                    return GraphAppCredentials.ToEfGraphApp((GraphAppCredentials)app.Clone());
                }

                return null;
            }
        }

        public GraphAppCredentials GetAppCredential(ATGuid a_appGuid)
        {
            lock (m_appDictLock)
            {
                if (m_appsCache.ContainsKey(a_appGuid.Guid))
                {
                    GraphAppCredentials app = m_appsCache[a_appGuid.Guid];
                    UpdateAndSavePermissionsOfAppCredential(out _, app);
                    return (GraphAppCredentials)app.Clone();
                }

                return null;
            }
        }

        /// <summary>
        /// An empty Id is replaced with a new Guid on the caller's object, so the caller sees the
        /// assigned Id afterwards.
        /// </summary>
        public void AddApp(EfGraphApp a_newApp)
        {
            lock (m_appDictLock)
            {
                if (a_newApp.Id == Guid.Empty)
                {
                    a_newApp.Id = ATGuid.NewGuid().Guid;
                }

                AddApp(new GraphAppCredentials(a_newApp));
            }
        }

        public void AddApp(GraphAppCredentials a_newApp)
        {
            lock (m_appDictLock)
            {
                // Blocks a record whose Id equals the configuration-file entry. That entry must
                // never reach the database.
                if (a_newApp.Id != ATGuid.Empty && a_newApp.Id == _debugAtlasXmlGraphAppEntryId)
                {
                    throw new NotSupportedException("Cannot add an GraphApplication that was added from Atlas.xml");
                }

                if (m_appsCache.ContainsKey(a_newApp.Id.Guid))
                {
                    ArgumentException argEx = new ArgumentException(ResX.Ids_Ex_graph_GraphAppPool_IdAlreadyExists(a_newApp.Id));
                    LoggingServices.Instance.ERROR(argEx);
                    throw argEx;
                }

                // Enforces uniqueness of AppId as well as Id with a linear scan. Two records with
                // different Ids but the same AppId are refused.
                foreach (KeyValuePair<Guid, GraphAppCredentials> keyValuePair in m_appsCache)
                {
                    if (keyValuePair.Value.AppId.Equals(a_newApp.AppId))
                    {
                        ArgumentException argEx = new ArgumentException(ResX.Ids_Ex_graph_GraphAppPool_AppIdAlreadyExists(a_newApp.AppId));
                        LoggingServices.Instance.ERROR(argEx);
                        throw argEx;
                    }
                }

                try
                {
                    // The database write happens first. If it throws, the cache stays unchanged,
                    // no event is raised, and the error is logged and rethrown.
                    GraphCredentialDataAccess.AddGraphApp(a_newApp, DateTime.UtcNow);

                    m_appsCache[a_newApp.Id.Guid] = a_newApp;

                    LoggingServices.Instance.INFO(ResX.Ids_Log_graph_GraphAppPool_AppCredentialAdded(a_newApp.Id, a_newApp.AppId, a_newApp.DisplayName));
                    OnAppChanged(new AppChangedEventArgs(a_newApp.Id, AppChangeType.added));
                }
                catch (Exception ex)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphAppPool_AppCredentialAddFailed(a_newApp.Id, a_newApp.AppId, a_newApp.DisplayName, ex));
                    throw;
                }
            }
        }

        public void UpdateApp(EfGraphApp a_updatedApp)
        {
            lock (m_appDictLock)
            {
                UpdateApp(new GraphAppCredentials(a_updatedApp));
            }
        }

        public void UpdateApp(GraphAppCredentials a_updatedApp)
        {
            lock (m_appDictLock)
            {
                try
                {
                    // This exception is thrown inside the try, so it is logged at warning level by
                    // the catch below before it propagates.
                    if (a_updatedApp.Id != ATGuid.Empty && a_updatedApp.Id == _debugAtlasXmlGraphAppEntryId)
                    {
                        throw new NotSupportedException("Cannot update an GraphApplication that was added from Atlas.xml");
                    }

                    if (m_appsCache.ContainsKey(a_updatedApp.Id.Guid))
                    {
                        // The cache entry is replaced by the passed object itself rather than a
                        // copy. Later changes the caller makes to it therefore reach the cache.
                        GraphCredentialDataAccess.UpdateGraphApp(a_updatedApp, DateTime.UtcNow);
                        m_appsCache[a_updatedApp.Id.Guid] = a_updatedApp;

                        LoggingServices.Instance.INFO(ResX.Ids_Log_graph_GraphAppPool_AppCredentialUpdated(a_updatedApp.Id, a_updatedApp.AppId, a_updatedApp.DisplayName));
                        OnAppChanged(new AppChangedEventArgs(a_updatedApp.Id, AppChangeType.modified));
                    }
                    else
                    {
                        // Updating an unknown Id is an error here. AddOrUpdate is the path that
                        // inserts instead.
                        ArgumentException argEx = new ArgumentException(ResX.Ids_Ex_graph_GraphAppPool_AppCredentialDoesNotExist(a_updatedApp.Id));
                        LoggingServices.Instance.ERROR(argEx);
                        throw argEx;
                    }
                }
                catch (Exception ex)
                {
                    LoggingServices.Instance.WARNING(ResX.Ids_Ex_graph_GraphAppPool_AppCredentialUpdateFailed(a_updatedApp.Id, a_updatedApp.AppId, a_updatedApp.DisplayName, ex));
                    throw;
                }
            }
        }

        public void AddOrUpdate(EfGraphApp a_app)
        {
            lock (m_appDictLock)
            {
                AddOrUpdate(new GraphAppCredentials(a_app));
            }
        }

        public void AddOrUpdate(GraphAppCredentials a_app)
        {
            lock (m_appDictLock)
            {
                // The check and the chosen call run under the same lock, so no other thread can
                // insert this Id between them.
                if (m_appsCache.ContainsKey(a_app.Id.Guid))
                {
                    UpdateApp(a_app);
                }
                else
                {
                    AddApp(a_app);
                }
            }
        }

        public void RemoveApp(Guid a_id)
        {
            // Templates are queried before the lock is taken. GetTemplateManager throws
            // ATException when no manager can be obtained, and a null query result lets removal
            // proceed unchecked.
            var templates = GetTemplateManager()?.Query(ATTemplateQueryParam.atAll, "");

            RemoveApp(a_id, templates);
        }

        public void RemoveApps(Guid[] a_appIds)
        {
            // The templates are queried once for the whole batch. An exception for one Id stops
            // the loop, while the removals already done stay in place.
            var templates = GetTemplateManager()?.Query(ATTemplateQueryParam.atAll, "");

            foreach (Guid appId in a_appIds)
            {
                RemoveApp(appId, templates);
            }
        }

        /// <summary>
        /// An Id that is not cached is silently ignored.
        /// </summary>
        private void RemoveApp(Guid a_id, ArrayList a_templates)
        {
            lock (m_appDictLock)
            {
                try
                {
                    if (m_appsCache.ContainsKey(a_id))
                    {
                        GraphAppCredentials cred = m_appsCache[a_id];

                        // IsAppInUseByTemplate also returns true when scanning the templates
                        // fails, so any error during the scan blocks deletion.
                        if (IsAppInUseByTemplate(cred.AppId, a_templates, out ATGuid templateGuid))
                        {
                            throw new Exception(ResX.Ids_LogGraphAppDeleteError);
                        }

                        // The database delete comes before the cache removal. A failed delete
                        // therefore leaves the cache entry in place.
                        GraphCredentialDataAccess.RemoveGraphApp(a_id);
                        m_appsCache.Remove(a_id);

                        LoggingServices.Instance.INFO(ResX.Ids_Log_graph_GraphAppPool_AppCredentialRemoved(a_id, cred.AppId, cred.DisplayName));
                        OnAppChanged(new AppChangedEventArgs(new ATGuid(a_id), AppChangeType.removed));
                    }
                }
                catch (Exception ex)
                {
                    LoggingServices.Instance.WARNING(ResX.Ids_Ex_graph_GraphAppPool_AppCredentialRemoveFailed(a_id, ex));
                    throw;
                }
            }
        }

        /// <summary>
        /// Changes no state. It only logs and raises a released event for subscribers.
        /// </summary>
        public void ReleaseApp(ATGuid a_appGuid)
        {
            lock (m_appDictLock)
            {
                LoggingServices.Instance.INFO(ResX.Ids_Log_graph_GraphAppPool_AppCredentialReleased(a_appGuid));
                OnAppChanged(new AppChangedEventArgs(a_appGuid, AppChangeType.released));
            }
        }

        /// <summary>
        /// Releases a GraphApp that was previously requested for a defined time  
        /// </summary>
        /// <param name="a_appGuid"></param>
        /// <param name="a_throttlingTimeout"></param>
        public void ReleaseThrottledApp(ATGuid a_appGuid, TimeSpan a_throttlingTimeout)
        {
            // Uses the dictionary indexer, so an unknown Guid throws KeyNotFoundException. With a
            // five-minute timeout released at time T, ThrottledUntil becomes T+5min, and
            // RequestApp skips the app until UtcNow reaches that value.
            lock (m_appDictLock)
            {
                DateTime throttledUntil = DateTime.UtcNow.Add(a_throttlingTimeout);

                GraphAppCredentials appCredential = m_appsCache[a_appGuid.Guid];
                appCredential.ThrottledUntil = throttledUntil;

                LoggingServices.Instance.WARNING(ResX.Ids_Log_graph_GraphAppPool_AppCredentialReleasedThrottled(a_appGuid, appCredential.AppId, appCredential.DisplayName, throttledUntil));
                OnAppChanged(new AppChangedEventArgs(a_appGuid, AppChangeType.released));
            }
        }

        /// <summary>
        /// Requests a GraphApp that is compatible with the requirements  
        /// </summary>
        /// <param name="a_requirements"></param>
        public GraphAppCredentials RequestApp(GraphAppRequirements a_requirements)
        {
            // Refreshes all permissions before matching, so compatibility is judged on freshly
            // fetched scopes. Dictionary order decides which of several matching apps is returned.
            lock (m_appDictLock)
            {
                UpdateAndSavePermissionsOfAllAppCredentials();

                foreach (KeyValuePair<Guid, GraphAppCredentials> kvp in m_appsCache)
                {
                    GraphAppCredentials app = kvp.Value;

                    // We are only interested in app credentials that are free and not throttled, 
                    // and that also have the required permissions
                    if (app.PermissionsScope.IsCompatible(a_requirements.Permissions) &&
                        DateTime.UtcNow >= app.ThrottledUntil)
                    {
                        // Return a new instance of the credentials, to avoid unthread-safe shared data access
                        app.ThrottledUntil = new DateTime();
                        // ThrottledUntil was just reset to the default DateTime, the minimum
                        // value. Handing an app out therefore does not block it from the next
                        // request.
                        GraphAppCredentials returnApp = (GraphAppCredentials)kvp.Value.Clone();

                        LoggingServices.Instance.INFO(ResX.Ids_Log_graph_GraphAppPool_AppCredentialRequested(returnApp.Id, returnApp.AppId, returnApp.DisplayName));
                        OnAppChanged(new AppChangedEventArgs(returnApp.Id, AppChangeType.requested));
                        return returnApp;
                    }
                }

                // Null means no cached app has compatible permissions with an expired throttle
                // time.
                return null;
            }
        }

        /// <summary>
        /// Derives the app's permissions from the claims in a silently acquired admin token's JWT
        /// payload.
        /// </summary>
        private HashSet<GraphPermission> FetchUpdatedPermissionsOfAppCredential(GraphAppCredentials a_app)
        {
            HashSet<GraphPermission> resultingApplicationPermissions = new HashSet<GraphPermission>();

            try
            {
                // Debug helper for simple use
                if (a_app.ClientSecret == "DummyClientSecret")
                {
                    // An empty set is returned. UpdatePermissionsOfAppCredential then treats it as
                    // changed whenever the app previously held any permissions.
                    return resultingApplicationPermissions;
                }

                var proxy = ATGeneralSettingsManager.Instance.WebProxy;

                // Uses the shared proxy from the general settings, so token requests follow the
                // same network path as the rest of the application.
                GraphAdminAccessToken accessToken = GraphAdminAuthenticationHelper.GetAdminTokenSilent(a_app, proxy);

                var azureAdJwt = accessToken.GetAzureADJWT();
                resultingApplicationPermissions = azureAdJwt.Payload.GetPermissionsAsGraphPermissions();
            }
            catch (Exception ex)
            {
                LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAppCredentialFailed(a_app.Id, a_app.AppId, a_app.DisplayName, ex));
                // Keep the permissions known so far; a failed sign-in does not take them away.
                resultingApplicationPermissions = a_app.PermissionsScope?.Permissions ?? resultingApplicationPermissions;
            }

            return resultingApplicationPermissions;
        }

        /// <summary>
        /// Writes the fetched set into a_app's PermissionsScope in place. When a_app is a cached
        /// entry, the cache reflects the new permissions before anything is saved.
        /// </summary>
        private GraphAppCredentials UpdatePermissionsOfAppCredential(out bool a_permissionsHaveChanged, GraphAppCredentials a_app)
        {
            lock (m_appDictLock)
            {
                // The old set is captured before the overwrite so the two sets can be compared. A
                // null scope counts as an empty set.
                HashSet<GraphPermission> oldPermissions = a_app.PermissionsScope?.Permissions ?? new HashSet<GraphPermission>();

                a_app.PermissionsScope.Permissions = FetchUpdatedPermissionsOfAppCredential(a_app);

                // SetEquals ignores order, so old {A,B} and new {B,A} report no change and nothing
                // is saved.
                a_permissionsHaveChanged = !oldPermissions.SetEquals(a_app.PermissionsScope.Permissions);

                return a_app;
            }
        }

        private GraphAppCredentials UpdateAndSavePermissionsOfAppCredential(out bool a_permissionsHaveChanged, GraphAppCredentials a_app)
        {
            // Assigned before the lock and try, so the out value is defined even when the refresh
            // throws and the catch returns a_app.
            a_permissionsHaveChanged = false;
            lock (m_appDictLock)
            {
                try
                {
                    GraphAppCredentials resultingApp = UpdatePermissionsOfAppCredential(out a_permissionsHaveChanged, a_app);

                    // For the configuration-file entry, UpdateApp throws NotSupportedException.
                    // That exception is caught and logged below, while the in-memory permissions
                    // stay updated.
                    if (a_permissionsHaveChanged)
                    {
                        // Do not save in DB on every read.
                        UpdateApp(resultingApp);
                    }

                    return resultingApp;
                }
                catch (Exception ex)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAppCredentialFailed(a_app.Id, a_app.AppId, a_app.DisplayName, ex));
                }
            }

            return a_app;
        }


        /// <summary>
        /// Runs in two phases because UpdateApp writes into m_appsCache. Doing that inside the
        /// first foreach would invalidate the dictionary enumerator.
        /// </summary>
        private void UpdateAndSavePermissionsOfAllAppCredentials()
        {
            lock (m_appDictLock)
            {
                try
                {
                    // could raise "modified" event twice (once at priorly update and once at as part Update)
                    List<GraphAppCredentials> appsWithUpdatedPermissions = new List<GraphAppCredentials>();
                    foreach (KeyValuePair<Guid, GraphAppCredentials> kvp in m_appsCache)
                    {
                        GraphAppCredentials app = UpdatePermissionsOfAppCredential(out bool permissionsHaveChanged, kvp.Value);

                        if (permissionsHaveChanged)
                        {
                            appsWithUpdatedPermissions.Add(app);
                        }
                    }

                    // Leaves out the configuration-file entry, whose update would be refused. Its
                    // refreshed permissions stay in memory only.
                    foreach (GraphAppCredentials graphApp in appsWithUpdatedPermissions.Where(a => a.Id != _debugAtlasXmlGraphAppEntryId))
                    {
                        // Do not save in DB on every read.
                        UpdateApp(graphApp);
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and swallowed, so GetApps and RequestApp carry on with
                    // whatever permissions were refreshed before the failure.
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAllAppCredentialsFailed(ex));
                }
            }
        }

        public static GraphAppCredentials ParseGraphAppCredential(EfGraphApp a_dbGraphApp)
        {
            return new GraphAppCredentials(a_dbGraphApp);
        }

        /// <summary>
        /// Runs outside the lock and does not touch the cache. It only checks the given settings
        /// using the shared proxy.
        /// </summary>
        public GraphAppEvalutationResult TestGraphAppConfiguration(String a_appId, String a_clientSecret, String a_tenant, String a_redirectUrl, String a_appName)
        {
            WebProxy proxy = ATGeneralSettingsManager.Instance.WebProxy;

            return GraphConnectionTestHelper.TestGraphAppConfiguration(a_appId, a_clientSecret, a_tenant, a_redirectUrl, a_appName, proxy);
        }

        private bool IsAppInUseByTemplate(ATGuid a_appId, ArrayList a_templates, out ATGuid a_templateGuid)
        {
            a_templateGuid = ATGuid.Empty;

            // An empty app id can never match a template, so it is reported as unused.
            if (a_appId.IsEmptyGuid)
            {
                return false;
            }

            if (a_templates == null)
            {
                return false;
            }

            try
            {
                foreach (ATTemplate template in a_templates)
                {
                    // Only presence configuration templates are inspected. The app Guid is read
                    // from the first value of the named unit, and any further values are ignored.
                    if (template.Category == "UserPresenceCfgTemplate")
                    {
                        ATTemplateUnit appIdUnit = template.Units["UserPresence/CFG/GroupWareOutlook365AppId"];

                        if (appIdUnit != null && appIdUnit.Values != null && appIdUnit.Values.Count > 0 && Guid.TryParse(appIdUnit.Values[0], out Guid configuredAppGuid) && configuredAppGuid == a_appId.Guid)
                        {
                            a_templateGuid = template.Guid;

                            return true;
                        }
                    }
                }
                return false;
            }
            catch
            {
                // Any exception while scanning counts as in use. RemoveApp then refuses to delete
                // rather than risk removing an app that is still referenced.
                return true;
            }
        }

        /// <summary>
        /// Caches the manager after the first successful lookup. A failed lookup throws and leaves
        /// the field null, so the next call tries again.
        /// </summary>
        private IATTemplateManager GetTemplateManager()
        {
            if (m_templateManager != null)
            {
                return m_templateManager;
            }

            m_templateManager = ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameTemplateManager) as IATTemplateManager;

            if (m_templateManager == null)
            {
                throw new ATException("Cannot get IATTemplateManager.");
            }

            return m_templateManager;
        }
    }
}
