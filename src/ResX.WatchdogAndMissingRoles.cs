/*
 * Exposes named resource texts from the "AtlasSrv" table in two forms. The plain members call
 * ATResourceServices.GetString, or ATResourceServices.Format when the text takes values, and
 * return the text. The members ending in Obj build a new ATResourceString from the same table
 * name, key and arguments and return that instead. Entries without values are properties; entries
 * with values are methods that forward their object arguments in the order given. No state is kept
 * here, and every read performs a fresh lookup or allocation. Callers pick the string form for
 * text they need at once and the Obj form where an ATResourceString is expected, as
 * SqlServerServices does when it logs.
 */
using CALBEREL.Atlas.Resource;

namespace CALBEREL.Atlas
{
    internal sealed partial class ResX
    {
        /// <summary>
        /// Builds a fresh ATResourceString on every get, so two reads give two distinct instances.
        /// Only the key string ties it to the resource text: renaming the property changes nothing
        /// at run time, but editing the key changes what is looked up.
        /// </summary>
        public static ATResourceString Ids_Ex_graph_GraphSettingsManager_NoListenerHostDefinedObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphSettingsManager_NoListenerHostDefined");
            }
        }

        /// <summary>
        /// Resolves the text through GetString on each read, with no caching here. The key differs
        /// from the host-missing key above only in its last word, so a copied accessor needs that
        /// word changed.
        /// </summary>
        public static string Ids_Ex_graph_GraphSettingsManager_NoListenerPortDefined
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphSettingsManager_NoListenerPortDefined");
            }
        }

        /// <summary>
        /// Wraps the same table and key as the port property above in an ATResourceString, so both
        /// forms keep referring to one resource entry.
        /// </summary>
        public static ATResourceString Ids_Ex_graph_GraphSettingsManager_NoListenerPortDefinedObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphSettingsManager_NoListenerPortDefined");
            }
        }

        /// <summary>
        /// Forwards its single argument unchanged to ATResourceServices.Format. Because the
        /// parameter is typed object, any value reaches the formatter as passed, including null or
        /// a boxed number.
        /// </summary>
        public static string Ids_ActionType_ResetLine(object arg0)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_ActionType_ResetLine", arg0);
        }

        /// <summary>
        /// Stores arg0 inside the ATResourceString instead of formatting it now. It uses the same
        /// key as Ids_ActionType_ResetLine, so the two forms stay in step.
        /// </summary>
        public static ATResourceString Ids_ActionType_ResetLineObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_ActionType_ResetLine", arg0);
        }

        /// <summary>
        /// Has the same shape as the reset-line pair and differs only in its key. Exactly one
        /// argument is forwarded.
        /// </summary>
        public static string Ids_ActionType_ResetGateway(object arg0)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_ActionType_ResetGateway", arg0);
        }

        public static ATResourceString Ids_ActionType_ResetGatewayObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_ActionType_ResetGateway", arg0);
        }

        /// <summary>
        /// The key starts with a lower-case "branch" while the property name is capitalised.
        /// ATResourceServices receives the key spelling, not the property name.
        /// </summary>
        public static string Ids_BranchCallCenterDescription
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_branchCallCenterDescription");
            }
        }

        /// <summary>
        /// Returns a new object per read that refers to the same lower-case key as the description
        /// property above.
        /// </summary>
        public static ATResourceString Ids_BranchCallCenterDescriptionObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_branchCallCenterDescription");
            }
        }

        /// <summary>
        /// Follows the same lower-case key convention as the branch description entry.
        /// </summary>
        public static string Ids_BranchCallCenterName
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_branchCallCenterName");
            }
        }

        public static ATResourceString Ids_BranchCallCenterNameObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_branchCallCenterName");
            }
        }

        /// <summary>
        /// Has no arguments, so it is a property that calls GetString rather than Format.
        /// </summary>
        public static string Ids_Err_DBConfigModified
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_Err_DBConfigModified");
            }
        }

        public static ATResourceString Ids_Err_DBConfigModifiedObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_Err_DBConfigModified");
            }
        }

        /// <summary>
        /// Each of the three MissingRole variants with an argument takes exactly one value and has
        /// its own key. The argument-free variant further down uses GetString.
        /// </summary>
        public static string Ids_Err_MissingRole_User(object arg0)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_Err_MissingRole_User", arg0);
        }

        public static ATResourceString Ids_Err_MissingRole_UserObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_Err_MissingRole_User", arg0);
        }

        /// <summary>
        /// The key ends in Branch; apart from that key, the call is identical to the User variant.
        /// </summary>
        public static string Ids_Err_MissingRole_Branch(object arg0)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_Err_MissingRole_Branch", arg0);
        }

        public static ATResourceString Ids_Err_MissingRole_BranchObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_Err_MissingRole_Branch", arg0);
        }

        /// <summary>
        /// The key ends in ConfigGroup; the single argument is forwarded exactly as in the other
        /// two variants.
        /// </summary>
        public static string Ids_Err_MissingRole_ConfigGroup(object arg0)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_Err_MissingRole_ConfigGroup", arg0);
        }

        public static ATResourceString Ids_Err_MissingRole_ConfigGroupObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_Err_MissingRole_ConfigGroup", arg0);
        }

        /// <summary>
        /// Unlike the User, Branch and ConfigGroup variants, this entry takes no values, so it is a
        /// property and calls GetString.
        /// </summary>
        public static string Ids_Err_MissingRole
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_Err_MissingRole");
            }
        }

        public static ATResourceString Ids_Err_MissingRoleObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_Err_MissingRole");
            }
        }

        /// <summary>
        /// The key begins with lower-case "descr", matching the Grpc category entry further down.
        /// </summary>
        public static string Ids_DescrLogCategoryTeamDeskConfig
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryTeamDeskConfig");
            }
        }

        public static ATResourceString Ids_DescrLogCategoryTeamDeskConfigObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_descrLogCategoryTeamDeskConfig");
            }
        }

        /// <summary>
        /// Takes one value for the container name text and forwards it to Format.
        /// </summary>
        public static string Ids_ExceptionCallCenterContainerName(object arg0)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionCallCenterContainerName", arg0);
        }

        public static ATResourceString Ids_ExceptionCallCenterContainerNameObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_ExceptionCallCenterContainerName", arg0);
        }

        /// <summary>
        /// Has no arguments, as does the sound-length entry below; both are read through GetString.
        /// </summary>
        public static string Ids_ExceptionCallCenterSoundSize
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionCallCenterSoundSize");
            }
        }

        public static ATResourceString Ids_ExceptionCallCenterSoundSizeObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_ExceptionCallCenterSoundSize");
            }
        }

        public static string Ids_ExceptionCallCenterSoundLength
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionCallCenterSoundLength");
            }
        }

        public static ATResourceString Ids_ExceptionCallCenterSoundLengthObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_ExceptionCallCenterSoundLength");
            }
        }

        /// <summary>
        /// Passes the key exactly as written, "ids_StatupInfoXmppMigration", together with one
        /// argument.
        /// </summary>
        public static string Ids_StatupInfoXmppMigration(object arg0)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_StatupInfoXmppMigration", arg0);
        }

        public static ATResourceString Ids_StatupInfoXmppMigrationObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_StatupInfoXmppMigration", arg0);
        }

        /// <summary>
        /// The key begins with lower-case "right", as does the screen-sharing entry that follows.
        /// </summary>
        public static string Ids_RightFederationAllowChat
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_rightFederationAllowChat");
            }
        }

        public static ATResourceString Ids_RightFederationAllowChatObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_rightFederationAllowChat");
            }
        }

        public static string Ids_RightFederationAllowScreenSharing
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_rightFederationAllowScreenSharing");
            }
        }

        public static ATResourceString Ids_RightFederationAllowScreenSharingObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_rightFederationAllowScreenSharing");
            }
        }

        /// <summary>
        /// Takes three values and forwards them in the order arg0, arg1, arg2. Swapping them at a
        /// call site changes which value fills which slot of the resolved text.
        /// </summary>
        public static string Ids_LogWatchdogSqlConnectionFailed(object arg0, object arg1, object arg2)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogSqlConnectionFailed", arg0, arg1, arg2);
        }

        public static ATResourceString Ids_LogWatchdogSqlConnectionFailedObj(object arg0, object arg1, object arg2)
        {
            return new ATResourceString("AtlasSrv", "ids_logWatchdogSqlConnectionFailed", arg0, arg1, arg2);
        }

        /// <summary>
        /// Shares the three-argument signature of the long form but uses a separate key ending in
        /// Short, so one set of values can produce either text.
        /// </summary>
        public static string Ids_LogWatchdogSqlConnectionFailedShort(object arg0, object arg1, object arg2)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogSqlConnectionFailedShort", arg0, arg1, arg2);
        }

        public static ATResourceString Ids_LogWatchdogSqlConnectionFailedShortObj(object arg0, object arg1, object arg2)
        {
            return new ATResourceString("AtlasSrv", "ids_logWatchdogSqlConnectionFailedShort", arg0, arg1, arg2);
        }

        /// <summary>
        /// Takes a single value and forwards it to Format with the remaining-days key.
        /// </summary>
        public static string Ids_LogWatchdogLicenseRemainingDays(object arg0)
        {
            return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogLicenseRemainingDays", arg0);
        }

        public static ATResourceString Ids_LogWatchdogLicenseRemainingDaysObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_logWatchdogLicenseRemainingDays", arg0);
        }

        /// <summary>
        /// Has no arguments; it is read through GetString like the change-log entries that follow.
        /// </summary>
        public static string Ids_LogWatchdogLicensesExpireSoon
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_logWatchdogLicensesExpireSoon");
            }
        }

        public static ATResourceString Ids_LogWatchdogLicensesExpireSoonObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_logWatchdogLicensesExpireSoon");
            }
        }

        public static string Ids_LogChangeLogExpiringLicense
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_logChangeLogExpiringLicense");
            }
        }

        public static ATResourceString Ids_LogChangeLogExpiringLicenseObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_logChangeLogExpiringLicense");
            }
        }

        public static string Ids_LogChangeLogSatelliteError
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_logChangeLogSatelliteError");
            }
        }

        public static ATResourceString Ids_LogChangeLogSatelliteErrorObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_logChangeLogSatelliteError");
            }
        }

        /// <summary>
        /// The key begins with lower-case "descr", like the TeamDesk configuration category entry
        /// above.
        /// </summary>
        public static string Ids_DescrLogCategoryGrpc
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryGrpc");
            }
        }

        public static ATResourceString Ids_DescrLogCategoryGrpcObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_descrLogCategoryGrpc");
            }
        }

        public static string Ids_LogGraphAppDeleteError
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_logGraphAppDeleteError");
            }
        }

        public static ATResourceString Ids_LogGraphAppDeleteErrorObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_logGraphAppDeleteError");
            }
        }

        /// <summary>
        /// Has no arguments; the property and its Obj twin below share one key.
        /// </summary>
        public static string Ids_LogWatchdogSatelliteErrorDiskSpace
        {
            get
            {
                return ATResourceServices.GetString("AtlasSrv", "ids_logWatchdogSatelliteErrorDiskSpace");
            }
        }

        public static ATResourceString Ids_LogWatchdogSatelliteErrorDiskSpaceObj
        {
            get
            {
                return new ATResourceString("AtlasSrv", "ids_logWatchdogSatelliteErrorDiskSpace");
            }
        }
    }
}
