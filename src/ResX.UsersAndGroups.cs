/*
 * Exposes texts from the "AtlasSrv" resource table as static members of the partial ResX class,
 * with a pair of members for each resource key. Each plain member calls
 * ATResourceServices.GetString for a fixed text, or ATResourceServices.Format for a text that
 * takes inserted values, on every access. Its Obj twin passes the same table name, key and
 * arguments to a new ATResourceString instead of doing that lookup here. The keys cover right
 * names and descriptions, log event handler names, the module name and description, and exception
 * messages. No state is kept, and each pair passes identical table and key strings.
 */
using CALBEREL.Atlas.Resource;

namespace CALBEREL.Atlas 
{
     internal sealed partial class ResX
    {
        // ATLogEventHandler.DisplayName1
        public static string Ids_LogEventHandlerDatabase
        {
            // GetString runs on every read, and nothing is cached in this class, so reading the
            // property twice means two lookups of the same key.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_LogEventHandlerDatabase"); }
        }
        /// <summary>
        /// The Obj twin hands the same table and key to the ATResourceString constructor instead of
        /// resolving the text here. Changing the key in only one of the two members would make the
        /// string and object forms point at different entries.
        /// </summary>
        public static ATResourceString Ids_LogEventHandlerDatabaseObj
        {
            // Each read constructs a new ATResourceString from the two literals, so two reads give
            // two separately built values that carry the same table and key.
            get { return new ATResourceString("AtlasSrv", "ids_LogEventHandlerDatabase"); }
        }

        // ATLogEventHandler.DisplayName2
        public static string Ids_LogEventHandlerMail
        {
            // The mail handler pair keeps the same getter and object shape as the database pair,
            // and only the key literal differs.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_LogEventHandlerMail"); }
        }
        public static ATResourceString Ids_LogEventHandlerMailObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_LogEventHandlerMail"); }
        }

