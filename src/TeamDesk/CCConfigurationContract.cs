/*
 * Hands out one shared CCConfigurationContract through Instance, which is created once when the
 * type is initialized.
 */
namespace CALBEREL.Atlas.TeamDesk
{
  /// <summary>
  /// The contact-centre configuration contract.
  /// </summary>
  public class CCConfigurationContract : ICCConfigurationContract
  {
    private static readonly CCConfigurationContract s_instance = new CCConfigurationContract();

    public static CCConfigurationContract Instance
    {
      get { return s_instance; }
    }
  }
}
