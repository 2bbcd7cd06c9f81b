/*
 * Integration tests for the data layer, run against a database that TestEnvironment.UseDatabase
 * prepares for each test. They cover version bookkeeping, change-log writing, SQL Server metadata
 * queries and index reorganization, and how a failure is reported when the server cannot be
 * reached. Scalar opens a connection from ATDataServices, enters data access and runs one query,
 * so a test can read back what the code under test stored. The tests that check log text delete
 * the log file first, so the assertions only see lines written during that test.
 */
using System;
using System.IO;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.Security;
using Xunit;

namespace AtlasSrv.Tests.Data
{
  public class DataTests
  {
    /// <summary>
    /// Returns the first column of the first row of a_sql, or null when the query yields no rows,
    /// as ExecuteScalar does. The data-access scope is entered before the command is created and
    /// stays open until the command has run.
    /// </summary>
    private static object Scalar(string a_sql)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = a_sql;
        return command.ExecuteScalar();
      }
    }

    [Fact]
    public void Init_AppliesTheSetupScriptOnce_AndVersionsAreKept()
    {
      AtlasModuleInfo module = TestEnvironment.UseDatabase();
      // The setup script leaves the Atlas version at 4, and a name that was never stored reads as
      // 0.
      Assert.Equal(4, ATDataServices.GetVersion("Atlas"));
      Assert.Equal(0, ATDataServices.GetVersion("Unknown"));
      ATDataServices.SetVersion("Step", 1);
      // The later SetVersion for the same name wins, so the read gives 2.
      ATDataServices.SetVersion("Step", 2);
      Assert.Equal(2, ATDataServices.GetVersion("Step"));

      // A second Init on the already prepared database must complete without throwing.
      module.Init();
      // A connection name with no configured database gives null instead of throwing.
      Assert.Null(ATDataServices.GetDBConnection("Stats"));
    }

    [Fact]
    public void WriteToChangeLog_WithoutCallContext_StoresASystemEntry()
    {
      TestEnvironment.UseDatabase();
      // With the call context removed, the entry is stored as a system entry: AdminInfo is
      // "System" and IsAdmin is true.
      AuthenticationCallContext.DeleteContext();

      LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.ChangeSafeMode, "entered safe mode");

      Assert.Equal("System", Scalar("SELECT AdminInfo FROM Visualization_ActionLogging WHERE ActionId = 'ChangeSafeMode'"));
      Assert.Equal(true, Scalar("SELECT IsAdmin FROM Visualization_ActionLogging"));
    }

    [Fact]
    public void SqlServerServices_ReadNameEditionAndSize_AndReorganizeIndexes()
    {
      TestEnvironment.UseDatabase("<Log file=\"data.log\" level=\"Debug\"/>");
      // The log file is deleted so that the Contains and DoesNotContain checks below only see
      // output from this test.
      File.Delete(ATLogManager.LogFilePath);

      string name = SqlServerServices.GetDataBaseName("Main");
      // The test databases carry a "Test" prefix in their name.
      Assert.StartsWith("Test", name);
      using (ATDataConnection connection = SqlServerServices.GetConnection("Main"))
      {
        // The connection is opened before its SqlConnection is passed to GetServerProperties.
        connection.SqlConnection.Open();
        ATOperationResult<SqlServerProperties> properties = SqlServerServices.GetServerProperties(connection.SqlConnection);
        Assert.True(properties.Success, properties.ToString());
        Assert.True(properties.Data.IsExpressEdition());
      }
      ATOperationResult<double> size = SqlServerServices.GetUsedMemorySizeInMb("Main");
      Assert.True(size.Success, size.ToString());
      Assert.True(size.Data > 0);

      SqlServerServices.ReorganizeIndexes();
      string log = File.ReadAllText(ATLogManager.LogFilePath);
      Assert.Contains("Index reorganization finished after", log);
      Assert.DoesNotContain("failed", log);
    }

    [Fact]
    public void SqlServerServices_WhenTheServerIsNotReachable_ReportAndLogTheFailure()
    {
      // The connection string points at a free loopback port where no server listens. Pooling is
      // off and the connect timeout is three seconds, so the size query fails quickly and cannot
      // reuse a pooled connection.
      TestEnvironment.WriteConfig("<Log file=\"data.log\"/><Databases><Main connectionString=\"Data Source=127.0.0.1,"
                                  + TestEnvironment.FreePort() + ";Initial Catalog=X;User ID=sa;Password=x;Pooling=false;Connect Timeout=3\"/></Databases>");
      File.Delete(ATLogManager.LogFilePath);

      ATOperationResult<double> size = SqlServerServices.GetUsedMemorySizeInMb("Main");

      Assert.False(size.Success);
      string log = File.ReadAllText(ATLogManager.LogFilePath);
      // The failure is logged under the DBACCESS tag with the WatchDogSqlServer method name, even
      // though the call went through SqlServerServices.
      Assert.Contains("[DBACCESS] WatchDogSqlServer.GetDatabaseFileSizeInMb", log);
    }
  }
}
