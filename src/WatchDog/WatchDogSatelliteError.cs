/*
 * Turns the satellite manager's current errors into one alert text and marks whether the list
 * differs from the one seen at the previous Check. Each error becomes "name: reason<br/>", using a
 * localized text for disk space and the kind's enum name otherwise. The lines are joined with no
 * separator.
 */
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Satellite;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
  /// <summary>
  /// Watches the errors the satellites reported to the satellite manager; tells when they differ from the last check.
  /// </summary>
  class WatchDogSatelliteError : IWatchDog
  {
    private readonly ISatelliteManagerProvider m_provider;
    private List<string> m_lastErrors = new List<string>();

    public WatchDogSatelliteError(ISatelliteManagerProvider a_provider)
    {
      m_provider = a_provider;
    }

    public ATHealthResourceKind ResourceKind
    {
      get { return ATHealthResourceKind.Unspecified; }
    }

    public string ResourceName
    {
      get { return "Satellites"; }
    }

    public void Init()
    {
    }

    public WatchDogData Check()
    {
      List<string> errors = m_provider.GetSatelliteManager().GetErrors().Select(GetMessage).ToList();
      // The comparison is order-sensitive, so the same errors in a new order count as a change.
      // The previous list is replaced even when it is empty, so errors that clear and later return
      // are reported as changed again.
      bool hasChanged = !errors.SequenceEqual(m_lastErrors);
      m_lastErrors = errors;
      if (errors.Count == 0)
      {
        return WatchDogData.CreateNoSignalling();
      }

      var data = new WatchDogData(SignallerKind.AdminAlertSatelliteErrors, string.Join(string.Empty, errors));
      data.HasChanged = hasChanged;
      return data;
    }

    private static string GetMessage(ATSatelliteError a_error)
    {
      switch (a_error.Kind)
      {
        case ATSatelliteErrorKind.DiskSpace:
          return a_error.SatelliteName + ": " + ResX.Ids_LogWatchdogSatelliteErrorDiskSpace + "<br/>";
        default:
          return a_error.SatelliteName + ": " + a_error.Kind + "<br/>";
      }
    }
  }
}
