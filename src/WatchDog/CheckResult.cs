/*
 * Holds the result of a database free-space check: the database identifier, whether free space
 * fell under the minimum, the available and minimum free megabytes, and the megabytes used. All
 * values are set only in the constructor.
 */
namespace CALBEREL.Atlas.WatchDog
{
    class CheckResult
    {
        public string DbIdentifier { get; private set; }
        public bool IsLimitUnderRun { get; private set; }
        public long AvailableFreeMb { get; private set; }
        public long MinFreeMb { get; private set; }
        public double UsedMb { get; private set; }

        public CheckResult(string dbIdentifier, bool isLimitUnderRun, long availableFreeMb, long minFreeMb, double usedMb)
        {
            this.DbIdentifier = dbIdentifier;
            this.IsLimitUnderRun = isLimitUnderRun;
            this.AvailableFreeMb = availableFreeMb;
            this.MinFreeMb = minFreeMb;
            this.UsedMb = usedMb;
        }
    }
}
