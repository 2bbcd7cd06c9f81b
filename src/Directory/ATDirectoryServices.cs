/*
 * Reads and writes the directory tables. GetChildObjects loads the whole Directory_Object table
 * into parent and class maps, picks the matching objects below the parent, adds the objectGUID and
 * objectClass values from the object rows, then scans Directory_Property for the requested values
 * of those objects. DeleteObject and WriteProperty send each statement through Execute or
 * ExecuteScalar, each of which opens its own new connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.Directory
{
  /// <summary>
  /// The server's directory: objects below the organisation root (table Directory_Object) with their
  /// multi-valued properties (table Directory_Property).
  /// </summary>
  public static class ATDirectoryServices
  {
    private const string PropertyObjectGuid = "objectGUID";
    private const string PropertyObjectClass = "objectClass";

    /// <summary>
    /// The root of the organisation tree.
    /// </summary>
    public static readonly ATGuid OrganisationRootGuid = ATGuid.Parse("00000000-0000-0000-0000-000000000100");

    /// <summary>
    /// The objects below the parent (all levels with a_subtree, else the direct children) whose class is one of
    /// the class names, with those of the requested properties they have.
    /// </summary>
    public static ATDirectoryObjectDictionary GetChildObjects(ATGuid a_parent, string[] a_propertyNames, string[] a_classNames, bool a_subtree)
    {
      // Maps each object to its parent, with null where ParentGuid is DBNull, and to its class;
      // IsBelow walks these maps.
      var parents = new Dictionary<Guid, Guid?>();
      var classes = new Dictionary<Guid, string>();
      var result = new ATDirectoryObjectDictionary();

      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      {
        using (var command = new SqlCommand("SELECT ObjectGuid, ParentGuid, ObjectClass FROM Directory_Object", connection.SqlConnection))
        using (SqlDataReader reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            // Both maps are filled from the same row, so every key in classes also exists in
            // parents.
            parents[reader.GetGuid(0)] = reader.IsDBNull(1) ? (Guid?)null : reader.GetGuid(1);
            classes[reader.GetGuid(0)] = reader.GetString(2);
          }
        }

        // Class names are matched exactly and case-sensitively with the default string comparer.
        List<Guid> found = classes.Keys.Where(g => a_classNames.Contains(classes[g]) && IsBelow(g, a_parent.Guid, parents, a_subtree)).ToList();
        foreach (Guid guid in found)
        {
          ATDirectoryObject obj = result.GetOrAdd(new ATGuid(guid));
          // objectGUID and objectClass come from the object row itself, not from
          // Directory_Property; the GUID is written in ATGuid's canonical text form.
          if (a_propertyNames.Contains(PropertyObjectGuid))
          {
            obj.AddValue(PropertyObjectGuid, obj.ObjectGuid.ToString());
          }
          if (a_propertyNames.Contains(PropertyObjectClass))
          {
            obj.AddValue(PropertyObjectClass, classes[guid]);
          }
        }

        // The ValueIndex order makes values arrive in index order, matching the indices 0 to n-1
        // that WriteProperty writes.
        using (var command = new SqlCommand("SELECT ObjectGuid, Name, Value FROM Directory_Property ORDER BY ObjectGuid, Name, ValueIndex", connection.SqlConnection))
        using (SqlDataReader reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            Guid guid = reader.GetGuid(0);
            string name = reader.GetString(1);
            // found is a list, so this check searches it linearly for every property row.
            if (found.Contains(guid) && a_propertyNames.Contains(name))
            {
              result.GetOrAdd(new ATGuid(guid)).AddValue(name, reader.GetString(2));
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Deletes the object and its properties.
    /// </summary>
    public static void DeleteObject(ATGuid a_objectGuid)
    {
      // The properties are deleted first; when the object row is then missing, the exception is
      // thrown after that delete has already run.
      Execute(a_objectGuid, "DELETE FROM Directory_Property WHERE ObjectGuid = @guid", null, -1);
      if (Execute(a_objectGuid, "DELETE FROM Directory_Object WHERE ObjectGuid = @guid", null, -1) == 0)
      {
        throw new ATDirectoryUnknownObjectException(a_objectGuid);
      }
    }

    /// <summary>
    /// Replaces the values of the object's property by those of a_property.
    /// </summary>
    public static void WriteProperty(ATGuid a_objectGuid, ATDirectoryProperty a_property)
    {
      // The existence check comes first, so an unknown object throws before any of its property
      // rows are touched.
      if (Convert.ToInt32(ExecuteScalar(a_objectGuid, "SELECT COUNT(*) FROM Directory_Object WHERE ObjectGuid = @guid")) == 0)
      {
        throw new ATDirectoryUnknownObjectException(a_objectGuid);
      }
      // Replaces all values of that name: values {"x","y"} are stored as rows (0,"x") and (1,"y").
      Execute(a_objectGuid, "DELETE FROM Directory_Property WHERE ObjectGuid = @guid AND Name = @name", a_property.Name, -1);
      for (int i = 0; i < a_property.Values.Count; i++)
      {
        Execute(a_objectGuid, "INSERT INTO Directory_Property (ObjectGuid, Name, ValueIndex, Value) VALUES (@guid, @name, @index, @value)",
                a_property.Name, i, a_property.Values[i]);
      }
    }

    /// <summary>
    /// Without a_subtree the loop never runs, so only the direct parent is compared. With it, the
    /// walk climbs until it reaches a_parent, a null parent, or a parent missing from the map. For
    /// the chain C→B→A with a_parent A, C's parent B is not A, so the walk moves to A and the
    /// result is true.
    /// </summary>
    private static bool IsBelow(Guid a_guid, Guid a_parent, Dictionary<Guid, Guid?> a_parents, bool a_subtree)
    {
      Guid? parent = a_parents[a_guid];
      while (parent.HasValue && parent.Value != a_parent && a_subtree && a_parents.ContainsKey(parent.Value))
      {
        parent = a_parents[parent.Value];
      }
      return parent.HasValue && parent.Value == a_parent;
    }

    private static object ExecuteScalar(ATGuid a_objectGuid, string a_sql)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = new SqlCommand(a_sql, connection.SqlConnection))
      {
        command.Parameters.AddWithValue("@guid", a_objectGuid.Guid);
        return command.ExecuteScalar();
      }
    }

    /// <summary>
    /// The -1 index and null name or value are placeholders for statements that do not use them;
    /// nulls are sent as DBNull. Returns the affected row count.
    /// </summary>
    private static int Execute(ATGuid a_objectGuid, string a_sql, string a_name, int a_index, string a_value = null)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = new SqlCommand(a_sql, connection.SqlConnection))
      {
        command.Parameters.AddWithValue("@guid", a_objectGuid.Guid);
        command.Parameters.AddWithValue("@name", (object)a_name ?? DBNull.Value);
        command.Parameters.AddWithValue("@index", a_index);
        command.Parameters.AddWithValue("@value", (object)a_value ?? DBNull.Value);
        return command.ExecuteNonQuery();
      }
    }
  }
}
