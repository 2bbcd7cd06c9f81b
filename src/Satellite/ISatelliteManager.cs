using System.Collections.Generic;

namespace CALBEREL.Atlas.Satellite
{
  /// <summary>
  /// Knows the satellites of the server and the errors they reported.
  /// </summary>
  interface ISatelliteManager
  {
    /// <summary>
    /// The errors the satellites reported and that are not resolved, oldest first.
    /// </summary>
    List<ATSatelliteError> GetErrors();
  }
}
