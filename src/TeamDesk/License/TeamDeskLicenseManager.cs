namespace CALBEREL.Atlas.TeamDesk.License
{
  /// <summary>
  /// The TeamDesk licence manager.
  /// </summary>
  public class TeamDeskLicenseManager
  {
    private static readonly TeamDeskLicenseManager s_instance = new TeamDeskLicenseManager();

    public static TeamDeskLicenseManager Instance
    {
      get { return s_instance; }
    }

    /// <summary>
    /// Initializes the manager; this module shows nothing it acts on.
    /// </summary>
    public void Init()
    {
    }
  }
}
