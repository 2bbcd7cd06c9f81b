/*
 * Adds start, stop and a clean-up over (resource kind, name) pairs to the health manager, plus
 * megabyte free-space thresholds, a virtual log file switch and a settable safe-mode flag.
 */
using System.Collections.Generic;

namespace CALBEREL.Atlas.HealthManagement {
    public interface IHealthManager : IATHealthManager {
        void Start ();

        void CleanUp (List<System.Tuple<ATHealthResourceKind, string>> resourcesResponsibleForCleanUp);

        void Stop ();

        int MinFreeMbSafeMode { get; }

        int MinFreeMbUnscheduledCleanUp { get; }

        bool IsCheckVirtualLogFilesActivated { get; }

        bool IsSafeMode { get; set; }
    }
}
