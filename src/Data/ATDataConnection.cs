using System;
using System.Data;
using System.Data.SqlClient;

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
    /// Starts a data-base call: opens the connection when asked. Dispose the result when the call is done.
    /// </summary>
    public IDisposable StartDataAccess(bool a_open)
    {
      if (a_open && SqlConnection.State != ConnectionState.Open)
      {
        SqlConnection.Open();
      }
      return new DataAccess();
    }

    public void Dispose()
    {
      SqlConnection.Dispose();
    }

    private sealed class DataAccess : IDisposable
    {
      public void Dispose()
      {
      }
    }
  }
}
