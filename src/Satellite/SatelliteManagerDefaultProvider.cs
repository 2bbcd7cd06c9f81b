using CALBEREL.Atlas.WatchDog;

namespace CALBEREL.Atlas.Satellite
{
  /// <summary>
  /// Hands out the satellite manager of this server.
  /// </summary>
  class SatelliteManagerDefaultProvider : ISatelliteManagerProvider
  {
    public SatelliteManagerDefaultProvider()
    {
    }

    public ISatelliteManager GetSatelliteManager()
    {
      return ATSatelliteManager.Instance;
    }
  }
}
