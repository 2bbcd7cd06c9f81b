namespace CALBEREL.Atlas.Satellite
{
  /// <summary>
  /// What a satellite reported.
  /// </summary>
  enum ATSatelliteErrorKind
  {
    /// <summary>
    /// The satellite runs out of disk space.
    /// </summary>
    DiskSpace = 1
  }
}
