/*
 * Exposes text from the "AtlasSrv" resource set as static members of the partial ResX class, one
 * entry per resource key. Keys without placeholders appear as properties, and keys that take
 * values appear as methods with one to six Object arguments. Most keys come as a pair: the plain
 * member asks ATResourceServices for finished text on every call, through GetString or Format,
 * while the member ending in Obj builds a new ATResourceString from the same set name, key and
 * arguments. No state is kept here, so members can be called in any order and nothing is cached
 * between calls. The key literal does not always match the member name's casing, so it must be
 * kept character for character when editing.
 */
using System;
using CALBEREL.Atlas.Resource;
using System.Resources;

namespace CALBEREL.Atlas
{
	internal sealed partial class ResX
	{

		/// <summary>
		/// Product and Test wordings of each license-expiry message are separate keys; nothing in
		/// this class chooses between them, so the caller decides which member to read.
		/// </summary>
		public static String Ids_LicenseExpiredSinceYesterdayProduct
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_LicenseExpiredSinceYesterdayProduct");
			}
		}
		/// <summary>
		/// A new ATResourceString is built on every read, so two reads give two distinct objects
		/// even though both carry the same set name and key.
		/// </summary>
		public static ATResourceString Ids_LicenseExpiredSinceYesterdayProductObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_LicenseExpiredSinceYesterdayProduct");
			}
		}

		/// <summary>
		/// The Test counterpart of the property above; it reads a key that differs only in its
		/// Product or Test suffix, so a rename must touch both keys in the resource set.
		/// </summary>
		public static String Ids_LicenseExpiredSinceYesterdayTest
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_LicenseExpiredSinceYesterdayTest");
			}
		}
		public static ATResourceString Ids_LicenseExpiredSinceYesterdayTestObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_LicenseExpiredSinceYesterdayTest");
			}
		}

		/// <summary>
		/// Takes two values and passes them to Format after the set name and key, in the order
		/// given, so swapping them at a call site swaps their positions in that call.
		/// </summary>
		public static String Ids_LicenseExpiresInACoupleOfDaysProduct( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_LicenseExpiresInACoupleOfDaysProduct", arg0, arg1 );
		}
		/// <summary>
		/// Holds the same two arguments in the ATResourceString rather than calling Format here. It
		/// shares its key literal with the method above, so the pair must be renamed together.
		/// </summary>
		public static ATResourceString Ids_LicenseExpiresInACoupleOfDaysProductObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_LicenseExpiresInACoupleOfDaysProduct", arg0, arg1 );
		}

		public static String Ids_LicenseExpiresInACoupleOfDaysTest( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_LicenseExpiresInACoupleOfDaysTest", arg0, arg1 );
		}
		public static ATResourceString Ids_LicenseExpiresInACoupleOfDaysTestObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_LicenseExpiresInACoupleOfDaysTest", arg0, arg1 );
		}

		/// <summary>
		/// The expiry messages come in a row: today, tomorrow, a couple of days, since yesterday.
		/// Only the couple-of-days key takes arguments; the others are fixed text read through
		/// GetString.
		/// </summary>
		public static String Ids_LicenseExpiresTodayProduct
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_LicenseExpiresTodayProduct");
			}
		}
		public static ATResourceString Ids_LicenseExpiresTodayProductObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_LicenseExpiresTodayProduct");
			}
		}

		/// <summary>
		/// This Test key takes no arguments, like its Product twin, so it is a property and not a
		/// method.
		/// </summary>
		public static String Ids_LicenseExpiresTodayTest
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_LicenseExpiresTodayTest");
			}
		}
		public static ATResourceString Ids_LicenseExpiresTodayTestObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_LicenseExpiresTodayTest");
			}
		}

		/// <summary>
		/// The property is evaluated on each access; reading it twice calls GetString twice.
		/// </summary>
		public static String Ids_LicenseExpiresTomorrowProduct
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_LicenseExpiresTomorrowProduct");
			}
		}
		public static ATResourceString Ids_LicenseExpiresTomorrowProductObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_LicenseExpiresTomorrowProduct");
			}
		}

		/// <summary>
		/// The Test key is spelled with the same stem as the Product key above, so both must stay
		/// in step in the resource set.
		/// </summary>
		public static String Ids_LicenseExpiresTomorrowTest
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_LicenseExpiresTomorrowTest");
			}
		}
		public static ATResourceString Ids_LicenseExpiresTomorrowTestObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_LicenseExpiresTomorrowTest");
			}
		}

		/// <summary>
		/// The key is spelled "ids_log_ModuleStart" with a lowercase log while the member says Log;
		/// only the literal is used for the lookup, so the member name cannot be used to rebuild
		/// the key.
		/// </summary>
		public static String Ids_Log_ModuleStart( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_log_ModuleStart", arg0 );
		}
		public static ATResourceString Ids_Log_ModuleStartObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_log_ModuleStart", arg0 );
		}

		/// <summary>
		/// The stop message uses the same lowercase "ids_log_" prefix and a single argument,
		/// matching the start message above.
		/// </summary>
		public static String Ids_Log_ModuleStop( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_log_ModuleStop", arg0 );
		}
		public static ATResourceString Ids_Log_ModuleStopObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_log_ModuleStop", arg0 );
		}

		/// <summary>
		/// Has no arguments, so the text is fetched with GetString rather than Format.
		/// </summary>
		public static String Ids_Log_Container
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_log_Container");
			}
		}
		public static ATResourceString Ids_Log_ContainerObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_log_Container");
			}
		}

		/// <summary>
		/// Takes two arguments, forwarded to Format in order, arg0 first.
		/// </summary>
		public static String Ids_UserTemporaryLocked( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserTemporaryLocked", arg0, arg1 );
		}
		public static ATResourceString Ids_UserTemporaryLockedObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserTemporaryLocked", arg0, arg1 );
		}

		/// <summary>
		/// Plain text with no placeholders, read on every access.
		/// </summary>
		public static String Ids_NameSystemSettingsContainer
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_NameSystemSettingsContainer");
			}
		}
		public static ATResourceString Ids_NameSystemSettingsContainerObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_NameSystemSettingsContainer");
			}
		}

		/// <summary>
		/// Fixed text, so both forms are parameterless properties.
		/// </summary>
		public static String Ids_WrongPassword
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_WrongPassword");
			}
		}
		public static ATResourceString Ids_WrongPasswordObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_WrongPassword");
			}
		}

		/// <summary>
		/// The Details key takes three arguments, while the shorter key below takes none; they are
		/// separate keys, not one key with optional arguments.
		/// </summary>
		public static String Ids_Log_ActionAuthorizationLevel_Inappropriate_Details( Object arg0, Object arg1, Object arg2 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_Log_ActionAuthorizationLevel_Inappropriate_Details", arg0, arg1, arg2 );
		}
		public static ATResourceString Ids_Log_ActionAuthorizationLevel_Inappropriate_DetailsObj( Object arg0, Object arg1, Object arg2 )
		{
			return new ATResourceString( "AtlasSrv", "ids_Log_ActionAuthorizationLevel_Inappropriate_Details", arg0, arg1, arg2 );
		}

		/// <summary>
		/// The argument-free form of the authorization message; it reads a different key from the
		/// Details method above.
		/// </summary>
		public static String Ids_Log_ActionAuthorizationLevel_Inappropriate
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_Log_ActionAuthorizationLevel_Inappropriate");
			}
		}
		public static ATResourceString Ids_Log_ActionAuthorizationLevel_InappropriateObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_Log_ActionAuthorizationLevel_Inappropriate");
			}
		}

		/// <summary>
		/// Takes five arguments. The key starts with a lowercase "ids_log", unlike the member name,
		/// and that literal is what the lookup uses.
		/// </summary>
		public static String Ids_LogWatchdogHardDiscSizeReached( Object arg0, Object arg1, Object arg2, Object arg3, Object arg4 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogHardDiscSizeReached", arg0, arg1, arg2, arg3, arg4 );
		}
		public static ATResourceString Ids_LogWatchdogHardDiscSizeReachedObj( Object arg0, Object arg1, Object arg2, Object arg3, Object arg4 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogHardDiscSizeReached", arg0, arg1, arg2, arg3, arg4 );
		}

		/// <summary>
		/// The database-size message takes four arguments against five for the hard-disc message
		/// above. The signatures are fixed, so call sites must supply exactly these counts.
		/// </summary>
		public static String Ids_LogWatchdogDbSizeReached( Object arg0, Object arg1, Object arg2, Object arg3 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogDbSizeReached", arg0, arg1, arg2, arg3 );
		}
		public static ATResourceString Ids_LogWatchdogDbSizeReachedObj( Object arg0, Object arg1, Object arg2, Object arg3 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogDbSizeReached", arg0, arg1, arg2, arg3 );
		}

		/// <summary>
		/// Fixed text with no arguments, so GetString is used.
		/// </summary>
		public static String Ids_LogWatchdogNoProblems
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_logWatchdogNoProblems");
			}
		}
		public static ATResourceString Ids_LogWatchdogNoProblemsObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_logWatchdogNoProblems");
			}
		}

		/// <summary>
		/// The invalid-URL messages for documentation, mobile and web client API are three separate
		/// fixed keys, each read with GetString.
		/// </summary>
		public static String Ids_InvalidGeneralUrlDocumentation
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_InvalidGeneralUrlDocumentation");
			}
		}
		public static ATResourceString Ids_InvalidGeneralUrlDocumentationObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_InvalidGeneralUrlDocumentation");
			}
		}

		/// <summary>
		/// Same shape as the documentation entry: a parameterless property and its Obj twin.
		/// </summary>
		public static String Ids_InvalidGeneralUrlMobile
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_InvalidGeneralUrlMobile");
			}
		}
		public static ATResourceString Ids_InvalidGeneralUrlMobileObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_InvalidGeneralUrlMobile");
			}
		}

		/// <summary>
		/// Fixed text, read through GetString on every access.
		/// </summary>
		public static String Ids_InvalidGeneralUrlWebClientApi
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_InvalidGeneralUrlWebClientApi");
			}
		}
		public static ATResourceString Ids_InvalidGeneralUrlWebClientApiObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_InvalidGeneralUrlWebClientApi");
			}
		}

		/// <summary>
		/// Argument-free, so both forms are properties.
		/// </summary>
		public static String Ids_LicenseUnknownSystemId
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_LicenseUnknownSystemId");
			}
		}
		public static ATResourceString Ids_LicenseUnknownSystemIdObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_LicenseUnknownSystemId");
			}
		}

		/// <summary>
		/// The URL values are resource text rather than constants in code, so they are read through
		/// GetString like any message.
		/// </summary>
		public static String Ids_UrlDashboardSearch
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_UrlDashboardSearch");
			}
		}
		public static ATResourceString Ids_UrlDashboardSearchObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_UrlDashboardSearch");
			}
		}

		/// <summary>
		/// Same lookup path as the other URL keys; the value comes only from the resource set.
		/// </summary>
		public static String Ids_UrlDocumentation
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_UrlDocumentation");
			}
		}
		public static ATResourceString Ids_UrlDocumentationObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_UrlDocumentation");
			}
		}

		/// <summary>
		/// The mobile URL entry, fetched by key on each read.
		/// </summary>
		public static String Ids_UrlMobile
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_UrlMobile");
			}
		}
		public static ATResourceString Ids_UrlMobileObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_UrlMobile");
			}
		}

		/// <summary>
		/// The web client API URL entry; nothing is cached here between reads.
		/// </summary>
		public static String Ids_UrlWebClientApi
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_UrlWebClientApi");
			}
		}
		public static ATResourceString Ids_UrlWebClientApiObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_UrlWebClientApi");
			}
		}

		/// <summary>
		/// The key begins with a lowercase "ids_description" while the member says Description; the
		/// literal must stay as written.
		/// </summary>
		public static String Ids_DescriptionLicenseContainerEs
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_descriptionLicenseContainerEs");
			}
		}
		public static ATResourceString Ids_DescriptionLicenseContainerEsObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_descriptionLicenseContainerEs");
			}
		}

		/// <summary>
		/// Plain property pair reading a URL key.
		/// </summary>
		public static String Ids_UrlAnalytics
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_UrlAnalytics");
			}
		}
		public static ATResourceString Ids_UrlAnalyticsObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_UrlAnalytics");
			}
		}

		/// <summary>
		/// Fixed text with no arguments.
		/// </summary>
		public static String Ids_TemplateFaxHeadline
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_TemplateFaxHeadline");
			}
		}
		public static ATResourceString Ids_TemplateFaxHeadlineObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_TemplateFaxHeadline");
			}
		}

		/// <summary>
		/// The database forecast message takes three arguments, while the hard-disc forecast below
		/// takes six; each method passes exactly its own count to Format.
		/// </summary>
		public static String Ids_LogWatchdogDbSizeWillBeReached( Object arg0, Object arg1, Object arg2 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogDbSizeWillBeReached", arg0, arg1, arg2 );
		}
		public static ATResourceString Ids_LogWatchdogDbSizeWillBeReachedObj( Object arg0, Object arg1, Object arg2 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogDbSizeWillBeReached", arg0, arg1, arg2 );
		}

		/// <summary>
		/// Six arguments, the most any member here takes, passed in order from arg0 to arg5.
		/// </summary>
		public static String Ids_LogWatchdogHardDiscSizeWillBeReached( Object arg0, Object arg1, Object arg2, Object arg3, Object arg4, Object arg5 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogHardDiscSizeWillBeReached", arg0, arg1, arg2, arg3, arg4, arg5 );
		}
		public static ATResourceString Ids_LogWatchdogHardDiscSizeWillBeReachedObj( Object arg0, Object arg1, Object arg2, Object arg3, Object arg4, Object arg5 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogHardDiscSizeWillBeReached", arg0, arg1, arg2, arg3, arg4, arg5 );
		}

		/// <summary>
		/// Takes one argument and uses the lowercase "ids_logWatchdog" key prefix.
		/// </summary>
		public static String Ids_LogWatchdogSomeClientsCouldNotReleaseResources( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogSomeClientsCouldNotReleaseResources", arg0 );
		}
		public static ATResourceString Ids_LogWatchdogSomeClientsCouldNotReleaseResourcesObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogSomeClientsCouldNotReleaseResources", arg0 );
		}

		/// <summary>
		/// One argument, forwarded unchanged to Format.
		/// </summary>
		public static String Ids_LogWatchdogNotReleasableResourcesMsg( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogNotReleasableResourcesMsg", arg0 );
		}
		public static ATResourceString Ids_LogWatchdogNotReleasableResourcesMsgObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogNotReleasableResourcesMsg", arg0 );
		}

		/// <summary>
		/// Two arguments, forwarded in order after the key.
		/// </summary>
		public static String Ids_LogWatchdogRequiredResourcesMsg( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogRequiredResourcesMsg", arg0, arg1 );
		}
		public static ATResourceString Ids_LogWatchdogRequiredResourcesMsgObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogRequiredResourcesMsg", arg0, arg1 );
		}

		/// <summary>
		/// Unlike the neighbouring "ids_logWatchdog" keys, this key keeps an uppercase
		/// "ids_LogWatchdog", so key casing cannot be inferred from nearby entries.
		/// </summary>
		public static String Ids_LogWatchdogPendingDBCallsLimitReached( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_LogWatchdogPendingDBCallsLimitReached", arg0, arg1 );
		}
		public static ATResourceString Ids_LogWatchdogPendingDBCallsLimitReachedObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_LogWatchdogPendingDBCallsLimitReached", arg0, arg1 );
		}

		/// <summary>
		/// Same uppercase "ids_LogWatchdog" prefix as the DB-calls entry above, with two arguments.
		/// </summary>
		public static String Ids_LogWatchdogPendingWcfCallsLimitReached( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_LogWatchdogPendingWcfCallsLimitReached", arg0, arg1 );
		}
		public static ATResourceString Ids_LogWatchdogPendingWcfCallsLimitReachedObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_LogWatchdogPendingWcfCallsLimitReached", arg0, arg1 );
		}

		/// <summary>
		/// Lowercase "ids_logWatchdog" prefix with one argument.
		/// </summary>
		public static String Ids_LogWatchdogEnterSafeMode( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogEnterSafeMode", arg0 );
		}
		public static ATResourceString Ids_LogWatchdogEnterSafeModeObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogEnterSafeMode", arg0 );
		}

		/// <summary>
		/// The change-log messages are fixed text, each a parameterless property.
		/// </summary>
		public static String Ids_LogChangeLogEnterSafeMode
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_logChangeLogEnterSafeMode");
			}
		}
		public static ATResourceString Ids_LogChangeLogEnterSafeModeObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_logChangeLogEnterSafeMode");
			}
		}

		/// <summary>
		/// Argument-free, read with GetString.
		/// </summary>
		public static String Ids_LogChangeLogLeaveSafeMode
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_logChangeLogLeaveSafeMode");
			}
		}
		public static ATResourceString Ids_LogChangeLogLeaveSafeModeObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_logChangeLogLeaveSafeMode");
			}
		}

		/// <summary>
		/// The change-log form takes no argument, while the watchdog unscheduled clean-up message
		/// further down takes one; they are distinct keys.
		/// </summary>
		public static String Ids_LogChangeLogUnscheduledCleanUp
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_logChangeLogUnscheduledCleanUp");
			}
		}
		public static ATResourceString Ids_LogChangeLogUnscheduledCleanUpObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_logChangeLogUnscheduledCleanUp");
			}
		}

		/// <summary>
		/// The change-log form has no arguments, while the message below with a similar key stem
		/// takes two.
		/// </summary>
		public static String Ids_LogChangeLogSqlServerVirtualLogFilesCount
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_logChangeLogSqlServerVirtualLogFilesCount");
			}
		}
		public static ATResourceString Ids_LogChangeLogSqlServerVirtualLogFilesCountObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_logChangeLogSqlServerVirtualLogFilesCount");
			}
		}

		/// <summary>
		/// Two arguments. The key drops "ChangeLog" from the property's key above, so the two read
		/// different resource entries.
		/// </summary>
		public static String Ids_LogSqlServerVirtualLogFilesCount( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logSqlServerVirtualLogFilesCount", arg0, arg1 );
		}
		public static ATResourceString Ids_LogSqlServerVirtualLogFilesCountObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logSqlServerVirtualLogFilesCount", arg0, arg1 );
		}

		/// <summary>
		/// Six arguments, passed to Format in order.
		/// </summary>
		public static String Ids_CleanUpSummary( Object arg0, Object arg1, Object arg2, Object arg3, Object arg4, Object arg5 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_CleanUpSummary", arg0, arg1, arg2, arg3, arg4, arg5 );
		}
		public static ATResourceString Ids_CleanUpSummaryObj( Object arg0, Object arg1, Object arg2, Object arg3, Object arg4, Object arg5 )
		{
			return new ATResourceString( "AtlasSrv", "ids_CleanUpSummary", arg0, arg1, arg2, arg3, arg4, arg5 );
		}

		/// <summary>
		/// The error and exception messages each take two arguments, while the finished message
		/// takes one.
		/// </summary>
		public static String Ids_IndexReorganizationError( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_IndexReorganizationError", arg0, arg1 );
		}
		public static ATResourceString Ids_IndexReorganizationErrorObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_IndexReorganizationError", arg0, arg1 );
		}

		/// <summary>
		/// Two arguments forwarded to Format in order.
		/// </summary>
		public static String Ids_IndexReorganizationException( Object arg0, Object arg1 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_IndexReorganizationException", arg0, arg1 );
		}
		public static ATResourceString Ids_IndexReorganizationExceptionObj( Object arg0, Object arg1 )
		{
			return new ATResourceString( "AtlasSrv", "ids_IndexReorganizationException", arg0, arg1 );
		}

		/// <summary>
		/// A single argument, passed as arg0.
		/// </summary>
		public static String Ids_IndexReorganizationFinished( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_IndexReorganizationFinished", arg0 );
		}
		public static ATResourceString Ids_IndexReorganizationFinishedObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_IndexReorganizationFinished", arg0 );
		}

		/// <summary>
		/// The key starts with a lowercase "ids_description" while the member name has an uppercase
		/// D.
		/// </summary>
		public static String Ids_DescriptionTeamContainer
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_descriptionTeamContainer");
			}
		}
		public static ATResourceString Ids_DescriptionTeamContainerObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_descriptionTeamContainer");
			}
		}

		/// <summary>
		/// One argument; a separate key from the argument-free change-log clean-up text above.
		/// </summary>
		public static String Ids_LogWatchdogUnscheduledCleanUp( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_logWatchdogUnscheduledCleanUp", arg0 );
		}
		public static ATResourceString Ids_LogWatchdogUnscheduledCleanUpObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_logWatchdogUnscheduledCleanUp", arg0 );
		}

		/// <summary>
		/// Fixed text read through GetString.
		/// </summary>
		public static String Ids_LicenseFileContainsOldLicenses
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_LicenseFileContainsOldLicenses");
			}
		}
		public static ATResourceString Ids_LicenseFileContainsOldLicensesObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_LicenseFileContainsOldLicenses");
			}
		}

		/// <summary>
		/// The change and reset action-type messages each take one argument.
		/// </summary>
		public static String Ids_ActionType_ChangeVoicemailPIN( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_ActionType_ChangeVoicemailPIN", arg0 );
		}
		public static ATResourceString Ids_ActionType_ChangeVoicemailPINObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_ActionType_ChangeVoicemailPIN", arg0 );
		}

		/// <summary>
		/// One argument, forwarded to Format.
		/// </summary>
		public static String Ids_ActionType_ResetVoicemailPIN( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_ActionType_ResetVoicemailPIN", arg0 );
		}
		public static ATResourceString Ids_ActionType_ResetVoicemailPINObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_ActionType_ResetVoicemailPIN", arg0 );
		}

		/// <summary>
		/// The reset-to-default messages come in pairs, a success key and a matching key ending in
		/// Exception, each taking one argument.
		/// </summary>
		public static String Ids_UserRelationshipResetToDefault( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserRelationshipResetToDefault", arg0 );
		}
		public static ATResourceString Ids_UserRelationshipResetToDefaultObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserRelationshipResetToDefault", arg0 );
		}

		public static String Ids_UserRelationshipResetToDefaultException( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserRelationshipResetToDefaultException", arg0 );
		}
		public static ATResourceString Ids_UserRelationshipResetToDefaultExceptionObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserRelationshipResetToDefaultException", arg0 );
		}

		/// <summary>
		/// Argument-free, so both forms are properties.
		/// </summary>
		public static String Ids_FolderOrganisation
		{
			get
			{
				return ATResourceServices.GetString("AtlasSrv", "ids_FolderOrganisation");
			}
		}
		public static ATResourceString Ids_FolderOrganisationObj
		{
			get
			{
				return new ATResourceString("AtlasSrv", "ids_FolderOrganisation");
			}
		}

		/// <summary>
		/// One argument; its Exception partner below is a separate key.
		/// </summary>
		public static String Ids_UserClientConfigResetToDefault( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserClientConfigResetToDefault", arg0 );
		}
		public static ATResourceString Ids_UserClientConfigResetToDefaultObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserClientConfigResetToDefault", arg0 );
		}

		public static String Ids_UserClientConfigResetToDefaultException( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserClientConfigResetToDefaultException", arg0 );
		}
		public static ATResourceString Ids_UserClientConfigResetToDefaultExceptionObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserClientConfigResetToDefaultException", arg0 );
		}

		/// <summary>
		/// The user voicemail-PIN reset keys are separate from the action-type PIN keys above,
		/// though both take one argument.
		/// </summary>
		public static String Ids_UserResetVoicemailPIN( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserResetVoicemailPIN", arg0 );
		}
		public static ATResourceString Ids_UserResetVoicemailPINObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserResetVoicemailPIN", arg0 );
		}

		public static String Ids_UserResetVoicemailPINException( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserResetVoicemailPINException", arg0 );
		}
		public static ATResourceString Ids_UserResetVoicemailPINExceptionObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserResetVoicemailPINException", arg0 );
		}

		/// <summary>
		/// One argument, following the same success and Exception pattern as the other reset
		/// entries.
		/// </summary>
		public static String Ids_UserPresenceConfigResetToDefault( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserPresenceConfigResetToDefault", arg0 );
		}
		public static ATResourceString Ids_UserPresenceConfigResetToDefaultObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserPresenceConfigResetToDefault", arg0 );
		}

		public static String Ids_UserPresenceConfigResetToDefaultException( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserPresenceConfigResetToDefaultException", arg0 );
		}
		public static ATResourceString Ids_UserPresenceConfigResetToDefaultExceptionObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserPresenceConfigResetToDefaultException", arg0 );
		}

		/// <summary>
		/// One argument, passed to Format as arg0.
		/// </summary>
		public static String Ids_UserContactListRepair( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserContactListRepair", arg0 );
		}
		public static ATResourceString Ids_UserContactListRepairObj( Object arg0 )
		{
			return new ATResourceString( "AtlasSrv", "ids_UserContactListRepair", arg0 );
		}

		/// <summary>
		/// The last entry: one argument, read through Format with the Exception key.
		/// </summary>
		public static String Ids_UserContactListRepairException( Object arg0 )
		{
			return ATResourceServices.Format( "AtlasSrv", "ids_UserContactListRepairException", arg0 );
		}
	}
}
