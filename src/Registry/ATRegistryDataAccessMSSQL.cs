using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.Registry
{
  /// <summary>
  /// The per-user registry in the Main database (table Registry_User: one row per user and entry name).
  /// </summary>
  public class ATRegistryDataAccessMSSQL : IATRegistryDataAccess
  {
    private const string TableName = "Registry_User";

    /// <summary>
    /// Creates the registry table when it is missing.
    /// </summary>
    public void CreateTables()
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (SqlCommand command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = "IF OBJECT_ID('" + TableName + "') IS NULL CREATE TABLE " + TableName
                            + " (UserGuid nvarchar(36) NOT NULL, Name nvarchar(255) NOT NULL, Value nvarchar(max) NULL,"
                            + " PRIMARY KEY (UserGuid, Name))";
        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// The GUIDs of all users that hold registry entries, read completely before the connection closes.
    /// </summary>
    public IDataReader GetAllUserGUIDs()
    {
      var userGuids = new DataTable();
      userGuids.Columns.Add("UserGuid", typeof(string));
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (SqlCommand command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = "SELECT DISTINCT UserGuid FROM " + TableName;
        using (SqlDataReader reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            userGuids.Rows.Add(reader.GetString(0));
          }
        }
      }
      return userGuids.CreateDataReader();
    }

    /// <summary>
    /// Deletes all registry entries of these users.
    /// </summary>
    public void DeleteUsers(List<string> a_userGuids)
    {
      if (a_userGuids == null || a_userGuids.Count == 0)
      {
        return;
      }

      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (SqlCommand command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = "DELETE FROM " + TableName + " WHERE UserGuid = @userGuid";
        SqlParameter userGuid = command.Parameters.Add("@userGuid", SqlDbType.NVarChar, 36);
        foreach (string guid in a_userGuids)
        {
          userGuid.Value = guid;
          command.ExecuteNonQuery();
        }
      }
    }
  }
}
