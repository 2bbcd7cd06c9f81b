/*
 * Describes the custom counter category. PerfCounter holds the category and counter names, help
 * texts and types, and GetCounterCreationDataCollection turns them into the creation data that
 * HealthPerformanceCounterService.SetupCategory hands to PerformanceCounterCategory.Create. The
 * service opens its counters by these same names, so a change here has to match there.
 */
using System.Diagnostics;

namespace CALBEREL.Atlas
{
    internal static class HealthPerformanceCounterSetup
    {
        /// <summary>
        /// Returns seven entries: three NumberOfItems32 counts and two RawFraction counters, each
        /// directly followed by its RawBase counter. A base counter has to come right after the
        /// counter it serves in the creation order.
        /// </summary>
        public static CounterCreationDataCollection GetCounterCreationDataCollection()
        {
            CounterCreationDataCollection coll = new CounterCreationDataCollection();
            coll.Add(
                new CounterCreationData(PerfCounter.PendingDataBaseCalls, PerfCounter.PendingDataBaseCallsHelp,
                    PerfCounter.PendingDataBaseCallsType));
            coll.Add(
                new CounterCreationData(PerfCounter.TotalProcessorTimePercent, PerfCounter.TotalProcessorTimeHelp,
                    PerfCounter.TotalProcessorTimeType));
            // Base name is the numerator's name plus BaseCounterSuffix, the same name the service
            // builds to open it; base counters get an empty help text.
            coll.Add(new CounterCreationData(PerfCounter.TotalProcessorTimePercent + PerfCounter.BaseCounterSuffix, "", PerformanceCounterType.RawBase));
            coll.Add(
                new CounterCreationData(PerfCounter.TotalProcessorTimePercent10,
                    PerfCounter.TotalProcessorTimePercent10Help, PerfCounter.TotalProcessorTimePercent10Type));
            coll.Add(new CounterCreationData(PerfCounter.TotalProcessorTimePercent10 + PerfCounter.BaseCounterSuffix, "",
                PerformanceCounterType.RawBase));

            coll.Add(
                new CounterCreationData(PerfCounter.PendingTotalWcfCalls, PerfCounter.PendingTotalWcfCallsHelp,
                    PerfCounter.PendingTotalWcfCallsType));


            coll.Add(new CounterCreationData(PerfCounter.PendingLongRunningWcfCalls,
                PerfCounter.PendingLongRunningWcfCallsHelp,
                PerfCounter.PendingLongRunningWcfCallsType));

            return coll;
        }

        #region PERFORMANCE COUNTER NAMES

        /// <summary>
        /// Names are fixed once the category exists. SetupCategory skips creation for an existing
        /// category, so renaming or adding a counter here does not reach an installation that
        /// already has the category.
        /// </summary>
        public static class PerfCounter
        {
            public const string Category = "XPhone Server Health";
            public const string CategoryHelp = "Informations about xphone server health.";

            public const string PendingDataBaseCalls = "Pending data base calls";
            public const string PendingDataBaseCallsHelp = "Count of currently pending data base calls.";
            /// <summary>
            /// NumberOfItems32: a plain 32-bit count, shown as its raw value.
            /// </summary>
            public const PerformanceCounterType PendingDataBaseCallsType = PerformanceCounterType.NumberOfItems32;


            public const string TotalProcessorTimePercent = "Total Processor time (%)";
            public const string TotalProcessorTimeHelp = "Total Processor time (%)";
            /// <summary>
            /// RawFraction: shown as the raw value divided by its base counter, in percent.
            /// </summary>
            public const PerformanceCounterType TotalProcessorTimeType = PerformanceCounterType.RawFraction;

            public const string TotalProcessorTimePercent10 = "Running 10 s AVG Total Processor time (%) per 10 s";
            public const string TotalProcessorTimePercent10Help = "Running 10 s average Total Processor time (%)";
            public const PerformanceCounterType TotalProcessorTimePercent10Type = PerformanceCounterType.RawFraction;

            public const string BaseCounterSuffix = "_BASE";

            public const string PendingTotalWcfCalls = "Total pending wcf calls";
            public const string PendingTotalWcfCallsHelp = "Count of currently total pending wcf calls.";
            public const PerformanceCounterType PendingTotalWcfCallsType = PerformanceCounterType.NumberOfItems32;


            public const string PendingLongRunningWcfCalls = "Pending long running wcf calls";
            public const string PendingLongRunningWcfCallsHelp = "Count of currently pending long running wcf calls.";
            public const PerformanceCounterType PendingLongRunningWcfCallsType = PerformanceCounterType.NumberOfItems32;
        }

        #endregion
    }
}
