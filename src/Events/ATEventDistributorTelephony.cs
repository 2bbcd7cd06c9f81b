/*
 * Holds one shared telephony event distributor, created when the type is initialized and reached
 * only through Instance.
 */
using CALBEREL.Atlas.Events.Wcf.Contracts;

namespace CALBEREL.Atlas.Events
{
  /// <summary>
  /// Distributes telephony events to the clients.
  /// </summary>
  public class ATEventDistributorTelephony : IATEventsDistributorTelephonyContract
  {
    private static readonly ATEventDistributorTelephony s_instance = new ATEventDistributorTelephony();

    public static ATEventDistributorTelephony Instance
    {
      get { return s_instance; }
    }
  }
}
