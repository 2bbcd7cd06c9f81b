using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Data.XmppMigration
{
  /// <summary>
  /// The users whose XMPP addresses are migrated: from account@domain to the constant-GUID form, or back on rollback.
  /// </summary>
  public class ATDataXmppUsers
  {
    private readonly ATLoggingEx m_log;
    private readonly List<ATDataXmppUser> m_users = new List<ATDataXmppUser>();

    public ATDataXmppUsers(ATLoggingEx a_log)
    {
      m_log = a_log;
    }

    /// <summary>
    /// What was loaded.
    /// </summary>
    public string Diagnostic { get; private set; }

    /// <summary>
    /// Loads the users of the Main database that have an account and an XMPP domain (a_connection: unused, the Main database is read).
    /// </summary>
    public void InitFromDB(object a_connection, bool a_rollback)
    {
      m_users.Clear();
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = new SqlCommand("SELECT ObjectGuid, Account, XmppDomain FROM User_Users WHERE Account IS NOT NULL AND XmppDomain IS NOT NULL", connection.SqlConnection))
      using (SqlDataReader reader = command.ExecuteReader())
      {
        while (reader.Read())
        {
          var userGuid = new ATGuid(reader.GetGuid(0));
          string accountAddress = reader.GetString(1) + "@" + reader.GetString(2);
          string guidAddress = userGuid + "@" + ATDataXmppQuery.ConstDomain;
          m_users.Add(a_rollback ? new ATDataXmppUser(userGuid, guidAddress, accountAddress)
                                 : new ATDataXmppUser(userGuid, accountAddress, guidAddress));
        }
      }
      Diagnostic = string.Format("{0} users, rollback={1}", m_users.Count, a_rollback);
    }

    /// <summary>
    /// Checks that no two users share an address (compared case-insensitively); the users that share one are left out,
    /// so they keep their address. With a_logInvalid each shared address is logged.
    /// </summary>
    public ATOperationResult ValidateXmppAddressesByUsersLoaded(object a_connection, bool a_logInvalid)
    {
      List<string> shared = m_users.GroupBy(u => u.XmppAddressOld, StringComparer.OrdinalIgnoreCase)
                                   .Where(g => g.Count() > 1)
                                   .Select(g => g.Key)
                                   .ToList();
      m_users.RemoveAll(u => shared.Contains(u.XmppAddressOld, StringComparer.OrdinalIgnoreCase));
      if (a_logInvalid)
      {
        shared.ForEach(a => m_log.WARNING("XMPP address used by several users: " + a));
      }
      return shared.Count == 0 ? ATOperationResult.CreateSucceeded()
                               : ATOperationResult.CreateFailed("XMPP addresses used by several users: " + string.Join(", ", shared));
    }

    public IEnumerable<ATDataXmppUser> GetUsers()
    {
      return m_users;
    }
  }
}
