/*
 * Holds one shared connector, created at type initialization and returned by Instance on every
 * read.
 */
namespace CALBEREL.Atlas.Mapi
{
  /// <summary>
  /// The MAPI support connector.
  /// </summary>
  public class ATMapiSupportConnector : IATMapiSupportConnector
  {
    private static readonly ATMapiSupportConnector s_instance = new ATMapiSupportConnector();

    public static ATMapiSupportConnector Instance
    {
      get { return s_instance; }
    }
  }
}
