/*
 * Exposes entries of the "AtlasSrv" resource table as static members of the partial ResX class,
 * each tied to one fixed key literal. String members with no arguments are properties that call
 * ATResourceServices.GetString, and string members with arguments are methods that call
 * ATResourceServices.Format with those arguments in declared order. Members ending in Obj pass the
 * same table name, key and arguments to the ATResourceString constructor and return that object
 * instead of a string. No state is held here, so members can be called in any order and each call
 * repeats its work.
 */
using System.Data;
using System.ServiceModel;
using CALBEREL.Atlas.Resource;

namespace CALBEREL.Atlas {
    internal sealed partial class ResX {
        /// <summary>
        /// Passes arg0 unchanged to the ATResourceString constructor with the "AtlasSrv" table name
        /// and key, so the object gets the same inputs a Format call for this key would receive.
        /// </summary>
        public static ATResourceString Ids_UserContactListRepairExceptionObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_UserContactListRepairException", arg0);
        }

        /// <summary>
        /// Formats at call time by handing arg0 to ATResourceServices.Format as its only argument,
        /// so the returned string is final and no later step supplies values to it.
        /// </summary>
        public static string Ids_UserContactListReload(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_UserContactListReload", arg0);
        }

        /// <summary>
        /// Uses the same key literal as Ids_UserContactListReload; changing the literal in one
        /// member but not the other makes the string and object forms point at different entries.
        /// </summary>
        public static ATResourceString Ids_UserContactListReloadObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_UserContactListReload", arg0);
        }

        /// <summary>
        /// A property rather than a method because the entry takes no arguments; each read calls
        /// GetString again, since nothing in this class stores the result.
        /// </summary>
        public static string Ids_UserContactListReloadException {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_UserContactListReloadException");
            }
        }

        /// <summary>
        /// Every read constructs a new ATResourceString from only the table name and key, so two
        /// reads never share one instance.
        /// </summary>
        public static ATResourceString Ids_UserContactListReloadExceptionObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_UserContactListReloadException");
            }
        }

        /// <summary>
        /// The single argument is forwarded as is, including null, to ATResourceServices.Format;
        /// this member does no checking of its own.
        /// </summary>
        public static string Ids_UserContactListRepairWrongVDirContacts(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_UserContactListRepairWrongVDirContacts", arg0);
        }

        /// <summary>
        /// Gives arg0 the same position as the string form above, so both forms place the value in
        /// the same spot of the text.
        /// </summary>
        public static ATResourceString Ids_UserContactListRepairWrongVDirContactsObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_UserContactListRepairWrongVDirContacts", arg0);
        }

        /// <summary>
        /// One argument forwarded to Format; what arg0 holds is up to the caller, and how it is
        /// rendered is left to ATResourceServices.
        /// </summary>
        public static string Ids_UserResetPassword(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_UserResetPassword", arg0);
        }

        /// <summary>
        /// Shares its key with Ids_UserResetPassword, which keeps the plain and Obj accessors tied
        /// to one entry.
        /// </summary>
        public static ATResourceString Ids_UserResetPasswordObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_UserResetPassword", arg0);
        }

        /// <summary>
        /// The key differs from the Ids_UserResetPassword key only by its "Exception" suffix, so
        /// the two are separate entries with separate text.
        /// </summary>
        public static string Ids_UserResetPasswordException(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_UserResetPasswordException", arg0);
        }

        /// <summary>
        /// Same key and argument as Ids_UserResetPasswordException, returned as an ATResourceString
        /// instead of formatted text.
        /// </summary>
        public static ATResourceString Ids_UserResetPasswordExceptionObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_UserResetPasswordException", arg0);
        }

        /// <summary>
        /// Forwards arg0 to Format under the "AtlasSrv" table and returns the result directly;
        /// nothing is cached between calls.
        /// </summary>
        public static string Ids_UserSendPassword(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_UserSendPassword", arg0);
        }

        public static ATResourceString Ids_UserSendPasswordObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_UserSendPassword", arg0);
        }

        /// <summary>
        /// Pairs with Ids_UserSendPassword the same way the reset members pair: the "Exception"
        /// suffix selects a different entry while the argument count stays at one.
        /// </summary>
        public static string Ids_UserSendPasswordException(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_UserSendPasswordException", arg0);
        }

        public static ATResourceString Ids_UserSendPasswordExceptionObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_UserSendPasswordException", arg0);
        }

        /// <summary>
        /// Read through GetString with no arguments, so no caller values can be inserted into this
        /// text.
        /// </summary>
        public static string Ids_EmptyEmailAddress {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_EmptyEmailAddress");
            }
        }

        /// <summary>
        /// A fresh ATResourceString is built on every read, with no arguments attached.
        /// </summary>
        public static ATResourceString Ids_EmptyEmailAddressObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_EmptyEmailAddress");
            }
        }

        /// <summary>
        /// The key starts with "ids_branch" in lower case although the property reads "Branch"; the
        /// lookup uses the literal, so the property can be renamed freely but the literal must stay
        /// exactly as written.
        /// </summary>
        public static string Ids_BranchWebMeetingName {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_branchWebMeetingName");
            }
        }

        /// <summary>
        /// Carries the same lower-case "ids_branchWebMeetingName" literal as the string form; keep
        /// both identical when editing.
        /// </summary>
        public static ATResourceString Ids_BranchWebMeetingNameObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_branchWebMeetingName");
            }
        }

        /// <summary>
        /// Follows the same lower-case "branch" key spelling as the name entry above, while the
        /// member name keeps its capital letter.
        /// </summary>
        public static string Ids_BranchWebMeetingDescription {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_branchWebMeetingDescription");
            }
        }

        public static ATResourceString Ids_BranchWebMeetingDescriptionObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_branchWebMeetingDescription");
            }
        }

        /// <summary>
        /// Argument-free entry read with GetString; the "Url" prefix appears identically in member
        /// name and key.
        /// </summary>
        public static string Ids_UrlWebMeeting {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_UrlWebMeeting");
            }
        }

        public static ATResourceString Ids_UrlWebMeetingObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_UrlWebMeeting");
            }
        }

        /// <summary>
        /// A separate key from Ids_UrlWebMeeting despite the similar name, so each has its own text
        /// and changing one leaves the other alone.
        /// </summary>
        public static string Ids_InvalidGeneralUrlWebMeeting {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_InvalidGeneralUrlWebMeeting");
            }
        }

        public static ATResourceString Ids_InvalidGeneralUrlWebMeetingObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_InvalidGeneralUrlWebMeeting");
            }
        }

        /// <summary>
        /// Another key whose "branch" part is lower case, unlike the member name; the literal
        /// decides which entry is read.
        /// </summary>
        public static string Ids_BranchFederationExtName {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_branchFederationExtName");
            }
        }

        public static ATResourceString Ids_BranchFederationExtNameObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_branchFederationExtName");
            }
        }

        /// <summary>
        /// Uses the same lower-case "ids_branchFederationExt" stem as the name entry, differing
        /// only in its "Description" ending.
        /// </summary>
        public static string Ids_BranchFederationExtDescription {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_branchFederationExtDescription");
            }
        }

        public static ATResourceString Ids_BranchFederationExtDescriptionObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_branchFederationExtDescription");
            }
        }

        /// <summary>
        /// No arguments, so GetString is used; member name and key agree in case here apart from
        /// the leading "Ids"/"ids".
        /// </summary>
        public static string Ids_UrlUMSettings {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_UrlUMSettings");
            }
        }

        public static ATResourceString Ids_UrlUMSettingsObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_UrlUMSettings");
            }
        }

        /// <summary>
        /// Distinct key from Ids_UrlUMSettings, returned as plain text with no values inserted.
        /// </summary>
        public static string Ids_InvalidGeneralUrlUMSettings {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_InvalidGeneralUrlUMSettings");
            }
        }

        public static ATResourceString Ids_InvalidGeneralUrlUMSettingsObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_InvalidGeneralUrlUMSettings");
            }
        }

        /// <summary>
        /// Two arguments go to Format in declared order, arg0 then arg1; swapping them at a call
        /// site swaps where the values land in the text. The key begins with "ids_log" in lower
        /// case though the member reads "Ids_Log".
        /// </summary>
        public static string Ids_LogWatchdogDbSizeReachedShort(object arg0, object arg1) {
            return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogDbSizeReachedShort", arg0, arg1);
        }

        /// <summary>
        /// Passes arg0 and arg1 to the constructor in the same order as the string form, so both
        /// forms keep the values in matching positions.
        /// </summary>
        public static ATResourceString Ids_LogWatchdogDbSizeReachedShortObj(object arg0, object arg1) {
            return new ATResourceString("AtlasSrv", "ids_logWatchdogDbSizeReachedShort", arg0, arg1);
        }

        /// <summary>
        /// Three arguments forwarded in order; a call supplying only two values will not compile,
        /// since every parameter is required.
        /// </summary>
        public static string Ids_LogWatchdogHardDiscSizeReachedShort(object arg0, object arg1, object arg2) {
            return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogHardDiscSizeReachedShort", arg0, arg1, arg2);
        }

        /// <summary>
        /// Same three arguments and the same lower-case "ids_logWatchdog" key as the string form
        /// above.
        /// </summary>
        public static ATResourceString Ids_LogWatchdogHardDiscSizeReachedShortObj(object arg0, object arg1, object arg2) {
            return new ATResourceString("AtlasSrv", "ids_logWatchdogHardDiscSizeReachedShort", arg0, arg1, arg2);
        }

        /// <summary>
        /// Member names in this group start with "Ids_Ex_graph_" while keys start with
        /// "ids_ex_graph_"; only the leading letter's case differs, and the key literal is what
        /// gets looked up.
        /// </summary>
        public static string Ids_Ex_graph_AppCredential_DisplayNameEmpty {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_AppCredential_DisplayNameEmpty");
            }
        }

        public static ATResourceString Ids_Ex_graph_AppCredential_DisplayNameEmptyObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_AppCredential_DisplayNameEmpty");
            }
        }

        /// <summary>
        /// Argument-free message read with GetString; it is a different key from the display-name
        /// entry above though both share the "AppCredential" stem.
        /// </summary>
        public static string Ids_Ex_graph_AppCredential_IdEmpty {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_AppCredential_IdEmpty");
            }
        }

        public static ATResourceString Ids_Ex_graph_AppCredential_IdEmptyObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_AppCredential_IdEmpty");
            }
        }

        /// <summary>
        /// Starts the "GraphAppCredential" keys, each a separate argument-free entry read through
        /// GetString.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppCredential_AppIdEmpty {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphAppCredential_AppIdEmpty");
            }
        }

        public static ATResourceString Ids_Ex_graph_GraphAppCredential_AppIdEmptyObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppCredential_AppIdEmpty");
            }
        }

        /// <summary>
        /// Returns the entry text only; no caller value is passed in, so no secret or other runtime
        /// value can appear in this message through this member.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppCredential_ClientSecretEmpty {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphAppCredential_ClientSecretEmpty");
            }
        }

        public static ATResourceString Ids_Ex_graph_GraphAppCredential_ClientSecretEmptyObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppCredential_ClientSecretEmpty");
            }
        }

        /// <summary>
        /// Sibling of the "DomainInvalid" entry that follows; the two keys differ only in their
        /// last word.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppCredential_DomainEmpty {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphAppCredential_DomainEmpty");
            }
        }

        public static ATResourceString Ids_Ex_graph_GraphAppCredential_DomainEmptyObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppCredential_DomainEmpty");
            }
        }

        /// <summary>
        /// Separate from the "DomainEmpty" entry, so the two texts can differ while both are read
        /// with GetString.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppCredential_DomainInvalid {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphAppCredential_DomainInvalid");
            }
        }

        public static ATResourceString Ids_Ex_graph_GraphAppCredential_DomainInvalidObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppCredential_DomainInvalid");
            }
        }

        /// <summary>
        /// Argument-free entry; its Obj twin below builds an ATResourceString from the same key.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppCredential_PermissionsScopeEmpty {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphAppCredential_PermissionsScopeEmpty");
            }
        }

        public static ATResourceString Ids_Ex_graph_GraphAppCredential_PermissionsScopeEmptyObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppCredential_PermissionsScopeEmpty");
            }
        }

        /// <summary>
        /// Read with GetString each time the property is accessed.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppCredential_RedirectUrlEmpty {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphAppCredential_RedirectUrlEmpty");
            }
        }

        public static ATResourceString Ids_Ex_graph_GraphAppCredential_RedirectUrlEmptyObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppCredential_RedirectUrlEmpty");
            }
        }

        /// <summary>
        /// Last of the argument-free "GraphAppCredential" entries; the Obj form follows the same
        /// pattern as the others.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppCredential_TenantEmpty {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphAppCredential_TenantEmpty");
            }
        }

        public static ATResourceString Ids_Ex_graph_GraphAppCredential_TenantEmptyObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppCredential_TenantEmpty");
            }
        }

        /// <summary>
        /// One argument, forwarded to Format, supplies the value that is inserted into this entry's
        /// text.
        /// </summary>
        public static string Ids_Ex_graph_GraphModulePermissionRequirements_ModuleTypeNotParsable(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphModulePermissionRequirements_ModuleTypeNotParsable", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphModulePermissionRequirements_ModuleTypeNotParsableObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphModulePermissionRequirements_ModuleTypeNotParsable", arg0);
        }

        /// <summary>
        /// Four arguments passed in declared order, arg0 through arg3; callers must supply them in
        /// the order the entry's text expects, since nothing here reorders them.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_AppCredentialAddFailed(object arg0, object arg1, object arg2, object arg3) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_AppCredentialAddFailed", arg0, arg1, arg2, arg3);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_AppCredentialAddFailedObj(object arg0, object arg1, object arg2, object arg3) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_AppCredentialAddFailed", arg0, arg1, arg2, arg3);
        }

        /// <summary>
        /// One argument forwarded to Format; the string is built at call time.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_AppCredentialDoesNotExist(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_AppCredentialDoesNotExist", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_AppCredentialDoesNotExistObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_AppCredentialDoesNotExist", arg0);
        }

        /// <summary>
        /// Two arguments in order arg0, arg1, unlike the four taken by the add and update entries
        /// beside it.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_AppCredentialRemoveFailed(object arg0, object arg1) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_AppCredentialRemoveFailed", arg0, arg1);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_AppCredentialRemoveFailedObj(object arg0, object arg1) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_AppCredentialRemoveFailed", arg0, arg1);
        }

        /// <summary>
        /// Same four-argument shape as the add-failed entry, but a different key, so each message
        /// has its own text.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_AppCredentialUpdateFailed(object arg0, object arg1, object arg2, object arg3) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_AppCredentialUpdateFailed", arg0, arg1, arg2, arg3);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_AppCredentialUpdateFailedObj(object arg0, object arg1, object arg2, object arg3) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_AppCredentialUpdateFailed", arg0, arg1, arg2, arg3);
        }

        /// <summary>
        /// The "AppIdAlreadyExists" key is distinct from the "IdAlreadyExists" key below, so the
        /// two messages can be told apart though their names overlap.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_AppIdAlreadyExists(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_AppIdAlreadyExists", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_AppIdAlreadyExistsObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_AppIdAlreadyExists", arg0);
        }

        /// <summary>
        /// One argument forwarded to Format under its own key.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_IdAlreadyExists(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_IdAlreadyExists", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_IdAlreadyExistsObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_IdAlreadyExists", arg0);
        }

        /// <summary>
        /// Formats a single value into the entry at call time.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_InitializeFailed(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_InitializeFailed", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_InitializeFailedObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_InitializeFailed", arg0);
        }

        /// <summary>
        /// Argument-free entry, so it is a property read through GetString rather than a method.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_OnlyOneGraphAppCredentialAndDomainSupported {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphAppPool_OnlyOneGraphAppCredentialAndDomainSupported");
            }
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_OnlyOneGraphAppCredentialAndDomainSupportedObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_OnlyOneGraphAppCredentialAndDomainSupported");
            }
        }

        /// <summary>
        /// Takes one argument, while the per-credential entry below takes four; the two keys are
        /// separate.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAllAppCredentialsFailed(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAllAppCredentialsFailed", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAllAppCredentialsFailedObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAllAppCredentialsFailed", arg0);
        }

        /// <summary>
        /// Four arguments in declared order; the Obj form below passes them to the constructor in
        /// the same order.
        /// </summary>
        public static string Ids_Ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAppCredentialFailed(object arg0, object arg1, object arg2, object arg3) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAppCredentialFailed", arg0, arg1, arg2, arg3);
        }

        public static ATResourceString Ids_Ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAppCredentialFailedObj(object arg0, object arg1, object arg2, object arg3) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphAppPool_UpdateAndSavePermissionsOfAppCredentialFailed", arg0, arg1, arg2, arg3);
        }

        /// <summary>
        /// One argument forwarded to Format; the text comes from the "AtlasSrv" table like every
        /// member here.
        /// </summary>
        public static string Ids_Ex_graph_GraphCredentialDataAccess_Error(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphCredentialDataAccess_Error", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphCredentialDataAccess_ErrorObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphCredentialDataAccess_Error", arg0);
        }

        /// <summary>
        /// The key literal is spelled the same way as the member name, so a search for either finds
        /// the other; changing the key's spelling alone would send the lookup to a different entry.
        /// </summary>
        public static string Ids_Ex_graph_GraphCredentialDataAccess_ErrorEntryDoesAlredyExist(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphCredentialDataAccess_ErrorEntryDoesAlredyExist", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphCredentialDataAccess_ErrorEntryDoesAlredyExistObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphCredentialDataAccess_ErrorEntryDoesAlredyExist", arg0);
        }

        /// <summary>
        /// Mirrors the credential data-access entry above but uses its own
        /// "GraphNotificationDataAccess" key.
        /// </summary>
        public static string Ids_Ex_graph_GraphNotificationDataAccess_Error(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphNotificationDataAccess_Error", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphNotificationDataAccess_ErrorObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphNotificationDataAccess_Error", arg0);
        }

        /// <summary>
        /// Its key carries the same spelling as the credential counterpart; member name and literal
        /// must change together to keep pointing at the same entry.
        /// </summary>
        public static string Ids_Ex_graph_GraphNotificationDataAccess_ErrorEntryDoesAlredyExist(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphNotificationDataAccess_ErrorEntryDoesAlredyExist", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphNotificationDataAccess_ErrorEntryDoesAlredyExistObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphNotificationDataAccess_ErrorEntryDoesAlredyExist", arg0);
        }

        /// <summary>
        /// One argument formatted into the text at call time.
        /// </summary>
        public static string Ids_Ex_graph_GraphWebhookManager_Error(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphWebhookManager_Error", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphWebhookManager_ErrorObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphWebhookManager_Error", arg0);
        }

        /// <summary>
        /// Separate key from the general error above, taking one argument as well.
        /// </summary>
        public static string Ids_Ex_graph_GraphWebhookManager_InitializeFailed(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ex_graph_GraphWebhookManager_InitializeFailed", arg0);
        }

        public static ATResourceString Ids_Ex_graph_GraphWebhookManager_InitializeFailedObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_ex_graph_GraphWebhookManager_InitializeFailed", arg0);
        }

        /// <summary>
        /// Three arguments forwarded in order; this and the following "Ids_Log_graph_" members use
        /// keys starting with lower-case "ids_log_graph_".
        /// </summary>
        public static string Ids_Log_graph_GraphAppPool_AppCredentialAdded(object arg0, object arg1, object arg2) {
            return ATResourceServices.Format("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialAdded", arg0, arg1, arg2);
        }

        public static ATResourceString Ids_Log_graph_GraphAppPool_AppCredentialAddedObj(object arg0, object arg1, object arg2) {
            return new ATResourceString("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialAdded", arg0, arg1, arg2);
        }

        /// <summary>
        /// One argument, while the throttled variant below takes four; they are different keys with
        /// different argument counts.
        /// </summary>
        public static string Ids_Log_graph_GraphAppPool_AppCredentialReleased(object arg0) {
            return ATResourceServices.Format("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialReleased", arg0);
        }

        public static ATResourceString Ids_Log_graph_GraphAppPool_AppCredentialReleasedObj(object arg0) {
            return new ATResourceString("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialReleased", arg0);
        }

        /// <summary>
        /// Four arguments in declared order, arg0 through arg3, all passed straight to Format.
        /// </summary>
        public static string Ids_Log_graph_GraphAppPool_AppCredentialReleasedThrottled(object arg0, object arg1, object arg2, object arg3) {
            return ATResourceServices.Format("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialReleasedThrottled", arg0, arg1, arg2, arg3);
        }

        public static ATResourceString Ids_Log_graph_GraphAppPool_AppCredentialReleasedThrottledObj(object arg0, object arg1, object arg2, object arg3) {
            return new ATResourceString("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialReleasedThrottled", arg0, arg1, arg2, arg3);
        }

        /// <summary>
        /// Three arguments, matching the count of the added and requested entries.
        /// </summary>
        public static string Ids_Log_graph_GraphAppPool_AppCredentialRemoved(object arg0, object arg1, object arg2) {
            return ATResourceServices.Format("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialRemoved", arg0, arg1, arg2);
        }

        public static ATResourceString Ids_Log_graph_GraphAppPool_AppCredentialRemovedObj(object arg0, object arg1, object arg2) {
            return new ATResourceString("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialRemoved", arg0, arg1, arg2);
        }

        /// <summary>
        /// Three arguments formatted in declared order.
        /// </summary>
        public static string Ids_Log_graph_GraphAppPool_AppCredentialRequested(object arg0, object arg1, object arg2) {
            return ATResourceServices.Format("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialRequested", arg0, arg1, arg2);
        }

        public static ATResourceString Ids_Log_graph_GraphAppPool_AppCredentialRequestedObj(object arg0, object arg1, object arg2) {
            return new ATResourceString("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialRequested", arg0, arg1, arg2);
        }

        /// <summary>
        /// Same three-argument shape as the add and remove log entries.
        /// </summary>
        public static string Ids_Log_graph_GraphAppPool_AppCredentialUpdated(object arg0, object arg1, object arg2) {
            return ATResourceServices.Format("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialUpdated", arg0, arg1, arg2);
        }

        public static ATResourceString Ids_Log_graph_GraphAppPool_AppCredentialUpdatedObj(object arg0, object arg1, object arg2) {
            return new ATResourceString("AtlasSrv", "ids_log_graph_GraphAppPool_AppCredentialUpdated", arg0, arg1, arg2);
        }

        /// <summary>
        /// No arguments, so the entry is a property read through GetString.
        /// </summary>
        public static string Ids_Log_graph_GraphAppPool_Initialized {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_log_graph_GraphAppPool_Initialized");
            }
        }

        public static ATResourceString Ids_Log_graph_GraphAppPool_InitializedObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_log_graph_GraphAppPool_Initialized");
            }
        }

        /// <summary>
        /// Argument-free log entry under its own "GraphWebhookManager" key.
        /// </summary>
        public static string Ids_Log_graph_GraphWebhookManager_Initialized {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_log_graph_GraphWebhookManager_Initialized");
            }
        }

        public static ATResourceString Ids_Log_graph_GraphWebhookManager_InitializedObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_log_graph_GraphWebhookManager_Initialized");
            }
        }

        /// <summary>
        /// No values passed, so the text returned is fixed for the current resource lookup.
        /// </summary>
        public static string Ids_Log_graph_GraphWebhookManager_InvalidNotificationUrl {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_log_graph_GraphWebhookManager_InvalidNotificationUrl");
            }
        }

        public static ATResourceString Ids_Log_graph_GraphWebhookManager_InvalidNotificationUrlObj {
            get {
                return new ATResourceString("AtlasSrv", "ids_log_graph_GraphWebhookManager_InvalidNotificationUrl");
            }
        }

        /// <summary>
        /// Three arguments forwarded to Format in declared order.
        /// </summary>
        public static string Ids_Log_graph_GraphWebhookManager_NotificationInformationSet(object arg0, object arg1, object arg2) {
            return ATResourceServices.Format("AtlasSrv", "ids_log_graph_GraphWebhookManager_NotificationInformationSet", arg0, arg1, arg2);
        }

        public static ATResourceString Ids_Log_graph_GraphWebhookManager_NotificationInformationSetObj(object arg0, object arg1, object arg2) {
            return new ATResourceString("AtlasSrv", "ids_log_graph_GraphWebhookManager_NotificationInformationSet", arg0, arg1, arg2);
        }

        /// <summary>
        /// Argument-free entry read through GetString and returned as a plain string.
        /// </summary>
        public static string Ids_Ex_graph_GraphSettingsManager_NoListenerHostDefined {
            get {
                return ATResourceServices.GetString("AtlasSrv", "ids_ex_graph_GraphSettingsManager_NoListenerHostDefined");
            }
        }
    }
}
