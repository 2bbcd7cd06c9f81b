/*
 * Exposes named accessors for text entries in the "AtlasSrv" resource set, each tied to a fixed
 * key string. Most entries come in pairs. The string member calls ATResourceServices.GetString
 * when it takes no arguments, or ATResourceServices.Format when it does, and returns text at the
 * moment it is read. The Obj member passes the same set name, key and arguments to a new
 * ATResourceString instead. Nothing is cached, so every property read or method call repeats the
 * lookup or allocates a new object.
 */
namespace CALBEREL.Atlas {
    using CALBEREL.Atlas.Resource;

    internal sealed partial class ResX {

        /// <summary>
        /// This is an expression-bodied property, so each read constructs a new ATResourceString.
        /// The key starts with a lower-case "descr" while the member uses "Descr". Only the key
        /// string reaches the constructor, so renaming the member leaves the requested entry
        /// unchanged.
        /// </summary>
        public static ATResourceString Ids_DescrLogCategoryRegistryObj => 
                new ATResourceString("AtlasSrv", "ids_descrLogCategoryRegistry");

        /// <summary>
        /// The text is produced at call time: the set name, key and param0 go to
        /// ATResourceServices.Format, and its result is returned as is. Callers that keep the
        /// string keep the text as it was resolved on that call.
        /// </summary>
        public static string Ids_ErrorByRegistryUpdate(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_errorByRegistryUpdate", param0);
        }

        /// <summary>
        /// Passes the same set name, key and param0 as Ids_ErrorByRegistryUpdate, but to the
        /// ATResourceString constructor, so the caller gets an object instead of text. Edit the two
        /// keys together, or the paired members will request different entries.
        /// </summary>
        public static ATResourceString Ids_ErrorByRegistryUpdateObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_errorByRegistryUpdate", param0);
        }

        /// <summary>
        /// The two arguments are forwarded in declared order. Whatever the caller passes as param0
        /// is the first value after the key, and param1 the second.
        /// </summary>
        public static string Ids_TemplateNameOfDuplicate(object param0, object param1) {
            return ATResourceServices.Format("AtlasSrv", "ids_TemplateNameOfDuplicate", param0, param1);
        }

        /// <summary>
        /// Builds an ATResourceString from the same key and argument order as
        /// Ids_TemplateNameOfDuplicate. Swapping param0 and param1 here but not there would make
        /// the two forms disagree.
        /// </summary>
        public static ATResourceString Ids_TemplateNameOfDuplicateObj(object param0, object param1) {
            return new ATResourceString("AtlasSrv", "ids_TemplateNameOfDuplicate", param0, param1);
        }

        /// <summary>
        /// A single-argument entry that is formatted immediately. The caller's param0 is the only
        /// value passed after the key.
        /// </summary>
        public static string Ids_TemplateNotExists(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_TemplateNotExists", param0);
        }

