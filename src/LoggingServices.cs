/*
 * Wraps one shared logger, plus a separate gRPC logger, to write health-manager cleanup traces,
 * warnings and errors, and writes admin actions to the visualization change log. Both loggers are
 * created on first use under a lock and then reused. The cleanup trace methods hand text-building
 * lambdas to LogDebugHigh, so most message text is built only when the DebugHigh level is on.
 * WriteToChangeLog resolves the action name, the acting user's display name and whether that user
 * counts as an administrator, and passes them to ATVisualActionLogging. In a client process it
 * writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CALBEREL.Atlas.User;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.Visualization;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.ExternalProcess;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.Security;

namespace CALBEREL.Atlas
{
    public static class LoggingServices
    {
        #region Enums

        /// <summary>
        /// Each member's name, not its number, becomes the action id in WriteToChangeLog, so
        /// renaming a member changes the id written to the change log.
        /// </summary>
        public enum ChangeLogActions
        {
            ChangeSafeMode,
            UnscheduledMinValueAchived,
            SqlServerVirtualLogFiles,
            SqlServerConnection,
            ExpiringLicense,
            SatelliteError
        }

        #endregion

        #region Constants

        /// <summary>
        /// Source name shared by the cleanup log entries, so they can be filtered together.
        /// </summary>
        public const string SourceCleanUp = "ATHealthManager.CleanUp";
        /// <summary>
        /// Display name used when no real user can be resolved; IsRoleSuperAdmin also treats this
        /// exact value as an administrator.
        /// </summary>
        private const string SystemInfo   = "System";

        #endregion

        #region Static Attributes

        /// <summary>
        /// Module and category are assigned once in the static constructor; the module is used by
        /// both the main logger and any logger made by CreateLoggerIfNecessary.
        /// </summary>
        private static readonly string LogModule;
        private static readonly string LogCategory;

        /// <summary>
        /// Lock object for creating the main logger; the gRPC logger uses s_lock instead.
        /// </summary>
        private static readonly object Sync = 1;
        private static IATLoggingEx _log = null;

        private static readonly object s_lock = new object();

        #endregion

        #region Constructor

        /// <summary>
        /// Runs before the first access to any static member, so Instance and Grpc always see the
        /// module and category set.
        /// </summary>
        static LoggingServices()
        {
            LogModule   = "Atlas";
            LogCategory = "Atlas.LogCategory.Watchdog";
        }

        #endregion

        #region Atlas Logging

        /// <summary>
        /// Gets the logging.
        /// </summary>
        /// <value>The logging.</value>
        public static IATLoggingEx Instance
        {
            get
            {
                // Fast path with no lock once the logger exists; the second null test inside the
                // lock keeps two racing threads from both creating one.
                if (_log == null)
                {
                    lock (Sync)
                    {
                        if (_log == null)
                        {
                            _log = new ATLoggingEx(LogModule, LogCategory);
                        }
                    }
                }

                return _log;
            }
        }

        #endregion

        #region Logging CheckHealth

        public static void LogErrorCleanUp(string clientName, Exception exception)
        {
            // Logged with the Warning event type through LOG_ERROR; the exception is formatted
            // into the text rather than passed as an object.
            Instance.LOG_ERROR(ATLogEventType.Warning
                             , SourceCleanUp
                             , string.Format("Invoke CleanUp on Client '{0}' Exception: {1}", clientName, exception));
        }

        public static void LogErrorCheckResult(ATHealthTrigger trigger, string message)
        {
            Instance.LOG_ERROR(ATLogEventType.Warning
                             , SourceCleanUp
                             , string.Format("Failed to check for unscheduled cleanUp: '{0}'", trigger)
                             + Environment.NewLine
                             + message);
        }

        public static void LogError(ATHealthTrigger trigger, Exception exception)
        {
            Instance.LOG_ERROR(ATLogEventType.Warning
                             , SourceCleanUp
                             , string.Format("Trigger: '{0}'", trigger)
                             + Environment.NewLine + exception);
        }

        public static void LogClientsToCleanUpResult(Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>> clientsToResult)
        {
            // The dictionary is walked only inside the lambda, so nothing is formatted unless
            // DebugHigh is enabled.
            LogDebugHigh(() => SourceCleanUp, () =>
             {
                 var  msg = new StringBuilder();

                 foreach (var client in clientsToResult.Keys)
                 {
                     msg.AppendFormat("Client: '{0}'", client);
                     msg.AppendLine();

                     foreach (var result in clientsToResult[client])
                     {
                         // Writes one line per resource, for example "-> 'Kind'-'Name' = Result",
                         // and each client block ends with a dashed separator line.
                         msg.AppendFormat("-> '{0}'-'{1}' = {2}", result.Key.ResourceKind, result.Key.Name,result.Value);
                         msg.AppendLine();
                     }
                     msg.AppendLine("-------------");
                 }

                 return msg.ToString();
             });
        }

        public static void LogCleanUpError(Exception exception,
                                           ATHealthTrigger trigger,
                                           List<Tuple<ATHealthResourceKind, string>> resourcesResponsibleForCleanUp,
                                           Dictionary<string, List<ATHealthResource>> clientResourcesThatCouldNotBeReleased)
        {
            // The exception text comes first, then the trigger and resource report built by
            // GetErrorText.
            Instance.ERROR(exception + Environment.NewLine + GetErrorText(trigger, resourcesResponsibleForCleanUp, clientResourcesThatCouldNotBeReleased));
        }

        /// <summary>
        /// Builds the report shared by LogCleanUpError and LogCleanUpStart. The trigger line is
        /// always written. Each list section is written only when its argument is not null; an
        /// empty list still writes its heading.
        /// </summary>
        private static string GetErrorText(ATHealthTrigger trigger,
                                           List<Tuple<ATHealthResourceKind, string>> resourcesResponsibleForCleanUp,
                                           Dictionary<string, List<ATHealthResource>> clientResourcesThatCouldNotBeReleased)
        {
            StringBuilder msg = new StringBuilder();

            msg.AppendFormat("Trigger: '{0}'", trigger);
            msg.AppendLine();

            if (resourcesResponsibleForCleanUp != null)
            {
                msg.AppendLine("Resources responsible for cleanUp:");

                resourcesResponsibleForCleanUp.ForEach(r =>
                        {
                            msg.AppendFormat("-> Kind: '{0}' - Name: '{1}'", r.Item1, r.Item2);
                            msg.AppendLine();
                        });
            }

            if (clientResourcesThatCouldNotBeReleased != null)
            {
                msg.AppendLine("Resources that could not be released previously:");
                // Groups the resources that could not be released by client name, with one "Kind -
                // Name" line per resource under its client.
                clientResourcesThatCouldNotBeReleased.ForEach(clientToNoReleased =>
                {
                    msg.AppendFormat("Client: '{0}'", clientToNoReleased.Key);
                    msg.AppendLine();
                    foreach (ATHealthResource noReleasedResource in clientToNoReleased.Value)
                    {
                        msg.AppendFormat("Kind: '{0}' - Name: '{1}'", noReleasedResource.ResourceKind, noReleasedResource.Name);
                        msg.AppendLine();
                    }
                });
            }

            return msg.ToString();
        }

        public static void LogCleanUpStart(ATHealthTrigger              trigger,
                                           List<Tuple<ATHealthResourceKind, string>> resourcesResponsibleForCleanUp,
                                           Dictionary<string, List<ATHealthResource>> clientResourcesThatCouldNotBeReleased)
        {
            // Reuses the error report text as the debug trace written when a cleanup starts.
            LogDebugHigh(() => "ATHealthManager.CleanUp Start", () => GetErrorText(trigger,
                                                                                   resourcesResponsibleForCleanUp,
                                                                                   clientResourcesThatCouldNotBeReleased));
        }

        public static void LogCleanUpCancelled()
        {
            Instance.LOG_INFO(ATLogEventType.Info, SourceCleanUp, "Cleanup cancelled. Manager was notified to shut down.");
        }

        public static void LogCleanUpStartOneClient(string module, List<ATHealthResource> resourcesToClean)
        {
            // Unlike the other trace methods, this text is assembled before the level check, and
            // only the final ToString runs inside LogDebugHigh.
            StringBuilder msg = new StringBuilder();

            msg.AppendFormat("Notify Module '{0}' to start cleanup the following resources:", module);
            msg.AppendLine();

            resourcesToClean.ForEach(r =>
                    {
                        msg.AppendFormat("-> Kind: '{0}' Name: '{1}'", r.ResourceKind, r.Name);
                        msg.AppendLine();
                    });

            LogDebugHigh(() => "ATHealthManager.CleanUpStart one module", () => msg.ToString());
        }

        public static void LogCleanUpFinishedOneClient(string module)
        {
            LogDebugHigh(() => "ATHealthManager.CleanUpOne module finished",
                         () => string.Format("Module '{0}' finished cleanup", module));
        }

        public static void LogNoClientCanCleanUp()
        {
            LogDebugHigh(() => SourceCleanUp, () => "No client is able to cleanup - Exit");
        }

        /// <summary>
        /// Takes delegates so the caller's formatting work is skipped when DebugHigh is off; both
        /// delegates run only after the level check passes.
        /// </summary>
        public static void LogDebugHigh(Func<string> source, Func<string> msg)
        {
            if (Instance.IsLogEnabled(ATLogLevel.DebugHigh))
            {
                Instance.LOG_DEBUGHIGH(source(), msg());
            }
        }

        public static void LogRegisterClient(IATHealthClient client)
        {
            LogDebugHigh(() => SourceCleanUp,
                         () => string.Format("Register Client: '{0}' - CleanUpPossible: '{1}'", client.Name, client.IsCleanUpPossible));
        }

        public static void LogUnregisterClient(IATHealthClient client)
        {
            LogDebugHigh(() => SourceCleanUp, () => string.Format("Unregister Client: '{0}'", client.Name));
        }

        #endregion

        #region Logging Admin Action

        /// <summary>
        /// Writes specific action information to the change log.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="description"></param>
        public static void WriteToChangeLog(ChangeLogActions action, string description)
        {
            // This should never the case, but be sure;
            if (ATProcessInfo.IsClientProcess)
            {
                return; //  Client ist not allowed to write in log!
            }

            string  actionId  = GetActionId(action);
            string  adminInfo = GetAdminInfo();
            bool    isAdmin   = IsRoleSuperAdmin(adminInfo);

            ATVisualActionLogging.Log(actionId, adminInfo, description, "XPhone Connect Server", string.Empty, isAdmin);
        }

        /// <summary>
        /// Gets the new AtlasVisualizationLogging ActionId
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        private static string GetActionId(ChangeLogActions action)
        {
            // Returns the member name, for example "ExpiringLicense" for
            // ChangeLogActions.ExpiringLicense.
            return Enum.GetName(action.GetType(), action);
        }

        /// <summary>
        /// Try to get the display name of the user, if not possible returns "System"
        /// </summary>
        /// <returns></returns>
        public static string GetAdminInfo()
        {
            ATClientIdentity identity = ATAuthenticationServices.ClientIdentity; 

            // Falls back to "System" when there is no identity, when the identity is the built-in
            // system or anonymous user, or when it has no full name.
            if (   (identity == null)
                || (identity.UserGuid == ATServices.UserXSSystemGuid)
                || (identity.UserGuid == ATServices.UserXSAnonymGuid)
                || (string.IsNullOrEmpty(identity.Fullname)))
            {
                return SystemInfo;
            }

            return identity.Fullname;
        }

        /// <summary>
        /// returns if the current user has the admin role.
        /// </summary>
        /// <param name="adminInfo">aka "System" or "Administrator". This info is ns-info in the Visualization_ActionLogging table.</param>
        /// <returns></returns>
        public static bool IsRoleSuperAdmin(string adminInfo)
        {
            // Matching "System" short-circuits to true without looking up roles.
            if (SystemInfo == adminInfo)
            {
                return true;
            }

            IATUserManager mgr = GetUserManager();

            // If the user manager cannot be loaded, the user is not treated as an administrator.
            if (mgr == null)
            {
                return false;
            }

            ATUserRoles userRoles = mgr.AdminGetRoles(ATAuthenticationServices.ClientIdentity.UserGuid);

            // Administrator is tested as a flag, so a user who holds other roles as well still
            // passes.
            return ((userRoles & ATUserRoles.Administrator) == ATUserRoles.Administrator);
        }

        private static IATUserManager GetUserManager()
        {
            try
            {
                // Any exception from the loader is swallowed here, so callers see null instead.
                Object obj = ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameUserManager);

                return obj as IATUserManager;
            }
            catch { }

            return null;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Lazily creates the logger stored in the static field passed by ref, with the same check,
        /// lock and check again pattern as Instance. A field that is already set is returned
        /// without taking the lock.
        /// </summary>
        private static IATLoggingEx CreateLoggerIfNecessary(ref IATLoggingEx a_logger, string a_logCategory)
        {
            if (a_logger != null)
            {
                return a_logger; 
            }

            lock (s_lock)
            {
                if (a_logger == null)
                {
                    a_logger = new ATLoggingEx(LogModule, a_logCategory);
                }

                return a_logger; 
            }
        }

        #endregion

        #region GrpcLogger

        private static IATLoggingEx s_grpcLogger;

        /// <summary>
        /// Gets the Grpc API logger
        /// </summary>
        public static IATLoggingEx Grpc
        {
            get
            {
                // Creates the gRPC logger under its own category on first access and reuses it
                // afterwards.
                return CreateLoggerIfNecessary(ref s_grpcLogger, "Atlas.LogCategory.Grpc");
            }
        }

        #endregion
    }
}
