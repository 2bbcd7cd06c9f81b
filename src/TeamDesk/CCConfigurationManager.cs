/*
 * Hands out one shared CCConfigurationManager through Instance, which is created once when the
 * type is initialized.
 */
namespace CALBEREL.Atlas.TeamDesk
{
  /// <summary>
  /// The contact-centre configuration manager.
  /// </summary>
  public class CCConfigurationManager
  {
    private static readonly CCConfigurationManager s_instance = new CCConfigurationManager();

    public static CCConfigurationManager Instance
    {
      get { return s_instance; }
    }
  }
}