        public static ATResourceString Ids_TemplateNotExistsObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_TemplateNotExists", param0);
        }

        /// <summary>
        /// Entries without arguments are properties that call GetString rather than Format. Because
        /// the body runs on every read, copying the result into a field would keep only the text
        /// from that one read.
        /// </summary>
        public static string Ids_TemplateWorkstationDefaultDescription => ATResourceServices.GetString("AtlasSrv", "ids_TemplateWorkstationDefaultDescription");

        /// <summary>
        /// Each read allocates a new ATResourceString for this key. Compare instances by content
        /// rather than by reference if that matters to the caller.
        /// </summary>
        public static ATResourceString Ids_TemplateWorkstationDefaultDescriptionObj => 
                new ATResourceString("AtlasSrv", "ids_TemplateWorkstationDefaultDescription");

        public static string Ids_TemplateWorkstationDefaultName => ATResourceServices.GetString("AtlasSrv", "ids_TemplateWorkstationDefaultName");

        public static ATResourceString Ids_TemplateWorkstationDefaultNameObj => 
                new ATResourceString("AtlasSrv", "ids_TemplateWorkstationDefaultName");

        /// <summary>
        /// The key keeps the spelling "Coul" exactly as written. The key is the only lookup input,
        /// so changing its spelling here would request a different entry than before.
        /// </summary>
        public static string Ids_TemplateWorkstationErrorCoulNotCreateDefault(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_TemplateWorkstationErrorCoulNotCreateDefault", param0);
        }

        public static ATResourceString Ids_TemplateWorkstationErrorCoulNotCreateDefaultObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_TemplateWorkstationErrorCoulNotCreateDefault", param0);
        }

        /// <summary>
        /// Three arguments are forwarded positionally, param0 through param2, after the set name
        /// and key.
        /// </summary>
        public static string Ids_LicenseErrorObjectID(object param0, object param1, object param2) {
            return ATResourceServices.Format("AtlasSrv", "ids_LicenseErrorObjectID", param0, param1, param2);
        }

        /// <summary>
        /// Passes the same three arguments, in the same order, to the ATResourceString constructor
        /// as the formatting method above uses.
        /// </summary>
        public static ATResourceString Ids_LicenseErrorObjectIDObj(object param0, object param1, object param2) {
            return new ATResourceString("AtlasSrv", "ids_LicenseErrorObjectID", param0, param1, param2);
        }

        /// <summary>
        /// An argument-free entry read with GetString. Its paired Obj property below uses the same
        /// key.
        /// </summary>
        public static string Ids_CannotReadDBSchemaVersion => ATResourceServices.GetString("AtlasSrv", "ids_CannotReadDBSchemaVersion");

        public static ATResourceString Ids_CannotReadDBSchemaVersionObj => new ATResourceString("AtlasSrv", "ids_CannotReadDBSchemaVersion");

        /// <summary>
        /// The key begins "ids_nameGenerel…" with a lower-case n, while the member uses "Name". The
        /// spelling "Generel" is part of the key and is passed through unchanged.
        /// </summary>
        public static string Ids_NameGenerelSettingsContainer => ATResourceServices.GetString("AtlasSrv", "ids_nameGenerelSettingsContainer");

        public static ATResourceString Ids_NameGenerelSettingsContainerObj => 
                new ATResourceString("AtlasSrv", "ids_nameGenerelSettingsContainer");

        /// <summary>
        /// The key contains "Licenense" as written. This variant takes two arguments and goes
        /// through Format.
        /// </summary>
        public static string Ids_DemoLicenenseInvalidSince(object param0, object param1) {
            return ATResourceServices.Format("AtlasSrv", "ids_DemoLicenenseInvalidSince", param0, param1);
        }

        public static ATResourceString Ids_DemoLicenenseInvalidSinceObj(object param0, object param1) {
            return new ATResourceString("AtlasSrv", "ids_DemoLicenenseInvalidSince", param0, param1);
        }

        /// <summary>
        /// Shares the "Licenense" spelling with the entry above but takes no arguments, so it is
        /// read with GetString rather than Format.
        /// </summary>
        public static string Ids_DemoLicenenseValidUntil => ATResourceServices.GetString("AtlasSrv", "ids_DemoLicenenseValidUntil");

        public static ATResourceString Ids_DemoLicenenseValidUntilObj => new ATResourceString("AtlasSrv", "ids_DemoLicenenseValidUntil");

        public static string Ids_NoDotNetHotFixInstalled => ATResourceServices.GetString("AtlasSrv", "ids_NoDotNetHotFixInstalled");

        public static ATResourceString Ids_NoDotNetHotFixInstalledObj => new ATResourceString("AtlasSrv", "ids_NoDotNetHotFixInstalled");

        /// <summary>
        /// The SrvSrv entries here have no arguments and are read with GetString.
        /// Ids_SrvSrv_Error_Communication further down is the one that goes through Format.
        /// </summary>
        public static string Ids_SrvSrv_Exception_WrongSecurityDate => ATResourceServices.GetString("AtlasSrv", "ids_SrvSrv_Exception_WrongSecurityDate");

        public static ATResourceString Ids_SrvSrv_Exception_WrongSecurityDateObj => 
                new ATResourceString("AtlasSrv", "ids_SrvSrv_Exception_WrongSecurityDate");

        /// <summary>
        /// Another argument-free SrvSrv entry. Each read calls GetString again rather than reusing
        /// an earlier result.
        /// </summary>
        public static string Ids_SrvSrv_Exception_WrongSecurityHash => ATResourceServices.GetString("AtlasSrv", "ids_SrvSrv_Exception_WrongSecurityHash");

        public static ATResourceString Ids_SrvSrv_Exception_WrongSecurityHashObj => 
                new ATResourceString("AtlasSrv", "ids_SrvSrv_Exception_WrongSecurityHash");

        /// <summary>
        /// Uses GetString with its own key. The paired Obj property below builds an
        /// ATResourceString from that same key.
        /// </summary>
        public static string Ids_SrvSrv_Exception_NoHeader => ATResourceServices.GetString("AtlasSrv", "ids_SrvSrv_Exception_NoHeader");

        public static ATResourceString Ids_SrvSrv_Exception_NoHeaderObj => new ATResourceString("AtlasSrv", "ids_SrvSrv_Exception_NoHeader");

        /// <summary>
        /// Same shape as the other argument-free SrvSrv entries: one GetString call per read, with
        /// its paired Obj property below.
        /// </summary>
        public static string Ids_SrvSrv_Exception_VerifyHashCode => ATResourceServices.GetString("AtlasSrv", "ids_SrvSrv_Exception_VerifyHashCode");

        public static ATResourceString Ids_SrvSrv_Exception_VerifyHashCodeObj => 
                new ATResourceString("AtlasSrv", "ids_SrvSrv_Exception_VerifyHashCode");

        /// <summary>
        /// Unlike the neighbouring SrvSrv entries, this one takes param0 and formats it in at call
        /// time.
        /// </summary>
        public static string Ids_SrvSrv_Error_Communication(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_SrvSrv_Error_Communication", param0);
        }

        /// <summary>
        /// Carries param0 into the ATResourceString together with the key, matching the formatting
        /// method above.
        /// </summary>
        public static ATResourceString Ids_SrvSrv_Error_CommunicationObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_SrvSrv_Error_Communication", param0);
        }

        /// <summary>
        /// Argument-free and read with GetString on every access. The Obj form below reuses the
        /// key.
        /// </summary>
        public static string Ids_SrvSrv_Exception_NoOwnSecurityKey => ATResourceServices.GetString("AtlasSrv", "ids_SrvSrv_Exception_NoOwnSecurityKey");

        public static ATResourceString Ids_SrvSrv_Exception_NoOwnSecurityKeyObj => 
                new ATResourceString("AtlasSrv", "ids_SrvSrv_Exception_NoOwnSecurityKey");

        /// <summary>
        /// Formats one argument into the license-file entry and returns the resulting string.
        /// </summary>
        public static string Ids_LicenseFileDataMissing(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_LicenseFileDataMissing", param0);
        }

        public static ATResourceString Ids_LicenseFileDataMissingObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_LicenseFileDataMissing", param0);
        }

        /// <summary>
        /// Takes one argument, while the related Exception variant below takes two. Each key is
        /// distinct, so choosing the wrong member requests a different entry.
        /// </summary>
        public static string Ids_LicenseFileInvalid(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_LicenseFileInvalid", param0);
        }

        public static ATResourceString Ids_LicenseFileInvalidObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_LicenseFileInvalid", param0);
        }

        /// <summary>
        /// Two arguments forwarded in order, param0 then param1.
        /// </summary>
        public static string Ids_LicenseFileInvalidException(object param0, object param1) {
            return ATResourceServices.Format("AtlasSrv", "ids_LicenseFileInvalidException", param0, param1);
        }

        public static ATResourceString Ids_LicenseFileInvalidExceptionObj(object param0, object param1) {
            return new ATResourceString("AtlasSrv", "ids_LicenseFileInvalidException", param0, param1);
        }

        /// <summary>
        /// The key begins "ids_errorSetLanguage" with a lower-case e, unlike the member name. Two
        /// arguments are passed through Format.
        /// </summary>
        public static string Ids_ErrorSetLanguage(object param0, object param1) {
            return ATResourceServices.Format("AtlasSrv", "ids_errorSetLanguage", param0, param1);
        }

        public static ATResourceString Ids_ErrorSetLanguageObj(object param0, object param1) {
            return new ATResourceString("AtlasSrv", "ids_errorSetLanguage", param0, param1);
        }

        /// <summary>
        /// The key begins "ids_notSupportedLanguage" in lower case. It is a single-argument entry.
        /// </summary>
        public static string Ids_NotSupportedLanguage(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_notSupportedLanguage", param0);
        }

        public static ATResourceString Ids_NotSupportedLanguageObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_notSupportedLanguage", param0);
        }

        /// <summary>
        /// Three positional arguments are forwarded to Format for this object-store entry.
        /// </summary>
        public static string Ids_ExceptionObjectStore(object param0, object param1, object param2) {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionObjectStore", param0, param1, param2);
        }

        public static ATResourceString Ids_ExceptionObjectStoreObj(object param0, object param1, object param2) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionObjectStore", param0, param1, param2);
        }

        /// <summary>
        /// Three arguments follow the key in declared order. The renew and reset entries further
        /// down also take three.
        /// </summary>
        public static string Ids_ExceptionAskForLicenseReload(object param0, object param1, object param2) {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionAskForLicenseReload", param0, param1, param2);
        }

        public static ATResourceString Ids_ExceptionAskForLicenseReloadObj(object param0, object param1, object param2) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionAskForLicenseReload", param0, param1, param2);
        }

        /// <summary>
        /// Two arguments, formatted at call time.
        /// </summary>
        public static string Ids_ExceptionCheckLicensePackage(object param0, object param1) {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionCheckLicensePackage", param0, param1);
        }

        public static ATResourceString Ids_ExceptionCheckLicensePackageObj(object param0, object param1) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionCheckLicensePackage", param0, param1);
        }

        /// <summary>
        /// The key uses the spelling "Multible". Of the four create-license-client-reload entries,
        /// only this demo/multiple one takes arguments (two); the other three are read with
        /// GetString.
        /// </summary>
        public static string Ids_ExceptionCreateMultibleDemoLicenseClientReload(object param0, object param1) {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionCreateMultibleDemoLicenseClientReload", param0, param1);
        }

        public static ATResourceString Ids_ExceptionCreateMultibleDemoLicenseClientReloadObj(object param0, object param1) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionCreateMultibleDemoLicenseClientReload", param0, param1);
        }

        /// <summary>
        /// The non-demo multiple variant takes no arguments, unlike the demo one above, so it is a
        /// GetString property rather than a Format method.
        /// </summary>
        public static string Ids_ExceptionCreateMultibleLicenseClientReload => ATResourceServices.GetString("AtlasSrv", "ids_ExceptionCreateMultibleLicenseClientReload");

        public static ATResourceString Ids_ExceptionCreateMultibleLicenseClientReloadObj => 
                new ATResourceString("AtlasSrv", "ids_ExceptionCreateMultibleLicenseClientReload");

        /// <summary>
        /// The single demo variant, argument-free and read with GetString.
        /// </summary>
        public static string Ids_ExceptionCreateSingleDemoLicenseClientReload => ATResourceServices.GetString("AtlasSrv", "ids_ExceptionCreateSingleDemoLicenseClientReload");

        public static ATResourceString Ids_ExceptionCreateSingleDemoLicenseClientReloadObj => 
                new ATResourceString("AtlasSrv", "ids_ExceptionCreateSingleDemoLicenseClientReload");

        /// <summary>
        /// The single non-demo variant, argument-free. Its key differs from the demo one only by
        /// the word "Demo".
        /// </summary>
        public static string Ids_ExceptionCreateSingleLicenseClientReload => ATResourceServices.GetString("AtlasSrv", "ids_ExceptionCreateSingleLicenseClientReload");

        public static ATResourceString Ids_ExceptionCreateSingleLicenseClientReloadObj => 
                new ATResourceString("AtlasSrv", "ids_ExceptionCreateSingleLicenseClientReload");

        /// <summary>
        /// Takes eight separate arguments rather than an array. The caller must supply all eight in
        /// the order the entry expects.
        /// </summary>
        public static string Ids_ExceptionGetOwnerName(
                    object param0, 
                    object param1, 
                    object param2, 
                    object param3, 
                    object param4, 
                    object param5, 
                    object param6, 
                    object param7) {
            // All eight arguments are forwarded positionally, param0 through param7, after the set
            // name and key.
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionGetOwnerName", param0, param1, param2, param3, param4, param5, param6, param7);
        }

        /// <summary>
        /// Mirrors Ids_ExceptionGetOwnerName with eight arguments, handing them to the
        /// ATResourceString constructor in the same order.
        /// </summary>
        public static ATResourceString Ids_ExceptionGetOwnerNameObj(
                    object param0, 
                    object param1, 
                    object param2, 
                    object param3, 
                    object param4, 
                    object param5, 
                    object param6, 
                    object param7) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionGetOwnerName", param0, param1, param2, param3, param4, param5, param6, param7);
        }

        /// <summary>
        /// Three arguments, forwarded in order to Format for the renew-license entry.
        /// </summary>
        public static string Ids_ExceptionRenewLicenseReload(object param0, object param1, object param2) {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionRenewLicenseReload", param0, param1, param2);
        }

        public static ATResourceString Ids_ExceptionRenewLicenseReloadObj(object param0, object param1, object param2) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionRenewLicenseReload", param0, param1, param2);
        }

        /// <summary>
        /// Same three-argument shape as the renew entry, under its own reset-license-time key.
        /// </summary>
        public static string Ids_ExceptionResetLicenseTimeReload(object param0, object param1, object param2) {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionResetLicenseTimeReload", param0, param1, param2);
        }

        public static ATResourceString Ids_ExceptionResetLicenseTimeReloadObj(object param0, object param1, object param2) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionResetLicenseTimeReload", param0, param1, param2);
        }

        /// <summary>
        /// The key includes the ATObjectStoreSQL prefix exactly as written. One argument is
        /// formatted in.
        /// </summary>
        public static string Ids_ATObjectStoreSQLCouldNotRetrieveData(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ATObjectStoreSQLCouldNotRetrieveData", param0);
        }

        public static ATResourceString Ids_ATObjectStoreSQLCouldNotRetrieveDataObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_ATObjectStoreSQLCouldNotRetrieveData", param0);
        }

        /// <summary>
        /// Single-argument entry whose key has the "License_" prefix with an underscore. The
        /// neighbouring "License" keys without it are separate entries.
        /// </summary>
        public static string Ids_License_CouldNotRemoveLicCollector(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_License_CouldNotRemoveLicCollector", param0);
        }

        public static ATResourceString Ids_License_CouldNotRemoveLicCollectorObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_License_CouldNotRemoveLicCollector", param0);
        }

        /// <summary>
        /// An argument-free entry read with GetString on each access.
        /// </summary>
        public static string Ids_License_DoNotExist => ATResourceServices.GetString("AtlasSrv", "ids_License_DoNotExist");

        public static ATResourceString Ids_License_DoNotExistObj => new ATResourceString("AtlasSrv", "ids_License_DoNotExist");

        /// <summary>
        /// Start and Stop are separate keys, each read independently with GetString.
        /// </summary>
        public static string Ids_LicenseCleanUpStart => ATResourceServices.GetString("AtlasSrv", "ids_LicenseCleanUpStart");

        public static ATResourceString Ids_LicenseCleanUpStartObj => new ATResourceString("AtlasSrv", "ids_LicenseCleanUpStart");

        public static string Ids_LicenseCleanUpStop => ATResourceServices.GetString("AtlasSrv", "ids_LicenseCleanUpStop");

        public static ATResourceString Ids_LicenseCleanUpStopObj => new ATResourceString("AtlasSrv", "ids_LicenseCleanUpStop");

        /// <summary>
        /// Formats one argument into the unknown-user removal entry.
        /// </summary>
        public static string Ids_LicenseRemoveLicenseUnknownUser(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_LicenseRemoveLicenseUnknownUser", param0);
        }

        public static ATResourceString Ids_LicenseRemoveLicenseUnknownUserObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_LicenseRemoveLicenseUnknownUser", param0);
        }

        /// <summary>
        /// Two arguments, passed in order to Format.
        /// </summary>
        public static string Ids_LogADAuthSlow(object param0, object param1) {
            return ATResourceServices.Format("AtlasSrv", "ids_LogADAuthSlow", param0, param1);
        }

        public static ATResourceString Ids_LogADAuthSlowObj(object param0, object param1) {
            return new ATResourceString("AtlasSrv", "ids_LogADAuthSlow", param0, param1);
        }

        /// <summary>
        /// Same two-argument shape as Ids_LogADAuthSlow, under its own key.
        /// </summary>
        public static string Ids_LogEncryptionSlow(object param0, object param1) {
            return ATResourceServices.Format("AtlasSrv", "ids_LogEncryptionSlow", param0, param1);
        }

        public static ATResourceString Ids_LogEncryptionSlowObj(object param0, object param1) {
            return new ATResourceString("AtlasSrv", "ids_LogEncryptionSlow", param0, param1);
        }

        /// <summary>
        /// The key begins "ids_connectionInvalidCredentials" with a lower-case c, unlike the
        /// member. It is argument-free.
        /// </summary>
        public static string Ids_ConnectionInvalidCredentials => ATResourceServices.GetString("AtlasSrv", "ids_connectionInvalidCredentials");

        public static ATResourceString Ids_ConnectionInvalidCredentialsObj => 
                new ATResourceString("AtlasSrv", "ids_connectionInvalidCredentials");

        /// <summary>
        /// The default config group name and its description below are separate keys, each read
        /// with GetString.
        /// </summary>
        public static string Ids_DefaultConfigGroupName => ATResourceServices.GetString("AtlasSrv", "ids_DefaultConfigGroupName");

        public static ATResourceString Ids_DefaultConfigGroupNameObj => new ATResourceString("AtlasSrv", "ids_DefaultConfigGroupName");

        public static string Ids_DefaultConfigGroupDescr => ATResourceServices.GetString("AtlasSrv", "ids_DefaultConfigGroupDescr");

        public static ATResourceString Ids_DefaultConfigGroupDescrObj => new ATResourceString("AtlasSrv", "ids_DefaultConfigGroupDescr");

        /// <summary>
        /// Each security group name here is paired with a "…Descr" key further down, and each is
        /// looked up independently.
        /// </summary>
        public static string Ids_BranchSecGroupUsers => ATResourceServices.GetString("AtlasSrv", "ids_BranchSecGroupUsers");

        public static ATResourceString Ids_BranchSecGroupUsersObj => new ATResourceString("AtlasSrv", "ids_BranchSecGroupUsers");

        public static string Ids_BranchSecGroupAdmins => ATResourceServices.GetString("AtlasSrv", "ids_BranchSecGroupAdmins");

        public static ATResourceString Ids_BranchSecGroupAdminsObj => new ATResourceString("AtlasSrv", "ids_BranchSecGroupAdmins");

        /// <summary>
        /// The config-group users name. Its description key, "ids_ConfigGroupSecGroupUsersDescr",
        /// is read by a separate property.
        /// </summary>
        public static string Ids_ConfigGroupSecGroupUsers => ATResourceServices.GetString("AtlasSrv", "ids_ConfigGroupSecGroupUsers");

        public static ATResourceString Ids_ConfigGroupSecGroupUsersObj => 
                new ATResourceString("AtlasSrv", "ids_ConfigGroupSecGroupUsers");

        /// <summary>
        /// The description partner of Ids_BranchSecGroupUsers, formed by appending "Descr" to that
        /// key.
        /// </summary>
        public static string Ids_BranchSecGroupUsersDescr => ATResourceServices.GetString("AtlasSrv", "ids_BranchSecGroupUsersDescr");

        public static ATResourceString Ids_BranchSecGroupUsersDescrObj => 
                new ATResourceString("AtlasSrv", "ids_BranchSecGroupUsersDescr");

        public static string Ids_BranchSecGroupAdminsDescr => ATResourceServices.GetString("AtlasSrv", "ids_BranchSecGroupAdminsDescr");

        public static ATResourceString Ids_BranchSecGroupAdminsDescrObj => 
                new ATResourceString("AtlasSrv", "ids_BranchSecGroupAdminsDescr");

        public static string Ids_ConfigGroupSecGroupUsersDescr => ATResourceServices.GetString("AtlasSrv", "ids_ConfigGroupSecGroupUsersDescr");

        public static ATResourceString Ids_ConfigGroupSecGroupUsersDescrObj => 
                new ATResourceString("AtlasSrv", "ids_ConfigGroupSecGroupUsersDescr");

        /// <summary>
        /// The assistants group entries follow the same name/"Descr" pattern as the users and
        /// admins entries above.
        /// </summary>
        public static string Ids_BranchSecGroupAssistants => ATResourceServices.GetString("AtlasSrv", "ids_BranchSecGroupAssistants");

        public static ATResourceString Ids_BranchSecGroupAssistantsObj => 
                new ATResourceString("AtlasSrv", "ids_BranchSecGroupAssistants");

        public static string Ids_BranchSecGroupAssistantsDescr => ATResourceServices.GetString("AtlasSrv", "ids_BranchSecGroupAssistantsDescr");

        public static ATResourceString Ids_BranchSecGroupAssistantsDescrObj => 
                new ATResourceString("AtlasSrv", "ids_BranchSecGroupAssistantsDescr");

        /// <summary>
        /// The config-group assistants name. Its Descr partner follows directly.
        /// </summary>
        public static string Ids_ConfigGroupSecGroupAssistants => ATResourceServices.GetString("AtlasSrv", "ids_ConfigGroupSecGroupAssistants");

        public static ATResourceString Ids_ConfigGroupSecGroupAssistantsObj => 
                new ATResourceString("AtlasSrv", "ids_ConfigGroupSecGroupAssistants");

        public static string Ids_ConfigGroupSecGroupAssistantsDescr => ATResourceServices.GetString("AtlasSrv", "ids_ConfigGroupSecGroupAssistantsDescr");

        public static ATResourceString Ids_ConfigGroupSecGroupAssistantsDescrObj => 
                new ATResourceString("AtlasSrv", "ids_ConfigGroupSecGroupAssistantsDescr");

        /// <summary>
        /// "ids_ProductLanguageInfo" and "ids_ProductLanguageInfo1" below are distinct keys, each
        /// taking one argument.
        /// </summary>
        public static string Ids_ProductLanguageInfo(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ProductLanguageInfo", param0);
        }

        public static ATResourceString Ids_ProductLanguageInfoObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_ProductLanguageInfo", param0);
        }

        /// <summary>
        /// Differs from Ids_ProductLanguageInfo only by the trailing 1 in both member and key. The
        /// requested entry is therefore a different one.
        /// </summary>
        public static string Ids_ProductLanguageInfo1(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ProductLanguageInfo1", param0);
        }

        public static ATResourceString Ids_ProductLanguageInfo1Obj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_ProductLanguageInfo1", param0);
        }

        /// <summary>
        /// The NotUnique entry takes one argument, while the Update, Create, Query and Delete
        /// config-group entries below take none.
        /// </summary>
        public static string Ids_ExceptionConfigGroupNotUnique(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionConfigGroupNotUnique", param0);
        }

        public static ATResourceString Ids_ExceptionConfigGroupNotUniqueObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionConfigGroupNotUnique", param0);
        }

        /// <summary>
        /// The config-group Update, Create, Query and Delete entries are argument-free properties
        /// read with GetString.
        /// </summary>
        public static string Ids_ExceptionConfigGroupUpdate => ATResourceServices.GetString("AtlasSrv", "ids_ExceptionConfigGroupUpdate");

        public static ATResourceString Ids_ExceptionConfigGroupUpdateObj => 
                new ATResourceString("AtlasSrv", "ids_ExceptionConfigGroupUpdate");

        public static string Ids_ExceptionConfigGroupCreate => ATResourceServices.GetString("AtlasSrv", "ids_ExceptionConfigGroupCreate");

        public static ATResourceString Ids_ExceptionConfigGroupCreateObj => 
                new ATResourceString("AtlasSrv", "ids_ExceptionConfigGroupCreate");

        public static string Ids_ExceptionConfigGroupQuery => ATResourceServices.GetString("AtlasSrv", "ids_ExceptionConfigGroupQuery");

        public static ATResourceString Ids_ExceptionConfigGroupQueryObj => 
                new ATResourceString("AtlasSrv", "ids_ExceptionConfigGroupQuery");

        public static string Ids_ExceptionConfigGroupDelete => ATResourceServices.GetString("AtlasSrv", "ids_ExceptionConfigGroupDelete");

        public static ATResourceString Ids_ExceptionConfigGroupDeleteObj => 
                new ATResourceString("AtlasSrv", "ids_ExceptionConfigGroupDelete");

        /// <summary>
        /// Like the config-group version, the branch NotUnique entry formats one argument at call
        /// time.
        /// </summary>
        public static string Ids_ExceptionBranchNotUnique(object param0) {
            return ATResourceServices.Format("AtlasSrv", "ids_ExceptionBranchNotUnique", param0);
        }

        public static ATResourceString Ids_ExceptionBranchNotUniqueObj(object param0) {
            return new ATResourceString("AtlasSrv", "ids_ExceptionBranchNotUnique", param0);
        }

        /// <summary>
        /// An argument-free property whose body calls GetString again on every read.
        /// </summary>
        public static string Ids_ExceptionBranchUpdate => ATResourceServices.GetString("AtlasSrv", "ids_ExceptionBranchUpdate");
    }
}
