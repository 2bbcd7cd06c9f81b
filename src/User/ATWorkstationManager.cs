namespace CALBEREL.Atlas.User
{
  /// <summary>
  /// The registration of client workstations.
  /// </summary>
  public class ATWorkstationManager
  {
    private static readonly ATWorkstationManager s_instance = new ATWorkstationManager();

    public static ATWorkstationManager Instance
    {
      get { return s_instance; }
    }
  }
}
