/*
 * Extends the watchdog with a limit check given a minimum required free megabyte count.
 */
namespace CALBEREL.Atlas.WatchDog {
    interface IWatchDogSqlServerMemorySize : IWatchDog {
        ATOperationResult<CheckResult> CheckLimitUnderRun (long minRequiredFreeMb);
    }
}
