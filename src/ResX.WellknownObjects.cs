/*
 * Supplies localized texts from the AtlasSrv resource table through static members of the partial
 * ResX class, each tied to a literal key such as ids_nameRoleContainer. Most entries come in
 * pairs. One member calls ATResourceServices.GetString, or Format when it takes arguments, and
 * returns the finished text at once. Its twin, whose name ends in Obj, builds a new
 * ATResourceString from the same table, key and arguments and hands that object back instead.
 * Nothing is stored between calls, so every access repeats the lookup or the construction, and the
 * members may be used in any order.
 */
namespace CALBEREL.Atlas
{
	using CALBEREL.Atlas.Resource;
	
	
	internal sealed partial class ResX
	{
		/// <summary>
		/// Builds a fresh ATResourceString on every get, so two reads yield two distinct instances
		/// and reference equality between them never holds. The table name AtlasSrv and the key are
		/// passed as literals. Renaming an entry means editing every member that repeats the same
		/// key string.
		/// </summary>
		public static ATResourceString Ids_RightDisplNameRoleHolderCreateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameRoleHolderCreate"); }
		}
		/// <summary>
		/// Resolves the text through GetString each time the getter runs. The result is not kept,
		/// so a later read repeats the lookup and returns whatever the service gives at that
		/// moment.
		/// </summary>
		public static string Ids_RightDisplNameRoleHolderDelete
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameRoleHolderDelete"); }
		}
		/// <summary>
		/// The Obj twin of Ids_RightDisplNameRoleHolderDelete carries the identical literal
		/// ids_rightDisplNameRoleHolderDelete. The string and the object stay bound to one entry
		/// only while both literals agree, so a key change must be made in both members.
		/// </summary>
		public static ATResourceString Ids_RightDisplNameRoleHolderDeleteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameRoleHolderDelete"); }
		}
		/// <summary>
		/// The key equals the member name with Ids_ written as ids_ and the following letter
		/// lowered. For example, Ids_RightDisplNameRoleHolderEnumerate maps to
		/// ids_rightDisplNameRoleHolderEnumerate. New members should keep that mapping so the name
		/// still tells which entry is read.
		/// </summary>
		public static string Ids_RightDisplNameRoleHolderEnumerate
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameRoleHolderEnumerate"); }
		}
		public static ATResourceString Ids_RightDisplNameRoleHolderEnumerateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameRoleHolderEnumerate"); }
		}
		public static string Ids_RightDisplNameRoleHolderRead
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameRoleHolderRead"); }
		}
		public static ATResourceString Ids_RightDisplNameRoleHolderReadObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameRoleHolderRead"); }
		}
		public static string Ids_RightDisplNameRoleHolderWrite
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameRoleHolderWrite"); }
		}
		public static ATResourceString Ids_RightDisplNameRoleHolderWriteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameRoleHolderWrite"); }
		}
		/// <summary>
		/// The Descr entries cover the same verbs as the DisplName entries above: Create, Delete,
		/// Enumerate, Read and Write. Each verb and each kind of text has its own key, so rewording
		/// one text leaves the other nine untouched.
		/// </summary>
		public static string Ids_RightDescrRoleHolderCreate
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrRoleHolderCreate"); }
		}
		public static ATResourceString Ids_RightDescrRoleHolderCreateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrRoleHolderCreate"); }
		}
		public static string Ids_RightDescrRoleHolderDelete
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrRoleHolderDelete"); }
		}
		public static ATResourceString Ids_RightDescrRoleHolderDeleteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrRoleHolderDelete"); }
		}
		public static string Ids_RightDescrRoleHolderEnumerate
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrRoleHolderEnumerate"); }
		}
		public static ATResourceString Ids_RightDescrRoleHolderEnumerateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrRoleHolderEnumerate"); }
		}
		/// <summary>
		/// In this Descr group Write is declared before Read, the reverse of the DisplName group.
		/// Declaration order has no effect, because each getter names its own key directly.
		/// </summary>
		public static string Ids_RightDescrRoleHolderWrite
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrRoleHolderWrite"); }
		}
		public static ATResourceString Ids_RightDescrRoleHolderWriteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrRoleHolderWrite"); }
		}
		public static string Ids_RightDescrRoleHolderRead
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrRoleHolderRead"); }
		}
		public static ATResourceString Ids_RightDescrRoleHolderReadObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrRoleHolderRead"); }
		}
		/// <summary>
		/// The role container's name and description use separate keys, ids_nameRoleContainer and
		/// ids_descriptionRoleContainer. Each is fetched on its own, and one may be read without
		/// the other.
		/// </summary>
		public static string Ids_NameRoleContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_nameRoleContainer"); }
		}
		public static ATResourceString Ids_NameRoleContainerObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_nameRoleContainer"); }
		}
		public static string Ids_DescriptionRoleContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descriptionRoleContainer"); }
		}
		public static ATResourceString Ids_DescriptionRoleContainerObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descriptionRoleContainer"); }
		}
		/// <summary>
		/// The admin container follows the same Name and Description layout as the role container,
		/// again with one string member and one Obj member per key.
		/// </summary>
		public static string Ids_NameAdminContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_nameAdminContainer"); }
		}
		public static ATResourceString Ids_NameAdminContainerObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_nameAdminContainer"); }
		}
		public static string Ids_DescriptionAdminContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descriptionAdminContainer"); }
		}
		public static ATResourceString Ids_DescriptionAdminContainerObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descriptionAdminContainer"); }
		}
		/// <summary>
		/// Each well-known group (XSIntranet, XSInternet, XSAll, XSAdmin, XSUser, XSAnonym and
		/// XSAuthenticate) has a Descr key and a DisplName key. Each key has a string member and an
		/// Obj member, giving four members per group and twenty-eight in all.
		/// </summary>
		public static string Ids_WellknownGroupXSIntranetDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSIntranetDescr"); }
		}
		public static ATResourceString Ids_WellknownGroupXSIntranetDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSIntranetDescr"); }
		}
		public static string Ids_WellknownGroupXSIntranetDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSIntranetDisplName"); }
		}
		public static ATResourceString Ids_WellknownGroupXSIntranetDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSIntranetDisplName"); }
		}
		public static string Ids_WellknownGroupXSInternetDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSInternetDescr"); }
		}
		public static ATResourceString Ids_WellknownGroupXSInternetDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSInternetDescr"); }
		}
		public static string Ids_WellknownGroupXSInternetDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSInternetDisplName"); }
		}
		public static ATResourceString Ids_WellknownGroupXSInternetDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSInternetDisplName"); }
		}
		public static string Ids_WellknownGroupXSAllDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSAllDescr"); }
		}
		public static ATResourceString Ids_WellknownGroupXSAllDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSAllDescr"); }
		}
		public static string Ids_WellknownGroupXSAllDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSAllDisplName"); }
		}
		public static ATResourceString Ids_WellknownGroupXSAllDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSAllDisplName"); }
		}
		/// <summary>
		/// The XSAdmin group texts use keys starting ids_wellknownGroup. The roleXS and
		/// roleholderXS families further down use different keys, so editing this one changes
		/// neither of those.
		/// </summary>
		public static string Ids_WellknownGroupXSAdminDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSAdminDescr"); }
		}
		public static ATResourceString Ids_WellknownGroupXSAdminDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSAdminDescr"); }
		}
		public static string Ids_WellknownGroupXSAdminDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSAdminDisplName"); }
		}
		public static ATResourceString Ids_WellknownGroupXSAdminDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSAdminDisplName"); }
		}
		public static string Ids_WellknownGroupXSUserDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSUserDescr"); }
		}
		public static ATResourceString Ids_WellknownGroupXSUserDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSUserDescr"); }
		}
		public static string Ids_WellknownGroupXSUserDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSUserDisplName"); }
		}
		public static ATResourceString Ids_WellknownGroupXSUserDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSUserDisplName"); }
		}
		public static string Ids_WellknownGroupXSAnonymDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSAnonymDescr"); }
		}
		public static ATResourceString Ids_WellknownGroupXSAnonymDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSAnonymDescr"); }
		}
		public static string Ids_WellknownGroupXSAnonymDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSAnonymDisplName"); }
		}
		public static ATResourceString Ids_WellknownGroupXSAnonymDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSAnonymDisplName"); }
		}
		public static string Ids_WellknownGroupXSAuthenticateDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSAuthenticateDescr"); }
		}
		public static ATResourceString Ids_WellknownGroupXSAuthenticateDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSAuthenticateDescr"); }
		}
		public static string Ids_WellknownGroupXSAuthenticateDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSAuthenticateDisplName"); }
		}
		public static ATResourceString Ids_WellknownGroupXSAuthenticateDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownGroupXSAuthenticateDisplName"); }
		}
		/// <summary>
		/// The well-known users XSSystem and XSOwner follow the same four-member layout as the
		/// groups above. Their keys have the form ids_wellknownUser followed by the user name and
		/// Descr or DisplName.
		/// </summary>
		public static string Ids_WellknownUserXSSystemDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownUserXSSystemDescr"); }
		}
		public static ATResourceString Ids_WellknownUserXSSystemDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownUserXSSystemDescr"); }
		}
		public static string Ids_WellknownUserXSSystemDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownUserXSSystemDisplName"); }
		}
		public static ATResourceString Ids_WellknownUserXSSystemDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownUserXSSystemDisplName"); }
		}
		public static string Ids_WellknownUserXSOwnerDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownUserXSOwnerDescr"); }
		}
		public static ATResourceString Ids_WellknownUserXSOwnerDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownUserXSOwnerDescr"); }
		}
		public static string Ids_WellknownUserXSOwnerDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_wellknownUserXSOwnerDisplName"); }
		}
		public static ATResourceString Ids_WellknownUserXSOwnerDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_wellknownUserXSOwnerDisplName"); }
		}
		/// <summary>
		/// Privilege texts are declared in the order BackupRestore Descr, AllAllowed Descr,
		/// AllAllowed DisplName, BackupRestore DisplName. Each getter resolves only its own key, so
		/// this interleaving has no effect on the results.
		/// </summary>
		public static string Ids_PrivilegeBackupRestoreDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_privilegeBackupRestoreDescr"); }
		}
		public static ATResourceString Ids_PrivilegeBackupRestoreDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_privilegeBackupRestoreDescr"); }
		}
		public static string Ids_PrivilegeAllAllowedDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_privilegeAllAllowedDescr"); }
		}
		public static ATResourceString Ids_PrivilegeAllAllowedDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_privilegeAllAllowedDescr"); }
		}
		public static string Ids_PrivilegeAllAllowedDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_privilegeAllAllowedDisplName"); }
		}
		public static ATResourceString Ids_PrivilegeAllAllowedDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_privilegeAllAllowedDisplName"); }
		}
		public static string Ids_PrivilegeBackupRestoreDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_privilegeBackupRestoreDisplName"); }
		}
		public static ATResourceString Ids_PrivilegeBackupRestoreDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_privilegeBackupRestoreDisplName"); }
		}
		/// <summary>
		/// This is a plain lookup with no arguments, resolved through GetString on each read, like
		/// the other descriptions in this file.
		/// </summary>
		public static string Ids_DescriptionAtlasAdmin
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descriptionAtlasAdmin"); }
		}
		public static ATResourceString Ids_DescriptionAtlasAdminObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descriptionAtlasAdmin"); }
		}
		/// <summary>
		/// The getter takes no arguments and goes through GetString, not Format, so no values are
		/// merged into this text here.
		/// </summary>
		public static string Ids_AttributeDescriptionEmpty
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_attributeDescriptionEmpty"); }
		}
		public static ATResourceString Ids_AttributeDescriptionEmptyObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_attributeDescriptionEmpty"); }
		}
		/// <summary>
		/// Role entries use keys starting ids_roleXS, while the Roleholder entries below use
		/// ids_roleholderXS. These are separate entries, so changing a role text does not change
		/// the matching roleholder text.
		/// </summary>
		public static string Ids_RoleXSAdminDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleXSAdminDescr"); }
		}
		public static ATResourceString Ids_RoleXSAdminDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleXSAdminDescr"); }
		}
		public static string Ids_RoleXSAdminDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleXSAdminDisplName"); }
		}
		public static ATResourceString Ids_RoleXSAdminDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleXSAdminDisplName"); }
		}
		public static string Ids_RoleXSOwnerDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleXSOwnerDescr"); }
		}
		public static ATResourceString Ids_RoleXSOwnerDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleXSOwnerDescr"); }
		}
		public static string Ids_RoleXSOwnerDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleXSOwnerDisplName"); }
		}
		public static ATResourceString Ids_RoleXSOwnerDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleXSOwnerDisplName"); }
		}
		/// <summary>
		/// The DefaultUser role gets its own Descr and DisplName pair, next to Admin and Owner. All
		/// three roles have four members each.
		/// </summary>
		public static string Ids_RoleXSDefaultUserDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleXSDefaultUserDescr"); }
		}
		public static ATResourceString Ids_RoleXSDefaultUserDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleXSDefaultUserDescr"); }
		}
		public static string Ids_RoleXSDefaultUserDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleXSDefaultUserDisplName"); }
		}
		public static ATResourceString Ids_RoleXSDefaultUserDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleXSDefaultUserDisplName"); }
		}
		/// <summary>
		/// The organization root container has only a description key here. It is read with
		/// GetString like the other container descriptions.
		/// </summary>
		public static string Ids_DescriptionOrganizationRootContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descriptionOrganizationRootContainer"); }
		}
		public static ATResourceString Ids_DescriptionOrganizationRootContainerObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descriptionOrganizationRootContainer"); }
		}
		/// <summary>
		/// The Roleholder keys spell the word with a lower-case h, unlike the RoleHolder spelling
		/// in the right-name keys at the top. Any code that writes these keys by hand must copy the
		/// spelling exactly as it stands in each literal.
		/// </summary>
		public static string Ids_RoleholderXSAdminDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleholderXSAdminDescr"); }
		}
		public static ATResourceString Ids_RoleholderXSAdminDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleholderXSAdminDescr"); }
		}
		public static string Ids_RoleholderXSDefaultUserDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleholderXSDefaultUserDescr"); }
		}
		public static ATResourceString Ids_RoleholderXSDefaultUserDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleholderXSDefaultUserDescr"); }
		}
		public static string Ids_RoleholderXSOwnerDescr
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleholderXSOwnerDescr"); }
		}
		public static ATResourceString Ids_RoleholderXSOwnerDescrObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleholderXSOwnerDescr"); }
		}
		public static string Ids_RoleholderXSOwnerDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleholderXSOwnerDisplName"); }
		}
		public static ATResourceString Ids_RoleholderXSOwnerDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleholderXSOwnerDisplName"); }
		}
		public static string Ids_RoleholderXSAdminDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleholderXSAdminDisplName"); }
		}
		public static ATResourceString Ids_RoleholderXSAdminDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleholderXSAdminDisplName"); }
		}
		public static string Ids_RoleholderXSDefaultUserDisplName
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_roleholderXSDefaultUserDisplName"); }
		}
		public static ATResourceString Ids_RoleholderXSDefaultUserDisplNameObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_roleholderXSDefaultUserDisplName"); }
		}
		/// <summary>
		/// The configuration root container description mirrors the organization root one: one key
		/// with a string member and an Obj member.
		/// </summary>
		public static string Ids_DescriptionConfigurationRootContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descriptionConfigurationRootContainer"); }
		}
		public static ATResourceString Ids_DescriptionConfigurationRootContainerObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descriptionConfigurationRootContainer"); }
		}
		/// <summary>
		/// Unlike the getters, this is a method. Its five arguments go to ATResourceServices.Format
		/// with the table and key, forwarded unchanged and in the same order, arg0 first. The
		/// formatted text is returned directly.
		/// </summary>
		public static string Ids_ExceptionInterlockSameSysId(object arg0, object arg1, object arg2, object arg3, object arg4)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionInterlockSameSysId", arg0, arg1, arg2, arg3, arg4);
		}
		/// <summary>
		/// Creates an ATResourceString holding the table, the key and the five arguments as they
		/// are at call time. This member formats nothing itself.
		/// </summary>
		public static ATResourceString Ids_ExceptionInterlockSameSysIdObj(object arg0, object arg1, object arg2, object arg3, object arg4)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionInterlockSameSysId", arg0, arg1, arg2, arg3, arg4);
		}
		/// <summary>
		/// This entry sits among the exception messages but takes no arguments, so it reads its
		/// text through GetString rather than Format.
		/// </summary>
		public static string Ids_ExceptionInterlockLoginAttempts
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_exceptionInterlockLoginAttempts"); }
		}
		public static ATResourceString Ids_ExceptionInterlockLoginAttemptsObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_exceptionInterlockLoginAttempts"); }
		}
		/// <summary>
		/// A missing group has two keys, ids_exceptionGroupNotFound and
		/// ids_exceptionGroupNotFoundGuid, each with one argument. The caller chooses the text by
		/// which member it calls, not by the runtime type of arg0.
		/// </summary>
		public static string Ids_ExceptionGroupNotFound(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionGroupNotFound", arg0);
		}
		public static ATResourceString Ids_ExceptionGroupNotFoundObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionGroupNotFound", arg0);
		}
		/// <summary>
		/// The Guid variant has the same single-argument shape. Its value is forwarded as an
		/// object, so any type, or null, compiles here, and how it appears is left to Format.
		/// </summary>
		public static string Ids_ExceptionGroupNotFoundGuid(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionGroupNotFoundGuid", arg0);
		}
		public static ATResourceString Ids_ExceptionGroupNotFoundGuidObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionGroupNotFoundGuid", arg0);
		}
		/// <summary>
		/// arg0 is typed object and is passed on to Format without any check or conversion in this
		/// member.
		/// </summary>
		public static string Ids_ExceptionUserModified(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserModified", arg0);
		}
		public static ATResourceString Ids_ExceptionUserModifiedObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionUserModified", arg0);
		}
		/// <summary>
		/// The group-modified message mirrors the user-modified one above. It uses its own key and
		/// one forwarded argument, in both the string form and the Obj form.
		/// </summary>
		public static string Ids_ExceptionGroupModified(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionGroupModified", arg0);
		}
		public static ATResourceString Ids_ExceptionGroupModifiedObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionGroupModified", arg0);
		}
		/// <summary>
		/// The wrong-password text also takes exactly one argument. Adding a second value needs a
		/// new parameter here and in the Obj twin, since each method forwards only what it
		/// declares.
		/// </summary>
		public static string Ids_ExceptionWrongPassword(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionWrongPassword", arg0);
		}
		public static ATResourceString Ids_ExceptionWrongPasswordObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionWrongPassword", arg0);
		}
		/// <summary>
		/// The container-not-found text is keyed separately from the group-not-found one, even
		/// though both take a single argument.
		/// </summary>
		public static string Ids_ExceptionContainerNotFoundGuid(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionContainerNotFoundGuid", arg0);
		}
		public static ATResourceString Ids_ExceptionContainerNotFoundGuidObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionContainerNotFoundGuid", arg0);
		}
		/// <summary>
		/// The container-modified message is built the same way as the user and group modified
		/// messages: one argument, passed as given.
		/// </summary>
		public static string Ids_ExceptionContainerModified(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionContainerModified", arg0);
		}
		public static ATResourceString Ids_ExceptionContainerModifiedObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionContainerModified", arg0);
		}
		/// <summary>
		/// The log container's name and description form another Name and Description key pair.
		/// Each is fetched independently on every access.
		/// </summary>
		public static string Ids_NameLogContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_nameLogContainer"); }
		}
		public static ATResourceString Ids_NameLogContainerObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_nameLogContainer"); }
		}
		public static string Ids_DescriptionLogContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descriptionLogContainer"); }
		}
		public static ATResourceString Ids_DescriptionLogContainerObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descriptionLogContainer"); }
		}
		/// <summary>
		/// The log-handler-changed message takes one argument and returns either formatted text or
		/// an ATResourceString that holds the argument, depending on which member is called.
		/// </summary>
		public static string Ids_ExceptionLogHandlerChanged(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionLogHandlerChanged", arg0);
		}
		public static ATResourceString Ids_ExceptionLogHandlerChangedObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionLogHandlerChanged", arg0);
		}
		/// <summary>
		/// The log category descriptions (User, TeamDesk, TeamDeskLicense and Container) are plain
		/// lookups. Each key is ids_descrLogCategory followed by the category name.
		/// </summary>
		public static string Ids_DescrLogCategoryUser
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryUser"); }
		}
		public static ATResourceString Ids_DescrLogCategoryUserObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descrLogCategoryUser"); }
		}
		public static string Ids_DescrLogCategoryTeamDesk
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryTeamDesk"); }
		}
		public static ATResourceString Ids_DescrLogCategoryTeamDeskObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descrLogCategoryTeamDesk"); }
		}
		public static string Ids_DescrLogCategoryTeamDeskLicense
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryTeamDeskLicense"); }
		}
		public static ATResourceString Ids_DescrLogCategoryTeamDeskLicenseObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_descrLogCategoryTeamDeskLicense"); }
		}
		/// <summary>
		/// This last member is read through GetString on every access, like the other string
		/// getters, and takes no arguments.
		/// </summary>
		public static string Ids_DescrLogCategoryContainer
		{
			get { return ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryContainer"); }
		}
	}
}
