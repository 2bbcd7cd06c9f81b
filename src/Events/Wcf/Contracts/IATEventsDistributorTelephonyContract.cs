namespace CALBEREL.Atlas.Events.Wcf.Contracts
{
  /// <summary>
  /// WCF contract of the telephony events distributor.
  /// </summary>
  public interface IATEventsDistributorTelephonyContract
  {
  }
}
