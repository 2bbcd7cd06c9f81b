using System.Collections.Generic;

namespace CALBEREL.Atlas.HealthManagement
{
  /// <summary>
  /// A module that registers the resources it needs at the health manager and cleans them up when asked.
  /// </summary>
  public interface IATHealthClient
  {
    string Name { get; }

    bool IsCleanUpPossible { get; }

    IEnumerable<ATHealthResource> GetRequiredResources();

    Dictionary<ATHealthResource, ATHealthCleanUpResult> CleanUp(ATHealthTrigger a_trigger, List<ATHealthResource> a_resources);

    void Stop();
  }
}
