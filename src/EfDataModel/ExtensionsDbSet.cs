using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace CALBEREL.Atlas.EfDataModel
{
  /// <summary>
  /// Queries of the Atlas entity sets.
  /// </summary>
  public static class ExtensionsDbSet
  {
    public static List<T> EmQueryAllNoTracking<T>(this DbSet<T> a_set) where T : class
    {
      return a_set.AsNoTracking().ToList();
    }

    public static List<T> EmQueryNoTracking<T>(this DbSet<T> a_set, Expression<Func<T, bool>> a_filter) where T : class
    {
      return a_set.AsNoTracking().Where(a_filter).ToList();
    }

    /// <summary>
    /// The first entity that matches, tracked by the context; null where none does.
    /// </summary>
    public static T EmReadFirst<T>(this DbSet<T> a_set, Expression<Func<T, bool>> a_filter) where T : class
    {
      return a_set.Where(a_filter).FirstOrDefault();
    }

    /// <summary>
    /// Marks the entity for deletion, attaching it to the context first where it is not tracked.
    /// </summary>
    public static void EmRemove<T>(this DbSet<T> a_set, DbContext a_context, T a_entity) where T : class
    {
      if (a_context.Entry(a_entity).State == EntityState.Detached)
      {
        a_set.Attach(a_entity);
      }
      a_set.Remove(a_entity);
    }
  }
}
