namespace CALBEREL.Atlas.Config
{
  /// <summary>
  /// Optional features of a server installation.
  /// </summary>
  public enum ATInstallationFeatures
  {
    ATStatistics
  }
}
