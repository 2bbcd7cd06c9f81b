/*
 * Hands out the single WCF service object of the visualization ResourceExplorerUser contract
 * through Instance. The object is created once when the type is initialized.
 */
using CALBEREL.Atlas.Visualization.Wcf.Contracts;

namespace CALBEREL.Atlas.Visualization.Wcf
{
  /// <summary>
  /// WCF service of the visualization ResourceExplorerUser.
  /// </summary>
  public class ATVisualResourceExplorerUserWcf : IATVisualResourceExplorerUserContract
  {
    private static readonly ATVisualResourceExplorerUserWcf s_instance = new ATVisualResourceExplorerUserWcf();

    public static ATVisualResourceExplorerUserWcf Instance
    {
      get { return s_instance; }
    }
  }
}
