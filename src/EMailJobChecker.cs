using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// The check of the jobs that report to the administrators by mail; its result kinds name how an entry is reported.
  /// </summary>
  public class EMailJobChecker
  {
    /// <summary>
    /// What a checked job does with its entry; the value is the log event type the entry is logged with.
    /// </summary>
    public enum JobValidityCheckResult
    {
      /// <summary>
      /// The entry is logged and mailed to the administrators: a health event.
      /// </summary>
      LogAndMailType = ATLogEventType.Health
    }
  }
}
