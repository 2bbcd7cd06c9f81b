/*
 * String keys for admin alert mail configuration, covering hard disc and database sizes, database
 * info, virtual log files, required resources, clients not released, expiring licenses and
 * satellite errors, so callers share one spelling of each key.
 */
namespace CALBEREL.Atlas {
    static class AdminAlertMailConfigKeys {
        public const string HdSize = "[XP_HD_SIZE]";
        public const string DbSize = "[XP_DB_SIZE]";
        public const string DbInfoText = "[XP_DB_INFO]";
        public const string DbVirtualLogFiles = "[XP_DB_VLF]";
        /// <summary>
        /// The groups ending in _1 and _2 each hold a name, used, limit and free key, giving one
        /// matching set for each of two databases.
        /// </summary>
        public const string DbName1 = "[XP_DB_NAME_1]";
        public const string DbUsed1 = "XP_DB_USED_1";
        public const string DbLimit1 = "[XP_DB_LIMIT_1]";
        public const string DbFree1 = "[XP_DB_FREE_1]";
        public const string DbName2 = "[XP_DB_NAME_2]";
        public const string DbUsed2 = "XP_DB_USED_2";
        public const string DbLimit2 = "[XP_DB_LIMIT_2]";
        public const string DbFree2 = "[XP_DB_FREE_2]";
        public const string RequiredResourcesHardDisc = "[XP_REQUIRED_RESOURCES_HD]";
        public const string RequiredResourcesDataBase = "[XP_REQUIRED_RESOURCES_DB]";
        public const string NotReleasedClientsHardDisc = "[XP_NOT_RELEASED_CLIENTS_HD]";
        public const string NotReleasedClientsDataBase = "[XP_NOT_RELEASED_CLIENTS_DB]";
        public const string ExpiringLicenses = "[XP_EXPIRING_LICENSES]";
        public const string SatelliteErrors = "[XP_SATELLITE_ERRORS]";
    }
}
