/*
 * Integration tests for ATHealthManager covering the registration of health clients, scheduled and
 * unscheduled clean-up, safe mode, and the watchdog checks behind ForceCheck that mail admin
 * alerts, write log and change-log entries or restart the server. Each test calls UseDatabase,
 * which writes Atlas.xml with a log, the SMTP section of the shared SmtpServer fixture and a
 * WatchDog section whose defaults set the space limits to zero unless the test overrides them.
 * UseDatabase then registers the message store module and adds one administrator. NewManager
 * starts managers through the non-public constructor, and Dispose stops them and unregisters the
 * Atlas module. Results are observed through the Client call list, the SMTP fixture, the log file
 * and the Visualization_ActionLogging table, mostly by polling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Connection.WcfExtensions;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.ExternalProcess;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.MessageStore;
using CALBEREL.Atlas.User;
using CALBEREL.Atlas.User.Language;
using AtlasSrv.Tests.Users;
using Xunit;

namespace AtlasSrv.Tests.Health
{
  public class HealthTests : IClassFixture<SmtpServer>, IDisposable
  {
    /// <summary>
    /// Static so that the static helpers can reach the fixture; the constructor sets it again for
    /// each test instance.
    /// </summary>
    private static SmtpServer s_smtp;
    /// <summary>
    /// Every manager that NewManager started, so that Dispose can stop them all after the test.
    /// </summary>
    private readonly List<ATHealthManager> m_managers = new List<ATHealthManager>();

    public HealthTests(SmtpServer a_smtp)
    {
      s_smtp = a_smtp;
    }

    public void Dispose()
    {
      m_managers.ForEach(m => m.Stop());
      // Drops the Atlas module registration so that the next test's UseDatabase can register a
      // module again.
      ATLoaderServices.UnregisterModule(ATLoaderServices.ModuleIdAtlas);
    }

    [Fact]
    public void Register_RefusesAClientWithoutRequiredResources_Unregister_StopsAndDropsOnlyThatClient()
    {
      UseDatabase("");
      ATHealthManager manager = NewManager();
      var a = new Client("A", new ATHealthResource(ATHealthResourceKind.SqlServerDatabase, "Main", 10));
      var b = new Client("B", new ATHealthResource(ATHealthResourceKind.SqlServerDatabase, "Main", 10));

      // A client whose GetRequiredResources is empty is refused with InvalidOperationException.
      Assert.Throws<InvalidOperationException>(() => manager.Register(new Client("None")));
      manager.Register(a);
      manager.Register(b);
      manager.Unregister(b);
      // b was unregistered, so it is stopped and never called. a gets one scheduled call for its
      // database resource, recorded as 1/Main.
      manager.CleanUp(null);

      Assert.True(b.Stopped);
      Assert.False(a.Stopped);
      Assert.Equal(new[] { "ATHealthManager_Scheduled:1/Main" }, a.Calls);
      Assert.Empty(b.Calls);
    }

    [Fact]
    public void CleanUp_CleansEachClient_AndWhenTheDatabaseRunsShort_EntersAndLeavesSafeMode()
    {
      // Both free-space limits are raised to 20000 MB so the check fails, and the scheduled run is
      // followed by a storage-limit clean-up and by entering safe mode.
      UseDatabase("", "MinFreeMBSafeMode=\"20000\" MinFreeMBUnscheduledCleanUp=\"20000\"");
      ATHealthManager manager = NewManager();
      var client = new Client("Store", new ATHealthResource(ATHealthResourceKind.SqlServerDatabase, "Main", 10),
                              new ATHealthResource(ATHealthResourceKind.HardDriveStoragePath, "/", 5));
      var other = new Client("Other", new ATHealthResource(ATHealthResourceKind.HardDriveStoragePath, "/", 5));
      manager.Register(client);
      manager.Register(other);

      manager.CleanUp(null);

      // Store gets all its resources in one scheduled call, 1/Main for the database and 2// for
      // the path "/", and then a storage-limit call for the database only. Other only needs the
      // path, so it gets only the scheduled call.
      Assert.Equal(new[] { "ATHealthManager_Scheduled:1/Main,2//", "ATHealthManager_StorageLimit:1/Main" }, client.Calls);
      Assert.Equal(new[] { "ATHealthManager_Scheduled:2//" }, other.Calls);
      Assert.True(manager.IsSafeMode);
      Assert.Equal(new[] { "ChangeSafeMode:" + ResX.Ids_LogChangeLogEnterSafeMode }, ChangeLog());
      Assert.All(WaitForMails("safe mode", 2), body => Assert.DoesNotContain("XP_DB", body));

      // With both limits at 0, the next run leaves safe mode: Store gets one more scheduled call,
      // three in total, and the last change-log entry is the leave message.
      RewriteSettings("", "MinFreeMBSafeMode=\"0\" MinFreeMBUnscheduledCleanUp=\"0\"");
      manager.CleanUp(null);

      Assert.False(manager.IsSafeMode);
      Assert.Equal(3, client.Calls.Count);
      Assert.Equal("ChangeSafeMode:" + ResX.Ids_LogChangeLogLeaveSafeMode, ChangeLog().Last());
    }

    [Fact]
    public void ForceCheck_HardDiscBelowRequiredPercentage_MailsTheAdminAlert()
    {
      // requiredHardDiscSize 100 asks for the whole drive to be free, which the test drive cannot
      // meet.
      UseDatabase("<System requiredHardDiscSize=\"100\"/>");
      Check();

      string body = WaitForMails("hard disk and database storage alert", 1)[0];
      // The unit is taken from ToSize of the drive size, so the pattern expects the same unit that
      // the alert text uses.
      string totalUnit = ResourceServices.ToSize(new DriveInfo(AppDomain.CurrentDomain.BaseDirectory).TotalSize).Split(' ')[1];
      Assert.Matches(@"at least 100 % \([0-9.,]+ " + totalUnit + @"\)", body);
      Assert.Contains(ResX.Ids_LogWatchdogNoProblems, body);
      WaitForLog("SignallerAdminAlert.Signal");
      // WaitForChangeLog compares the whole change log, so the unscheduled clean-up entry must be
      // the only one.
      WaitForChangeLog("ChangeSafeMode:" + ResX.Ids_LogChangeLogUnscheduledCleanUp);
    }

    [Fact]
    public void ForceCheck_DatabaseNotReachable_MailsTheConnectionAlertToTheAdminsReadWhileItWasUp()
    {
      UseDatabase("");
      ((IATUserManager)ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameUserManager)).AdminQueryAll();
      RewriteSettings("", "", UnreachableConnectionString());
      Check();

      Assert.Contains("The connection to database", WaitForMails("SQL Server connection problem", 1)[0]);
      WaitForLog("SignallerAdminAlertSqlServerConnection.Signal");
    }

    [Fact]
    public void ForceCheck_ExpressDatabaseNearItsLimit_MailsTheDatabaseSize()
    {
      // A 20000 MB minimum makes the Express database count as near its size limit.
      UseDatabase("<SqlServer minRequiredFreeMB=\"20000\"/>");
      Check();

      Assert.Contains("Database '" + DatabaseName() + "' uses", WaitForMails("hard disk and database storage alert", 1)[0]);
      WaitForLog("SignallerAdminAlert.Signal: -> Database '" + DatabaseName() + "' uses");
    }

    [Fact]
    public void ForceCheck_InSafeModeWithEnoughRoom_LeavesSafeMode()
    {
      UseDatabase("");
      ATHealthManager.Instance.IsSafeMode = true;
      Check();

      WaitForChangeLog("ChangeSafeMode:" + ResX.Ids_LogChangeLogLeaveSafeMode);
      Assert.False(ATHealthManager.Instance.IsSafeMode);
    }

    [Fact]
    public void ForceCheck_TooManyPendingDataBaseCalls_RestartsTheServer()
    {
      // Three pending calls exceed the limit of 2. Instance is shared with other tests, so the
      // finally block takes the three calls off the counter again.
      UseDatabase("<PendingDBCalls limit=\"2\"/>");
      for (int i = 0; i < 3; i++)
      {
        ATHealthManager.Instance.IncrementPendingDataBaseCalls();
      }
      try
      {
        Check();
        WaitForLog(ResX.Ids_LogWatchdogPendingDBCallsLimitReached(3, 2));
        WaitForRestart();
      }
      finally
      {
        for (int i = 0; i < 3; i++)
        {
          ATHealthManager.Instance.DecrementPendingDataBaseCalls();
        }
      }
    }

    [Fact]
    public void ForceCheck_TooManyPendingWcfCalls_RestartsTheServer()
    {
      // A limit of 0 is exceeded by the single pending call added below.
      UseDatabase("<PendingWcfCalls limit=\"0\"/>");
      var manager = (ATHealthManager)ATHealthManager.Instance;
      manager.IncrementPendingTotalWcfCalls();
      try
      {
        Check();
        WaitForLog(ResX.Ids_LogWatchdogPendingWcfCallsLimitReached(1, 0));
        WaitForRestart();
      }
      finally
      {
        manager.DecrementPendingTotalWcfCalls();
      }
    }

    [Fact]
    public void ForceCheck_ThreadPoolWorkerLimitReached_RestartsTheServer()
    {
      UseDatabase("<ThreadPool workerThreadLimit=\"1000000\"/>");
      Check();

      WaitForLog(ResX.Ids_LogWatchdogThreadpoolWorkerThreadLimitReached(1000000));
      WaitForRestart();
    }

    [Fact]
    public void ForceCheck_TooManyVirtualLogFiles_MailsTheAdminAlert()
    {
      // Any database has more than 0 virtual log files, so the alert always fires.
      UseDatabase("<VirtualLogFiles limit=\"0\"/>");
      Check();

      Assert.Contains(DatabaseName() + "' has ", WaitForMails("too many virtual log files", 1)[0]);
      WaitForLog(DatabaseName() + "' has ");
      WaitForChangeLog("SqlServerVirtualLogFiles:" + ResX.Ids_LogChangeLogSqlServerVirtualLogFilesCount);
    }

    [Fact]
    public void ForceCheck_LicenceExpiringInThreeDays_MailsTheAdminAlert()
    {
      // With 14 warning days, the licence expiring in 3 days is reported and the one expiring in
      // 30 days is left out of the mail.
      UseDatabase("<Licenses warningDays=\"14\"/>");
      Execute("INSERT INTO License_Installed (Id, Product, IsTest, ExpiryDate) VALUES (@id, 'Telephony', 0, @date)", DateTime.Today.AddDays(3));
      Execute("INSERT INTO License_Installed (Id, Product, IsTest, ExpiryDate) VALUES (@id, 'Later', 0, @date)", DateTime.Today.AddDays(30));
      Check();

      string body = WaitForMails("licenses expire soon", 1)[0];
      Assert.Contains(ResX.Ids_LicenseExpiresInACoupleOfDaysProduct("Telephony", 3), body);
      Assert.DoesNotContain("Later", body);
      WaitForLog("SignallerAdminAlertExpiringLicenses.Signal");
      WaitForChangeLog("ExpiringLicense:" + ResX.Ids_LogChangeLogExpiringLicense);
    }

    [Fact]
    public void ForceCheck_SatelliteErrorOnCommunicationForBusiness_MailsTheAdminAlert()
    {
      UseDatabase("");
      Execute("INSERT INTO Satellite_Error (Id, SatelliteName, ErrorKind, Reported) VALUES (@id, 'Satellite-1', 1, @date)", DateTime.Now);
      // The registry product value is set before Check and the key is deleted in finally, so a
      // failing Check leaves no key behind.
      using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ATProductInfoFromRegistry.RegistryKey))
      {
        key.SetValue(ATProductInfoFromRegistry.ProductValueName, "cfb");
      }
      try
      {
        Check();
      }
      finally
      {
        Microsoft.Win32.Registry.LocalMachine.DeleteSubKey(ATProductInfoFromRegistry.RegistryKey);
      }

      Assert.Contains("Satellite-1: " + ResX.Ids_LogWatchdogSatelliteErrorDiskSpace, WaitForMails("satellite error", 1)[0]);
      WaitForLog("SignallerAdminAlertSatelliteError.Signal");
      WaitForChangeLog("SatelliteError:" + ResX.Ids_LogChangeLogSatelliteError);
    }

    [Fact]
    public void GetWarnings_ListsTheDiskAndDatabaseWarnings_AndTheConnectionWhileTheDatabaseIsDown()
    {
      UseDatabase("<System requiredHardDiscSize=\"100\"/><SqlServer minRequiredFreeMB=\"20000\"/>");
      List<ATHealthWarning> warnings = NewManager().GetWarnings();

      // A full-disk requirement plus the database minimum give exactly two warnings. With the
      // database unreachable there are still two, and one of them is the missing connection.
      Assert.Equal(2, warnings.Count);
      Assert.Contains(warnings, w => w.ShortMessage.StartsWith("Database '" + DatabaseName() + "'"));
      Assert.Contains(warnings, w => w.ShortMessage.Contains("100 % required"));

      RewriteSettings("<System requiredHardDiscSize=\"100\"/>", "", UnreachableConnectionString());
      warnings = NewManager().GetWarnings();

      Assert.Equal(2, warnings.Count);
      Assert.Contains(warnings, w => w.ShortMessage.StartsWith("No connection to database"));
    }

    [Fact]
    public void PendingCounters_MoveWithIncrementDecrement_DataAccess_AndTheLongRunningInvoker()
    {
      UseDatabase("");
      var manager = (ATHealthManager)ATHealthManager.Instance;
      // Instance is shared with other tests, so the counters are compared with the values read at
      // the start of this test instead of with zero.
      long db = manager.PendingDataBaseCalls, totalWcf = manager.PendingTotalWcfCalls, longRunning = manager.PendingLongRunningWcfCalls;

      manager.IncrementPendingTotalWcfCalls();
      Assert.Equal(totalWcf + 1, manager.PendingTotalWcfCalls);
      manager.DecrementPendingTotalWcfCalls();
      Assert.Equal(totalWcf, manager.PendingTotalWcfCalls);

      // No database listens at this address, yet the counter rises with StartDataAccess(false) and
      // falls when the returned handle is disposed.
      using (var connection = new ATDataConnection("Data Source=127.0.0.1,1;Initial Catalog=None"))
      {
        IDisposable access = connection.StartDataAccess(false);
        Assert.Equal(db + 1, manager.PendingDataBaseCalls);
        access.Dispose();
        Assert.Equal(db, manager.PendingDataBaseCalls);
      }

      // WCF leaves a completed transaction scope on the thread that hosts the service: host it on a thread of its own
      var wcf = new Thread(() =>
      {
        string address = "http://127.0.0.1:" + TestEnvironment.FreePort() + "/Echo";
        using (var host = new ServiceHost(typeof(EchoService), new Uri(address)))
        {
          host.AddServiceEndpoint(typeof(IEcho), new BasicHttpBinding(), "");
          // Every operation gets LongRunningBehavior, which wraps the dispatcher's invoker.
          host.Description.Endpoints[0].Contract.Operations.ForEach(o => o.Behaviors.Add(new LongRunningBehavior()));
          host.Open();
          var factory = new ChannelFactory<IEcho>(new BasicHttpBinding(), address);
          IEcho echo = factory.CreateChannel();
          // The call runs on its own thread because Echo blocks until Release is set. The counter
          // is read while the call is still inside Echo.
          var call = new Thread(() => echo.Echo("x"));
          call.Start();
          EchoService.Entered.WaitOne(20000);
          EchoService.PendingWhileEntered = manager.PendingLongRunningWcfCalls;
          EchoService.Release.Set();
          call.Join();
          factory.Close();
        }
      });
      wcf.Start();
      wcf.Join();
      // Inside the call the long-running counter is one above the start value, and after the call
      // returns it is back at the start value.
      Assert.Equal(longRunning + 1, EchoService.PendingWhileEntered);
      Assert.Equal(longRunning, manager.PendingLongRunningWcfCalls);
    }

    [Fact]
    public void ScheduledCleanUp_RunsAtScheduledCleanUpTime_AndReorganizesTheIndexes()
    {
      // From second 50 on, the test first waits into the next minute. For example, at 10:00:55 it
      // sleeps 6 s to 10:01:01 and schedules 10:02, which is reached within 59 s and so falls
      // inside the 75-second wait below.
      if (DateTime.Now.Second >= 50)
      {
        Thread.Sleep(TimeSpan.FromSeconds(61 - DateTime.Now.Second));
      }
      // The Debug level is needed so that the ReorganizeIndex lines appear in the log.
      UseDatabase("", "ScheduledCleanUpTime=\"" + DateTime.Now.AddMinutes(1).ToString("HH:mm") + "\"", "Debug");
      ATHealthManager manager = NewManager();
      var client = new Client("Store", new ATHealthResource(ATHealthResourceKind.SqlServerDatabase, "Main", 10));
      manager.Register(client);

      WaitFor(() => client.Calls.Count > 0, 75);
      Assert.Equal("ATHealthManager_Scheduled:1/Main", client.Calls[0]);
      WaitForLog("Scheduled clean-up finished");
      string log = File.ReadAllText(ATLogManager.LogFilePath);
      Assert.Contains("SqlServerServices.ReorganizeIndex", log);
      // The leading space keeps words that merely end in "failed" from counting.
      Assert.DoesNotContain(" failed", log);
    }

    #region helpers

    /// <summary>
    /// A health manager started as the module starts it, with the settings written last; stopped after the test.
    /// </summary>
    private ATHealthManager NewManager()
    {
      // The true argument allows the non-public constructor. The manager is tracked before Start,
      // so Dispose stops it even if Start throws.
      var manager = (ATHealthManager)Activator.CreateInstance(typeof(ATHealthManager), true);
      m_managers.Add(manager);
      manager.Start();
      return manager;
    }

    /// <summary>
    /// Starts a health manager with the current settings and makes its watchdogs check once.
    /// </summary>
    private void Check()
    {
      NewManager().ForceCheck();
    }


    private static string WatchDogSection(string a_children, string a_attributes)
    {
      // The defaults put the scheduled clean-up time one hour in the past and both free-space
      // limits at zero.
      var attributes = new Dictionary<string, string>
      {
        { "ScheduledCleanUpTime", DateTime.Now.AddHours(-1).ToString("HH:mm") }, { "MinFreeMBSafeMode", "0" }, { "MinFreeMBUnscheduledCleanUp", "0" }
      };
      string xml = "<WatchDog " + a_attributes;
      // A default is left out only when a_attributes already contains its name followed by "=".
      // System and SqlServer are appended after a_children with zero limits, so tests that pass
      // their own System or SqlServer element rely on the earlier element taking effect.
      attributes.Where(a => !a_attributes.Contains(a.Key + "=")).ForEach(a => xml += " " + a.Key + "=\"" + a.Value + "\"");
      return xml + ">" + a_children + "<System requiredHardDiscSize=\"0\"/><SqlServer minRequiredFreeMB=\"0\"/></WatchDog>";
    }

    private static string Sections(string a_children, string a_attributes, string a_level)
    {
      // The log level goes into the Log element, and the SMTP fixture's section makes alerts
      // arrive at the test mail server.
      return "<Log file=\"health.log\" level=\"" + a_level + "\"/>" + s_smtp.ConfigSection + WatchDogSection(a_children, a_attributes);
    }


    /// <summary>
    /// Rewrites Atlas.xml on the current database; unlike UseDatabase, it neither creates a
    /// database nor clears the log and the received mails.
    /// </summary>
    private static void RewriteSettings(string a_children, string a_attributes, string a_connectionString = null)
    {
      // The current Main connection string is kept unless another one is given, and the log level
      // goes back to Information.
      string connection = a_connectionString ?? ATServices.Config.GetString("Databases/Main", "connectionString", null);
      TestEnvironment.WriteConfig("<Databases><Main connectionString=\"" + connection + "\"/></Databases>" + Sections(a_children, a_attributes, "Information"));
    }

    /// <summary>
    /// A new database with one administrator who gets admin alerts; the test module hands out the health, user and language managers.
    /// </summary>
    private static void UseDatabase(string a_children, string a_attributes = "", string a_level = "Information")
    {
      TestEnvironment.UseDatabase(Sections(a_children, a_attributes, a_level));
      // The log file and the received mails are cleared so the waits only see output from this
      // test.
      File.Delete(ATLogManager.LogFilePath);
      s_smtp.Clear();
      ATLoaderServices.RegisterModule(new MessageStoreModuleInfo());
      Execute("INSERT INTO User_Administrators (ObjectGuid, EMail, AdminRole) VALUES (@id, 'admin@localhost', 1)", DateTime.Now);
    }

    private static void Execute(string a_sql, DateTime a_date)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = a_sql;
        // Every statement gets a new Guid for @id and a_date for @date.
        command.Parameters.AddWithValue("@id", Guid.NewGuid());
        command.Parameters.AddWithValue("@date", a_date);
        command.ExecuteNonQuery();
      }
    }

    private static List<string> ChangeLog()
    {
      var entries = new List<string>();
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        // Entries are ordered by creation time and written as ActionId:Description, the form the
        // assertions compare against.
        command.CommandText = "SELECT ActionId, Description FROM Visualization_ActionLogging ORDER BY Created";
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            entries.Add(reader.GetString(0) + ":" + reader.GetString(1));
          }
        }
      }
      return entries;
    }

    private static string DatabaseName()
    {
      return SqlServerServices.GetDataBaseName("Main");
    }

    /// <summary>
    /// The Main connection string pointed at a port where no database listens, with a short connect timeout.
    /// </summary>
    private static string UnreachableConnectionString()
    {
      string connection = ATServices.Config.GetString("Databases/Main", "connectionString", null);
      string port = connection.Split(';').First(p => p.StartsWith("Data Source")).Split(',')[1];
      return connection.Replace("Data Source=127.0.0.1," + port, "Connect Timeout=1;Data Source=127.0.0.1," + TestEnvironment.FreePort());
    }

    /// <summary>
    /// Waits until the loader stopped the Atlas module to end the server with the restart exit code.
    /// </summary>
    private static void WaitForRestart()
    {
      // Both lines must appear in the log; WaitForLog does not check their order.
      WaitForLog("Server stops for a restart (exit code " + ATLoaderServices.ExitCodeRestart + ")");
      WaitForLog("Module Atlas stopped");
    }

    private static void WaitFor(Func<bool> a_condition, int a_seconds = 30)
    {
      // Polls every 100 ms for at most a_seconds seconds, then asserts once more so that a timeout
      // fails the test.
      for (int i = 0; i < a_seconds * 10 && !a_condition(); i++)
      {
        Thread.Sleep(100);
      }
      Assert.True(a_condition());
    }

    private static string WaitForLog(string a_text)
    {
      string found = null;
      WaitFor(() =>
      {
        // Finds the first log line that contains a_text; a missing log file counts as not found
        // yet.
        found = File.Exists(ATLogManager.LogFilePath) ? File.ReadAllLines(ATLogManager.LogFilePath).FirstOrDefault(l => l.Contains(a_text)) : null;
        return found != null;
      });
      return found;
    }

    private static void WaitForChangeLog(params string[] a_entries)
    {
      // Waits until the change log equals a_entries exactly, in the same order.
      WaitFor(() => ChangeLog().SequenceEqual(a_entries));
    }

    /// <summary>
    /// The bodies of the mails with this subject, once a_count mails arrived.
    /// </summary>
    private static List<string> WaitForMails(string a_subject, int a_count)
    {
      // Waits up to 30 s for a_count mails and requires exactly a_count of them to have the fixed
      // subject prefix followed by a_subject. The bodies of all received mails are returned, not
      // only those of the matching mails.
      List<ReceivedMail> mails = s_smtp.WaitForMails(a_count, 30000);
      Assert.Equal(a_count, mails.Count(m => m.Subject.StartsWith("XPhone Connect Server: " + a_subject)));
      return mails.Select(m => m.Body).ToList();
    }

    #endregion

    /// <summary>
    /// A health client that records every clean-up call and reports each resource it is offered as
    /// cleaned up.
    /// </summary>
    private class Client : IATHealthClient
    {
      private readonly ATHealthResource[] m_resources;

      public Client(string a_name, params ATHealthResource[] a_resources)
      {
        Name = a_name;
        m_resources = a_resources;
      }

      public readonly List<string> Calls = new List<string>();

      public bool Stopped { get; private set; }

      public string Name { get; private set; }

      public bool IsCleanUpPossible
      {
        get { return true; }
      }

      public IEnumerable<ATHealthResource> GetRequiredResources()
      {
        return m_resources;
      }

      public Dictionary<ATHealthResource, ATHealthCleanUpResult> CleanUp(ATHealthTrigger a_trigger, List<ATHealthResource> a_resources)
      {
        // For example, the scheduled trigger with the Main database and the path "/" is recorded
        // as ATHealthManager_Scheduled:1/Main,2//.
        Calls.Add(a_trigger + ":" + string.Join(",", a_resources.Select(r => (int)r.ResourceKind + "/" + r.Name)));
        return a_resources.ToDictionary(r => r, r => ATHealthCleanUpResult.CleanedUp);
      }

      public void Stop()
      {
        Stopped = true;
      }
    }

    [ServiceContract]
    public interface IEcho
    {
      [OperationContract]
      string Echo(string a_text);
    }

    public class EchoService : IEcho
    {
      /// <summary>
      /// Once set, Release stays set, so any later call passes straight through. Entered resets
      /// itself after one wait.
      /// </summary>
      public static readonly ManualResetEvent Release = new ManualResetEvent(false);
      public static readonly AutoResetEvent Entered = new AutoResetEvent(false);
      /// <summary>
      /// Written by the hosting thread while the call waits inside Echo, and -1 until then.
      /// </summary>
      public static long PendingWhileEntered = -1;

      public string Echo(string a_text)
      {
        Entered.Set();
        // Blocks for at most 20 s until the hosting thread has read the counter.
        Release.WaitOne(20000);
        return a_text;
      }
    }

    private class LongRunningBehavior : IOperationBehavior
    {
      public void AddBindingParameters(OperationDescription a_operation, BindingParameterCollection a_parameters)
      {
      }

      public void ApplyClientBehavior(OperationDescription a_operation, System.ServiceModel.Dispatcher.ClientOperation a_client)
      {
      }

      public void ApplyDispatchBehavior(OperationDescription a_operation, System.ServiceModel.Dispatcher.DispatchOperation a_dispatch)
      {
        // Wraps the existing invoker, so the operation still runs while the long-running invoker
        // raises PendingLongRunningWcfCalls around it, as the test's counter reads show.
        a_dispatch.Invoker = new ATWcfLongRunningMethodInvoker(a_dispatch.Invoker);
      }

      public void Validate(OperationDescription a_operation)
      {
      }
    }
  }
}
