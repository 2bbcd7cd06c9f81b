/*
 * Hands out one shared ATTeamRoleManager through Instance, created once when the type is
 * initialized.
 */
namespace CALBEREL.Atlas.TeamDesk
{
  /// <summary>
  /// The team role manager.
  /// </summary>
  public class ATTeamRoleManager : IATTeamRoleManager
  {
    private static readonly ATTeamRoleManager s_instance = new ATTeamRoleManager();

    public static ATTeamRoleManager Instance
    {
      get { return s_instance; }
    }
  }
}
