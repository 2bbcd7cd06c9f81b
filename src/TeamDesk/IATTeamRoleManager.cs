namespace CALBEREL.Atlas.TeamDesk
{
  /// <summary>
  /// Contract of the team role manager.
  /// </summary>
  public interface IATTeamRoleManager
  {
  }
}
