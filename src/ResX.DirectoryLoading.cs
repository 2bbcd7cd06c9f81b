/*
 * Gives server code named accessors for localized log, exception, category, right and display
 * texts, each tied to a key in the "AtlasSrv" resource table. Nearly every key has two members: a
 * plain one that turns the key into text through ATResourceServices when it is read, and an Obj
 * one that builds a new ATResourceString holding the same table name, key and arguments instead of
 * producing text. Neither form caches anything, so each read repeats the lookup or allocates a
 * fresh object. Callers pick the plain form when they need a finished string and the Obj form when
 * they pass the text on as an object.
 */
using CALBEREL.Atlas.Resource;
using System.Text;

namespace CALBEREL.Atlas
{
    internal sealed partial class ResX
    {
        /// <summary>
        /// The object form stores "AtlasSrv", the key and any arguments in a new ATResourceString
        /// on every get. Two reads give two distinct instances, so callers should not compare them
        /// by reference.
        /// </summary>
        public static ATResourceString Ids_DescrLogCategoryContainerObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategoryContainer");} }
/// <summary>
/// Texts without placeholders are properties that call ATResourceServices.GetString with the table
/// and key each time the getter runs. The result is whatever the service returns at that moment,
/// not a value captured once at startup.
/// </summary>
public static string Ids_DescrLogCategoryRole{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogCategoryRole");}}
public static ATResourceString Ids_DescrLogCategoryRoleObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategoryRole");} }
/// <summary>
/// The quoted key is the only link to the resource entry, and it is passed exactly as written.
/// Renaming the property leaves the lookup unchanged, but editing the key changes it. Both members
/// of a pair must keep the same key to stand for the same text.
/// </summary>
public static string Ids_LogLoadUserBegin{get{return ATResourceServices.GetString("AtlasSrv","ids_logLoadUserBegin");}}
public static ATResourceString Ids_LogLoadUserBeginObj { get { return new ATResourceString("AtlasSrv","ids_logLoadUserBegin");} }
/// <summary>
/// Texts with placeholders are methods rather than properties. They forward the table, the key and
/// the arguments to ATResourceServices.Format in declaration order, so arg0 is the first value the
/// template receives. The arguments are typed object, so any value, including null, compiles here,
/// and Format decides how it is rendered.
/// </summary>
public static string Ids_LogLoadUserEnd_Exception(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_logLoadUserEnd_Exception",   arg0);}
/// <summary>
/// Uses the same key and argument order as the method above. The values passed in are stored in the
/// new ATResourceString next to the key, so it carries the values given at this call.
/// </summary>
public static ATResourceString Ids_LogLoadUserEnd_ExceptionObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logLoadUserEnd_Exception", arg0);}
/// <summary>
/// Swapping arg0 and arg1 at a call site changes which value lands in which slot of the template.
/// Nothing here checks that the number of arguments matches the placeholders in the resource.
/// </summary>
public static string Ids_LogLoadUserEnd(object arg0, object arg1){return ATResourceServices.Format("AtlasSrv", "ids_logLoadUserEnd",   arg0, arg1);}
public static ATResourceString Ids_LogLoadUserEndObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logLoadUserEnd", arg0, arg1);}
/// <summary>
/// For example, Ids_LogCannotLoadUser_Exception(a, b, c) becomes Format("AtlasSrv",
/// "ids_logCannotLoadUser_Exception", a, b, c), with the order unchanged.
/// </summary>
public static string Ids_LogCannotLoadUser_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotLoadUser_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotLoadUser_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotLoadUser_Exception", arg0, arg1, arg2);}
public static string Ids_LogCannotLoadGroup_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotLoadGroup_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotLoadGroup_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotLoadGroup_Exception", arg0, arg1, arg2);}
/// <summary>
/// The user, role and container manager alerts each take a single argument, so callers format them
/// the same way.
/// </summary>
public static string Ids_LogAlertUserManager(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_logAlertUserManager",   arg0);}
public static ATResourceString Ids_LogAlertUserManagerObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logAlertUserManager", arg0);}
/// <summary>
/// The wellknown group and user entries that follow, for both loading and updating, all take three
/// arguments. A caller can move from one to another without changing its argument list, as long as
/// each position means the same thing in both templates.
/// </summary>
public static string Ids_LogCannotLoadWellknownGroup_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotLoadWellknownGroup_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotLoadWellknownGroup_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotLoadWellknownGroup_Exception", arg0, arg1, arg2);}
public static string Ids_LogCannotLoadWellknownUser_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotLoadWellknownUser_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotLoadWellknownUser_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotLoadWellknownUser_Exception", arg0, arg1, arg2);}
public static string Ids_LogCannotUpdateWellknownGroup_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotUpdateWellknownGroup_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotUpdateWellknownGroup_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotUpdateWellknownGroup_Exception", arg0, arg1, arg2);}
public static string Ids_LogCannotUpdateWellknownUser_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotUpdateWellknownUser_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotUpdateWellknownUser_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotUpdateWellknownUser_Exception", arg0, arg1, arg2);}
public static string Ids_LogAlertRoleManager(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_logAlertRoleManager",   arg0);}
public static ATResourceString Ids_LogAlertRoleManagerObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logAlertRoleManager", arg0);}
/// <summary>
/// The load-begin texts for users, roles and containers take no arguments and are properties. Their
/// matching end texts are methods with different arity: the user end takes two, while the role end
/// and container end take three.
/// </summary>
public static string Ids_LogLoadRoleBegin{get{return ATResourceServices.GetString("AtlasSrv","ids_logLoadRoleBegin");}}
public static ATResourceString Ids_LogLoadRoleBeginObj { get { return new ATResourceString("AtlasSrv","ids_logLoadRoleBegin");} }
/// <summary>
/// The role end message passes three values, one more than the user end message, so code that logs
/// both kinds cannot share one call shape.
/// </summary>
public static string Ids_LogLoadRoleEnd(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logLoadRoleEnd",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogLoadRoleEndObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logLoadRoleEnd", arg0, arg1, arg2);}
/// <summary>
/// The exception variant of the role end takes two arguments. The plain end takes three, so the two
/// cannot be swapped at a call site without changing the arguments.
/// </summary>
public static string Ids_LogLoadRoleEnd_Exception(object arg0, object arg1){return ATResourceServices.Format("AtlasSrv", "ids_logLoadRoleEnd_Exception",   arg0, arg1);}
public static ATResourceString Ids_LogLoadRoleEnd_ExceptionObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logLoadRoleEnd_Exception", arg0, arg1);}
/// <summary>
/// This is the only four-argument entry in the file. Format receives arg0 through arg3 in that
/// order, and the Obj form stores all four.
/// </summary>
public static string Ids_LogRoleManagerSync_Exception(object arg0, object arg1, object arg2, object arg3){return ATResourceServices.Format("AtlasSrv", "ids_logRoleManagerSync_Exception",  arg0, arg1, arg2, arg3);}
public static ATResourceString Ids_LogRoleManagerSync_ExceptionObj(object arg0, object arg1, object arg2, object arg3) { return new ATResourceString("AtlasSrv", "ids_logRoleManagerSync_Exception", arg0, arg1, arg2, arg3);}
public static string Ids_LogCannotLoadRoleHolder_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotLoadRoleHolder_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotLoadRoleHolder_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotLoadRoleHolder_Exception", arg0, arg1, arg2);}
public static string Ids_LogCannotLoadRole_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotLoadRole_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotLoadRole_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotLoadRole_Exception", arg0, arg1, arg2);}
/// <summary>
/// The container group mirrors the role group: an alert with one argument, a begin property, and an
/// end method with three arguments. Its exception variant takes only one argument, unlike the two
/// taken by the role version.
/// </summary>
public static string Ids_LogAlertContainerManager(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_logAlertContainerManager",   arg0);}
public static ATResourceString Ids_LogAlertContainerManagerObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logAlertContainerManager", arg0);}
public static string Ids_LogLoadContainerBegin{get{return ATResourceServices.GetString("AtlasSrv","ids_logLoadContainerBegin");}}
public static ATResourceString Ids_LogLoadContainerBeginObj { get { return new ATResourceString("AtlasSrv","ids_logLoadContainerBegin");} }
public static string Ids_LogLoadContainerEnd(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logLoadContainerEnd",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogLoadContainerEndObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logLoadContainerEnd", arg0, arg1, arg2);}
public static string Ids_LogLoadContainerEnd_Exception(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_logLoadContainerEnd_Exception",   arg0);}
public static ATResourceString Ids_LogLoadContainerEnd_ExceptionObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_logLoadContainerEnd_Exception", arg0);}
/// <summary>
/// The cannot-load entries for containers and organizational units take three arguments, the same
/// shape as the user, group, role and role holder ones.
/// </summary>
public static string Ids_LogCannotLoadContainer_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotLoadContainer_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotLoadContainer_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotLoadContainer_Exception", arg0, arg1, arg2);}
public static string Ids_LogCannotLoadOrganizationalUnit_Exception(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logCannotLoadOrganizationalUnit_Exception",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogCannotLoadOrganizationalUnit_ExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logCannotLoadOrganizationalUnit_Exception", arg0, arg1, arg2);}
/// <summary>
/// The duplicate user and group exception texts each take one argument. The plain form returns the
/// formatted text, and the Obj form keeps the unformatted key and argument.
/// </summary>
public static string Ids_ExceptionUserExistsDN(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserExistsDN",   arg0);}
public static ATResourceString Ids_ExceptionUserExistsDNObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_exceptionUserExistsDN", arg0);}
public static string Ids_ExceptionGroupExistsDN(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_exceptionGroupExistsDN",   arg0);}
public static ATResourceString Ids_ExceptionGroupExistsDNObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_exceptionGroupExistsDN", arg0);}
/// <summary>
/// The log category descriptions from here on are argument-free properties. Each read calls
/// GetString again, so code that reads one in a loop performs one lookup per iteration.
/// </summary>
public static string Ids_DescrLogCategoryDictionary{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogCategoryDictionary");}}
public static ATResourceString Ids_DescrLogCategoryDictionaryObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategoryDictionary");} }
public static string Ids_DescrLogLoader{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogLoader");}}
public static ATResourceString Ids_DescrLogLoaderObj { get { return new ATResourceString("AtlasSrv","ids_descrLogLoader");} }
public static string Ids_DescrLogCategoryObjectStore{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogCategoryObjectStore");}}
public static ATResourceString Ids_DescrLogCategoryObjectStoreObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategoryObjectStore");} }
public static string Ids_DescrLogCategoryRemoting{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogCategoryRemoting");}}
public static ATResourceString Ids_DescrLogCategoryRemotingObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategoryRemoting");} }
public static string Ids_DescrLogCategorySecurity{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogCategorySecurity");}}
public static ATResourceString Ids_DescrLogCategorySecurityObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategorySecurity");} }
public static string Ids_DescrLogCategoryData{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogCategoryData");}}
public static ATResourceString Ids_DescrLogCategoryDataObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategoryData");} }
/// <summary>
/// The role and role holder standard entries come in display name and description pairs. The key
/// suffixes differ, DisplName versus Descr or Description, so copy the exact key when you add a
/// similar entry.
/// </summary>
public static string Ids_RoleXSUserStandardRoleDescription{get{return ATResourceServices.GetString("AtlasSrv","ids_roleXSUserStandardRoleDescription");}}
public static ATResourceString Ids_RoleXSUserStandardRoleDescriptionObj { get { return new ATResourceString("AtlasSrv","ids_roleXSUserStandardRoleDescription");} }
public static string Ids_RoleXSUserStandardRoleDisplName{get{return ATResourceServices.GetString("AtlasSrv","ids_roleXSUserStandardRoleDisplName");}}
public static ATResourceString Ids_RoleXSUserStandardRoleDisplNameObj { get { return new ATResourceString("AtlasSrv","ids_roleXSUserStandardRoleDisplName");} }
/// <summary>
/// A name ending in _Exception does not mean the member takes arguments. This one is a property
/// that uses GetString, so check each member's signature rather than its suffix.
/// </summary>
public static string Ids_NoRoleManagerFound_Exception{get{return ATResourceServices.GetString("AtlasSrv","ids_noRoleManagerFound_Exception");}}
public static ATResourceString Ids_NoRoleManagerFound_ExceptionObj { get { return new ATResourceString("AtlasSrv","ids_noRoleManagerFound_Exception");} }
public static string Ids_RoleholderXSUserStandardRoleDisplName{get{return ATResourceServices.GetString("AtlasSrv","ids_roleholderXSUserStandardRoleDisplName");}}
public static ATResourceString Ids_RoleholderXSUserStandardRoleDisplNameObj { get { return new ATResourceString("AtlasSrv","ids_roleholderXSUserStandardRoleDisplName");} }
public static string Ids_RoleholderXSUserStandardRoleDescr{get{return ATResourceServices.GetString("AtlasSrv","ids_roleholderXSUserStandardRoleDescr");}}
public static ATResourceString Ids_RoleholderXSUserStandardRoleDescrObj { get { return new ATResourceString("AtlasSrv","ids_roleholderXSUserStandardRoleDescr");} }
/// <summary>
/// This text has no placeholders, so a caller that wants to add details must put them in
/// separately.
/// </summary>
public static string Ids_ExceptionObjectstoreDataChanged{get{return ATResourceServices.GetString("AtlasSrv","ids_exceptionObjectstoreDataChanged");}}
public static ATResourceString Ids_ExceptionObjectstoreDataChangedObj { get { return new ATResourceString("AtlasSrv","ids_exceptionObjectstoreDataChanged");} }
/// <summary>
/// The template container name and description are plain properties, like the license container
/// pair further down.
/// </summary>
public static string Ids_NameTemplateContainer{get{return ATResourceServices.GetString("AtlasSrv","ids_nameTemplateContainer");}}
public static ATResourceString Ids_NameTemplateContainerObj { get { return new ATResourceString("AtlasSrv","ids_nameTemplateContainer");} }
public static string Ids_DescriptionTemplateContainer{get{return ATResourceServices.GetString("AtlasSrv","ids_descriptionTemplateContainer");}}
public static ATResourceString Ids_DescriptionTemplateContainerObj { get { return new ATResourceString("AtlasSrv","ids_descriptionTemplateContainer");} }
public static string Ids_LogExceptionNoCategory{get{return ATResourceServices.GetString("AtlasSrv","ids_logExceptionNoCategory");}}
public static ATResourceString Ids_LogExceptionNoCategoryObj { get { return new ATResourceString("AtlasSrv","ids_logExceptionNoCategory");} }
/// <summary>
/// Unlike most keys, this one starts with "ids_" followed by a capital letter. It is passed exactly
/// as written, so keep its spelling and case when editing either member.
/// </summary>
public static string Ids_LogEventHandlerDiagnostic{get{return ATResourceServices.GetString("AtlasSrv","ids_LogEventHandlerDiagnostic");}}
public static ATResourceString Ids_LogEventHandlerDiagnosticObj { get { return new ATResourceString("AtlasSrv","ids_LogEventHandlerDiagnostic");} }
/// <summary>
/// This key also keeps its mixed case as written. Both members must use the identical string.
/// </summary>
public static string Ids_DefaultParmLogEVHDB{get{return ATResourceServices.GetString("AtlasSrv","ids_DefaultParmLogEVHDB");}}
public static ATResourceString Ids_DefaultParmLogEVHDBObj { get { return new ATResourceString("AtlasSrv","ids_DefaultParmLogEVHDB");} }
/// <summary>
/// The private and public container descriptions are separate keys with the same argument-free
/// shape.
/// </summary>
public static string Ids_DescrPrivResContainer{get{return ATResourceServices.GetString("AtlasSrv","ids_descrPrivResContainer");}}
public static ATResourceString Ids_DescrPrivResContainerObj { get { return new ATResourceString("AtlasSrv","ids_descrPrivResContainer");} }
public static string Ids_DescrPublicResContainer{get{return ATResourceServices.GetString("AtlasSrv","ids_descrPublicResContainer");}}
public static ATResourceString Ids_DescrPublicResContainerObj { get { return new ATResourceString("AtlasSrv","ids_descrPublicResContainer");} }
/// <summary>
/// This key uses the "ids_ex_" prefix and takes three arguments. Format receives them in the order
/// arg0, arg1, arg2.
/// </summary>
public static string Ids_Ex_ATDirectoryRenameChangedRDNAttributeException(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_ex_ATDirectoryRenameChangedRDNAttributeException",  arg0, arg1, arg2);}
public static ATResourceString Ids_Ex_ATDirectoryRenameChangedRDNAttributeExceptionObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_ex_ATDirectoryRenameChangedRDNAttributeException", arg0, arg1, arg2);}
/// <summary>
/// The directory error entries differ in arity: the object and DN texts take two arguments and the
/// insert text takes three. Pick the method that matches the values the caller has.
/// </summary>
public static string Ids_LogDirectoryErrorObject(object arg0, object arg1){return ATResourceServices.Format("AtlasSrv", "ids_logDirectoryErrorObject",   arg0, arg1);}
public static ATResourceString Ids_LogDirectoryErrorObjectObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logDirectoryErrorObject", arg0, arg1);}
public static string Ids_LogDirectoryErrorInsert(object arg0, object arg1, object arg2){return ATResourceServices.Format("AtlasSrv", "ids_logDirectoryErrorInsert",  arg0, arg1, arg2);}
public static ATResourceString Ids_LogDirectoryErrorInsertObj(object arg0, object arg1, object arg2) { return new ATResourceString("AtlasSrv", "ids_logDirectoryErrorInsert", arg0, arg1, arg2);}
public static string Ids_LogDirectoryErrorDN(object arg0, object arg1){return ATResourceServices.Format("AtlasSrv", "ids_logDirectoryErrorDN",   arg0, arg1);}
public static ATResourceString Ids_LogDirectoryErrorDNObj(object arg0, object arg1) { return new ATResourceString("AtlasSrv", "ids_logDirectoryErrorDN", arg0, arg1);}
/// <summary>
/// The license server access exception takes one argument, through Format for the plain form and
/// stored in the object for the Obj form.
/// </summary>
public static string Ids_NoLicenseServerAccess_Exception(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_noLicenseServerAccess_Exception",   arg0);}
public static ATResourceString Ids_NoLicenseServerAccess_ExceptionObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_noLicenseServerAccess_Exception", arg0);}
/// <summary>
/// The key is spelled exactly as shown in both members. Changing the spelling in one member only
/// would make the two members look up different entries.
/// </summary>
public static string Ids_LicenseOwnerUnknowned{get{return ATResourceServices.GetString("AtlasSrv","ids_LicenseOwnerUnknowned");}}
public static ATResourceString Ids_LicenseOwnerUnknownedObj { get { return new ATResourceString("AtlasSrv","ids_LicenseOwnerUnknowned");} }
/// <summary>
/// The license container name and description are argument-free, like the template container pair
/// earlier in the file.
/// </summary>
public static string Ids_NameLicenseContainer{get{return ATResourceServices.GetString("AtlasSrv","ids_nameLicenseContainer");}}
public static ATResourceString Ids_NameLicenseContainerObj { get { return new ATResourceString("AtlasSrv","ids_nameLicenseContainer");} }
public static string Ids_DescriptionLicenseContainer{get{return ATResourceServices.GetString("AtlasSrv","ids_descriptionLicenseContainer");}}
public static ATResourceString Ids_DescriptionLicenseContainerObj { get { return new ATResourceString("AtlasSrv","ids_descriptionLicenseContainer");} }
/// <summary>
/// This property returns the license signature text through GetString on every read.
/// </summary>
public static string Ids_LicenseWrongSignature{get{return ATResourceServices.GetString("AtlasSrv","ids_LicenseWrongSignature");}}
public static ATResourceString Ids_LicenseWrongSignatureObj { get { return new ATResourceString("AtlasSrv","ids_LicenseWrongSignature");} }
/// <summary>
/// The template manager access exception takes a single argument and follows the same pattern as
/// the license server access exception above.
/// </summary>
public static string Ids_NoTemplateManagerAccess_Exception(object arg0){return ATResourceServices.Format("AtlasSrv", "ids_noTemplateManagerAccess_Exception",   arg0);}
public static ATResourceString Ids_NoTemplateManagerAccess_ExceptionObj(object arg0) { return new ATResourceString("AtlasSrv", "ids_noTemplateManagerAccess_Exception", arg0);}
/// <summary>
/// The template and license log category descriptions follow the argument-free property shape used
/// by the other category descriptions.
/// </summary>
public static string Ids_DescrLogCategoryTemplate{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogCategoryTemplate");}}
public static ATResourceString Ids_DescrLogCategoryTemplateObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategoryTemplate");} }
public static string Ids_DescrLogCategoryLicense{get{return ATResourceServices.GetString("AtlasSrv","ids_descrLogCategoryLicense");}}
public static ATResourceString Ids_DescrLogCategoryLicenseObj { get { return new ATResourceString("AtlasSrv","ids_descrLogCategoryLicense");} }
/// <summary>
/// The enumerate, read and write rights for templates each have a description and a display name
/// key. Their order within a pair varies here, which has no effect on lookup.
/// </summary>
public static string Ids_RightDescrTemplateEnumerate{get{return ATResourceServices.GetString("AtlasSrv","ids_rightDescrTemplateEnumerate");}}
public static ATResourceString Ids_RightDescrTemplateEnumerateObj { get { return new ATResourceString("AtlasSrv","ids_rightDescrTemplateEnumerate");} }
public static string Ids_RightDisplNameTemplateEnumerate{get{return ATResourceServices.GetString("AtlasSrv","ids_rightDisplNameTemplateEnumerate");}}
public static ATResourceString Ids_RightDisplNameTemplateEnumerateObj { get { return new ATResourceString("AtlasSrv","ids_rightDisplNameTemplateEnumerate");} }
/// <summary>
/// The display name and description keys of the read right differ only in their DisplName or Descr
/// segment, so a mistyped segment selects the other text.
/// </summary>
public static string Ids_RightDisplNameTemplateRead{get{return ATResourceServices.GetString("AtlasSrv","ids_rightDisplNameTemplateRead");}}
public static ATResourceString Ids_RightDisplNameTemplateReadObj { get { return new ATResourceString("AtlasSrv","ids_rightDisplNameTemplateRead");} }
public static string Ids_RightDescrTemplateRead{get{return ATResourceServices.GetString("AtlasSrv","ids_rightDescrTemplateRead");}}
public static ATResourceString Ids_RightDescrTemplateReadObj { get { return new ATResourceString("AtlasSrv","ids_rightDescrTemplateRead");} }
public static string Ids_RightDisplNameTemplateWrite{get{return ATResourceServices.GetString("AtlasSrv","ids_rightDisplNameTemplateWrite");}}
public static ATResourceString Ids_RightDisplNameTemplateWriteObj { get { return new ATResourceString("AtlasSrv","ids_rightDisplNameTemplateWrite");} }
/// <summary>
/// This is the last pair. A new entry needs both a plain member and an Obj member with the same
/// table name, key and argument list, or the two forms will disagree.
/// </summary>
public static string Ids_RightDescrTemplateWrite{get{return ATResourceServices.GetString("AtlasSrv","ids_rightDescrTemplateWrite");}}
public static ATResourceString Ids_RightDescrTemplateWriteObj { get { return new ATResourceString("AtlasSrv","ids_rightDescrTemplateWrite");} }
    }
}
