namespace CALBEREL.Atlas.Role
{
  /// <summary>
  /// The role manager of the server.
  /// </summary>
  public class RoleManager
  {
    private static RoleManager s_instance;

    /// <summary>
    /// The instance; created on first use after it was reset to null.
    /// </summary>
    public static RoleManager Instance
    {
      get { return s_instance ?? (s_instance = new RoleManager()); }
      set { s_instance = value; }
    }
  }
}
