namespace CALBEREL.Atlas.HealthManagement
{
  /// <summary>
  /// The health manager as other modules see it: health clients register here, data-base and WCF calls are counted here.
  /// </summary>
  public interface IATHealthManager
  {
    void Register(IATHealthClient healthClient);

    void Unregister(IATHealthClient healthClient);

    void IncrementPendingDataBaseCalls();

    void DecrementPendingDataBaseCalls();

    long PendingDataBaseCalls { get; }

    long PendingTotalWcfCalls { get; }

    void IncrementPendingLongRunningWcfCalls();

    void DecrementPendingLongRunningWcfCalls();
  }
}
