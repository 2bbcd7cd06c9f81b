using System;
using System.Collections.Generic;

namespace CALBEREL.Atlas
{
  internal static class ExtensionsEnumerable
  {
    /// <summary>
    /// Calls the action for each element of the sequence.
    /// </summary>
    public static void ForEach<T>(this IEnumerable<T> a_items, Action<T> a_action)
    {
      foreach (T item in a_items)
      {
        a_action(item);
      }
    }
  }
}
