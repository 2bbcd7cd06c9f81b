/*
 * Compares the health manager's count of pending database calls with a limit that Init reads from
 * configuration (200 when unset). When the count is above the limit, Check logs an error and
 * returns a server-reboot signalling with an empty message.
 */
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
  /// <summary>
  /// Watches the health manager's pending data-base calls; above the limit (WatchDog/PendingDBCalls limit) the server is restarted.
  /// </summary>
  class WatchDogPendingDBCalls : IWatchDog
  {
    private const string XmlSectionPendingDBCalls = WatchDogs.XmlSectionRoot + "PendingDBCalls";
    private const string LogModuleName = "Watchdog.WatchPendingDBCalls";

    private long m_limit;

    public ATHealthResourceKind ResourceKind
    {
      get { return ATHealthResourceKind.Unspecified; }
    }

    public string ResourceName
    {
      get { return "PendingDBCalls"; }
    }

    public void Init()
    {
      m_limit = ATServices.Config.GetInt(XmlSectionPendingDBCalls, "limit", 200);
    }

    public WatchDogData Check()
    {
      long pending = ATHealthManager.Instance.PendingDataBaseCalls;
      // A count equal to the limit still passes: with the default, 200 pending calls give no
      // signalling and 201 trigger the reboot. If Init has not run, the limit is 0 and any pending
      // call triggers it.
      if (pending <= m_limit)
      {
        return WatchDogData.CreateNoSignalling();
      }

      LoggingServices.Instance.LOG_ERROR(LogModuleName, ResX.Ids_LogWatchdogPendingDBCallsLimitReachedObj(pending, m_limit));
      return WatchDogData.CreateSignallingRequired(SignallerKind.ServerReboot, string.Empty);
    }
  }
}
