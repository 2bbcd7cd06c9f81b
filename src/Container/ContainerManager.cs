namespace CALBEREL.Atlas.Container
{
  /// <summary>
  /// The container manager of the server.
  /// </summary>
  public class ContainerManager
  {
    private static ContainerManager s_instance;

    /// <summary>
    /// The instance; created on first use after it was reset to null.
    /// </summary>
    public static ContainerManager Instance
    {
      get { return s_instance ?? (s_instance = new ContainerManager()); }
      set { s_instance = value; }
    }
  }
}
