/*
 * Exposes text from the "AtlasSrv" resource bundle as static members, one per resource key, so
 * callers never spell bundle or key strings themselves. Keys without arguments are get-only
 * properties that call ATResourceServices.GetString on every access, while keys with arguments are
 * methods that pass the bundle, the key and their object arguments, in order, to
 * ATResourceServices.Format. Most keys have a pair of members, where the Obj-suffixed member
 * returns a new ATResourceString built from the same bundle, key and arguments instead of a
 * string. No field or cache is kept, so members can be called in any order and from any caller.
 */
using CALBEREL.Atlas.Resource;

namespace CALBEREL.Atlas
{
    internal sealed partial class ResX
    {
        /// <summary>
        /// No value is stored: each read of this property calls ATResourceServices.GetString again
        /// with the literal bundle and key. Renaming the property leaves the lookup unchanged, but
        /// editing the key literal makes it look up a different entry.
        /// </summary>
        public static string Ids_RightDescrTemplateChangeCollector { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrTemplateChangeCollector"); } }
        /// <summary>
        /// The Obj twin passes exactly the bundle and key of the property above to the
        /// ATResourceString constructor. If one literal is edited and the other is not, the string
        /// and object forms look up different entries.
        /// </summary>
        public static ATResourceString Ids_RightDescrTemplateChangeCollectorObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrTemplateChangeCollector"); } }
        /// <summary>
        /// The property name and the key literal differ only in the case of their first letter, so
        /// searching the source by key name finds this line.
        /// </summary>
        public static string Ids_RightDisplNameTemplateChangeCollector { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameTemplateChangeCollector"); } }
        public static ATResourceString Ids_RightDisplNameTemplateChangeCollectorObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameTemplateChangeCollector"); } }
        /// <summary>
        /// The display-name and description entries for a right come as separate keys, each with
        /// its own string property and Obj twin. Changing one entry leaves the other unchanged.
        /// </summary>
        public static string Ids_RightDisplNameLicenseChangeLicenseRight { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameLicenseChangeLicenseRight"); } }
        public static ATResourceString Ids_RightDisplNameLicenseChangeLicenseRightObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameLicenseChangeLicenseRight"); } }
        /// <summary>
        /// Here the description member comes after the display-name member, while the pair at the
        /// top of the file has them in the opposite order. Order inside the class has no effect on
        /// lookup.
        /// </summary>
        public static string Ids_RightDescrLicenseChangeLicenseRight { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrLicenseChangeLicenseRight"); } }
        public static ATResourceString Ids_RightDescrLicenseChangeLicenseRightObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrLicenseChangeLicenseRight"); } }
        /// <summary>
        /// The first argument-taking entry in the file is a method rather than a property, because
        /// arg0 must reach ATResourceServices.Format. The parameter is typed object, so a
        /// value-type argument is boxed before it is passed on.
        /// </summary>
        public static string Ids_ErrorLicensePathNotExists(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_errorLicensePathNotExists", arg0); }
        /// <summary>
        /// This member keeps the same single argument as the string method and passes it to the
        /// ATResourceString constructor after the bundle and key. Each call returns a new instance,
        /// even for the same argument.
        /// </summary>
        public static ATResourceString Ids_ErrorLicensePathNotExistsObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_errorLicensePathNotExists", arg0); }
        /// <summary>
        /// Arguments go to Format in declaration order. For example, Ids_ErrorDefectLicenseFile(a,
        /// b) calls Format("AtlasSrv", "ids_errorDefectLicenseFile", a, b), so a is the first value
        /// after the key and b the second. Swapping them at a call site swaps them in the result.
        /// </summary>
        public static string Ids_ErrorDefectLicenseFile(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_errorDefectLicenseFile", arg0, arg1); }
        public static ATResourceString Ids_ErrorDefectLicenseFileObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_errorDefectLicenseFile", arg0, arg1); }
        /// <summary>
        /// This key literal begins "ids_" followed by an upper-case letter, unlike most keys above.
        /// The literal is passed to Format exactly as written.
        /// </summary>
        public static string Ids_LicenseFileProcessed(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_LicenseFileProcessed", arg0, arg1); }
        public static ATResourceString Ids_LicenseFileProcessedObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_LicenseFileProcessed", arg0, arg1); }
        /// <summary>
        /// This is the first three-argument entry. The string method and its Obj twin must list
        /// arg0, arg1 and arg2 in the same order, or the two forms get their values in different
        /// positions.
        /// </summary>
        public static string Ids_CantStoreLicensePackage(object arg0, object arg1, object arg2) { return ATResourceServices.Format("AtlasSrv", "ids_CantStoreLicensePackage", arg0, arg1, arg2); }
        public static ATResourceString Ids_CantStoreLicensePackageObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_CantStoreLicensePackage", arg0, arg1, arg2); }
        public static string Ids_LicenseFileAdded(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_LicenseFileAdded", arg0, arg1); }
        public static ATResourceString Ids_LicenseFileAddedObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_LicenseFileAdded", arg0, arg1); }
        /// <summary>
        /// The two LicenseFileNotProcessed entries take two arguments each and are otherwise built
        /// exactly like the LicenseFileProcessed and LicenseFileAdded pairs above. Only the key
        /// literal tells them apart.
        /// </summary>
        public static string Ids_LicenseFileNotProcessedWrongMAC(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_LicenseFileNotProcessedWrongMAC", arg0, arg1); }
        public static ATResourceString Ids_LicenseFileNotProcessedWrongMACObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_LicenseFileNotProcessedWrongMAC", arg0, arg1); }
        public static string Ids_LicenseFileNotProcessedExists(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_LicenseFileNotProcessedExists", arg0, arg1); }
        public static ATResourceString Ids_LicenseFileNotProcessedExistsObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_LicenseFileNotProcessedExists", arg0, arg1); }
        /// <summary>
        /// This entry takes one argument, although its neighbours take two. A caller of the string
        /// method and a caller of the Obj twin supply the same single value.
        /// </summary>
        public static string Ids_ErrorWriteLicenseProductInfo(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_errorWriteLicenseProductInfo", arg0); }
        public static ATResourceString Ids_ErrorWriteLicenseProductInfoObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_errorWriteLicenseProductInfo", arg0); }
        /// <summary>
        /// The log-category description entries take no arguments, so they are properties rather
        /// than methods.
        /// </summary>
        public static string Ids_DescrLogCategoryDirectory { get { return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryDirectory"); } }
        public static ATResourceString Ids_DescrLogCategoryDirectoryObj { get { return new ATResourceString("AtlasSrv", "ids_descrLogCategoryDirectory"); } }
        public static string Ids_DescrLogCategoryEfDataModel { get { return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryEfDataModel"); } }
        public static ATResourceString Ids_DescrLogCategoryEfDataModelObj { get { return new ATResourceString("AtlasSrv", "ids_descrLogCategoryEfDataModel"); } }
        /// <summary>
        /// The container-move right follows the same display-name and description property pattern
        /// as the license rights around it. Every argument-free member in this file uses this
        /// property shape.
        /// </summary>
        public static string Ids_RightDisplNameContainerMove { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameContainerMove"); } }
        public static ATResourceString Ids_RightDisplNameContainerMoveObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameContainerMove"); } }
        public static string Ids_RightDescrContainerMove { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrContainerMove"); } }
        public static ATResourceString Ids_RightDescrContainerMoveObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrContainerMove"); } }
        /// <summary>
        /// This argument-free entry is not part of a right or log-category pair. It is still read
        /// through GetString on every access.
        /// </summary>
        public static string Ids_AutoShutDownServer { get { return ATResourceServices.GetString("AtlasSrv", "ids_autoShutDownServer"); } }
        public static ATResourceString Ids_AutoShutDownServerObj { get { return new ATResourceString("AtlasSrv", "ids_autoShutDownServer"); } }
        /// <summary>
        /// The license rights below each have a display-name key and a description key, each with a
        /// property and an Obj twin. That makes four members per right.
        /// </summary>
        public static string Ids_RightDisplNameLicenseEnumerate { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameLicenseEnumerate"); } }
        public static ATResourceString Ids_RightDisplNameLicenseEnumerateObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameLicenseEnumerate"); } }
        public static string Ids_RightDescrLicenseEnumerate { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrLicenseEnumerate"); } }
        public static ATResourceString Ids_RightDescrLicenseEnumerateObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrLicenseEnumerate"); } }
        public static string Ids_RightDisplNameLicenseImportPackage { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameLicenseImportPackage"); } }
        public static ATResourceString Ids_RightDisplNameLicenseImportPackageObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameLicenseImportPackage"); } }
        public static string Ids_RightDescrLicenseImportPackage { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrLicenseImportPackage"); } }
        public static ATResourceString Ids_RightDescrLicenseImportPackageObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrLicenseImportPackage"); } }
        public static string Ids_RightDisplNameLicenseRemovePackage { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameLicenseRemovePackage"); } }
        public static ATResourceString Ids_RightDisplNameLicenseRemovePackageObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameLicenseRemovePackage"); } }
        public static string Ids_RightDescrLicenseRemovePackage { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrLicenseRemovePackage"); } }
        public static ATResourceString Ids_RightDescrLicenseRemovePackageObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrLicenseRemovePackage"); } }
        /// <summary>
        /// In this pair the description property is named Ids_RightDescrNameLicenseRead and its key
        /// reads "ids_rightDescrNameLicenseRead". Callers must use these names exactly as written.
        /// </summary>
        public static string Ids_RightDisplNameLicenseRead { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameLicenseRead"); } }
        public static ATResourceString Ids_RightDisplNameLicenseReadObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameLicenseRead"); } }
        public static string Ids_RightDescrNameLicenseRead { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrNameLicenseRead"); } }
        public static ATResourceString Ids_RightDescrNameLicenseReadObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrNameLicenseRead"); } }
        /// <summary>
        /// The remoting log messages are methods because they take between one and three arguments.
        /// Each passes its object parameters to Format after the bundle and key.
        /// </summary>
        public static string Ids_LogRemotingPnPDisabled(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_logRemotingPnPDisabled", arg0, arg1); }
        public static ATResourceString Ids_LogRemotingPnPDisabledObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logRemotingPnPDisabled", arg0, arg1); }
        public static string Ids_LogRemotingPnPSuccess(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_logRemotingPnPSuccess", arg0, arg1); }
        public static ATResourceString Ids_LogRemotingPnPSuccessObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logRemotingPnPSuccess", arg0, arg1); }
        /// <summary>
        /// This remoting entry takes three arguments, one more than the two entries before it. Its
        /// Obj twin forwards all three in the same order.
        /// </summary>
        public static string Ids_LogRemotingPnPFailed(object arg0, object arg1, object arg2) { return ATResourceServices.Format("AtlasSrv", "ids_logRemotingPnPFailed", arg0, arg1, arg2); }
        public static ATResourceString Ids_LogRemotingPnPFailedObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logRemotingPnPFailed", arg0, arg1, arg2); }
        /// <summary>
        /// The one-argument and two-argument remoting entries alternate from here on. A call site
        /// must supply exactly as many values as its method declares, because there are no optional
        /// parameters or overloads here.
        /// </summary>
        public static string Ids_LogRemotingUserLocked(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_logRemotingUserLocked", arg0); }
        public static ATResourceString Ids_LogRemotingUserLockedObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logRemotingUserLocked", arg0); }
        public static string Ids_LogRemotingUserIdentifiedSSPI(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_logRemotingUserIdentifiedSSPI", arg0, arg1); }
        public static ATResourceString Ids_LogRemotingUserIdentifiedSSPIObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logRemotingUserIdentifiedSSPI", arg0, arg1); }
        public static string Ids_LogRemotingUnknownUser(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_logRemotingUnknownUser", arg0, arg1); }
        public static ATResourceString Ids_LogRemotingUnknownUserObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logRemotingUnknownUser", arg0, arg1); }
        public static string Ids_LogRemotingUserIdentifiedAtlas(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_logRemotingUserIdentifiedAtlas", arg0); }
        public static ATResourceString Ids_LogRemotingUserIdentifiedAtlasObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logRemotingUserIdentifiedAtlas", arg0); }
        public static string Ids_LogRemotingInvalidPwd(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_logRemotingInvalidPwd", arg0, arg1); }
        public static ATResourceString Ids_LogRemotingInvalidPwdObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logRemotingInvalidPwd", arg0, arg1); }
        /// <summary>
        /// The log-handler error entries use one and then three arguments. The Obj forms mirror
        /// those counts exactly.
        /// </summary>
        public static string Ids_ErrorConfigLogHandlerFile(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_errorConfigLogHandlerFile", arg0); }
        public static ATResourceString Ids_ErrorConfigLogHandlerFileObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_errorConfigLogHandlerFile", arg0); }
        public static string Ids_ErrorLogHandlerFile(object arg0, object arg1, object arg2) { return ATResourceServices.Format("AtlasSrv", "ids_errorLogHandlerFile", arg0, arg1, arg2); }
        public static ATResourceString Ids_ErrorLogHandlerFileObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_errorLogHandlerFile", arg0, arg1, arg2); }
        /// <summary>
        /// This key literal keeps the "ATLog" capitals after the "ids_" prefix, and the method name
        /// repeats them unchanged.
        /// </summary>
        public static string Ids_ATLogExceptionMailHandler(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_ATLogExceptionMailHandler", arg0, arg1); }
        public static ATResourceString Ids_ATLogExceptionMailHandlerObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_ATLogExceptionMailHandler", arg0, arg1); }
        /// <summary>
        /// These user-account right entries go back to the argument-free property shape used for
        /// rights earlier in the file.
        /// </summary>
        public static string Ids_RightDisplNameUserLockAccount { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserLockAccount"); } }
        public static ATResourceString Ids_RightDisplNameUserLockAccountObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserLockAccount"); } }
        public static string Ids_RightDescrUserLockAccount { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserLockAccount"); } }
        public static ATResourceString Ids_RightDescrUserLockAccountObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserLockAccount"); } }
        /// <summary>
        /// These two argument-free entries are read with GetString and have Obj twins, like the
        /// right entries around them.
        /// </summary>
        public static string Ids_WinEventDefaultApplicationFolder { get { return ATResourceServices.GetString("AtlasSrv", "ids_winEventDefaultApplicationFolder"); } }
        public static ATResourceString Ids_WinEventDefaultApplicationFolderObj { get { return new ATResourceString("AtlasSrv", "ids_winEventDefaultApplicationFolder"); } }
        public static string Ids_WinEventDefaultApplicationSource { get { return ATResourceServices.GetString("AtlasSrv", "ids_winEventDefaultApplicationSource"); } }
        public static ATResourceString Ids_WinEventDefaultApplicationSourceObj { get { return new ATResourceString("AtlasSrv", "ids_winEventDefaultApplicationSource"); } }
        /// <summary>
        /// The SQL-connection log entries share the key prefix "ids_log_MSQL" and are all methods,
        /// because each takes at least one argument.
        /// </summary>
        public static string Ids_Log_MSQLConnectError(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLConnectError", arg0, arg1); }
        public static ATResourceString Ids_Log_MSQLConnectErrorObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_log_MSQLConnectError", arg0, arg1); }
        public static string Ids_Log_MSQLConnectEmpty(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLConnectEmpty", arg0); }
        public static ATResourceString Ids_Log_MSQLConnectEmptyObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_log_MSQLConnectEmpty", arg0); }
        public static string Ids_Log_MSQLConnectNotDbo(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLConnectNotDbo", arg0); }
        public static ATResourceString Ids_Log_MSQLConnectNotDboObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_log_MSQLConnectNotDbo", arg0); }
        /// <summary>
        /// With four arguments, this is the widest entry in the file. Format receives "AtlasSrv",
        /// the key, then arg0 through arg3, and the Obj twin receives the same six values in the
        /// same order.
        /// </summary>
        public static string Ids_Log_MSQLLockDownDatabaseError(object arg0, object arg1, object arg2, object arg3) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLLockDownDatabaseError", arg0, arg1, arg2, arg3); }
        public static ATResourceString Ids_Log_MSQLLockDownDatabaseErrorObj(object arg0, object arg1, object arg2, object arg3) { return new ATResourceString("AtlasSrv", "ids_log_MSQLLockDownDatabaseError", arg0, arg1, arg2, arg3); }
        /// <summary>
        /// This two-argument entry sits beside the four-argument error above it. Choosing the wrong
        /// member of this pair at a call site would fail to compile unless the argument count also
        /// happened to match.
        /// </summary>
        public static string Ids_Log_MSQLLockDownDatabaseInfo(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLLockDownDatabaseInfo", arg0, arg1); }
        public static ATResourceString Ids_Log_MSQLLockDownDatabaseInfoObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_log_MSQLLockDownDatabaseInfo", arg0, arg1); }
        public static string Ids_Log_MSQLDatabaseNoMixedMode(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLDatabaseNoMixedMode", arg0); }
        public static ATResourceString Ids_Log_MSQLDatabaseNoMixedModeObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_log_MSQLDatabaseNoMixedMode", arg0); }
        /// <summary>
        /// The three probing entries each take two arguments and differ only by key. Each call
        /// formats freshly through ATResourceServices.Format, because nothing is cached.
        /// </summary>
        public static string Ids_Log_MSQLConnectProbingSuccess(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLConnectProbingSuccess", arg0, arg1); }
        public static ATResourceString Ids_Log_MSQLConnectProbingSuccessObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_log_MSQLConnectProbingSuccess", arg0, arg1); }
        public static string Ids_Log_MSQLConnectProbingError(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLConnectProbingError", arg0, arg1); }
        public static ATResourceString Ids_Log_MSQLConnectProbingErrorObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_log_MSQLConnectProbingError", arg0, arg1); }
        public static string Ids_Log_MSQLConnectProbingNoAdmin(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLConnectProbingNoAdmin", arg0, arg1); }
        public static ATResourceString Ids_Log_MSQLConnectProbingNoAdminObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_log_MSQLConnectProbingNoAdmin", arg0, arg1); }
        /// <summary>
        /// This three-argument entry forwards arg0, arg1 and arg2 unchanged. Any shortening of
        /// those values happens outside this method.
        /// </summary>
        public static string Ids_Log_MSQLTruncateValue(object arg0, object arg1, object arg2) { return ATResourceServices.Format("AtlasSrv", "ids_log_MSQLTruncateValue", arg0, arg1, arg2); }
        public static ATResourceString Ids_Log_MSQLTruncateValueObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_log_MSQLTruncateValue", arg0, arg1, arg2); }
        /// <summary>
        /// These one-argument license-data entries follow the same method-plus-Obj pattern. Passing
        /// null is not checked here; the value goes straight to Format or to the ATResourceString
        /// constructor.
        /// </summary>
        public static string Ids_WrongExpiredDateFormat(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_wrongExpiredDateFormat", arg0); }
        public static ATResourceString Ids_WrongExpiredDateFormatObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_wrongExpiredDateFormat", arg0); }
        public static string Ids_WrongLicenseDatas(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_wrongLicenseDatas", arg0); }
        public static ATResourceString Ids_WrongLicenseDatasObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_wrongLicenseDatas", arg0); }
        /// <summary>
        /// The password-change right pair uses the argument-free property shape, while the result
        /// entry below it takes one argument and is therefore a method.
        /// </summary>
        public static string Ids_RightDisplNameUserChangePassword { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserChangePassword"); } }
        public static ATResourceString Ids_RightDisplNameUserChangePasswordObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserChangePassword"); } }
        public static string Ids_RightDescrUserChangePassword { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserChangePassword"); } }
        public static ATResourceString Ids_RightDescrUserChangePasswordObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserChangePassword"); } }
        public static string Ids_ChangePWDResult(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_changePWDResult", arg0); }
        public static ATResourceString Ids_ChangePWDResultObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_changePWDResult", arg0); }
        /// <summary>
        /// This entry takes two arguments, passed in declaration order to both the string method
        /// and its Obj twin.
        /// </summary>
        public static string Ids_WrongOSFilterDateFormat(object arg0, object arg1) { return ATResourceServices.Format("AtlasSrv", "ids_wrongOSFilterDateFormat", arg0, arg1); }
        public static ATResourceString Ids_WrongOSFilterDateFormatObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_wrongOSFilterDateFormat", arg0, arg1); }
        /// <summary>
        /// This argument-free description is exposed as a property with an Obj twin, in the same
        /// way as the right entries.
        /// </summary>
        public static string Ids_Product22Description { get { return ATResourceServices.GetString("AtlasSrv", "ids_product22Description"); } }
        public static ATResourceString Ids_Product22DescriptionObj { get { return new ATResourceString("AtlasSrv", "ids_product22Description"); } }
        /// <summary>
        /// The description property here keeps "Name" in both its member name and its key literal,
        /// matching the LicenseRead description pair earlier in the file.
        /// </summary>
        public static string Ids_RightDisplNameRestrictedWrite { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameRestrictedWrite"); } }
        public static ATResourceString Ids_RightDisplNameRestrictedWriteObj { get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameRestrictedWrite"); } }
        public static string Ids_RightDescrNameRestrictedWrite { get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrNameRestrictedWrite"); } }
        public static ATResourceString Ids_RightDescrNameRestrictedWriteObj { get { return new ATResourceString("AtlasSrv", "ids_rightDescrNameRestrictedWrite"); } }
        /// <summary>
        /// This log-category description is an argument-free property, like the two earlier
        /// log-category entries.
        /// </summary>
        public static string Ids_DescrLogCategoryWatchdog { get { return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryWatchdog"); } }
        public static ATResourceString Ids_DescrLogCategoryWatchdogObj { get { return new ATResourceString("AtlasSrv", "ids_descrLogCategoryWatchdog"); } }
        /// <summary>
        /// The watchdog messages each take one argument and return formatted text through Format,
        /// or a new ATResourceString from the Obj twin.
        /// </summary>
        public static string Ids_LogWatchdogThreadpoolWorkerThreadLimitReached(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogThreadpoolWorkerThreadLimitReached", arg0); }
        public static ATResourceString Ids_LogWatchdogThreadpoolWorkerThreadLimitReachedObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logWatchdogThreadpoolWorkerThreadLimitReached", arg0); }
        /// <summary>
        /// This entry differs from the one above only in its key literal. Both forward arg0
        /// unchanged.
        /// </summary>
        public static string Ids_LogWatchdogThreadpoolWorkerThreadMedianReached(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogThreadpoolWorkerThreadMedianReached", arg0); }
        public static ATResourceString Ids_LogWatchdogThreadpoolWorkerThreadMedianReachedObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logWatchdogThreadpoolWorkerThreadMedianReached", arg0); }
        /// <summary>
        /// This last member is a string-returning Format call with one argument, built like the
        /// other watchdog entries. Nothing in the class depends on member order.
        /// </summary>
        public static string Ids_LogWatchdogThreadpoolCompletionPortThreadLimitReached(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogThreadpoolCompletionPortThreadLimitReached", arg0); }
    }
}
