/*
 * Hands out the single WCF service object of the visualization ActionManager contract through
 * Instance. The object is created once when the type is initialized.
 */
using CALBEREL.Atlas.Visualization.Wcf.Contracts;

namespace CALBEREL.Atlas.Visualization.Wcf
{
  /// <summary>
  /// WCF service of the visualization ActionManager.
  /// </summary>
  public class ATVisualActionManagerWcf : IATVisualActionManagerContract
  {
    private static readonly ATVisualActionManagerWcf s_instance = new ATVisualActionManagerWcf();

    public static ATVisualActionManagerWcf Instance
    {
      get { return s_instance; }
    }
  }
}
