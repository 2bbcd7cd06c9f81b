using System;
using System.Data.SqlClient;
using System.Linq;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Data.XmppMigration
{
  /// <summary>
  /// Replaces the users' old XMPP addresses by the new ones in the tables of a migration step.
  /// </summary>
  public class ATDataXmppMigration
  {
    private readonly ATLoggingEx m_log;
    private ATDataXmppUsers m_users;

    public ATDataXmppMigration(ATLoggingEx a_log)
    {
      m_log = a_log;
    }

    /// <summary>
    /// Takes the loaded users (a_connection: unused, the Main database is migrated).
    /// </summary>
    public ATOperationResult Init(object a_connection, ATDataXmppUsers a_users)
    {
      if (a_users == null)
      {
        return ATOperationResult.CreateFailed("no users loaded");
      }
      m_users = a_users;
      return ATOperationResult.CreateSucceeded();
    }

    /// <summary>
    /// Runs the updates of the step for every user, in one transaction when a_useTransaction is set.
    /// </summary>
    public ATOperationResult Migrate(bool a_useTransaction, ATDataXmppQuery.MigrationType a_type)
    {
      int rows = 0;
      try
      {
        using (ATDataConnection connection = ATDataServices.GetDBConnection())
        using (connection.StartDataAccess(true))
        {
          SqlTransaction transaction = a_useTransaction ? connection.SqlConnection.BeginTransaction() : null;
          foreach (string statement in ATDataXmppQuery.GetStatements(a_type))
          {
            foreach (ATDataXmppUser user in m_users.GetUsers().Where(u => u.XmppAddressOld != u.XmppAddressNew))
            {
              using (var command = new SqlCommand(statement, connection.SqlConnection, transaction))
              {
                command.Parameters.AddWithValue("@old", user.XmppAddressOld);
                command.Parameters.AddWithValue("@new", user.XmppAddressNew);
                rows += command.ExecuteNonQuery();
              }
            }
          }
          if (transaction != null)
          {
            transaction.Commit();
          }
        }
      }
      catch (Exception ex)
      {
        m_log.ERROR(ex, "XMPP migration " + a_type + " failed");
        return ATOperationResult.CreateFailed(a_type + ": " + ex.Message);
      }
      m_log.INFO("XMPP migration {0}: {1} rows updated", a_type, rows);
      return ATOperationResult.CreateSucceeded();
    }
  }
}
