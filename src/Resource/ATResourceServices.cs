using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace CALBEREL.Atlas.Resource
{
  /// <summary>
  /// Reads the strings of a module from its embedded resources (English only).
  /// </summary>
  public static class ATResourceServices
  {
    private static readonly Dictionary<string, ResourceManager> s_managers = new Dictionary<string, ResourceManager>();

    /// <summary>
    /// The text of the id, or the id itself where the module holds no such string.
    /// </summary>
    public static string GetString(string a_module, string a_id)
    {
      return GetManager(a_module).GetString(a_id, CultureInfo.InvariantCulture) ?? a_id;
    }

    /// <summary>
    /// The text of the id formatted with the arguments.
    /// </summary>
    public static string Format(string a_module, string a_id, params object[] a_args)
    {
      return string.Format(CultureInfo.InvariantCulture, GetString(a_module, a_id), a_args);
    }

    private static ResourceManager GetManager(string a_module)
    {
      lock (s_managers)
      {
        ResourceManager manager;
        if (!s_managers.TryGetValue(a_module, out manager))
        {
          manager = new ResourceManager(a_module, typeof(ATResourceServices).Assembly);
          s_managers.Add(a_module, manager);
        }
        return manager;
      }
    }
  }
}
