using Unity;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// The object factory: the objects the modules register for the server and for the clients.
  /// </summary>
  public class ATObjectFactory
  {
    private static readonly ATObjectFactory s_instance = new ATObjectFactory();

    private ATObjectFactory()
    {
      ServerObjectConfiguration = new UnityContainer();
      ClientObjectConfiguration = new UnityContainer();
    }

    public static ATObjectFactory Instance
    {
      get { return s_instance; }
    }

    /// <summary>
    /// The objects of the server.
    /// </summary>
    public IUnityContainer ServerObjectConfiguration { get; private set; }

    /// <summary>
    /// The objects handed to the clients.
    /// </summary>
    public IUnityContainer ClientObjectConfiguration { get; private set; }
  }
}
