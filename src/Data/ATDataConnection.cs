using System;
using System.Data;
using System.Data.SqlClient;
using CALBEREL.Atlas.HealthManagement;

namespace CALBEREL.Atlas.Data
{
  /// <summary>
  /// One connection to a database of the server.
  /// </summary>
  public class ATDataConnection : IDisposable
  {
    public ATDataConnection(string a_connectionString)
    {
      SqlConnection = new SqlConnection(a_connectionString);
    }

    public SqlConnection SqlConnection { get; private set; }

    /// <summary>
    /// Starts a data-base call: opens the connection when asked and counts the call as pending on the health manager.
    /// Dispose the result when the call is done.
    /// </summary>
    public IDisposable StartDataAccess(bool a_open)
    {
      if (a_open && SqlConnection.State != ConnectionState.Open)
      {
        SqlConnection.Open();
      }
      IATHealthManager healthManager = ATHealthManagementServices.GetHealthManager();
      if (healthManager != null)
      {
        healthManager.IncrementPendingDataBaseCalls();
      }
      return new DataAccess(healthManager);
    }

    public void Dispose()
    {
      SqlConnection.Dispose();
    }

    private sealed class DataAccess : IDisposable
    {
      private IATHealthManager m_healthManager;

      public DataAccess(IATHealthManager a_healthManager)
      {
        m_healthManager = a_healthManager;
      }

      public void Dispose()
      {
        if (m_healthManager != null)
        {
          m_healthManager.DecrementPendingDataBaseCalls();
          m_healthManager = null;
        }
      }
    }
  }
}
