/*
 * Exposes texts of the "AtlasSrv" resource module as static members of the partial class ResX.
 * Most keys are served by a pair of members. The plain member returns finished text through
 * ATResourceServices: GetString when there are no arguments, Format when there are. The member
 * with the Obj suffix instead builds a new ATResourceString from the same module name, key and
 * arguments, and does not produce text itself. No state is kept between calls, so members can be
 * used in any order, and each call does a fresh lookup or allocation.
 */
using System.Resources;

using CALBEREL.Atlas.Resource;

namespace CALBEREL.Atlas
{
	sealed partial class ResX
	{
		/// <summary>
		/// Wraps the module name, the key and the single argument into a new ATResourceString
		/// instead of producing text. No null check happens here, so whatever the caller passes
		/// reaches the ATResourceString constructor unchanged.
		/// </summary>
		public static ATResourceString Ids_LogWatchdogThreadpoolCompletionPortThreadLimitReachedObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logWatchdogThreadpoolCompletionPortThreadLimitReached", arg0); }
		/// <summary>
		/// Produces the text immediately by handing "AtlasSrv", the key and arg0 to
		/// ATResourceServices.Format. The one-line layout here behaves exactly like the multi-line
		/// members further down.
		/// </summary>
		public static string Ids_LogWatchdogThreadpoolCompletionPortThreadMedianReached(object arg0) { return ATResourceServices.Format("AtlasSrv", "ids_logWatchdogThreadpoolCompletionPortThreadMedianReached", arg0); }
		/// <summary>
		/// Obj counterpart of the method above, with the same module and key literal. The two
		/// return matching results only while both literals are edited together, because nothing
		/// ties them to each other except the text itself.
		/// </summary>
		public static ATResourceString Ids_LogWatchdogThreadpoolCompletionPortThreadMedianReachedObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logWatchdogThreadpoolCompletionPortThreadMedianReached", arg0); }

		/// <summary>
		/// Texts without arguments are properties whose getter calls ATResourceServices.GetString
		/// on every read. Nothing is cached in this class, so each access reflects whatever the
		/// resource service returns at that moment.
		/// </summary>
		public static string Ids_UserDeleteDenied {
			// The key is passed exactly as written and is not derived from the property name; here
			// it starts with a lowercase letter after the prefix, while the property name is
			// capitalised. Renaming the property leaves the looked-up key untouched, but editing
			// the literal selects a different key.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_userDeleteDenied"); }
		}
		
		/// <summary>
		/// Every read of an Obj property allocates a new ATResourceString, so two reads give two
		/// distinct instances. Code that compares them by reference, or treats the property as
		/// returning a shared object, will not see the same instance twice.
		/// </summary>
		public static ATResourceString Ids_UserDeleteDeniedObj {
			get { return new ATResourceString("AtlasSrv", "ids_userDeleteDenied"); }
		}
		
		public static string Ids_DescriptionExternalSystemAccess {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descriptionExternalSystemAccess"); }
		}
		
		public static ATResourceString Ids_DescriptionExternalSystemAccessObj {
			get { return new ATResourceString("AtlasSrv", "ids_descriptionExternalSystemAccess"); }
		}
		
		/// <summary>
		/// Same getter pattern as above. GetString gets only module and key, so there is no way to
		/// pass values into this text through this property.
		/// </summary>
		public static string Ids_ModuleName {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_moduleName"); }
		}
		
		public static ATResourceString Ids_ModuleNameObj {
			get { return new ATResourceString("AtlasSrv", "ids_moduleName"); }
		}
		
		/// <summary>
		/// The language-name entries follow the same pair pattern with lowercase keys such as
		/// "ids_languageGerman". The Italian entry further down uses "ids_LanguageItalian" instead,
		/// so key casing cannot be inferred from neighbouring entries and has to be kept as
		/// written.
		/// </summary>
		public static string Ids_LanguageGerman {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_languageGerman"); }
		}
		
		public static ATResourceString Ids_LanguageGermanObj {
			get { return new ATResourceString("AtlasSrv", "ids_languageGerman"); }
		}
		
		public static string Ids_LanguageEnglish {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_languageEnglish"); }
		}
		
		public static ATResourceString Ids_LanguageEnglishObj {
			get { return new ATResourceString("AtlasSrv", "ids_languageEnglish"); }
		}
		
		public static string Ids_LanguageFrench {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_languageFrench"); }
		}
		
