/*
 * Serves message text from the resource table named AtlasSrv for branch, admin, file, licensing,
 * relationship, role, XMPP address, account, action-type and log-category messages. Each message
 * comes as a pair. The plain member returns a string from a static call into ATResourceServices.
 * Its Obj twin returns a new ATResourceString constructed from the same table name, key and
 * arguments. Messages without inserts are properties, and messages with inserts are methods whose
 * object arguments are forwarded in order. No member holds state, so every access repeats the call
 * or builds a fresh object, and members can be used in any order.
 */
namespace CALBEREL.Atlas {
    
    
    internal sealed partial class ResX {
        
        /// <summary>
        /// Each read builds a new ATResourceString from the AtlasSrv table and the
        /// ids_ExceptionBranchUpdate key. No field keeps it, so two reads return two distinct
        /// objects and a reference comparison between them is false.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionBranchUpdateObj {
            get {
                // Verbatim @ literals are used in this branch group and plain literals from the
                // admin messages onward. None of these keys or the table name holds a backslash or
                // a quote, so both literal forms yield identical text.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", @"ids_ExceptionBranchUpdate");
            }
        }
        
        /// <summary>
        /// The getter calls ATResourceServices.GetString on every read instead of caching. Each
        /// access gets whatever that call returns at that moment, and repeated reads cost repeated
        /// calls.
        /// </summary>
        public static string Ids_ExceptionBranchCreate {
            get {
                // The key uses a lowercase ids_ prefix while the member is named Ids_. Keys
                // therefore cannot be produced by copying member names, and both literals in a
                // pair must be edited together if an entry is renamed.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", @"ids_ExceptionBranchCreate");
            }
        }
        /// <summary>
        /// Reads the same table and key as Ids_ExceptionBranchCreate, but hands back a constructed
        /// ATResourceString instead of the looked-up string, for callers whose code expects that
        /// type.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionBranchCreateObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", @"ids_ExceptionBranchCreate");
            }
        }
        
        /// <summary>
        /// The query message has no inserts, so it is a property whose getter passes only the table
        /// name and key.
        /// </summary>
        public static string Ids_ExceptionBranchQuery {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", @"ids_ExceptionBranchQuery");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionBranchQueryObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", @"ids_ExceptionBranchQuery");
            }
        }
        
        /// <summary>
        /// The string member and the Obj member both spell out ids_ExceptionBranchDelete. Renaming
        /// the entry means changing both literals, or the pair will read different entries.
        /// </summary>
        public static string Ids_ExceptionBranchDelete {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", @"ids_ExceptionBranchDelete");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionBranchDeleteObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", @"ids_ExceptionBranchDelete");
            }
        }
        
        /// <summary>
        /// Messages with inserts are methods rather than properties. arg0 is typed object, so a
        /// value-type argument such as an int is boxed before it is passed on.
        /// </summary>
        public static string Ids_ExceptionAdminNotUniqueName(object arg0) {
            // Calls Format instead of GetString, passing the table name, then the key, then arg0.
            // The argument is forwarded untouched, so a null reaches Format as null.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ExceptionAdminNotUniqueName", arg0);
        }
        /// <summary>
        /// The Obj twin gives the constructor the same three values in the same order: table, key,
        /// argument.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionAdminNotUniqueNameObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ExceptionAdminNotUniqueName", arg0);
        }
        
        /// <summary>
        /// Same shape as the name check above, differing only in key. For example,
        /// Ids_ExceptionAdminNotUniqueAccount(x) forwards x as the single argument under
        /// ids_ExceptionAdminNotUniqueAccount.
        /// </summary>
        public static string Ids_ExceptionAdminNotUniqueAccount(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ExceptionAdminNotUniqueAccount", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionAdminNotUniqueAccountObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ExceptionAdminNotUniqueAccount", arg0);
        }
        
        /// <summary>
        /// The admin role text takes no inserts, so GetString receives just the table and key and
        /// no argument list.
        /// </summary>
        public static string Ids_ExceptionAdminRole {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_ExceptionAdminRole");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionAdminRoleObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ExceptionAdminRole");
            }
        }
        
        /// <summary>
        /// Two inserts reach Format in the order written. Ids_CantDeleteFile(a, b) passes a before
        /// b, so swapping them at a call site swaps what Format receives.
        /// </summary>
        public static string Ids_CantDeleteFile(object arg0, object arg1) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_CantDeleteFile", arg0, arg1);
        }
        /// <summary>
        /// The Obj form forwards both arguments in the same positions as its string twin. The two
        /// stay interchangeable only while their parameter lists match.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_CantDeleteFileObj(object arg0, object arg1) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_CantDeleteFile", arg0, arg1);
        }
        
        /// <summary>
        /// Three inserts, the most taken by any method here; only
        /// Ids_LicenseBranchDoesNotExistsException has as many. They are passed positionally as
        /// arg0, arg1 and arg2 after the table and key.
        /// </summary>
        public static string Ids_CantRenameFile(object arg0, object arg1, object arg2) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_CantRenameFile", arg0, arg1, arg2);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_CantRenameFileObj(object arg0, object arg1, object arg2) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_CantRenameFile", arg0, arg1, arg2);
        }
        
        /// <summary>
        /// Two-argument licensing message under ids_LicenseFileNotProcessedWrongHardwareId. Both
        /// values go to Format unchanged and in the order given.
        /// </summary>
        public static string Ids_LicenseFileNotProcessedWrongHardwareId(object arg0, object arg1) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_LicenseFileNotProcessedWrongHardwareId", arg0, arg1);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_LicenseFileNotProcessedWrongHardwareIdObj(object arg0, object arg1) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_LicenseFileNotProcessedWrongHardwareId", arg0, arg1);
        }
        
        /// <summary>
        /// Template message with one insert. arg0 goes to Format here, and to the ATResourceString
        /// constructor in the twin below.
        /// </summary>
        public static string Ids_ExceptionTemplateNotFound(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ExceptionTemplateNotFound", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionTemplateNotFoundObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ExceptionTemplateNotFound", arg0);
        }
        
        /// <summary>
        /// The member name and the key both use the spelling Licenenense. A text search has to use
        /// that exact spelling to find either of them, and the ValidUntil pair below shares it.
        /// </summary>
        public static string Ids_ProductLicenenseInvalidSince(object arg0, object arg1) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ProductLicenenseInvalidSince", arg0, arg1);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ProductLicenenseInvalidSinceObj(object arg0, object arg1) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ProductLicenenseInvalidSince", arg0, arg1);
        }
        
        /// <summary>
        /// Unlike the neighbouring Since message, this licensing text takes no inserts. It is
        /// therefore a property and uses GetString.
        /// </summary>
        public static string Ids_ProductLicenenseValidUntil {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_ProductLicenenseValidUntil");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ProductLicenenseValidUntilObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ProductLicenenseValidUntil");
            }
        }
        
        /// <summary>
        /// Hardware ID message with no inserts. Every read issues a fresh GetString call with the
        /// table and the ids_HardwareIdNetworkAdapterDoesNotExists key.
        /// </summary>
        public static string Ids_HardwareIdNetworkAdapterDoesNotExists {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_HardwareIdNetworkAdapterDoesNotExists");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_HardwareIdNetworkAdapterDoesNotExistsObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_HardwareIdNetworkAdapterDoesNotExists");
            }
        }
        
        /// <summary>
        /// arg0 is forwarded to Format under ids_LicenseAddBranchBranchAlreadyExistsException. The
        /// doubled Branch is part of both the key and the member name as written.
        /// </summary>
        public static string Ids_LicenseAddBranchBranchAlreadyExistsException(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_LicenseAddBranchBranchAlreadyExistsException", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_LicenseAddBranchBranchAlreadyExistsExceptionObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_LicenseAddBranchBranchAlreadyExistsException", arg0);
        }
        
        /// <summary>
        /// Compare Ids_AddBranchContingentDisabledException further down. It uses the different key
        /// ids_AddBranchContingentDisabledException, so the two members read separate entries even
        /// though both take one insert.
        /// </summary>
        public static string Ids_LicenseContingentDisabledException(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_LicenseContingentDisabledException", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_LicenseContingentDisabledExceptionObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_LicenseContingentDisabledException", arg0);
        }
        
        /// <summary>
        /// Ids_LicenseBranchDoesNotExistsException(a, b, c) hands a, b and c to Format as its
        /// fourth, fifth and sixth arguments, after the table name and key.
        /// </summary>
        public static string Ids_LicenseBranchDoesNotExistsException(object arg0, object arg1, object arg2) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_LicenseBranchDoesNotExistsException", arg0, arg1, arg2);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_LicenseBranchDoesNotExistsExceptionObj(object arg0, object arg1, object arg2) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_LicenseBranchDoesNotExistsException", arg0, arg1, arg2);
        }
        
        /// <summary>
        /// Takes one insert for the value that could not be set. Its sibling
        /// Ids_CannotSetUnknownValue below uses its own key and takes none.
        /// </summary>
        public static string Ids_CannotSetValue(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_CannotSetValue", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_CannotSetValueObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_CannotSetValue", arg0);
        }
        
        /// <summary>
        /// No inserts, so only the table name and the ids_CannotSetUnknownValue key are passed.
        /// </summary>
        public static string Ids_CannotSetUnknownValue {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_CannotSetUnknownValue");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_CannotSetUnknownValueObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_CannotSetUnknownValue");
            }
        }
        
        /// <summary>
        /// The key ids_MonitorNumbersAfterTeamPickup is distinct from
        /// ids_rightMonitorNumbersAfterTeamPickup, which Ids_RightMonitorNumbersAfterTeamPickup
        /// reads further down. The two members return separate entries.
        /// </summary>
        public static string Ids_MonitorNumbersAfterTeamPickup {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_MonitorNumbersAfterTeamPickup");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_MonitorNumbersAfterTeamPickupObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_MonitorNumbersAfterTeamPickup");
            }
        }
        
        /// <summary>
        /// Global assistant text, read through GetString at each access with no inserts.
        /// </summary>
        public static string Ids_MyGlobalAssistant {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_MyGlobalAssistant");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_MyGlobalAssistantObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_MyGlobalAssistant");
            }
        }
        
        /// <summary>
        /// The Allow variant has its own key, ids_AllowGlobalAssistant, rather than reusing
        /// ids_MyGlobalAssistant above.
        /// </summary>
        public static string Ids_AllowGlobalAssistant {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_AllowGlobalAssistant");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_AllowGlobalAssistantObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_AllowGlobalAssistant");
            }
        }
        
        /// <summary>
        /// The keys in this relationship group begin with a capital Ids_, unlike the lowercase ids_
        /// keys used elsewhere. Each literal is passed exactly as written.
        /// </summary>
        public static string Ids_DefaultRelationshipForExternal {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "Ids_DefaultRelationshipForExternal");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_DefaultRelationshipForExternalObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "Ids_DefaultRelationshipForExternal");
            }
        }
        
        /// <summary>
        /// Member name and key share the spelling OtheBranches. Both literals in this pair must
        /// stay identical for the string and Obj members to read the same entry.
        /// </summary>
        public static string Ids_DefaultRelationshipForOtheBranches {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "Ids_DefaultRelationshipForOtheBranches");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_DefaultRelationshipForOtheBranchesObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "Ids_DefaultRelationshipForOtheBranches");
            }
        }
        
        /// <summary>
        /// Third of the capital-Ids_ keys, this one for the own-branch relationship text, again
        /// with no inserts.
        /// </summary>
        public static string Ids_DefaultRelationshipForOwnBranch {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "Ids_DefaultRelationshipForOwnBranch");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_DefaultRelationshipForOwnBranchObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "Ids_DefaultRelationshipForOwnBranch");
            }
        }
        
        /// <summary>
        /// Returns to a lowercase ids_ key. This relationship message is read through GetString
        /// with no inserts.
        /// </summary>
        public static string Ids_CannotChangePrivateRelationship {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_CannotChangePrivateRelationship");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_CannotChangePrivateRelationshipObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_CannotChangePrivateRelationship");
            }
        }
        
        /// <summary>
        /// The key begins ids_wellknown with a lowercase w, while the member begins Wellknown.
        /// Every group below has a Descr entry and a DisplName entry, each under its own key.
        /// </summary>
        public static string Ids_WellknownGroupXSGlobalAssistantsDescr {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSGlobalAssistantsDescr");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_WellknownGroupXSGlobalAssistantsDescrObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_wellknownGroupXSGlobalAssistantsDescr");
            }
        }
        
        /// <summary>
        /// Display-name entry for the global assistants group. It pairs with the Descr entry above,
        /// but the only link between them is the key suffix.
        /// </summary>
        public static string Ids_WellknownGroupXSGlobalAssistantsDisplName {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSGlobalAssistantsDisplName");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_WellknownGroupXSGlobalAssistantsDisplNameObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_wellknownGroupXSGlobalAssistantsDisplName");
            }
        }
        
        /// <summary>
        /// Description entry for the external contacts group, read with no inserts.
        /// </summary>
        public static string Ids_WellknownGroupXSExternalContactsDescr {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSExternalContactsDescr");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_WellknownGroupXSExternalContactsDescrObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_wellknownGroupXSExternalContactsDescr");
            }
        }
        
        /// <summary>
        /// Display-name entry for the external contacts group. Its key differs from the Descr key
        /// above only in the suffix.
        /// </summary>
        public static string Ids_WellknownGroupXSExternalContactsDisplName {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_wellknownGroupXSExternalContactsDisplName");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_WellknownGroupXSExternalContactsDisplNameObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_wellknownGroupXSExternalContactsDisplName");
            }
        }
        
        /// <summary>
        /// One insert forwarded as arg0. This key is separate from
        /// ids_LicenseContingentDisabledException used earlier, though both messages share the same
        /// one-argument shape.
        /// </summary>
        public static string Ids_AddBranchContingentDisabledException(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_AddBranchContingentDisabledException", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_AddBranchContingentDisabledExceptionObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_AddBranchContingentDisabledException", arg0);
        }
        
        /// <summary>
        /// The role texts from here on use keys beginning ids_right with a lowercase r. Each is
        /// read through GetString without inserts.
        /// </summary>
        public static string Ids_RightRoleAssistant {
            get {
                // The key must match the resource entry character for character, including its
                // lowercase start, while the member name is Pascal cased.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleAssistant");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleAssistantObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleAssistant");
            }
        }
        
        /// <summary>
        /// AssistantPlus is a separate key, not a variant derived from ids_rightRoleAssistant. The
        /// two members read independent entries.
        /// </summary>
        public static string Ids_RightRoleAssistantPlus {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleAssistantPlus");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleAssistantPlusObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleAssistantPlus");
            }
        }
        
        /// <summary>
        /// Observer role text, read at each access.
        /// </summary>
        public static string Ids_RightRoleObserver {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleObserver");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleObserverObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleObserver");
            }
        }
        
        /// <summary>
        /// ObservedUser is its own key, separate from ids_rightRoleObserver just above.
        /// </summary>
        public static string Ids_RightRoleObservedUser {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleObservedUser");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleObservedUserObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleObservedUser");
            }
        }
        
        /// <summary>
        /// Blocked-person role text with no inserts.
        /// </summary>
        public static string Ids_RightRoleBlockedPerson {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleBlockedPerson");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleBlockedPersonObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleBlockedPerson");
            }
        }
        
        /// <summary>
        /// Coworker role text, read through GetString.
        /// </summary>
        public static string Ids_RightRoleCoworker {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleCoworker");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleCoworkerObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleCoworker");
            }
        }
        
        /// <summary>
        /// External-person role text. Its key is unrelated to the wellknown external contacts
        /// entries above.
        /// </summary>
        public static string Ids_RightRoleExternalPerson {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleExternalPerson");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleExternalPersonObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleExternalPerson");
            }
        }
        
        /// <summary>
        /// Friend role text with no inserts.
        /// </summary>
        public static string Ids_RightRoleFriend {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleFriend");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleFriendObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleFriend");
            }
        }
        
        /// <summary>
        /// Team-member role text, fetched freshly on every read.
        /// </summary>
        public static string Ids_RightRoleTeamMember {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleTeamMember");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleTeamMemberObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleTeamMember");
            }
        }
        
        /// <summary>
        /// Unknown-person role text. It is a plain key like the other roles and has no fallback
        /// logic here.
        /// </summary>
        public static string Ids_RightRoleUnknownPerson {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleUnknownPerson");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleUnknownPersonObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleUnknownPerson");
            }
        }
        
        /// <summary>
        /// This key includes Role, as ids_rightRoleShowUserPicture, but the location entry next
        /// uses ids_rightShowUserLocation without Role. Copy keys exactly rather than by pattern.
        /// </summary>
        public static string Ids_RightRoleShowUserPicture {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightRoleShowUserPicture");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightRoleShowUserPictureObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightRoleShowUserPicture");
            }
        }
        
        /// <summary>
        /// The member and key both omit Role, matching each other but not the picture entry above.
        /// </summary>
        public static string Ids_RightShowUserLocation {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightShowUserLocation");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightShowUserLocationObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightShowUserLocation");
            }
        }
        
        /// <summary>
        /// Reads ids_rightMonitorNumbersAfterTeamPickup, not the unprefixed
        /// ids_MonitorNumbersAfterTeamPickup that the earlier member reads.
        /// </summary>
        public static string Ids_RightMonitorNumbersAfterTeamPickup {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_rightMonitorNumbersAfterTeamPickup");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightMonitorNumbersAfterTeamPickupObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_rightMonitorNumbersAfterTeamPickup");
            }
        }
        
        /// <summary>
        /// XMPP address validation text with no inserts, read through GetString at access time.
        /// </summary>
        public static string Ids_InvalidXmppAddress {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_InvalidXmppAddress");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_InvalidXmppAddressObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_InvalidXmppAddress");
            }
        }
        
        /// <summary>
        /// Separate entry for an XMPP address that must be empty. It takes no inserts.
        /// </summary>
        public static string Ids_XmppAddressMustBeEmpty {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_XmppAddressMustBeEmpty");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_XmppAddressMustBeEmptyObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_XmppAddressMustBeEmpty");
            }
        }
        
        /// <summary>
        /// Account-name validation text. Its admin variant below uses a distinct key.
        /// </summary>
        public static string Ids_InvalidAccountName {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_InvalidAccountName");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_InvalidAccountNameObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_InvalidAccountName");
            }
        }
        
        /// <summary>
        /// Admin account-name text under ids_InvalidAccountNameAdmin, independent of
        /// ids_InvalidAccountName.
        /// </summary>
        public static string Ids_InvalidAccountNameAdmin {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_InvalidAccountNameAdmin");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_InvalidAccountNameAdminObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_InvalidAccountNameAdmin");
            }
        }
        
        /// <summary>
        /// Message for an account name that does not equal the XMPP address. It takes no inserts,
        /// so GetString receives only the table and key.
        /// </summary>
        public static string Ids_NotEqualAccountNameAndXmppAddress {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_NotEqualAccountNameAndXmppAddress");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NotEqualAccountNameAndXmppAddressObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_NotEqualAccountNameAndXmppAddress");
            }
        }
        
        /// <summary>
        /// Account-domain validation text, read with no inserts.
        /// </summary>
        public static string Ids_InvalidAccountDomain {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_InvalidAccountDomain");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_InvalidAccountDomainObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_InvalidAccountDomain");
            }
        }
        
        /// <summary>
        /// General XMPP domain text. It is a separate key from ids_InvalidAccountDomain above.
        /// </summary>
        public static string Ids_InvalidGeneralXmppDomain {
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_InvalidGeneralXmppDomain");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_InvalidGeneralXmppDomainObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_InvalidGeneralXmppDomain");
            }
        }
        
        /// <summary>
        /// Every action-type member from here on takes one insert. Ids_ActionType_Create(x) passes
        /// x to Format under ids_ActionType_Create, and the Obj twin builds an ATResourceString
        /// from the same three values.
        /// </summary>
        public static string Ids_ActionType_Create(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Create", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_CreateObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Create", arg0);
        }
        
        /// <summary>
        /// Delete action text. arg0 is forwarded unchanged.
        /// </summary>
        public static string Ids_ActionType_Delete(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Delete", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_DeleteObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Delete", arg0);
        }
        
        /// <summary>
        /// Move action text, same one-insert shape as the other action types.
        /// </summary>
        public static string Ids_ActionType_Move(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Move", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_MoveObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Move", arg0);
        }
        
        /// <summary>
        /// Read action text. Its key ids_ActionType_Read follows the same naming as the other
        /// action keys.
        /// </summary>
        public static string Ids_ActionType_Read(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Read", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_ReadObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Read", arg0);
        }
        
        /// <summary>
        /// Unknown has its own key like the other action types. Nothing in this class maps a value
        /// to one of these members, so the caller chooses which to call.
        /// </summary>
        public static string Ids_ActionType_Unknown(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Unknown", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_UnknownObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Unknown", arg0);
        }
        
        /// <summary>
        /// Update action text with one forwarded insert.
        /// </summary>
        public static string Ids_ActionType_Update(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Update", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_UpdateObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Update", arg0);
        }
        
        /// <summary>
        /// Execute action text, same shape as the others.
        /// </summary>
        public static string Ids_ActionType_Execute(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Execute", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_ExecuteObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Execute", arg0);
        }
        
        /// <summary>
        /// Duplicate action text. arg0 goes to Format as the third argument, after the table and
        /// key.
        /// </summary>
        public static string Ids_ActionType_Duplicate(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Duplicate", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_DuplicateObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Duplicate", arg0);
        }
        
        /// <summary>
        /// Lock action text, paired with Unlock below under a separate key.
        /// </summary>
        public static string Ids_ActionType_Lock(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Lock", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_LockObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Lock", arg0);
        }
        
        /// <summary>
        /// Unlock action text with one insert.
        /// </summary>
        public static string Ids_ActionType_Unlock(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Unlock", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_UnlockObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Unlock", arg0);
        }
        
        /// <summary>
        /// ResetPassword and Reset are two distinct keys. Each member reads only its own entry.
        /// </summary>
        public static string Ids_ActionType_ResetPassword(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_ResetPassword", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_ResetPasswordObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_ResetPassword", arg0);
        }
        
        /// <summary>
        /// Reset action text, independent of ids_ActionType_ResetPassword above.
        /// </summary>
        public static string Ids_ActionType_Reset(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Reset", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_ResetObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Reset", arg0);
        }
        
        /// <summary>
        /// Import action text, same one-insert shape as the rest of the action types.
        /// </summary>
        public static string Ids_ActionType_Import(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Import", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_ImportObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Import", arg0);
        }
        
        /// <summary>
        /// Release action text, the last of the action-type group.
        /// </summary>
        public static string Ids_ActionType_Release(object arg0) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_ActionType_Release", arg0);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ActionType_ReleaseObj(object arg0) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_ActionType_Release", arg0);
        }
        
        /// <summary>
        /// Log-category description with no inserts. It is the only key in this part that starts
        /// with ids_descr.
        /// </summary>
        public static string Ids_DescrLogCategoryCommon {
            get {
                // The key begins with lowercase ids_descr while the member begins Ids_Descr, so
                // the key is passed exactly as spelled here.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString("AtlasSrv", "ids_descrLogCategoryCommon");
            }
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_DescrLogCategoryCommonObj {
            get {
                return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_descrLogCategoryCommon");
            }
        }
        
        /// <summary>
        /// Two inserts forwarded in order. Ids_LicenseExpiredSinceACoupleOfDaysProduct(a, b) passes
        /// a, then b.
        /// </summary>
        public static string Ids_LicenseExpiredSinceACoupleOfDaysProduct(object arg0, object arg1) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_LicenseExpiredSinceACoupleOfDaysProduct", arg0, arg1);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_LicenseExpiredSinceACoupleOfDaysProductObj(object arg0, object arg1) {
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_LicenseExpiredSinceACoupleOfDaysProduct", arg0, arg1);
        }
        
        /// <summary>
        /// The test variant uses its own key but has the same two-argument shape as the product
        /// variant above, so a call site can switch between them by changing the member name alone.
        /// </summary>
        public static string Ids_LicenseExpiredSinceACoupleOfDaysTest(object arg0, object arg1) {
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format("AtlasSrv", "ids_LicenseExpiredSinceACoupleOfDaysTest", arg0, arg1);
        }
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_LicenseExpiredSinceACoupleOfDaysTestObj(object arg0, object arg1) {
            // Same table, key and argument order as the string method above, returned as a new
            // ATResourceString on each call.
            return new global::CALBEREL.Atlas.Resource.ATResourceString("AtlasSrv", "ids_LicenseExpiredSinceACoupleOfDaysTest", arg0, arg1);
        }
    }
}
