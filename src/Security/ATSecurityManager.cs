namespace CALBEREL.Atlas.Security
{
  /// <summary>
  /// The security manager of the server.
  /// </summary>
  public class ATSecurityManager
  {
    private static readonly ATSecurityManager s_instance = new ATSecurityManager();

    public static ATSecurityManager Instance
    {
      get { return s_instance; }
    }
  }
}
