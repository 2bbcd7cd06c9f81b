namespace CALBEREL.Atlas.Loader
{
  /// <summary>
  /// Result of the initialization of a server module.
  /// </summary>
  public enum ATModuleInitResult
  {
    Success,
    Failed
  }
}