        // ATLogEventHandler.DisplayName3
        public static string Ids_LogEventHandlerWinEvent
        {
            // The key keeps the uppercase 'L' after the 'ids_' prefix, as do all five log event
            // handler keys in this class.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_LogEventHandlerWinEvent"); }
        }
        public static ATResourceString Ids_LogEventHandlerWinEventObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_LogEventHandlerWinEvent"); }
        }

        // ATLogEventHandler.DisplayName4
        public static string Ids_LogEventHandlerUserdef
        {
            // The key ends in 'Userdef', written exactly as in the property name. Only this
            // literal reaches the lookup, so the property name has no effect on which entry is
            // read.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_LogEventHandlerUserdef"); }
        }
        public static ATResourceString Ids_LogEventHandlerUserdefObj
        {
            // As with every Obj member, this getter does no formatting or lookup itself. It only
            // bundles the table name and key.
            get { return new ATResourceString("AtlasSrv", "ids_LogEventHandlerUserdef"); }
        }

		// ATLogEventHandler.DisplayName5
		public static string Ids_LogEventHandlerFile
		{
			// The fifth handler text is the last of the log event handler group, and both members
			// pass "ids_LogEventHandlerFile".
			get { return ATResourceServices.GetString("AtlasSrv", "ids_LogEventHandlerFile"); }
		}
		public static ATResourceString Ids_LogEventHandlerFileObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_LogEventHandlerFile"); }
		}


		// AtlasBaseRight.DisplayName.SetAcl
		public static string Ids_RightDisplNameSetAcl
        {
            // Unlike the property name, the key literal starts with 'ids_right' and a lowercase r.
            // Every right-related key in this class is spelled this way, so the key cannot be
            // derived from the property name by a simple prefix swap.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameSetAcl"); }
        }
        public static ATResourceString Ids_RightDisplNameSetAclObj
        {
            // The object form repeats the lowercase-r key, so both forms read the same entry.
            get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameSetAcl"); }
        }

        // AtlasBaseRight.DisplayName.SetOwner
        public static string Ids_RightDisplNameSetOwner
        {
            // The owner right's display name follows the same GetString pattern, with the key
            // "ids_rightDisplNameSetOwner".
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameSetOwner"); }
        }
        public static ATResourceString Ids_RightDisplNameSetOwnerObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameSetOwner"); }
        }

        // ATModule.DisplayName
        public static string Ids_ModuleDisplayName
        {
            // The module keys keep the property name's casing after the prefix,
            // 'ids_ModuleDisplayName', unlike the right keys that switch to a lowercase r.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_ModuleDisplayName"); }
        }
        public static ATResourceString Ids_ModuleDisplayNameObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_ModuleDisplayName"); }
        }

        // ATModule.Description
        public static string Ids_ModuleDescription
        {
            // The description is a separate key from the display name, so the two texts are looked
            // up independently on each read.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_ModuleDescription"); }
        }
        public static ATResourceString Ids_ModuleDescriptionObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_ModuleDescription"); }
        }

        // AtlasBaseRight.Description.SetAcl
        public static string Ids_RightDescrSetAcl
        {
            // Display names and descriptions come in parallel keys, 'rightDisplName...' and
            // 'rightDescr...', that share a suffix. For example, "ids_rightDescrSetAcl" is the
            // description counterpart of "ids_rightDisplNameSetAcl" above.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrSetAcl"); }
        }
        public static ATResourceString Ids_RightDescrSetAclObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDescrSetAcl"); }
        }

        // AtlasBaseRight.Description.SetOwner
        public static string Ids_RightDescrSetOwner
        {
            // The owner description matches "ids_rightDisplNameSetOwner" by suffix, following the
            // same display/description split.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrSetOwner"); }
        }
        public static ATResourceString Ids_RightDescrSetOwnerObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDescrSetOwner"); }
        }

		// AtlasBaseRight.DisplayName.Enumerate
		public static string Ids_RightDisplNameEnumerate
		{
			// The enumerate right has no segment between 'DisplName' and 'Enumerate', unlike the
			// later user, group and log data enumerate keys.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameEnumerate"); }
		}
		public static ATResourceString Ids_RightDisplNameEnumerateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameEnumerate"); }
		}

		// AtlasBaseRight.Description.Enumerate
		public static string Ids_RightDescrEnumerate
		{
			// Its description counterpart, "ids_rightDescrEnumerate", likewise has nothing between
			// 'Descr' and the action.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrEnumerate"); }
		}
		public static ATResourceString Ids_RightDescrEnumerateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrEnumerate"); }
		}



		// ATUserRight.DisplayName.TableWrite
		public static string Ids_RightDisplNameUserWrite
        {
            // The lookup uses the literal "ids_rightDisplNameUserWrite". The 'TableWrite' wording
            // in the marker comment plays no part in which entry is read.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserWrite"); }
        }
        public static ATResourceString Ids_RightDisplNameUserWriteObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserWrite"); }
        }

        // ATUserRight.DispayName.TableRead
        public static string Ids_RightDisplNameUserRead
        {
            // The user read right adds the 'User' segment between 'DisplName' and the action, the
            // pattern used by all user right keys in this class.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserRead"); }
        }
        public static ATResourceString Ids_RightDisplNameUserReadObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserRead"); }
        }

        // ATUserRight.DispayName.ResetPassword
        public static string Ids_RightDisplNameUserResetPassword
        {
            // The reset password key follows the same user pattern, with 'ResetPassword' as the
            // action suffix.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserResetPassword"); }
        }
        public static ATResourceString Ids_RightDisplNameUserResetPasswordObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserResetPassword"); }
        }

        // ATUserRight.Description.TableWrite
        public static string Ids_RightDescrUserWrite
        {
            // The description for user write is read from "ids_rightDescrUserWrite", which pairs
            // with "ids_rightDisplNameUserWrite" above.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserWrite"); }
        }
        public static ATResourceString Ids_RightDescrUserWriteObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserWrite"); }
        }

		// ATLogDataRight

		// ATLogDataRight.DisplayName.TableRead
		public static string Ids_RightDisplNameLogDataRead
		{
			// The log data rights use a 'LogData' segment in the same display/description scheme.
			// For the read right, that gives "ids_rightDisplNameLogDataRead" here and
			// "ids_rightDescrLogDataRead" further down.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameLogDataRead"); }
		}
		public static ATResourceString Ids_RightDisplNameLogDataReadObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameLogDataRead"); }
		}

		// ATLogDataRight.DisplayName.TableChange
		public static string Ids_RightDisplNameLogDataChange
		{
			// The change right uses the action word 'Change' rather than 'Write', which appears in
			// the user and group keys.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameLogDataChange"); }
		}
		public static ATResourceString Ids_RightDisplNameLogDataChangeObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameLogDataChange"); }
		}

		// ATLogDataRight.DispayName.TableEnumerate
		public static string Ids_RightDisplNameLogDataEnumerate
		{
			// The log data enumerate name is read from "ids_rightDisplNameLogDataEnumerate",
			// matching the property name apart from the casing of the 'r' after the prefix.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameLogDataEnumerate"); }
		}
		public static ATResourceString Ids_RightDisplNameLogDataEnumerateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameLogDataEnumerate"); }
		}

		// ATLogDataRight.Description.TableRead
		public static string Ids_RightDescrLogDataRead
		{
			// The three log data descriptions that follow mirror the three display names above,
			// with read, change and enumerate in the same order.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrLogDataRead"); }
		}
		public static ATResourceString Ids_RightDescrLogDataReadObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrLogDataRead"); }
		}

		// ATLogDataRight.Description.TableChange
		public static string Ids_RightDescrLogDataChange
		{
			// The change description pairs with the change display name by the shared
			// 'LogDataChange' suffix.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrLogDataChange"); }
		}
		public static ATResourceString Ids_RightDescrLogDataChangeObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrLogDataChange"); }
		}

		// ATLogDataRight.Description.TableEnumerate
		public static string Ids_RightDescrLogDataEnumerate
		{
			// This is the last of the six log data keys. Both members pass
			// "ids_rightDescrLogDataEnumerate".
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrLogDataEnumerate"); }
		}
		public static ATResourceString Ids_RightDescrLogDataEnumerateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrLogDataEnumerate"); }
		}

		// ATUserRight.Description.TableRead
		public static string Ids_RightDescrUserRead
        {
            // The user right descriptions resume here, after the log data group, and keep the
            // 'rightDescrUser' prefix.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserRead"); }
        }
        public static ATResourceString Ids_RightDescrUserReadObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserRead"); }
        }

        // ATUserRight.Description.ResetPassword
        public static string Ids_RightDescrUserResetPassword
        {
            // The reset password description pairs with "ids_rightDisplNameUserResetPassword" by
            // the shared suffix.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserResetPassword"); }
        }
        public static ATResourceString Ids_RightDescrUserResetPasswordObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserResetPassword"); }
        }

        // ATUserRight.Description.TableEnumerate
        public static string Ids_RightDescrUserEnumerate
        {
            // The enumerate description and the display name below it complete the user enumerate
            // pair.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserEnumerate"); }
        }
        public static ATResourceString Ids_RightDescrUserEnumerateObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserEnumerate"); }
        }

        // ATUserRight.DisplayName.TableEnumerate
        public static string Ids_RightDisplNameUserEnumerate
        {
            // "ids_rightDisplNameUserEnumerate" is read on every access, with nothing stored
            // between reads.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserEnumerate"); }
        }
        public static ATResourceString Ids_RightDisplNameUserEnumerateObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserEnumerate"); }
        }
        
        // ATInternDataStorage.UserExistsAccountAccessThrow
		public static string Ids_ExceptionUserExistsAccount(object arg0)
        {
            // Unlike the property members, this one takes a value and calls Format on every call,
            // passing arg0 after the table and key. The value is typed object, so any type can be
            // supplied and this method does no conversion.
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserExistsAccount", arg0);
        }
		/// <summary>
		/// The Obj form hands arg0 to the ATResourceString constructor along with the table and
		/// key, so the object and string forms carry the same value.
		/// </summary>
		public static ATResourceString Ids_ExceptionUserExistsAccountObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionUserExistsAccount", arg0);
        }

        // ATInternDataStorage.UserExistsWindowsSidThrow
		public static string Ids_ExceptionUserExistsWindowsSid(object arg0)
        {
            // The Windows SID variant takes one value and passes it to Format in the same position
            // as the account variant above.
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserExistsWindowsSid", arg0);
        }
		public static ATResourceString Ids_ExceptionUserExistsWindowsSidObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionUserExistsWindowsSid", arg0);
        }

        // ATInternDataStorage.UserExistsGuidThrow
		public static string Ids_ExceptionUserExistsGuid(object arg0)
        {
            // The GUID variant also takes one value, with its own key
            // "ids_exceptionUserExistsGuid".
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserExistsGuid", arg0);
        }
		public static ATResourceString Ids_ExceptionUserExistsGuidObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionUserExistsGuid", arg0);
        }

        // ATInternDataStorage.GroupExistsNameThrow
		public static string Ids_ExceptionGroupExistsName(object arg0)
        {
            // The group keys follow the user ones, with a name variant and a GUID variant, and
            // each takes exactly one value.
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionGroupExistsName", arg0);
        }
		public static ATResourceString Ids_ExceptionGroupExistsNameObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionGroupExistsName", arg0);
        }

        // ATInternDataStorage.GroupExistsGuidThrow
		public static string Ids_ExceptionGroupExistsGuid(object arg0)
        {
            // The GUID variant for groups is read from "ids_exceptionGroupExistsGuid", which is
            // separate from the user GUID key above.
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionGroupExistsGuid", arg0);
        }
		public static ATResourceString Ids_ExceptionGroupExistsGuidObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionGroupExistsGuid", arg0);
        }

		// ATGroupRight.Description.TableEnumerate
		public static string Ids_RightDescrGroupEnumerate
		{
			// The group right descriptions use a 'Group' segment where the user right keys use
			// 'User'. Otherwise they follow the same display/description scheme.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrGroupEnumerate"); }
		}
		public static ATResourceString Ids_RightDescrGroupEnumerateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrGroupEnumerate"); }
		}

		// ATGroupRight.Description.TableRead
		public static string Ids_RightDescrGroupRead
		{
			// The group read description is read from "ids_rightDescrGroupRead" on each access.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrGroupRead"); }
		}
		public static ATResourceString Ids_RightDescrGroupReadObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrGroupRead"); }
		}

		// ATGroupRight.Description.TableWrite
		public static string Ids_RightDescrGroupWrite
		{
			// The write description uses the action word 'Write', the same as the user write keys.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrGroupWrite"); }
		}
		public static ATResourceString Ids_RightDescrGroupWriteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrGroupWrite"); }
		}

		// ATGroupRight.DisplayName.TableEnumerate
		public static string Ids_RightDisplNameGroupEnumerate
		{
			// The display names for group enumerate, read and write follow, mirroring the three
			// descriptions above in the same order.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameGroupEnumerate"); }
		}
		public static ATResourceString Ids_RightDisplNameGroupEnumerateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameGroupEnumerate"); }
		}

		// ATGroupRight.DispayName.TableRead
		public static string Ids_RightDisplNameGroupRead
		{
			// "ids_rightDisplNameGroupRead" is paired by suffix with "ids_rightDescrGroupRead".
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameGroupRead"); }
		}
		public static ATResourceString Ids_RightDisplNameGroupReadObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameGroupRead"); }
		}

		// ATGroupRight.DisplayName.TableWrite
		public static string Ids_RightDisplNameGroupWrite
		{
			// This write display name completes the group enumerate/read/write set.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameGroupWrite"); }
		}
		public static ATResourceString Ids_RightDisplNameGroupWriteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameGroupWrite"); }
		}

		// ATUserRight.DisplayName.TableCreate
		public static string Ids_RightDisplNameUserCreate
		{
			// Create, move and delete for users add three more actions to the 'rightDisplNameUser'
			// family.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserCreate"); }
		}
		public static ATResourceString Ids_RightDisplNameUserCreateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserCreate"); }
		}

		// ATUserRight.DisplayName.TableMove
		public static string Ids_RightDisplNameUserMove
		{
			// The key suffix is 'UserMove', used in both the display name here and the description
			// further down.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserMove"); }
		}
		public static ATResourceString Ids_RightDisplNameUserMoveObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserMove"); }
		}

		// ATUserRight.DisplayName.TableDelete
		public static string Ids_RightDisplNameUserDelete
		{
			// The delete display name for users is read from "ids_rightDisplNameUserDelete".
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameUserDelete"); }
		}
		public static ATResourceString Ids_RightDisplNameUserDeleteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameUserDelete"); }
		}

		// ATUserRight.Description.TableCreate
		public static string Ids_RightDescrUserCreate
		{
			// The descriptions for the same three user actions follow in the same order: create,
			// move, delete.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserCreate"); }
		}
		public static ATResourceString Ids_RightDescrUserCreateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserCreate"); }
		}

		// ATUserRight.Description.TableMove
		public static string Ids_RightDescrUserMove
		{
			// "ids_rightDescrUserMove" is the description counterpart of
			// "ids_rightDisplNameUserMove".
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserMove"); }
		}
		public static ATResourceString Ids_RightDescrUserMoveObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserMove"); }
		}

		// ATUserRight.Description.TableDelete
		public static string Ids_RightDescrUserDelete
		{
			// This is the last user description key, and both members pass
			// "ids_rightDescrUserDelete".
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrUserDelete"); }
		}
		public static ATResourceString Ids_RightDescrUserDeleteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrUserDelete"); }
		}

		// ATGroupRight.DisplayName.TableDelete
		public static string Ids_RightDisplNameGroupDelete
		{
			// For groups, only delete and create appear with these actions. There is no group move
			// key in this class.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameGroupDelete"); }
		}
		public static ATResourceString Ids_RightDisplNameGroupDeleteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameGroupDelete"); }
		}

		// ATGroupRight.DisplayName.TableCreate
		public static string Ids_RightDisplNameGroupCreate
		{
			// The group create display name is read from "ids_rightDisplNameGroupCreate".
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDisplNameGroupCreate"); }
		}
		public static ATResourceString Ids_RightDisplNameGroupCreateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDisplNameGroupCreate"); }
		}

		// ATGroupRight.Description.TableCreate
		public static string Ids_RightDescrGroupCreate
		{
			// This group create description pairs with the display name above.
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrGroupCreate"); }
		}
		public static ATResourceString Ids_RightDescrGroupCreateObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrGroupCreate"); }
		}

		// ATGroupRight.Description.TableDelete
		public static string Ids_RightDescrGroupDelete
		{
			// The group delete description pairs with "ids_rightDisplNameGroupDelete".
			get { return ATResourceServices.GetString("AtlasSrv", "ids_rightDescrGroupDelete"); }
		}
		public static ATResourceString Ids_RightDescrGroupDeleteObj
		{
			get { return new ATResourceString("AtlasSrv", "ids_rightDescrGroupDelete"); }
		}


		// ATInternDataStorage.ExceptionUserNotFoundGuid
		public static string Ids_ExceptionUserNotFoundGuid(object arg0)
        {
            // There are two user-not-found texts, keyed "ids_exceptionUserNotFoundGuid" here and
            // "ids_exceptionUserNotFound" next. Each takes one value, and calling the other member
            // selects a different entry.
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserNotFoundGuid", arg0);
        }
		public static ATResourceString Ids_ExceptionUserNotFoundGuidObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionUserNotFoundGuid", arg0);
        }


        // ATInternDataStorage.ExceptionUserNotFoundAccount
		public static string Ids_ExceptionUserNotFound(object arg0)
        {
            // This key has no suffix after 'UserNotFound', unlike the GUID variant above.
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserNotFound", arg0);
        }
		public static ATResourceString Ids_ExceptionUserNotFoundObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionUserNotFound", arg0);
        }

        // ATInternDataStorage.UserLockedThrow
		public static string Ids_ExceptionUserLockedAccount(object arg0, object arg1)
        {
            // This member takes two values and passes them to Format in the order arg0 then arg1,
            // so callers must supply them in that order.
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserLockedAccount", arg0, arg1);
        }
		/// <summary>
		/// The object form keeps the same argument order as the string form.
		/// </summary>
		public static ATResourceString Ids_ExceptionUserLockedAccountObj(object arg0, object arg1)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionUserLockedAccount", arg0, arg1);
        }


        // ATInternDataStorage.ExceptionAnnounceInvalidAnnounce
		public static string Ids_ExceptionInternInvalidAnnounce
        {
            // This announce text takes no value, so it is a property using GetString rather than a
            // method using Format, unlike the user exceptions around it.
            get { return ATResourceServices.GetString("AtlasSrv", "ids_exceptionInternInvalidAnnounce"); }
        }
		public static ATResourceString Ids_ExceptionInternInvalidAnnounceObj
        {
            get { return new ATResourceString("AtlasSrv", "ids_exceptionInternInvalidAnnounce"); }
        }

        // ATInternDataStorage.ExceptionUserNotAnnouncedTableNull
        public static string Ids_ExceptionUserNotAnnouncedTableNull(object arg0)
        {
            // The call is split over two lines but passes the same three pieces as the other
            // one-value members: table, key and arg0.
            return ATResourceServices.Format(
                "AtlasSrv", "ids_exceptionUserNotAnnouncedTableNull", arg0);
        }
        public static ATResourceString Ids_ExceptionUserNotAnnouncedTableNullObj(object arg0)
        {
            return new ATResourceString(
                "AtlasSrv", "ids_exceptionUserNotAnnouncedTableNull", arg0);
        }

        // ATInternDataStorage.ExceptionUserNotAnnounced
		public static string Ids_ExceptionUserNotAnnounced(object arg0)
        {
            // The plain not-announced text also takes one value, under its own key without the
            // 'TableNull' suffix.
            return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserNotAnnounced", arg0);
        }
		public static ATResourceString Ids_ExceptionUserNotAnnouncedObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_exceptionUserNotAnnounced", arg0);
        }

		/// <summary>
		/// This member follows the same one-value pattern, and both forms use the key
		/// "ids_exceptionUserAnnounceWrongPassword".
		/// </summary>
		public static string Ids_ExceptionUserAnnounceWrongPassword(object arg0)
		{
			return ATResourceServices.Format("AtlasSrv", "ids_exceptionUserAnnounceWrongPassword", arg0);
		}
		public static ATResourceString Ids_ExceptionUserAnnounceWrongPasswordObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_exceptionUserAnnounceWrongPassword", arg0);
		}

		// ATDataCache.ATCantGetObjectLoaderException
		public static string Ids_ATCantGetObjectLoaderException(object arg0, object arg1)
		{
			// This data cache text takes two values, passed to Format as arg0 then arg1.
			return ATResourceServices.Format("AtlasSrv", "ids_ATCantGetObjectLoaderException", arg0, arg1);
		}
		public static ATResourceString Ids_ATCantGetObjectLoaderExceptionObj(object arg0, object arg1)
		{
			return new ATResourceString("AtlasSrv", "ids_ATCantGetObjectLoaderException", arg0, arg1);
		}

        // ATDataServicer.DataCommitException
        public static string Ids_ATDataConfigurationFailureException(object arg0, object arg1)
        {
            // This key ends in 'ConfigurationFailureException', and only that literal decides
            // which entry the two values are formatted into.
            return ATResourceServices.Format("AtlasSrv", "ids_ATDataConfigurationFailureException", arg0, arg1);
        }
        public static ATResourceString Ids_ATDataConfigurationFailureExceptionObj(object arg0, object arg1)
        {
            return new ATResourceString("AtlasSrv", "ids_ATDataConfigurationFailureException", arg0, arg1);
        }

        // ATDataServicer.DatabaseConnectionException
        public static string Ids_ATDataDatabaseConnectionException(object arg0, object arg1, object arg2, object arg3)
        {
            // Four values are passed to Format as arg0 through arg3 in order. This text and the
            // creation text below are the only members here that take four.
            return ATResourceServices.Format("AtlasSrv", "ids_ATDataDatabaseConnectionException", arg0, arg1, arg2, arg3);
        }
        public static ATResourceString Ids_ATDataDatabaseConnectionExceptionObj(object arg0, object arg1, object arg2, object arg3)
        {
            return new ATResourceString("AtlasSrv", "ids_ATDataDatabaseConnectionException", arg0, arg1, arg2, arg3);
        }

        // ATDataServicer.DatabaseCreationException
        public static string Ids_ATDataDatabaseCreationException(object arg0, object arg1, object arg2, object arg3)
        {
            // The creation text takes the same four parameters in the same order as the connection
            // text above, but it reads its own key.
            return ATResourceServices.Format("AtlasSrv", "ids_ATDataDatabaseCreationException", arg0, arg1, arg2, arg3);
        }
        public static ATResourceString Ids_ATDataDatabaseCreationExceptionObj(object arg0, object arg1, object arg2, object arg3)
        {
            return new ATResourceString("AtlasSrv", "ids_ATDataDatabaseCreationException", arg0, arg1, arg2, arg3);
        }

        // ATDataServicer.DBInteractionException
        public static string Ids_ATDataDBAccessException(object arg0)
        {
            // This database access text takes a single value.
            return ATResourceServices.Format("AtlasSrv", "ids_ATDataDBAccessException", arg0);
        }
        public static ATResourceString Ids_ATDataDBAccessExceptionObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_ATDataDBAccessException", arg0);
        }

        // ATDataServicer.TableCreationException
        public static string Ids_ATDataTableCreationException(object arg0)
        {
            // The table creation text for the data servicer takes one value. The object loader
            // variant below takes two and uses a different key.
            return ATResourceServices.Format("AtlasSrv", "ids_ATDataTableCreationException", arg0);
        }
        public static ATResourceString Ids_ATDataTableCreationExceptionObj(object arg0)
        {
            return new ATResourceString("AtlasSrv", "ids_ATDataTableCreationException", arg0);
        }

        // ATObjectLoaderAbstract.TableCreationException
        public static string Ids_ObjectTableCreationException(object arg0, object arg1)
        {
            // "ids_ObjectTableCreationException" is a separate key from
            // "ids_ATDataTableCreationException" and takes two values instead of one.
            return ATResourceServices.Format("AtlasSrv", "ids_ObjectTableCreationException", arg0, arg1);
        }
        public static ATResourceString Ids_ObjectTableCreationExceptionObj(object arg0, object arg1)
        {
            return new ATResourceString("AtlasSrv", "ids_ObjectTableCreationException", arg0, arg1);
        }

        // ATObjectLoaderAbstract.DataTypeNotSupportedException
        public static string Ids_ATDataTypeNotSupportedException(object arg0, object arg1)
        {
            // This two-value text is passed to Format as arg0 then arg1, and the key keeps the
            // 'AT' prefix after 'ids_'.
            return ATResourceServices.Format("AtlasSrv", "ids_ATDataTypeNotSupportedException", arg0, arg1);
        }
        public static ATResourceString Ids_ATDataTypeNotSupportedExceptionObj(object arg0, object arg1)
        {
            return new ATResourceString("AtlasSrv", "ids_ATDataTypeNotSupportedException", arg0, arg1);
        }

		// ATStubProtoExportDirectoryServices.ATDirectoryDBAccessException
		public static string Ids_Ex_ATDirectoryDBAccessException(object arg0)
		{
			// The directory exception keys use an 'ids_ex_' prefix. The rest of each key matches
			// the method name after 'Ids_Ex_'.
			return ATResourceServices.Format("AtlasSrv", "ids_ex_ATDirectoryDBAccessException", arg0);
		}
		public static ATResourceString Ids_Ex_ATDirectoryDBAccessExceptionObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_ex_ATDirectoryDBAccessException", arg0);
		}

		// ATStubProtoExportDirectoryServices.ATDirectoryDuplicateObjectException
		public static string Ids_Ex_ATDirectoryDuplicateObjectException(object arg0)
		{
			// The duplicate-object text takes one value, the same pattern as the access text
			// above.
			return ATResourceServices.Format("AtlasSrv", "ids_ex_ATDirectoryDuplicateObjectException", arg0);
		}
		public static ATResourceString Ids_Ex_ATDirectoryDuplicateObjectExceptionObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_ex_ATDirectoryDuplicateObjectException", arg0);
		}

		// ATStubProtoExportDirectoryServices.ATDirectoryNotUniqueException(Bool displayByAccount, string value)
		public static string Ids_Ex_ATDirectoryNotUniqueException(object arg0,object arg1)
		{
			// The marker comment lists a boolean and a string, but the parameters here are typed
			// object and are passed to Format unchanged as arg0 then arg1.
			return ATResourceServices.Format("AtlasSrv", "ids_ex_ATDirectoryNotUniqueException", arg0, arg1);
		}
		public static ATResourceString Ids_Ex_ATDirectoryNotUniqueExceptionObj(object arg0, object arg1)
		{
			return new ATResourceString("AtlasSrv", "ids_ex_ATDirectoryNotUniqueException", arg0, arg1);
		}

		// ATStubProtoExportDirectoryServices.ATDirectoryUnknownObjectException
		public static string Ids_Ex_ATDirectoryUnknownObjectException(object arg0)
		{
			// This is the last directory text, and it takes one value under
			// "ids_ex_ATDirectoryUnknownObjectException".
			return ATResourceServices.Format("AtlasSrv", "ids_ex_ATDirectoryUnknownObjectException", arg0);
		}
		/// <summary>
		/// The final Obj member passes the same table, key and arg0 as its string twin, which keeps
		/// the pairing rule that holds throughout the class.
		/// </summary>
		public static ATResourceString Ids_Ex_ATDirectoryUnknownObjectExceptionObj(object arg0)
		{
			return new ATResourceString("AtlasSrv", "ids_ex_ATDirectoryUnknownObjectException", arg0);
		} 
	}
}
