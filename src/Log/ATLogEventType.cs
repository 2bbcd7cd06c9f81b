namespace CALBEREL.Atlas.Log
{
  /// <summary>
  /// Kind of event a log entry reports.
  /// </summary>
  public enum ATLogEventType
  {
    Info = 0,
    Warning = 1,
    Error = 2,
    Health = 3,
    DBACCESS = 4,
    PROD = 5
  }
}
