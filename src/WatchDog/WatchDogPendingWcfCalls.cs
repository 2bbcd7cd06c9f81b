/*
 * Compares the health manager's total of pending WCF calls with a limit that Init reads from
 * configuration (500 when unset). When the total is above the limit, Check logs an error and
 * returns a server-reboot signalling with an empty message.
 */
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
  /// <summary>
  /// Watches the health manager's pending WCF calls; above the limit (WatchDog/PendingWcfCalls limit) the server is restarted.
  /// </summary>
  class WatchDogPendingWcfCalls : IWatchDog
  {
    private const string XmlSectionPendingWcfCalls = WatchDogs.XmlSectionRoot + "PendingWcfCalls";
    private const string LogModuleName = "Watchdog.WatchPendingWcfCalls";

    private long m_limit;

    public ATHealthResourceKind ResourceKind
    {
      get { return ATHealthResourceKind.Unspecified; }
    }

    public string ResourceName
    {
      get { return "PendingWcfCalls"; }
    }

    public void Init()
    {
      m_limit = ATServices.Config.GetInt(XmlSectionPendingWcfCalls, "limit", 500);
    }

    public WatchDogData Check()
    {
      long pending = ATHealthManager.Instance.PendingTotalWcfCalls;
      // A total equal to the limit still passes: with the default, 500 pending calls give no
      // signalling and 501 trigger the reboot. If Init has not run, the limit is 0 and any pending
      // call triggers it.
      if (pending <= m_limit)
      {
        return WatchDogData.CreateNoSignalling();
      }

      LoggingServices.Instance.LOG_ERROR(LogModuleName, ResX.Ids_LogWatchdogPendingWcfCallsLimitReachedObj(pending, m_limit));
      return WatchDogData.CreateSignallingRequired(SignallerKind.ServerReboot, string.Empty);
    }
  }
}
