using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.Settings;

namespace CALBEREL.Atlas.User
{
  /// <summary>
  /// The user manager: the users (table User_Users) and administrators (table User_Administrators) of the server.
  /// It holds no deleted users (a deleted user's row is gone) and every query reads the database; only the administrators
  /// last read are kept, for the alerts that are mailed while the database cannot be read.
  /// </summary>
  public class UMMain : IATUserManager, IATGeneralSettings
  {
    private static readonly object s_lock = new object();
    private static UMMain s_instance;
    private List<ATAdministrator> m_adminsLastRead;

    private UMMain()
    {
    }

    /// <summary>
    /// The user manager of the server; created when first asked for after it was set to null.
    /// </summary>
    public static UMMain Instance
    {
      get
      {
        lock (s_lock)
        {
          if (s_instance == null)
          {
            s_instance = new UMMain();
          }
          return s_instance;
        }
      }
      set
      {
        lock (s_lock)
        {
          s_instance = value;
        }
      }
    }

    /// <summary>
    /// The form of the users' XMPP addresses.
    /// </summary>
    public static ATUserXmppFormat XmppFormat { get; private set; }

    /// <summary>
    /// Whether a user's account may be changed (it is part of the address in AccountAndDomain form).
    /// </summary>
    public static bool AllowUserAccountChange { get; private set; }

    /// <summary>
    /// Whether the XMPP domain may be changed.
    /// </summary>
    public static bool AllowXmppDomainChange { get; private set; }

    /// <summary>
    /// Sets the form of the users' XMPP addresses and which of their parts may change.
    /// </summary>
    public static void InitXmppSettings(ATUserXmppFormat a_format, bool a_allowUserAccountChange, bool a_allowXmppDomainChange)
    {
      XmppFormat = a_format;
      AllowUserAccountChange = a_allowUserAccountChange;
      AllowXmppDomainChange = a_allowXmppDomainChange;
    }

    /// <summary>
    /// The roles of the user: Administrator where the user is one of the administrators.
    /// </summary>
    public ATUserRoles AdminGetRoles(ATGuid a_adminGuid)
    {
      return Exists("User_Administrators", a_adminGuid) ? ATUserRoles.Administrator : ATUserRoles.None;
    }

    /// <summary>
    /// All administrators with their e-mail address and settings; those last read where the database cannot be read.
    /// </summary>
    public IEnumerable<ATAdministrator> AdminQueryAll()
    {
      var admins = new List<ATAdministrator>();
      try
      {
        ReadAdmins(admins);
      }
      catch (SqlException) when (m_adminsLastRead != null)
      {
        return m_adminsLastRead;
      }
      m_adminsLastRead = admins;
      return admins;
    }

    private static void ReadAdmins(List<ATAdministrator> a_admins)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (SqlCommand command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = "SELECT ObjectGuid, EMail, AdminRole FROM User_Administrators";
        using (SqlDataReader reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            a_admins.Add(new ATAdministrator(new ATGuid(reader.GetGuid(0)),
                                             reader.IsDBNull(1) ? null : reader.GetString(1),
                                             (ATAdministratorRoleEnum)reader.GetInt32(2)));
          }
        }
      }
    }

    /// <summary>
    /// True where the user exists. The include and read flags and a_deleted do not change the answer:
    /// all users are standard users, none is kept as deleted and nothing is cached.
    /// </summary>
    public bool UserExists(ATGuid a_userGuid, ATUserIncludeFlag a_include, bool a_deleted, ATUserIncludeFlag a_read)
    {
      return Exists("User_Users", a_userGuid);
    }

    private static bool Exists(string a_table, ATGuid a_objectGuid)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (SqlCommand command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = "SELECT COUNT(*) FROM " + a_table + " WHERE ObjectGuid = @objectGuid";
        command.Parameters.Add("@objectGuid", SqlDbType.UniqueIdentifier).Value = a_objectGuid.Guid;
        return Convert.ToInt32(command.ExecuteScalar()) > 0;
      }
    }
  }
}
