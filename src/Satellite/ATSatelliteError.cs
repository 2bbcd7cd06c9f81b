/*
 * Holds one reported satellite error, the satellite's name and the error kind, fixed by the
 * constructor.
 */
namespace CALBEREL.Atlas.Satellite
{
  /// <summary>
  /// An error a satellite reported.
  /// </summary>
  class ATSatelliteError
  {
    public ATSatelliteError(string a_satelliteName, ATSatelliteErrorKind a_kind)
    {
      SatelliteName = a_satelliteName;
      Kind = a_kind;
    }

    public string SatelliteName { get; private set; }

    public ATSatelliteErrorKind Kind { get; private set; }
  }
}
