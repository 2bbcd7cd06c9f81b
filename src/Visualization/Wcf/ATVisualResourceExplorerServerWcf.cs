/*
 * Hands out the single WCF service object of the visualization ResourceExplorerServer contract
 * through Instance. The object is created once when the type is initialized.
 */
using CALBEREL.Atlas.Visualization.Wcf.Contracts;

namespace CALBEREL.Atlas.Visualization.Wcf
{
  /// <summary>
  /// WCF service of the visualization ResourceExplorerServer.
  /// </summary>
  public class ATVisualResourceExplorerServerWcf : IATVisualResourceExplorerServerContract
  {
    private static readonly ATVisualResourceExplorerServerWcf s_instance = new ATVisualResourceExplorerServerWcf();

    public static ATVisualResourceExplorerServerWcf Instance
    {
      get { return s_instance; }
    }
  }
}
