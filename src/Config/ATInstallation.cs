namespace CALBEREL.Atlas.Config
{
  /// <summary>
  /// The installed features, listed in Atlas.xml as <c>&lt;Installation ATStatistics="true"/&gt;</c>.
  /// </summary>
  public static class ATInstallation
  {
    public static bool HasFeature(ATInstallationFeatures a_feature)
    {
      return ATServices.Config.GetBool("Installation", a_feature.ToString(), false);
    }
  }
}
