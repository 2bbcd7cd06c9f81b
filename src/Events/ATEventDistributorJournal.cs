/*
 * Holds one shared journal event distributor, created when the type is initialized and reached
 * only through Instance.
 */
using CALBEREL.Atlas.Events.Wcf.Contracts;

namespace CALBEREL.Atlas.Events
{
  /// <summary>
  /// Distributes journal events to the clients.
  /// </summary>
  public class ATEventDistributorJournal : IATEventsDistributorJournalContract
  {
    private static readonly ATEventDistributorJournal s_instance = new ATEventDistributorJournal();

    public static ATEventDistributorJournal Instance
    {
      get { return s_instance; }
    }
  }
}
