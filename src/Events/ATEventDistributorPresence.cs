/*
 * Holds one shared presence event distributor, created when the type is initialized and reached
 * only through Instance.
 */
using CALBEREL.Atlas.Events.Wcf.Contracts;

namespace CALBEREL.Atlas.Events
{
  /// <summary>
  /// Distributes presence events to the clients.
  /// </summary>
  public class ATEventDistributorPresence : IATEventsDistributorPresenceContract
  {
    private static readonly ATEventDistributorPresence s_instance = new ATEventDistributorPresence();

    public static ATEventDistributorPresence Instance
    {
      get { return s_instance; }
    }
  }
}
