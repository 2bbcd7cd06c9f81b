namespace CALBEREL.Atlas.Log
{
  /// <summary>
  /// Severity of a log entry; an entry is written when its level is at most the configured one.
  /// </summary>
  public enum ATLogLevel
  {
    Error = 1,
    Warning = 2,
    Information = 3,
    Debug = 4,
    DebugHigh = 5
  }
}
