using System;

namespace CALBEREL.Atlas.Data
{
  /// <summary>
  /// Connections to the server's databases (<c>&lt;Databases&gt;&lt;Main connectionString="..."/&gt;</c> in Atlas.xml)
  /// and the named versions kept in the Main database.
  /// </summary>
  public static class ATDataServices
  {
    public const string MainDatabase = "Main";

    private const string CreateVersionTable =
      "IF OBJECT_ID('Atlas_Version') IS NULL CREATE TABLE Atlas_Version (Name nvarchar(100) NOT NULL PRIMARY KEY, Version int NOT NULL)";

    public static ATDataConnection GetDBConnection()
    {
      return GetDBConnection(MainDatabase);
    }

    /// <summary>
    /// A new connection to the database with this id; null where it is not configured.
    /// </summary>
    public static ATDataConnection GetDBConnection(string a_id)
    {
      string connectionString = ATServices.Config.GetString("Databases/" + a_id, "connectionString", null);
      return string.IsNullOrEmpty(connectionString) ? null : new ATDataConnection(connectionString);
    }

    /// <summary>
    /// The version stored under this name, 0 where none is stored.
    /// </summary>
    public static int GetVersion(string a_name)
    {
      object version = Execute("SELECT Version FROM Atlas_Version WHERE Name = @name", a_name, 0, true);
      return version == null || version is DBNull ? 0 : Convert.ToInt32(version);
    }

    /// <summary>
    /// Stores the version under this name.
    /// </summary>
    public static void SetVersion(string a_name, int a_version)
    {
      if ((int)Execute("UPDATE Atlas_Version SET Version = @version WHERE Name = @name", a_name, a_version, false) == 0)
      {
        Execute("INSERT INTO Atlas_Version (Name, Version) VALUES (@name, @version)", a_name, a_version, false);
      }
    }

    private static object Execute(string a_sql, string a_name, int a_version, bool a_scalar)
    {
      using (ATDataConnection connection = GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = CreateVersionTable;
        command.ExecuteNonQuery();
        command.CommandText = a_sql;
        command.Parameters.AddWithValue("@name", a_name);
        command.Parameters.AddWithValue("@version", a_version);
        return a_scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
      }
    }
  }
}
