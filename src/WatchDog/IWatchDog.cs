/*
 * A watchdog names its resource kind and name, offers Init, and returns WatchDogData from Check.
 */
using CALBEREL.Atlas.HealthManagement;

namespace CALBEREL.Atlas.WatchDog {
    interface IWatchDog {
        ATHealthResourceKind ResourceKind { get; }

        string ResourceName { get; }

        void Init ();

        WatchDogData Check ();
    }
}
