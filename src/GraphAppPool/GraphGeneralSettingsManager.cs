/*
 * Keeps one process-wide copy of the Graph webhook settings (activation flag, notification URL,
 * domain, listener host and port) and mirrors every change to the database through
 * GraphSettingsDataAccess. The singleton constructor loads the stored row. If no row exists, it
 * builds defaults, which an Atlas config file can override when its debug switch is on. Each read
 * and write of the cached object runs under one static lock. A write validates the input, persists
 * it, replaces the cache and then raises GraphSettingsChanged, all while holding that lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CALBEREL.Atlas.EfDataModel;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// This class manages general settings for graph webhooks
    /// like activation state, global listener section ip and port, notification url
    /// </summary>
    public class GraphGeneralSettingsManager : IGraphGeneralSettingsManager
    {
        /// <summary>
        /// Created on first access to Instance and never replaced afterwards.
        /// </summary>
        private static GraphGeneralSettingsManager m_instance;
        private const int defaultListenerPort = 12345;
        private const string defaultListenerHost = "0.0.0.0";

        /// <summary>
        /// Cached settings. Every setter and the delete path change it only under
        /// m_settingsAccessLock. It is null after DeleteGraphSettings until the next
        /// SetGraphSettings.
        /// </summary>
        private GraphSettings m_webhookInformation;
        private static readonly object m_singletonLock = new object();
        private static readonly object m_settingsAccessLock = new object();

        /// <summary>
        /// The singleton instance
        /// </summary>
        public static GraphGeneralSettingsManager Instance
        {
            get
            {
                lock (m_singletonLock)
                {
                    // The constructor queries the database and may throw. The exception then
                    // leaves the getter before m_instance is assigned, so the next access tries
                    // again.
                    if (m_instance == null)
                    {
                        m_instance = new GraphGeneralSettingsManager();
                    }
                    return m_instance;
                }
            }
        }

        public event EventHandler<GraphSettingsChangedEventArgs> GraphSettingsChanged;

        protected virtual void OnGraphSettingsChanged(GraphSettingsChangedEventArgs e)
        {
            // Handlers run synchronously on the caller's thread. Because SetGraphSettings raises
            // the event, they run while m_settingsAccessLock is still held.
            GraphSettingsChanged?.Invoke(this, e);
        }

        private GraphGeneralSettingsManager()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize the manager. Data is loaded or, when no data was found, filled with default values.
        /// </summary>
        private void Initialize()
        {
            lock (m_settingsAccessLock)
            {
                try
                {
                    // Cleared first so that a null return from ParseGraphSettings also falls
                    // through to the defaults below.
                    m_webhookInformation = null;
                    EfGraphSettings dbSettings = GraphSettingsDataAccess.GetSettings();

                    if (dbSettings != null)
                    {
                        // A stored row without a listener port makes ParseGraphSettings throw.
                        // That exception is logged and rethrown below, so the singleton cannot be
                        // constructed.
                        m_webhookInformation = ParseGraphSettings(dbSettings);
                    }

                    if (m_webhookInformation == null)
                    {
                        m_webhookInformation = GetDefaultGraphSettings();
                    }

                    LoggingServices.Instance.INFO(ResX.Ids_Log_graph_GraphWebhookManager_Initialized);
                }
                catch (Exception ex)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphWebhookManager_InitializeFailed(ex));
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes webhook setting in db.
        /// </summary>
        public void DeleteGraphSettings()
        {
            lock (m_settingsAccessLock)
            {
                try
                {
                    GraphSettingsDataAccess.DeleteSettings();
                    // Initialize is not run again, so GetGraphSettings returns null from here on
                    // rather than defaults.
                    m_webhookInformation = null;
                }
                catch (Exception ex)
                {
                    // Unlike the other methods, this failure is logged at INFO level before it is
                    // rethrown.
                    LoggingServices.Instance.INFO(ResX.Ids_Ex_graph_GraphWebhookManager_Error(ex));
                    throw;
                }
            }
        }

        /// <summary>
        /// Get current notification settings.
        /// </summary>
        public GraphSettings GetGraphSettings()
        {
            lock (m_settingsAccessLock)
            {
                try
                {
                    // Hands out the cached instance itself. A caller that changes its properties
                    // alters the shared state without any database write or change event.
                    return m_webhookInformation;
                }
                catch (Exception ex)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphWebhookManager_Error(ex));
                    throw;
                }
            }
        }

        /// <summary>
        /// Adapter for database-shaped input. Host and port must be present before conversion. The
        /// converted object then goes through the same validation, persistence and event path as a
        /// direct call.
        /// </summary>
        public void SetGraphSettings(EfGraphSettings a_generalSettings)
        {
            // adapt to business data object and call core setter
            if (string.IsNullOrWhiteSpace(a_generalSettings.NotificationsListenerHost))
            {
                throw new ArgumentException(ResX.Ids_Ex_graph_GraphSettingsManager_NoListenerHostDefined);
            }

            if (!a_generalSettings.NotificationsListenerPort.HasValue)
            {
                throw new ArgumentException(ResX.Ids_Ex_graph_GraphSettingsManager_NoListenerPortDefined);
            }

            SetGraphSettings(ParseGraphSettings(a_generalSettings));
        }

        /// <summary>
        /// Set webhook information.
        /// </summary>
        /// <param name="a_info"></param>
        public void SetGraphSettings(GraphSettings a_info)
        {
            lock (m_settingsAccessLock)
            {
                try
                {
                    // Validation happens before any database access, so invalid input leaves both
                    // the database and the cache untouched.
                    if (!CheckGraphWebhookInformation(a_info, out string error))
                    {
                        throw new ArgumentException(error);
                    }

                    // An empty id marks a new record. A fresh id is assigned on the caller's
                    // object before it is written.
                    if (a_info.Id.IsEmptyGuid)
                    {
                        // Id is required during insert
                        a_info.Id = ATGuid.NewGuid();
                    }

                    // The database write comes first. If it throws, the cache keeps the previous
                    // settings and no event is raised.
                    GraphSettingsDataAccess.SetSettings(a_info, DateTime.UtcNow);
                    // Stores the caller's object by reference, so later changes to it by the
                    // caller show up in the cache.
                    m_webhookInformation = a_info; // new settings have been created

                    LoggingServices.Instance.INFO(ResX.Ids_Log_graph_GraphWebhookManager_NotificationInformationSet(a_info.Id, a_info.WebhookListenerActivated, a_info.NotificationUrl));

                    // Raised inside the lock. Monitor locks are reentrant, so a handler on this
                    // thread may call GetGraphSettings, while other threads block until every
                    // handler returns.
                    OnGraphSettingsChanged(new GraphSettingsChangedEventArgs(m_webhookInformation));
                }
                catch (Exception ex)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphWebhookManager_Error(ex));
                    throw;
                }
            }
        }

        /// <summary>
        /// Null URL and domain become empty strings. The host is copied unchanged, so when it is
        /// called from Initialize it may be null. A missing port throws instead of producing
        /// settings.
        /// </summary>
        internal static GraphSettings ParseGraphSettings(EfGraphSettings a_dbSettings)
        {
            if (!a_dbSettings.NotificationsListenerPort.HasValue)
            {
                throw new ArgumentException(ResX.Ids_Ex_graph_GraphSettingsManager_NoListenerPortDefined);
            }

            return new GraphSettings()
            {
                Id = new ATGuid(a_dbSettings.Id),
                WebhookListenerActivated = a_dbSettings.NotificationsActivated,
                NotificationUrl = a_dbSettings.NotificationsUrl ?? string.Empty,
                Domain = a_dbSettings.Domain ?? string.Empty,
                WebhookListenerPort = a_dbSettings.NotificationsListenerPort.GetValueOrDefault(-1),
                WebhookListenerHost = a_dbSettings.NotificationsListenerHost
            };
        }

        private GraphSettings GetDefaultGraphSettings()
        {
            GraphSettings info = null;

            info = new GraphSettings()
            {
                Id = ATGuid.NewGuid(),       // set new
                WebhookListenerActivated = false,
                Domain = "",
                WebhookListenerHost = defaultListenerHost,
                WebhookListenerPort = defaultListenerPort,
                NotificationUrl = ""
            };

            try
            {
                ATConfigurationFileReader cfgFile = new ATConfigurationFileReader(CALBEREL.Atlas.Loader.ATLoaderServices.ConfigFilePath); //atlas.xml in atlas.regkey from hklm install folder
                // Any failure to read the config file skips this block, and the plain defaults
                // built above are returned.
                if (cfgFile.ReadDataBool("//configuration/Office365/@useDebugSettings", false))
                {
                    info = new GraphSettings()
                    {
                        Id = ATGuid.NewGuid(), // set new
                        WebhookListenerActivated = cfgFile.ReadDataBool("//configuration/Office365/GeneralSettingsDefault/@webhookListenerActivated", false),
                        Domain = cfgFile.ReadDataString("//configuration/Office365/GeneralSettingsDefault/@domain", ""),
                        WebhookListenerHost = cfgFile.ReadDataString("//configuration/Office365/GeneralSettingsDefault/@webhookListenerHost", defaultListenerHost),
                        WebhookListenerPort = cfgFile.ReadDataInt("//configuration/Office365/GeneralSettingsDefault/@webhookListenerPort", defaultListenerPort),
                        NotificationUrl = cfgFile.ReadDataString("//configuration/Office365/GeneralSettingsDefault/@notificationUrl", "")
                    };
                }
            }
            catch (Exception)
            {
                // not critical
            }

            return info;
        }

        /// <summary>
        /// Collects every failure into a_error rather than stopping at the first one. Settings with
        /// the listener switched off pass without any URL check.
        /// </summary>
        public bool CheckGraphWebhookInformation(GraphSettings a_settings, out string a_error)
        {
            a_error = "";
            bool isValid = true;

            if (a_settings.WebhookListenerActivated)
            {
                bool validUrl = false;
                if (!string.IsNullOrWhiteSpace(a_settings.NotificationUrl) && Uri.TryCreate(a_settings.NotificationUrl, UriKind.Absolute, out Uri uri) && uri.Scheme == Uri.UriSchemeHttps)
                {
                    validUrl = true;
                }

                if (!validUrl)
                {
                    a_error += ResX.Ids_Log_graph_GraphWebhookManager_InvalidNotificationUrl;
                    isValid = false;
                }
            }

            if (!string.IsNullOrWhiteSpace(a_settings.Domain) && a_settings.Domain.Contains("@"))
            {
                // The newline is prepended even when this is the only error, so the message then
                // starts with a line break.
                a_error += Environment.NewLine + ResX.Ids_Ex_graph_GraphAppCredential_DomainInvalid;
                isValid = false;
            }

            return isValid;
        }
    }


}
