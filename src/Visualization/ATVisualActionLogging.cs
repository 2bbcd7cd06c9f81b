/*
 * Writes one row per administrative action to Visualization_ActionLogging. Each call opens its own
 * connection and inserts with a parameterized command.
 */
using System;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.Visualization
{
  /// <summary>
  /// The change log of administrative actions (table Visualization_ActionLogging).
  /// </summary>
  public static class ATVisualActionLogging
  {
    /// <summary>
    /// Writes one entry to the change log.
    /// </summary>
    public static void Log(string a_actionId, string a_adminInfo, string a_description, string a_source, string a_target, bool a_isAdmin)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = "INSERT INTO Visualization_ActionLogging (Id, Created, ActionId, AdminInfo, Description, Source, Target, IsAdmin)"
                            + " VALUES (@id, @created, @actionId, @adminInfo, @description, @source, @target, @isAdmin)";
        // A fresh GUID is the row's Id, so two calls with identical arguments still give two rows.
        command.Parameters.AddWithValue("@id", Guid.NewGuid());
        // DateTime.Now stores the server's local wall-clock time, not UTC.
        command.Parameters.AddWithValue("@created", DateTime.Now);
        command.Parameters.AddWithValue("@actionId", a_actionId);
        command.Parameters.AddWithValue("@adminInfo", a_adminInfo);
        // Only description, source and target replace null with an empty string; action id and
        // admin info are passed as given.
        command.Parameters.AddWithValue("@description", a_description ?? string.Empty);
        command.Parameters.AddWithValue("@source", a_source ?? string.Empty);
        command.Parameters.AddWithValue("@target", a_target ?? string.Empty);
        command.Parameters.AddWithValue("@isAdmin", a_isAdmin);
        command.ExecuteNonQuery();
      }
    }
  }
}
