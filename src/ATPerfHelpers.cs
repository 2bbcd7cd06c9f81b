using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// Helpers for the performance counters of the machine.
  /// </summary>
  public static class ATPerfHelpers
  {
    private static readonly Dictionary<string, string> s_translations = new Dictionary<string, string>();

    /// <summary>
    /// The name this machine uses for a performance object (category) or counter given by its English name;
    /// null where the machine has none.
    /// </summary>
    public static string TranslatePerfObject(string a_englishName)
    {
      lock (s_translations)
      {
        string name;
        if (!s_translations.TryGetValue(a_englishName, out name))
        {
          name = FindPerfObject(a_englishName);
          s_translations[a_englishName] = name;
        }
        return name;
      }
    }

    /// <summary>
    /// Forgets the names found and releases the counters' shared resources.
    /// </summary>
    public static void ShutDown()
    {
      lock (s_translations)
      {
        s_translations.Clear();
      }
      PerformanceCounter.CloseSharedResources();
    }

    private static string FindPerfObject(string a_englishName)
    {
      try
      {
        if (PerformanceCounterCategory.Exists(a_englishName))
        {
          return a_englishName;
        }

        foreach (PerformanceCounterCategory category in PerformanceCounterCategory.GetCategories())
        {
          try
          {
            if (PerformanceCounterCategory.CounterExists(a_englishName, category.CategoryName))
            {
              return a_englishName;
            }
          }
          catch (Exception)
          {
            // a category that cannot be read holds no counter we can use
          }
        }
      }
      catch (Exception ex)
      {
        LoggingServices.Instance.LOG_WARNING("ATPerfHelpers.TranslatePerfObject", ex);
      }
      return null;
    }
  }
}
