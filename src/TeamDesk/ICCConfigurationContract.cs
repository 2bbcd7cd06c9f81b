namespace CALBEREL.Atlas.TeamDesk
{
  /// <summary>
  /// Contract of the contact-centre configuration.
  /// </summary>
  public interface ICCConfigurationContract
  {
  }
}
