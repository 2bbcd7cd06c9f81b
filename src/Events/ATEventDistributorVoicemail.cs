/*
 * Holds one shared voicemail event distributor, created when the type is initialized and reached
 * only through Instance.
 */
using CALBEREL.Atlas.Events.Wcf.Contracts;

namespace CALBEREL.Atlas.Events
{
  /// <summary>
  /// Distributes voicemail events to the clients.
  /// </summary>
  public class ATEventDistributorVoicemail : IATEventsDistributorVoicemailContract
  {
    private static readonly ATEventDistributorVoicemail s_instance = new ATEventDistributorVoicemail();

    public static ATEventDistributorVoicemail Instance
    {
      get { return s_instance; }
    }
  }
}
