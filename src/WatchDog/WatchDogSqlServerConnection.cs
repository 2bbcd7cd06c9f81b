/*
 * Probes a configured database by starting data access on a fresh connection and ending it at
 * once. An identifier with no connection gives no signalling. A failure gives an SQL Server
 * connection alert with long and short messages naming the database, the server and the exception,
 * tagged with the identifier and resource kind for the health client.
 */
using System;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
  /// <summary>
  /// Watches that the database can be connected.
  /// </summary>
  class WatchDogSqlServerConnection : IWatchDog
  {
    private readonly string m_dbIdentifier;

    public WatchDogSqlServerConnection(string a_dbIdentifier)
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
    }

    public WatchDogData Check()
    {
      using (ATDataConnection connection = SqlServerServices.GetConnection(m_dbIdentifier))
      {
        if (connection == null)
        {
          return WatchDogData.CreateNoSignalling();
        }

        try
        {
          // The empty block only proves that data access can start; any exception while opening it
          // lands in the catch below.
          using (connection.StartDataAccess(true))
          {
          }
          return WatchDogData.CreateNoSignalling();
        }
        catch (Exception ex)
        {
          string database = connection.SqlConnection.Database;
          string server = connection.SqlConnection.DataSource;
          var data = new WatchDogData(SignallerKind.AdminAlertSqlServerConnection,
                                      ResX.Ids_LogWatchdogSqlConnectionFailed(database, server, ex.Message),
                                      ResX.Ids_LogWatchdogSqlConnectionFailedShort(database, server, ex.Message));
          data.HealthClientResourceName = m_dbIdentifier;
          data.HealthClientResourceType = ResourceKind;
          return data;
        }
      }
    }
  }
}