		public static ATResourceString Ids_LanguageFrenchObj {
			get { return new ATResourceString("AtlasSrv", "ids_languageFrench"); }
		}
		
		/// <summary>
		/// This key keeps an uppercase letter right after the prefix, unlike the keys just above
		/// it. Each literal stands on its own, so copying the casing of a neighbour when adding an
		/// entry can point at a different key.
		/// </summary>
		public static string Ids_CtiLicenseDescription {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_CtiLicenseDescription"); }
		}
		
		public static ATResourceString Ids_CtiLicenseDescriptionObj {
			get { return new ATResourceString("AtlasSrv", "ids_CtiLicenseDescription"); }
		}
		
		/// <summary>
		/// Entries that take arguments are methods rather than properties. Format receives the
		/// module, then the key, then arg0. The parameter is typed object, so any value, including
		/// a boxed number or null, is passed on without conversion or checks in this class.
		/// </summary>
		public static string Ids_ExceptionEnum(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionEnum", arg0);
		}
		
		/// <summary>
		/// Returns a new ATResourceString carrying the same module, key and argument rather than
		/// text. How and when the key is resolved for this object is decided inside
		/// ATResourceString, not here.
		/// </summary>
		public static ATResourceString Ids_ExceptionEnumObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionEnum", arg0);
		}
		
		/// <summary>
		/// Member and key keep the same spelling as each other. Changing the spelling in the key
		/// literal alone makes the method look up a different key, even though the method name
		/// stays the same.
		/// </summary>
		public static string Ids_ExceptionUnknownedClass(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionUnknownedClass", arg0);
		}
		
