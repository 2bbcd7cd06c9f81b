namespace CALBEREL.Atlas.Events.Wcf.Contracts
{
  /// <summary>
  /// WCF contract of the journal events distributor.
  /// </summary>
  public interface IATEventsDistributorJournalContract
  {
  }
}
