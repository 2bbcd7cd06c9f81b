using CALBEREL.Atlas.MessageStore;

namespace CALBEREL.Atlas.Loader
{
  /// <summary>
  /// The server's start: registers the modules and runs them until the server shuts down.
  /// </summary>
  internal static class Program
  {
    private static int Main()
    {
      ATLoaderServices.RegisterModule(new MessageStoreModuleInfo());
      ATLoaderServices.RegisterModule(new AtlasModuleInfo());
      return ATLoaderServices.Run();
    }
  }
}
