namespace CALBEREL.Atlas.Events.Wcf.Contracts
{
  /// <summary>
  /// WCF contract of the presence events distributor.
  /// </summary>
  public interface IATEventsDistributorPresenceContract
  {
  }
}