		public static ATResourceString Ids_ExceptionUnknownedClassObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionUnknownedClass", arg0);
		}
		
		public static string Ids_ExceptionObjectExistsInMap(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionObjectExistsInMap", arg0);
		}
		
		public static ATResourceString Ids_ExceptionObjectExistsInMapObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionObjectExistsInMap", arg0);
		}
		
		public static string Ids_ExceptionUnknowedObjectType(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionUnknowedObjectType", arg0);
		}
		
		public static ATResourceString Ids_ExceptionUnknowedObjectTypeObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionUnknowedObjectType", arg0);
		}
		
		public static string Ids_ExceptionByLoadContainer(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionByLoadContainer", arg0);
		}
		
		public static ATResourceString Ids_ExceptionByLoadContainerObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionByLoadContainer", arg0);
		}
		
		public static string Ids_ExceptionMultipleBuildInFromTyp(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionMultipleBuildInFromTyp", arg0);
		}
		
		public static ATResourceString Ids_ExceptionMultipleBuildInFromTypObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionMultipleBuildInFromTyp", arg0);
		}
		
		/// <summary>
		/// This run of single-argument entries shares one shape: a Format method and an Obj method
		/// with an identical key literal. A new entry in the run needs both members, with the
		/// literal repeated exactly in each.
		/// </summary>
		public static string Ids_ExceptionMultipleOrganisationRootContainer(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionMultipleOrganisationRootContainer", arg0);
		}
		
		public static ATResourceString Ids_ExceptionMultipleOrganisationRootContainerObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionMultipleOrganisationRootContainer", arg0);
		}
		
		public static string Ids_ExceptionMultipleConfigurationRootContainer(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionMultipleConfigurationRootContainer", arg0);
		}
		
		public static ATResourceString Ids_ExceptionMultipleConfigurationRootContainerObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionMultipleConfigurationRootContainer", arg0);
		}
		
		public static string Ids_ExceptionMultipleRoleContainer(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionMultipleRoleContainer", arg0);
		}
		
		public static ATResourceString Ids_ExceptionMultipleRoleContainerObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionMultipleRoleContainer", arg0);
		}
		
		public static string Ids_ExceptionMultipleLogContainer(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionMultipleLogContainer", arg0);
		}
		
		public static ATResourceString Ids_ExceptionMultipleLogContainerObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionMultipleLogContainer", arg0);
		}
		
		public static string Ids_ExceptionMultipleLicenseContainer(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionMultipleLicenseContainer", arg0);
		}
		
		public static ATResourceString Ids_ExceptionMultipleLicenseContainerObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionMultipleLicenseContainer", arg0);
		}
		
		public static string Ids_ExceptionMultipleTemplateContainer(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionMultipleTemplateContainer", arg0);
		}
		
		public static ATResourceString Ids_ExceptionMultipleTemplateContainerObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionMultipleTemplateContainer", arg0);
		}
		
		public static string Ids_ExceptionMultipleContainers(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionMultipleContainers", arg0);
		}
		
		public static ATResourceString Ids_ExceptionMultipleContainersObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionMultipleContainers", arg0);
		}
		
		/// <summary>
		/// Two-argument entry: arg0 and arg1 are forwarded in that order after the key. For
		/// example, Ids_ExceptionContainerInstallation(x, y) calls Format("AtlasSrv",
		/// "ids_exceptionContainerInstallation", x, y), so swapping the arguments at a call site
		/// swaps them in this call as well.
		/// </summary>
		public static string Ids_ExceptionContainerInstallation(object arg0, object arg1) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionContainerInstallation", arg0, arg1);
		}
		
		/// <summary>
		/// The Obj form passes both arguments to the ATResourceString constructor in the same order
		/// as the string form. Callers of either member therefore use the same argument positions.
		/// </summary>
		public static ATResourceString Ids_ExceptionContainerInstallationObj(object arg0, object arg1) {
			return new ATResourceString("AtlasSrv", "ids_exceptionContainerInstallation", arg0, arg1);
		}
		
		public static string Ids_ExceptionContainerDelete(object arg0, object arg1) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionContainerDelete", arg0, arg1);
		}
		
		public static ATResourceString Ids_ExceptionContainerDeleteObj(object arg0, object arg1) {
			return new ATResourceString("AtlasSrv", "ids_exceptionContainerDelete", arg0, arg1);
		}
		
		/// <summary>
		/// A fixed-text property even though the surrounding entries take arguments. Callers cannot
		/// insert values into this text through it.
		/// </summary>
		public static string Ids_ExceptionCanOnlyCreateOE {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_exceptionCanOnlyCreateOE"); }
		}
		
		public static ATResourceString Ids_ExceptionCanOnlyCreateOEObj {
			get { return new ATResourceString("AtlasSrv", "ids_exceptionCanOnlyCreateOE"); }
		}
		
		/// <summary>
		/// The key here is written "Objectstore", while the entry at
		/// Ids_ExceptionObjectStoreWrongColumnType uses "ObjectStore". These are separate literals
		/// and must not be merged or normalised.
		/// </summary>
		public static string Ids_ExceptionObjectstoreWrongDatatype(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionObjectstoreWrongDatatype", arg0);
		}
		
		public static ATResourceString Ids_ExceptionObjectstoreWrongDatatypeObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionObjectstoreWrongDatatype", arg0);
		}
		
		/// <summary>
		/// Single-argument Format entry. The argument goes through as object, and no formatting or
		/// conversion of it happens in this class before Format is called.
		/// </summary>
		public static string Ids_ExceptionObjectstoreGuidNotFound(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionObjectstoreGuidNotFound", arg0);
		}
		
		public static ATResourceString Ids_ExceptionObjectstoreGuidNotFoundObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionObjectstoreGuidNotFound", arg0);
		}
		
		/// <summary>
		/// Fixed-text property. The key uses the same unusual spelling as the member name, and
		/// lookup depends on that exact literal.
		/// </summary>
		public static string Ids_CollectionNotModifible {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_collectionNotModifible"); }
		}
		
		public static ATResourceString Ids_CollectionNotModifibleObj {
			get { return new ATResourceString("AtlasSrv", "ids_collectionNotModifible"); }
		}
		
		/// <summary>
		/// This key begins with an uppercase letter after "ids_", unlike most earlier keys. The
		/// casing is part of the literal that is passed on.
		/// </summary>
		public static string Ids_RegistryNameNotInEnum {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_RegistryNameNotInEnum"); }
		}
		
		public static ATResourceString Ids_RegistryNameNotInEnumObj {
			get { return new ATResourceString("AtlasSrv", "ids_RegistryNameNotInEnum"); }
		}
		
		/// <summary>
		/// Lowercase key after the prefix, while the next entry's key "ids_WrongHandlerClass"
		/// starts uppercase. The two entries are written independently, so neither's casing implies
		/// the other's.
		/// </summary>
		public static string Ids_CantCreateLogHandlerInstance(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_cantCreateLogHandlerInstance", arg0);
		}
		
		public static ATResourceString Ids_CantCreateLogHandlerInstanceObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_cantCreateLogHandlerInstance", arg0);
		}
		
		public static string Ids_WrongHandlerClass(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_WrongHandlerClass", arg0);
		}
		
		public static ATResourceString Ids_WrongHandlerClassObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_WrongHandlerClass", arg0);
		}
		
		public static string Ids_ExceptionObjectStoreWrongColumnType(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionObjectStoreWrongColumnType", arg0);
		}
		
		public static ATResourceString Ids_ExceptionObjectStoreWrongColumnTypeObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_exceptionObjectStoreWrongColumnType", arg0);
		}
		
		public static string Ids_ExceptionRightWillNotChecked(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionRightWillNotChecked", arg0);
		}
		
		public static ATResourceString Ids_ExceptionRightWillNotCheckedObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionRightWillNotChecked", arg0);
		}
		
		/// <summary>
		/// From here on many keys begin with "ids_Exception" using an uppercase E, whereas earlier
		/// ones use "ids_exception". A new entry must use the literal form of its own key rather
		/// than following either group.
		/// </summary>
		public static string Ids_ExceptionMapsCantBeNull {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionMapsCantBeNull"); }
		}
		
		public static ATResourceString Ids_ExceptionMapsCantBeNullObj {
			get { return new ATResourceString("AtlasSrv", "ids_ExceptionMapsCantBeNull"); }
		}
		
		/// <summary>
		/// Fixed-text property: GetString gets only module and key. Any detail about the value
		/// involved has to be added by the caller outside this text.
		/// </summary>
		public static string Ids_ExceptionUserGetAccessTokenIsEmptyGuid {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionUserGetAccessTokenIsEmptyGuid"); }
		}
		
		public static ATResourceString Ids_ExceptionUserGetAccessTokenIsEmptyGuidObj {
			get { return new ATResourceString("AtlasSrv", "ids_ExceptionUserGetAccessTokenIsEmptyGuid"); }
		}
		
		public static string Ids_ExceptionSyncGroupMapsFailed {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionSyncGroupMapsFailed"); }
		}
		
		public static ATResourceString Ids_ExceptionSyncGroupMapsFailedObj {
			get { return new ATResourceString("AtlasSrv", "ids_ExceptionSyncGroupMapsFailed"); }
		}
		
		public static string Ids_ExceptionSyncUserMapsFailed {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionSyncUserMapsFailed"); }
		}
		
		public static ATResourceString Ids_ExceptionSyncUserMapsFailedObj {
			get { return new ATResourceString("AtlasSrv", "ids_ExceptionSyncUserMapsFailed"); }
		}
		
		/// <summary>
		/// Single-argument Format entry. The Obj member below repeats the literal
		/// "ids_ExceptionActualisationOfGroupUsers" and must be kept in step with it.
		/// </summary>
		public static string Ids_ExceptionActualisationOfGroupUsers(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionActualisationOfGroupUsers", arg0);
		}
		
		public static ATResourceString Ids_ExceptionActualisationOfGroupUsersObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionActualisationOfGroupUsers", arg0);
		}
		
		public static string Ids_ExceptionActualisationOfGroupAdministrators(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionActualisationOfGroupAdministrators", arg0);
		}
		
		public static ATResourceString Ids_ExceptionActualisationOfGroupAdministratorsObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionActualisationOfGroupAdministrators", arg0);
		}
		
		public static string Ids_ExceptionActualisationOfAdministrator(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionActualisationOfAdministrator", arg0);
		}
		
		public static ATResourceString Ids_ExceptionActualisationOfAdministratorObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionActualisationOfAdministrator", arg0);
		}
		
		public static string Ids_ExceptionCantCreateUserForSystemAccess(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionCantCreateUserForSystemAccess", arg0);
		}
		
		public static ATResourceString Ids_ExceptionCantCreateUserForSystemAccessObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionCantCreateUserForSystemAccess", arg0);
		}
		
		public static string Ids_ExceptionCantUpdateUserForSystemAccess(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionCantUpdateUserForSystemAccess", arg0);
		}
		
		public static ATResourceString Ids_ExceptionCantUpdateUserForSystemAccessObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionCantUpdateUserForSystemAccess", arg0);
		}
		
		public static string Ids_ExceptionCantGetContainerManagerRef(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionCantGetContainerManagerRef", arg0);
		}
		
		public static ATResourceString Ids_ExceptionCantGetContainerManagerRefObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionCantGetContainerManagerRef", arg0);
		}
		
		/// <summary>
		/// Two-argument entry with the same ordering rule as the container entries: arg0 is passed
		/// before arg1 to both Format and the ATResourceString constructor.
		/// </summary>
		public static string Ids_ExceptionCantGetTemplateManagerRef(object arg0, object arg1) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionCantGetTemplateManagerRef", arg0, arg1);
		}
		
		public static ATResourceString Ids_ExceptionCantGetTemplateManagerRefObj(object arg0, object arg1) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionCantGetTemplateManagerRef", arg0, arg1);
		}
		
		public static string Ids_ExceptionRoleHolderExistsGuid(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionRoleHolderExistsGuid", arg0);
		}
		
		public static ATResourceString Ids_ExceptionRoleHolderExistsGuidObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionRoleHolderExistsGuid", arg0);
		}
		
		/// <summary>
		/// This key and the next, "ids_ExceptionAddJEntry", differ only by "Sql". Both take two
		/// arguments in the same order but are separate keys, so picking the wrong member selects
		/// the other text.
		/// </summary>
		public static string Ids_ExceptionSqlAddJEntry(object arg0, object arg1) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionSqlAddJEntry", arg0, arg1);
		}
		
		public static ATResourceString Ids_ExceptionSqlAddJEntryObj(object arg0, object arg1) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionSqlAddJEntry", arg0, arg1);
		}
		
		public static string Ids_ExceptionAddJEntry(object arg0, object arg1) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionAddJEntry", arg0, arg1);
		}
		
		public static ATResourceString Ids_ExceptionAddJEntryObj(object arg0, object arg1) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionAddJEntry", arg0, arg1);
		}
		
		public static string Ids_ExceptionEmptyLicenseClientGuid {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionEmptyLicenseClientGuid"); }
		}
		
		public static ATResourceString Ids_ExceptionEmptyLicenseClientGuidObj {
			get { return new ATResourceString("AtlasSrv", "ids_ExceptionEmptyLicenseClientGuid"); }
		}
		
		/// <summary>
		/// Despite its name, this entry always passes one argument to Format. Every call supplies a
		/// value, null included, rather than reading a fixed text.
		/// </summary>
		public static string Ids_EmptyResource(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_EmptyResource", arg0);
		}
		
		public static ATResourceString Ids_EmptyResourceObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_EmptyResource", arg0);
		}
		
		public static string Ids_ExceptionNotSuppordedColumnType(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionNotSuppordedColumnType", arg0);
		}
		
		public static ATResourceString Ids_ExceptionNotSuppordedColumnTypeObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionNotSuppordedColumnType", arg0);
		}
		
		/// <summary>
		/// Fixed-text property whose key keeps the member's own spelling. Read on every access,
		/// with no caching.
		/// </summary>
		public static string Ids_ExceptionRolholderWithEmptyGuid {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionRolholderWithEmptyGuid"); }
		}
		
		public static ATResourceString Ids_ExceptionRolholderWithEmptyGuidObj {
			get { return new ATResourceString("AtlasSrv", "ids_ExceptionRolholderWithEmptyGuid"); }
		}
		
		/// <summary>
		/// Two arguments forwarded in order. The single-argument entries that follow share part of
		/// the name but are separate keys with their own argument count.
		/// </summary>
		public static string Ids_ExceptionRightNotFoundInMetaDatasOfClass(object arg0, object arg1) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionRightNotFoundInMetaDatasOfClass", arg0, arg1);
		}
		
		public static ATResourceString Ids_ExceptionRightNotFoundInMetaDatasOfClassObj(object arg0, object arg1) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionRightNotFoundInMetaDatasOfClass", arg0, arg1);
		}
		
		public static string Ids_ExceptionRightNotFoundInAttributeDefinition(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionRightNotFoundInAttributeDefinition", arg0);
		}
		
		public static ATResourceString Ids_ExceptionRightNotFoundInAttributeDefinitionObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionRightNotFoundInAttributeDefinition", arg0);
		}
		
		/// <summary>
		/// The name mentions null arguments, but the code only forwards arg0 to Format. No null
		/// test or branching on the argument happens here.
		/// </summary>
		public static string Ids_ExceptionRightNotFoundArgsNull(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_ExceptionRightNotFoundArgsNull", arg0);
		}
		
		public static ATResourceString Ids_ExceptionRightNotFoundArgsNullObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_ExceptionRightNotFoundArgsNull", arg0);
		}
		
		public static string Ids_ExceptionAccessDeniedX {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionAccessDeniedX"); }
		}
		
		public static ATResourceString Ids_ExceptionAccessDeniedXObj {
			get { return new ATResourceString("AtlasSrv", "ids_ExceptionAccessDeniedX"); }
		}
		
		/// <summary>
		/// Name and description of the default language template are two separate fixed-text keys.
		/// Each read calls GetString again.
		/// </summary>
		public static string Ids_DefaultLanguageTemplateName {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_DefaultLanguageTemplateName"); }
		}
		
		public static ATResourceString Ids_DefaultLanguageTemplateNameObj {
			get { return new ATResourceString("AtlasSrv", "ids_DefaultLanguageTemplateName"); }
		}
		
		public static string Ids_DefaultLanguageTemplateDescription {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_DefaultLanguageTemplateDescription"); }
		}
		
		public static ATResourceString Ids_DefaultLanguageTemplateDescriptionObj {
			get { return new ATResourceString("AtlasSrv", "ids_DefaultLanguageTemplateDescription"); }
		}
		
		/// <summary>
		/// Format entry taking one argument. Its Obj member below builds an ATResourceString with
		/// the same literal and argument.
		/// </summary>
		public static string Ids_DemoLanguageInfo(object arg0) {
			return ATResourceServices.Format("AtlasSrv", "ids_DemoLanguageInfo", arg0);
		}
		
		public static ATResourceString Ids_DemoLanguageInfoObj(object arg0) {
			return new ATResourceString("AtlasSrv", "ids_DemoLanguageInfo", arg0);
		}
		
		/// <summary>
		/// Uses the capitalised key form "ids_LanguageItalian", unlike the lowercase German,
		/// English and French keys above. Each is looked up exactly as written.
		/// </summary>
		public static string Ids_LanguageItalian {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_LanguageItalian"); }
		}
		
		public static ATResourceString Ids_LanguageItalianObj {
			get { return new ATResourceString("AtlasSrv", "ids_LanguageItalian"); }
		}
		
		public static string Ids_ExceptionRemotingLocal {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_ExceptionRemotingLocal"); }
		}
		
		public static ATResourceString Ids_ExceptionRemotingLocalObj {
			get { return new ATResourceString("AtlasSrv", "ids_ExceptionRemotingLocal"); }
		}
		
		/// <summary>
		/// Property name is capitalised while the key "ids_noDbServerFound" starts lowercase after
		/// the prefix. Only the literal decides which entry is read.
		/// </summary>
		public static string Ids_NoDbServerFound {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_noDbServerFound"); }
		}
		
		public static ATResourceString Ids_NoDbServerFoundObj {
			get { return new ATResourceString("AtlasSrv", "ids_noDbServerFound"); }
		}
		
		/// <summary>
		/// Fixed-text properties read through GetString on every access. Their Obj counterparts
		/// allocate a new ATResourceString per read.
		/// </summary>
		public static string Ids_Running {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_Running"); }
		}
		
		public static ATResourceString Ids_RunningObj {
			get { return new ATResourceString("AtlasSrv", "ids_Running"); }
		}
		
		public static string Ids_Finished {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_Finished"); }
		}
		
		public static ATResourceString Ids_FinishedObj {
			get { return new ATResourceString("AtlasSrv", "ids_Finished"); }
		}
		
		/// <summary>
		/// Fixed-text pair following the same pattern: GetString for the text and a new
		/// ATResourceString for the Obj form, both built from one key literal.
		/// </summary>
		public static string Ids_XSGroupChefDescription {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_XSGroupChefDescription"); }
		}
		
		public static ATResourceString Ids_XSGroupChefDescriptionObj {
			get { return new ATResourceString("AtlasSrv", "ids_XSGroupChefDescription"); }
		}
		
		public static string Ids_XSGroupSekDescription {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_XSGroupSekDescription"); }
		}
		
		public static ATResourceString Ids_XSGroupSekDescriptionObj {
			get { return new ATResourceString("AtlasSrv", "ids_XSGroupSekDescription"); }
		}
		
		/// <summary>
		/// Follows the getter pattern of the other fixed texts: module "AtlasSrv" and the key
		/// "ids_descrLogCategoryRegistry" go to GetString on each read.
		/// </summary>
		public static string Ids_DescrLogCategoryRegistry {
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryRegistry"); }
		}
		
	}
}
