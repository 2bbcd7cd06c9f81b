/*
 * Hands out an ISatelliteManager to watchdog code on request.
 */
using CALBEREL.Atlas.Satellite;

namespace CALBEREL.Atlas.WatchDog {
    interface ISatelliteManagerProvider {
        ISatelliteManager GetSatelliteManager ();
    }
}
