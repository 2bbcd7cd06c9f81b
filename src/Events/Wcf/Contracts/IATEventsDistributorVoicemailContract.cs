namespace CALBEREL.Atlas.Events.Wcf.Contracts
{
  /// <summary>
  /// WCF contract of the voicemail events distributor.
  /// </summary>
  public interface IATEventsDistributorVoicemailContract
  {
  }
}
