namespace CALBEREL.Atlas {
    /// <summary>
    ///    Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    internal sealed partial class ResX {
        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATDirectoryUnknownParentException.
        /// </summary>
        public static string Ids_Ex_ATDirectoryUnknownParentException(object arg0) {
            // Ids_Ex_ members read keys that start with "ids_ex_", while other exception texts
            // such as ids_ATClassFactoryNotSetLoaderException have no "ex" part. The key cannot be
            // derived from the member name, so copy the literal exactly as written here.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ex_ATDirectoryUnknownParentException", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATDirectoryUnknownParentException enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_Ex_ATDirectoryUnknownParentExceptionObj(object arg0) {
            // The Obj twin passes the same set name, key and one-element array as the string
            // method above, but it calls no ATResourceServices member, so no text is looked up
            // here. Keep both keys identical, or the two forms will name different entries.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ex_ATDirectoryUnknownParentException", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATClassFactoryNotSetLoaderException.
        /// </summary>
        public static string Ids_ATClassFactoryNotSetLoaderException {
            get {
                // Argument-free entries go through GetString with no argument array. If this text
                // ever needs a value, the property has to become a method using Format, like
                // Ids_Ex_ATDirectoryUnknownParentException.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATClassFactoryNotSetLoaderException");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATClassFactoryNotSetLoaderException enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATClassFactoryNotSetLoaderExceptionObj {
            get {
                // Every read of this property builds a new ATResourceString. Two reads give two
                // distinct instances, and nothing is cached in this class.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATClassFactoryNotSetLoaderException");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATDirectoryClassMemberAttribute.
        /// </summary>
        public static string Ids_ATDirectoryClassMemberAttribute {
            get {
                // The set name "AtlasSrv" is repeated as a literal in every member. The @ makes it
                // verbatim, but it holds no backslash or quote, so it equals the plain literal.
                // Moving the entries to another set means changing every occurrence.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATDirectoryClassMemberAttribute");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATDirectoryClassMemberAttribute enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATDirectoryClassMemberAttributeObj {
            get {
                // This returns a new ATResourceString on each read, carrying only set name and
                // key. It uses the two-argument constructor, since this entry has no arguments.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATDirectoryClassMemberAttribute");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATDirectoryTypeNotSupportedException(ArrayList).
        /// </summary>
        public static string Ids_Ex_ATDirectoryTypeNotSupportedException(object arg0) {
            // arg0 is wrapped in a one-element array at index 0. A value type passed here is
            // boxed, and a null arg0 becomes a null element; the array itself is never null.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ex_ATDirectoryTypeNotSupportedException", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATDirectoryTypeNotSupportedException(ArrayList) enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_Ex_ATDirectoryTypeNotSupportedExceptionObj(object arg0) {
            // The same key and one-element array as Ids_Ex_ATDirectoryTypeNotSupportedException.
            // The three-argument constructor keeps arg0 with the key instead of formatting it
            // here.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ex_ATDirectoryTypeNotSupportedException", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATMpxHelperNotFoundException.
        /// </summary>
        public static string Ids_ATMpxHelperNotFoundException {
            get {
                // GetString is called afresh on every read. The result depends on what
                // ATResourceServices returns at that moment, not on an earlier read.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATMpxHelperNotFoundException");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATMpxHelperNotFoundException enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATMpxHelperNotFoundExceptionObj {
            get {
                // The key must stay equal to the one in Ids_ATMpxHelperNotFoundException so that
                // both forms point at one entry.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATMpxHelperNotFoundException");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATMpxSrvDspSendSinkNotFoundException.
        /// </summary>
        public static string Ids_ATMpxSrvDspSendSinkNotFoundException {
            get {
                // Key ids_ATMpxSrvDspSendSinkNotFoundException differs from the next entry only by
                // "Send". A one-word slip when copying would silently read the other text.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATMpxSrvDspSendSinkNotFoundException");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATMpxSrvDspSendSinkNotFoundException enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATMpxSrvDspSendSinkNotFoundExceptionObj {
            get {
                // A new instance is built per read, with the same key as the string property
                // above.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATMpxSrvDspSendSinkNotFoundException");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATMpxSrvDspSinkNotFoundException.
        /// </summary>
        public static string Ids_ATMpxSrvDspSinkNotFoundException {
            get {
                // Key ids_ATMpxSrvDspSinkNotFoundException has no "Send"; keep it distinct from
                // the entry above.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATMpxSrvDspSinkNotFoundException");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATMpxSrvDspSinkNotFoundException enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATMpxSrvDspSinkNotFoundExceptionObj {
            get {
                // The Obj form of ids_ATMpxSrvDspSinkNotFoundException, with no argument array
                // because the entry takes no values.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATMpxSrvDspSinkNotFoundException");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATMSSQLDataServices_NoSqlConnection.
        /// </summary>
        public static string Ids_ATMSSQLDataServices_NoSqlConnection {
            get {
                // The four ATMSSQLDataServices entries are separate keys. Each is read on its own,
                // with no shared prefix handling in this class.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATMSSQLDataServices_NoSqlConnection");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATMSSQLDataServices_NoSqlConnection enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATMSSQLDataServices_NoSqlConnectionObj {
            get {
                // Key and set name match the string property above. Only the lookup is left to the
                // returned object.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATMSSQLDataServices_NoSqlConnection");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATMSSQLDataServices_NoVersion.
        /// </summary>
        public static string Ids_ATMSSQLDataServices_NoVersion {
            get {
                // Key ids_ATMSSQLDataServices_NoVersion is read through GetString because this
                // entry takes no arguments.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATMSSQLDataServices_NoVersion");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATMSSQLDataServices_NoVersion enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATMSSQLDataServices_NoVersionObj {
            get {
                // Each read yields a fresh object for ids_ATMSSQLDataServices_NoVersion.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATMSSQLDataServices_NoVersion");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATMSSQLDataServices_NoServerInfo.
        /// </summary>
        public static string Ids_ATMSSQLDataServices_NoServerInfo {
            get {
                // Key ids_ATMSSQLDataServices_NoServerInfo, read afresh on each access.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATMSSQLDataServices_NoServerInfo");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATMSSQLDataServices_NoServerInfo enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATMSSQLDataServices_NoServerInfoObj {
            get {
                // The same key as Ids_ATMSSQLDataServices_NoServerInfo; keep both in step.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATMSSQLDataServices_NoServerInfo");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATMSSQLDataServices_NoDBInfo.
        /// </summary>
        public static string Ids_ATMSSQLDataServices_NoDBInfo {
            get {
                // Key ids_ATMSSQLDataServices_NoDBInfo. An argument-free entry, so this is a
                // property rather than a method.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATMSSQLDataServices_NoDBInfo");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATMSSQLDataServices_NoDBInfo enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATMSSQLDataServices_NoDBInfoObj {
            get {
                // A new ATResourceString per read for ids_ATMSSQLDataServices_NoDBInfo.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATMSSQLDataServices_NoDBInfo");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATSecurityExceptionAuthentication.
        /// </summary>
        public static string Ids_ATSecurityExceptionAuthentication {
            get {
                // Key ids_ATSecurityExceptionAuthentication takes no arguments; adding one would
                // turn this property into a method.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATSecurityExceptionAuthentication");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATSecurityExceptionAuthentication enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATSecurityExceptionAuthenticationObj {
            get {
                // The key must match the string property above, or the two forms diverge.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATSecurityExceptionAuthentication");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATLogExceptionWrongAttributeParameters.
        /// </summary>
        public static string Ids_ATLogExceptionWrongAttributeParameters {
            get {
                // Key ids_ATLogExceptionWrongAttributeParameters is argument-free, unlike the
                // handler-parameter entries below, which each take one value.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATLogExceptionWrongAttributeParameters");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATLogExceptionWrongAttributeParameters enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATLogExceptionWrongAttributeParametersObj {
            get {
                // A fresh object per read, with no argument array.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATLogExceptionWrongAttributeParameters");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATLogExceptionEmptyHandlerParameter.
        /// </summary>
        public static string Ids_ATLogExceptionEmptyHandlerParameter(object arg0) {
            // The one argument sits at index 0. This is the first of several log-handler entries
            // with the same one-argument shape but different keys.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATLogExceptionEmptyHandlerParameter", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATLogExceptionEmptyHandlerParameter enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATLogExceptionEmptyHandlerParameterObj(object arg0) {
            // This builds the same one-element array as Ids_ATLogExceptionEmptyHandlerParameter,
            // with arg0 at index 0.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATLogExceptionEmptyHandlerParameter", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATLogExceptionWrongDBHandlerParameter.
        /// </summary>
        public static string Ids_ATLogExceptionWrongDBHandlerParameter(object arg0) {
            // Key ids_ATLogExceptionWrongDBHandlerParameter, with one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATLogExceptionWrongDBHandlerParameter", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATLogExceptionWrongDBHandlerParameter enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATLogExceptionWrongDBHandlerParameterObj(object arg0) {
            // It mirrors the string method above: same key, same single argument.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATLogExceptionWrongDBHandlerParameter", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATLogExceptionWrongFileHandlerParameter.
        /// </summary>
        public static string Ids_ATLogExceptionWrongFileHandlerParameter(object arg0) {
            // Key ids_ATLogExceptionWrongFileHandlerParameter, with one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATLogExceptionWrongFileHandlerParameter", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATLogExceptionWrongFileHandlerParameter enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATLogExceptionWrongFileHandlerParameterObj(object arg0) {
            // The same key and argument as Ids_ATLogExceptionWrongFileHandlerParameter.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATLogExceptionWrongFileHandlerParameter", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATLogExceptionMailHandlerParameters.
        /// </summary>
        public static string Ids_ATLogExceptionMailHandlerParameters(object arg0) {
            // The key ends in "Parameters", plural, unlike the DB and file entries. Copy it as
            // written.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATLogExceptionMailHandlerParameters", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATLogExceptionMailHandlerParameters enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATLogExceptionMailHandlerParametersObj(object arg0) {
            // The same key and single argument as the string method above.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATLogExceptionMailHandlerParameters", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    LogMessageMail.
        /// </summary>
        public static string Ids_LogMessageMail(object arg0, object arg1) {
            // The array keeps parameter order. For Ids_LogMessageMail(a, b) it is {a, b}, so a
            // sits at index 0 and b at index 1. Swapping the arguments at a call site swaps their
            // places in the formatted text.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_LogMessageMail", new object[] {
                        arg0,
                        arg1});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der LogMessageMail enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_LogMessageMailObj(object arg0, object arg1) {
            // The array is {arg0, arg1}, in the same order as Ids_LogMessageMail. Reordering only
            // one of the two forms would make them disagree.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_LogMessageMail", new object[] {
                        arg0,
                        arg1});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATLogExceptionWinEventHandlerParameters.
        /// </summary>
        public static string Ids_ATLogExceptionWinEventHandlerParameters(object arg0) {
            // The key is plural, "Parameters", like the mail entry. There is one argument at index
            // 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATLogExceptionWinEventHandlerParameters", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATLogExceptionWinEventHandlerParameters enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATLogExceptionWinEventHandlerParametersObj(object arg0) {
            // The same key and argument as Ids_ATLogExceptionWinEventHandlerParameters.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATLogExceptionWinEventHandlerParameters", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    LogMessageWinEvent.
        /// </summary>
        public static string Ids_LogMessageWinEvent(object arg0, object arg1, object arg2) {
            // Three arguments land at indexes 0, 1 and 2 in the order arg0, arg1, arg2. The Obj
            // twin below builds the same array, and both must keep this order for the two forms to
            // agree.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_LogMessageWinEvent", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der LogMessageWinEvent enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_LogMessageWinEventObj(object arg0, object arg1, object arg2) {
            // The array is {arg0, arg1, arg2}, matching Ids_LogMessageWinEvent index for index.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_LogMessageWinEvent", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    exceptionContainerExistsGuid.
        /// </summary>
        public static string Ids_ExceptionContainerExistsGuid(object arg0) {
            // The key starts with lower-case "ids_exception" although the member is
            // Ids_ExceptionContainerExistsGuid. Only the literal reaches ATResourceServices, and
            // the member name plays no part in the lookup.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_exceptionContainerExistsGuid", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der exceptionContainerExistsGuid enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionContainerExistsGuidObj(object arg0) {
            // Keep the lower-case "ids_exception" key identical to the string method above.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_exceptionContainerExistsGuid", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameContainerEnumerate.
        /// </summary>
        public static string Ids_RightDisplNameContainerEnumerate {
            get {
                // Each container right has two separate keys, a display name and a description.
                // Here it is the display name for Enumerate.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameContainerEnumerate");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameContainerEnumerate enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameContainerEnumerateObj {
            get {
                // This returns a new object for the Enumerate display-name key on each read.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameContainerEnumerate");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrContainerEnumerate.
        /// </summary>
        public static string Ids_RightDescrContainerEnumerate {
            get {
                // The description key for Enumerate, independent of the display-name key above.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrContainerEnumerate");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrContainerEnumerate enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrContainerEnumerateObj {
            get {
                // Carries ids_rightDescrContainerEnumerate without resolving it.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrContainerEnumerate");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameContainerRead.
        /// </summary>
        public static string Ids_RightDisplNameContainerRead {
            get {
                // The display-name key for Read; the description is a separate key below.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameContainerRead");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameContainerRead enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameContainerReadObj {
            get {
                // A fresh object per read for ids_rightDisplNameContainerRead.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameContainerRead");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrContainerRead.
        /// </summary>
        public static string Ids_RightDescrContainerRead {
            get {
                // The description key for Read.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrContainerRead");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrContainerRead enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrContainerReadObj {
            get {
                // Same key as Ids_RightDescrContainerRead.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrContainerRead");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameContainerWrite.
        /// </summary>
        public static string Ids_RightDisplNameContainerWrite {
            get {
                // The display-name key for Write.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameContainerWrite");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameContainerWrite enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameContainerWriteObj {
            get {
                // A fresh object per read for ids_rightDisplNameContainerWrite.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameContainerWrite");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrContainerWrite.
        /// </summary>
        public static string Ids_RightDescrContainerWrite {
            get {
                // The description key for Write.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrContainerWrite");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrContainerWrite enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrContainerWriteObj {
            get {
                // Same key as Ids_RightDescrContainerWrite.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrContainerWrite");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameContainerCreate.
        /// </summary>
        public static string Ids_RightDisplNameContainerCreate {
            get {
                // The display-name key for Create.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameContainerCreate");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameContainerCreate enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameContainerCreateObj {
            get {
                // A fresh object per read for ids_rightDisplNameContainerCreate.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameContainerCreate");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrContainerCreate.
        /// </summary>
        public static string Ids_RightDescrContainerCreate {
            get {
                // The description key for Create.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrContainerCreate");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrContainerCreate enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrContainerCreateObj {
            get {
                // Same key as Ids_RightDescrContainerCreate.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrContainerCreate");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameContainerDelete.
        /// </summary>
        public static string Ids_RightDisplNameContainerDelete {
            get {
                // The display-name key for Delete.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameContainerDelete");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameContainerDelete enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameContainerDeleteObj {
            get {
                // A fresh object per read for ids_rightDisplNameContainerDelete.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameContainerDelete");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrContainerDelete.
        /// </summary>
        public static string Ids_RightDescrContainerDelete {
            get {
                // The description key for Delete.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrContainerDelete");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrContainerDelete enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrContainerDeleteObj {
            get {
                // Same key as Ids_RightDescrContainerDelete.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrContainerDelete");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    nameBuiltinContainer.
        /// </summary>
        public static string Ids_NameBuiltinContainer {
            get {
                // The built-in container has three keys: name, display name and description. Each
                // one is looked up separately.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_nameBuiltinContainer");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der nameBuiltinContainer enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NameBuiltinContainerObj {
            get {
                // A fresh object per read for ids_nameBuiltinContainer.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_nameBuiltinContainer");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    displNameBuiltinContainer.
        /// </summary>
        public static string Ids_DisplNameBuiltinContainer {
            get {
                // The display-name key of the built-in container, distinct from its name key.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_displNameBuiltinContainer");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der displNameBuiltinContainer enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_DisplNameBuiltinContainerObj {
            get {
                // Same key as Ids_DisplNameBuiltinContainer.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_displNameBuiltinContainer");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    descriptionBuiltinContainer.
        /// </summary>
        public static string Ids_DescriptionBuiltinContainer {
            get {
                // The description key of the built-in container.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_descriptionBuiltinContainer");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der descriptionBuiltinContainer enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_DescriptionBuiltinContainerObj {
            get {
                // Same key as Ids_DescriptionBuiltinContainer.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_descriptionBuiltinContainer");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    nameUsersContainer.
        /// </summary>
        public static string Ids_NameUsersContainer {
            get {
                // The users container follows the same three-key pattern as the built-in
                // container.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_nameUsersContainer");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der nameUsersContainer enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_NameUsersContainerObj {
            get {
                // A fresh object per read for ids_nameUsersContainer.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_nameUsersContainer");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    displNameUsersContainer.
        /// </summary>
        public static string Ids_DisplNameUsersContainer {
            get {
                // The display-name key of the users container.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_displNameUsersContainer");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der displNameUsersContainer enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_DisplNameUsersContainerObj {
            get {
                // Same key as Ids_DisplNameUsersContainer.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_displNameUsersContainer");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    descriptionUsersContainer.
        /// </summary>
        public static string Ids_DescriptionUsersContainer {
            get {
                // The description key of the users container.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_descriptionUsersContainer");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der descriptionUsersContainer enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_DescriptionUsersContainerObj {
            get {
                // Same key as Ids_DescriptionUsersContainer.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_descriptionUsersContainer");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATRegistryNoReadBeforeWrite.
        /// </summary>
        public static string Ids_ATRegistryNoReadBeforeWrite {
            get {
                // Key ids_ATRegistryNoReadBeforeWrite. It differs from the next entry only in the
                // final word.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATRegistryNoReadBeforeWrite");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATRegistryNoReadBeforeWrite enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryNoReadBeforeWriteObj {
            get {
                // A fresh object per read; keep the key equal to the property above.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryNoReadBeforeWrite");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATRegistryNoReadBeforeDelete.
        /// </summary>
        public static string Ids_ATRegistryNoReadBeforeDelete {
            get {
                // Key ids_ATRegistryNoReadBeforeDelete, argument-free.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATRegistryNoReadBeforeDelete");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATRegistryNoReadBeforeDelete enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryNoReadBeforeDeleteObj {
            get {
                // Same key as Ids_ATRegistryNoReadBeforeDelete.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryNoReadBeforeDelete");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATRegistryNoReadParent.
        /// </summary>
        public static string Ids_ATRegistryNoReadParent {
            get {
                // Key ids_ATRegistryNoReadParent, argument-free.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATRegistryNoReadParent");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATRegistryNoReadParent enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryNoReadParentObj {
            get {
                // Same key as Ids_ATRegistryNoReadParent.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryNoReadParent");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    aTRegistryNameNotInEnum.
        /// </summary>
        public static string Ids_ATRegistryNameNotInEnum {
            // The key is the literal ids_ATRegistryNameNotInEnum, capital AT included. Only this
            // literal is passed to GetString, so it is the one to copy when adding a related
            // entry.
            get {
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATRegistryNameNotInEnum");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der aTRegistryNameNotInEnum enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryNameNotInEnumObj {
            get {
                // Keep the capital-AT key identical to the string property above.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryNameNotInEnum");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    WrongUnitName.
        /// </summary>
        public static string Ids_ATRegistryWrongUnitName(object arg0) {
            // This entry takes one argument and so is a method calling Format. Argument-free
            // entries are properties calling GetString instead. Changing the argument count
            // changes the member's shape, and every call site has to change with it.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATRegistryWrongUnitName", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der WrongUnitName enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryWrongUnitNameObj(object arg0) {
            // The same key and single argument as Ids_ATRegistryWrongUnitName.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryWrongUnitName", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    DepartmentFix.
        /// </summary>
        public static string Ids_ATRegistryDepartmentFix(object arg0) {
            // Key ids_ATRegistryDepartmentFix takes one argument, at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATRegistryDepartmentFix", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der DepartmentFix enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryDepartmentFixObj(object arg0) {
            // Mirrors Ids_ATRegistryDepartmentFix with the same one-element array.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryDepartmentFix", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    WrongAttributeUnitName.
        /// </summary>
        public static string Ids_ATRegistryWrongAttributeUnitName(object arg0) {
            // Key ids_ATRegistryWrongAttributeUnitName, with one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATRegistryWrongAttributeUnitName", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der WrongAttributeUnitName enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryWrongAttributeUnitNameObj(object arg0) {
            // The same key and argument as the string method above.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryWrongAttributeUnitName", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATRegistryNoRegSetAttribute.
        /// </summary>
        public static string Ids_ATRegistryNoRegSetAttribute {
            get {
                // Key ids_ATRegistryNoRegSetAttribute takes no argument, so this is a property.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATRegistryNoRegSetAttribute");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATRegistryNoRegSetAttribute enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryNoRegSetAttributeObj {
            get {
                // A fresh object per read for ids_ATRegistryNoRegSetAttribute.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryNoRegSetAttribute");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    RegistryWrongRootPath.
        /// </summary>
        public static string Ids_ATRegistryWrongRootPath(object arg0) {
            // Key ids_ATRegistryWrongRootPath, with one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ATRegistryWrongRootPath", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der RegistryWrongRootPath enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryWrongRootPathObj(object arg0) {
            // The same key and argument as Ids_ATRegistryWrongRootPath.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryWrongRootPath", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATRegistryWrongUnitMemberArrayType.
        /// </summary>
        public static string Ids_ATRegistryWrongUnitMemberArrayType {
            get {
                // Key ids_ATRegistryWrongUnitMemberArrayType. It differs from the next entry only
                // by "Array".
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATRegistryWrongUnitMemberArrayType");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATRegistryWrongUnitMemberArrayType enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryWrongUnitMemberArrayTypeObj {
            get {
                // Same key as Ids_ATRegistryWrongUnitMemberArrayType.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryWrongUnitMemberArrayType");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATRegistryWrongUnitMemberType.
        /// </summary>
        public static string Ids_ATRegistryWrongUnitMemberType {
            get {
                // Key ids_ATRegistryWrongUnitMemberType, without "Array".
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_ATRegistryWrongUnitMemberType");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATRegistryWrongUnitMemberType enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ATRegistryWrongUnitMemberTypeObj {
            get {
                // Same key as Ids_ATRegistryWrongUnitMemberType.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ATRegistryWrongUnitMemberType");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrRoleWrite.
        /// </summary>
        public static string Ids_RightDescrRoleWrite {
            get {
                // Role rights use separate description and display-name keys per right, like the
                // container rights above.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrRoleWrite");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrRoleWrite enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrRoleWriteObj {
            get {
                // Same key as Ids_RightDescrRoleWrite.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrRoleWrite");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrRoleRead.
        /// </summary>
        public static string Ids_RightDescrRoleRead {
            get {
                // The description key for the Read role right.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrRoleRead");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrRoleRead enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrRoleReadObj {
            get {
                // Same key as Ids_RightDescrRoleRead.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrRoleRead");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrRoleEnumerate.
        /// </summary>
        public static string Ids_RightDescrRoleEnumerate {
            get {
                // The description key for the Enumerate role right.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrRoleEnumerate");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrRoleEnumerate enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrRoleEnumerateObj {
            get {
                // Same key as Ids_RightDescrRoleEnumerate.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrRoleEnumerate");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrRoleCreate.
        /// </summary>
        public static string Ids_RightDescrRoleCreate {
            get {
                // The description key for the Create role right.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrRoleCreate");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrRoleCreate enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrRoleCreateObj {
            get {
                // Same key as Ids_RightDescrRoleCreate.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrRoleCreate");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDescrRoleDelete.
        /// </summary>
        public static string Ids_RightDescrRoleDelete {
            get {
                // The description key for the Delete role right.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDescrRoleDelete");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDescrRoleDelete enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDescrRoleDeleteObj {
            get {
                // Same key as Ids_RightDescrRoleDelete.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDescrRoleDelete");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameRoleEnumerate.
        /// </summary>
        public static string Ids_RightDisplNameRoleEnumerate {
            get {
                // The display-name key for Enumerate, independent of its description key.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameRoleEnumerate");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameRoleEnumerate enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameRoleEnumerateObj {
            get {
                // Same key as Ids_RightDisplNameRoleEnumerate.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameRoleEnumerate");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameRoleRead.
        /// </summary>
        public static string Ids_RightDisplNameRoleRead {
            get {
                // The display-name key for Read.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameRoleRead");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameRoleRead enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameRoleReadObj {
            get {
                // Same key as Ids_RightDisplNameRoleRead.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameRoleRead");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameRoleWrite.
        /// </summary>
        public static string Ids_RightDisplNameRoleWrite {
            get {
                // The display-name key for Write.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameRoleWrite");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameRoleWrite enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameRoleWriteObj {
            get {
                // Same key as Ids_RightDisplNameRoleWrite.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameRoleWrite");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameRoleCreate.
        /// </summary>
        public static string Ids_RightDisplNameRoleCreate {
            get {
                // The display-name key for Create.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameRoleCreate");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameRoleCreate enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameRoleCreateObj {
            get {
                // Same key as Ids_RightDisplNameRoleCreate.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameRoleCreate");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameRoleDelete.
        /// </summary>
        public static string Ids_RightDisplNameRoleDelete {
            get {
                // The display-name key for Delete.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameRoleDelete");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der rightDisplNameRoleDelete enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_RightDisplNameRoleDeleteObj {
            get {
                // Same key as Ids_RightDisplNameRoleDelete.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_rightDisplNameRoleDelete");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    exceptionDeletePredefinedGroup.
        /// </summary>
        public static string Ids_ExceptionDeletePredefinedGroup(object arg0) {
            // Lower-case key ids_exceptionDeletePredefinedGroup, with one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_exceptionDeletePredefinedGroup", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der exceptionDeletePredefinedGroup enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionDeletePredefinedGroupObj(object arg0) {
            // The same key and argument as the string method above.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_exceptionDeletePredefinedGroup", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    exceptionDeletePredefinedContainer.
        /// </summary>
        public static string Ids_ExceptionDeletePredefinedContainer(object arg0) {
            // Lower-case key ids_exceptionDeletePredefinedContainer, with one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_exceptionDeletePredefinedContainer", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der exceptionDeletePredefinedContainer enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionDeletePredefinedContainerObj(object arg0) {
            // The same key and argument as the string method above.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_exceptionDeletePredefinedContainer", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATDirectoryModifiedException.
        /// </summary>
        public static string Ids_Ex_ATDirectoryModifiedException(object arg0) {
            // An "ids_ex_" key, like the other Ids_Ex_ members; one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ex_ATDirectoryModifiedException", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATDirectoryModifiedException enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_Ex_ATDirectoryModifiedExceptionObj(object arg0) {
            // The same key and argument as Ids_Ex_ATDirectoryModifiedException.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ex_ATDirectoryModifiedException", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    ATDirectoryNotReadException.
        /// </summary>
        public static string Ids_Ex_ATDirectoryNotReadException(object arg0) {
            // An "ids_ex_" key with one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_ex_ATDirectoryNotReadException", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der ATDirectoryNotReadException enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_Ex_ATDirectoryNotReadExceptionObj(object arg0) {
            // The same key and argument as Ids_Ex_ATDirectoryNotReadException.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_ex_ATDirectoryNotReadException", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    exceptionAccessDenied.
        /// </summary>
        public static string Ids_ExceptionAccessDenied(object arg0, object arg1) {
            // This entry takes two arguments, while Ids_ExceptionAccessDenied_Internal below takes
            // none. They are separate keys, so editing one text never changes the other.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_exceptionAccessDenied", new object[] {
                        arg0,
                        arg1});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der exceptionAccessDenied enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionAccessDeniedObj(object arg0, object arg1) {
            // The array is {arg0, arg1}, matching Ids_ExceptionAccessDenied in order.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_exceptionAccessDenied", new object[] {
                        arg0,
                        arg1});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    exceptionAccessDenied_Internal.
        /// </summary>
        public static string Ids_ExceptionAccessDenied_Internal {
            get {
                // The key differs from ids_exceptionAccessDenied only by the _Internal suffix, and
                // it takes no arguments.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_exceptionAccessDenied_Internal");
            }
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der exceptionAccessDenied_Internal enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionAccessDenied_InternalObj {
            get {
                // Same key as Ids_ExceptionAccessDenied_Internal.
                return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_exceptionAccessDenied_Internal");
            }
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    exceptionRoleExistsGuid.
        /// </summary>
        public static string Ids_ExceptionRoleExistsGuid(object arg0) {
            // Lower-case key ids_exceptionRoleExistsGuid, with one argument at index 0.
            return global::CALBEREL.Atlas.Resource.ATResourceServices.Format(@"AtlasSrv", "ids_exceptionRoleExistsGuid", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft den ResourceString ab, der exceptionRoleExistsGuid enthält.
        /// </summary>
        public static global::CALBEREL.Atlas.Resource.ATResourceString Ids_ExceptionRoleExistsGuidObj(object arg0) {
            // The same key and argument as Ids_ExceptionRoleExistsGuid.
            return new global::CALBEREL.Atlas.Resource.ATResourceString(@"AtlasSrv", "ids_exceptionRoleExistsGuid", new object[] {
                        arg0});
        }

        /// <summary>
        ///    Ruft eine übersetzte Zeichenfolge ab, die in allen Threads dieser statischen Instanz gilt.
        ///    rightDisplNameRoleHolderCreate.
        /// </summary>
        public static string Ids_RightDisplNameRoleHolderCreate {
            get {
                // ResX is declared partial, so all of its declarations share one set of member
                // names. Another member named Ids_RightDisplNameRoleHolderCreate in any
                // declaration of ResX would fail to compile.
                return global::CALBEREL.Atlas.Resource.ATResourceServices.GetString(@"AtlasSrv", "ids_rightDisplNameRoleHolderCreate");
            }
        }
    }
}
