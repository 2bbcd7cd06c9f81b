/*
 * Counts the rows of sys.dm_db_log_info for the connection's current database. When the count
 * exceeds the limit (1000 when unset, read in Init), it raises an admin alert with mail key
 * DbVirtualLogFiles. Nothing is checked unless the health manager has the check activated. An
 * unconfigured identifier or any query failure gives no signalling.
 */
using System;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
  /// <summary>
  /// Watches the count of virtual log files of a database's transaction log against its limit (WatchDog/VirtualLogFiles limit)
  /// while the health manager's CheckVirtualLogFiles is on; a database that cannot be read gives no signalling.
  /// </summary>
  class WatchDogSqlServerVirtualLogFiles : IWatchDog
  {
    private const string XmlSectionVirtualLogFiles = WatchDogs.XmlSectionRoot + "VirtualLogFiles";

    private readonly string m_dbIdentifier;
    private int m_limit;

    public WatchDogSqlServerVirtualLogFiles(string a_dbIdentifier)
    {
      m_dbIdentifier = a_dbIdentifier;
    }

    public ATHealthResourceKind ResourceKind
    {
      get { return ATHealthResourceKind.SqlServerDatabase; }
    }

    public string ResourceName
    {
      get { return m_dbIdentifier; }
    }

    public void Init()
    {
      m_limit = ATServices.Config.GetInt(XmlSectionVirtualLogFiles, "limit", 1000);
    }

    public WatchDogData Check()
    {
      if (!ATHealthManager.Instance.IsCheckVirtualLogFilesActivated)
      {
        return WatchDogData.CreateNoSignalling();
      }

      using (ATDataConnection connection = SqlServerServices.GetConnection(m_dbIdentifier))
      {
        if (connection == null)
        {
          return WatchDogData.CreateNoSignalling();
        }

        int count;
        try
        {
          using (connection.StartDataAccess(true))
          using (var command = connection.SqlConnection.CreateCommand())
          {
            command.CommandText = "SELECT COUNT(*) FROM sys.dm_db_log_info(DB_ID())";
            // DB_ID() without an argument means the database the connection is on. ExecuteScalar
            // returns the count as an object, which Convert turns into an int.
            count = Convert.ToInt32(command.ExecuteScalar());
          }
        }
        catch (Exception)
        {
          // the connection watchdog reports a database that cannot be read
          return WatchDogData.CreateNoSignalling();
        }

        // A count equal to the limit passes: with the default, 1000 files give no alert and 1001
        // do.
        if (count <= m_limit)
        {
          return WatchDogData.CreateNoSignalling();
        }

        // The database name comes from the open connection, not from the identifier.
        string message = ResX.Ids_LogSqlServerVirtualLogFilesCount(connection.SqlConnection.Database, count);
        var data = new WatchDogData(SignallerKind.AdminAlertSqlServerVirtualLogFiles, message, message);
        data.XmlMailConfigKey = AdminAlertMailConfigKeys.DbVirtualLogFiles;
        data.HealthClientResourceName = m_dbIdentifier;
        data.HealthClientResourceType = ResourceKind;
        return data;
      }
    }
  }
}
