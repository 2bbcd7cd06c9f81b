using CALBEREL.Atlas.Loader;

namespace CALBEREL.Atlas.HealthManagement
{
  /// <summary>
  /// Access to the health manager of the Atlas module.
  /// </summary>
  public static class ATHealthManagementServices
  {
    /// <summary>
    /// The Atlas module's health manager, got through the loader; null where the module does not hand one out.
    /// </summary>
    public static IATHealthManager GetHealthManager()
    {
      return ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameHealthManager) as IATHealthManager;
    }
  }
}
