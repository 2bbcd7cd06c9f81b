/*
 * Tests how the Atlas module starts and stops, including the data upgrades it runs at start-up.
 * Each test uses its own new database. Init writes the config, clears the log, registers the
 * module and runs its Init. A test then seeds rows with raw SQL through the module's own data
 * connection, starts the module and checks tables, data versions and published objects. Reflection
 * reads private fields so the tests can see that Start creates, and Stop ends, the watchdog thread
 * and the registry clean-up timer. Dispose stops a started module and unregisters it, so the next
 * test instance can register its own.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.GraphAppPool;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.Signaller;
using CALBEREL.Atlas.User;
using Grpc.Core;
using Unity;
using Xunit;

namespace AtlasSrv.Tests.Start
{
  public class StartTests : IDisposable
  {
    /// <summary>
    /// Parent GUID given to every top-level directory object the tests seed.
    /// </summary>
    private const string Root = "00000000-0000-0000-0000-000000000100";
    /// <summary>
    /// xUnit builds a new class instance for each fact, so each test gets a fresh module.
    /// </summary>
    private readonly AtlasModuleInfo m_module = new AtlasModuleInfo();

    /// <summary>
    /// The "N" format gives 32 hex digits without dashes, so every test instance gets its own
    /// database name; the SQL helper process starts on first use.
    /// </summary>
    private readonly string m_database = TestEnvironment.ConnectionString("Start" + System.Guid.NewGuid().ToString("N"));

    private void Init(string a_sections = "")
    {
      // The config must exist before the module's Init reads it. Deleting the log first means log
      // assertions only see this run.
      WriteConfig(a_sections);
      File.Delete(ATLogManager.LogFilePath);
      ATLoaderServices.RegisterModule(m_module);
      Assert.Equal(ATModuleInitResult.Success, m_module.Init());
    }

    private void WriteConfig(string a_sections)
    {
      TestEnvironment.WriteConfig("<Log file=\"start.log\"/><Databases><Main connectionString=\"" + m_database + "\"/></Databases>" + a_sections);
    }

    /// <summary>
    /// Gets its connection from ATDataServices, which relies on the Main database in the config, so
    /// this only works after Init. Returns the boxed scalar, or the affected row count.
    /// </summary>
    private static object Execute(string a_sql, bool a_scalar = false)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = new SqlCommand(a_sql, connection.SqlConnection))
      {
        return a_scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// a_properties holds name/value pairs in turn. Each pair becomes one Directory_Property row at
    /// ValueIndex 0, and a null parent is written as SQL NULL.
    /// </summary>
    private static void AddObject(string a_guid, string a_parent, string a_class, params string[] a_properties)
    {
      Execute("INSERT INTO Directory_Object (ObjectGuid, ParentGuid, ObjectClass) VALUES ('" + a_guid + "', " + (a_parent == null ? "NULL" : "'" + a_parent + "'") + ", '" + a_class + "')");
      for (int i = 0; i < a_properties.Length; i += 2)
      {
        Execute("INSERT INTO Directory_Property (ObjectGuid, Name, ValueIndex, Value) VALUES ('" + a_guid + "', '" + a_properties[i] + "', 0, '" + a_properties[i + 1] + "')");
      }
    }

    private static string Property(string a_guid, string a_name)
    {
      // ExecuteScalar returns the first column of the first row, or null when no row matches, so a
      // missing property gives null.
      return (string)Execute("SELECT Value FROM Directory_Property WHERE ObjectGuid = '" + a_guid + "' AND Name = '" + a_name + "'", true);
    }

    private static int Count(string a_sql)
    {
      return Convert.ToInt32(Execute(a_sql, true));
    }

    /// <summary>
    /// Pads the number to the 12 digits of the last GUID group, e.g. 325 gives
    /// 00000000-0000-0000-0000-000000000325.
    /// </summary>
    private static string DirGuid(int a_n)
    {
      return "00000000-0000-0000-0000-" + a_n.ToString("D12");
    }

    private static Thread WatchDogThread()
    {
      // Reads the health manager singleton's private _watchDogs and then its _thread. If either
      // field is renamed, GetField returns null and these tests fail with an exception.
      object watchDogs = typeof(ATHealthManager).GetField("_watchDogs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ATHealthManager.Instance);
      return (Thread)watchDogs.GetType().GetField("_thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(watchDogs);
    }

    public void Dispose()
    {
      // A test may leave the module only initialised, so Stop is called only after a successful
      // start.
      if (m_module.State == ATModuleState.m_Started)
      {
        m_module.Stop();
      }
      ATLoaderServices.UnregisterModule(ATLoaderServices.ModuleIdAtlas);
    }

    [Fact]
    public void Module_InitStartGetObjectStop_AsTheLoaderRunsIt()
    {
      // Init alone creates the schema at version 4 and installs the gRPC logger, but publishes no
      // loader objects until Start.
      Init();
      Assert.True(PerformanceCounterCategory.Exists("XPhone Server Health"));
      Assert.Equal(0, Count("SELECT COUNT(*) FROM Registry_User"));
      Assert.Equal(4, ATDataServices.GetVersion(ATLoaderServices.ModuleIdAtlas));
      Assert.Equal("GrpcATLogger", GrpcEnvironment.Logger.GetType().Name);
      Assert.Null(ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameHealthManager));

      m_module.Start();
      Assert.True(ATObjectFactory.Instance.ServerObjectConfiguration.IsRegistered<IGraphAppPool>());
      Assert.Same(ATHealthManager.Instance, ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameHealthManager));
      Assert.Same(UMMain.Instance, ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameNetAuthentication));
      Assert.Same(GraphAppPool.Instance, ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameGraphAppPool));
      Assert.Null(ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, "Unknown"));
      // The same FieldInfo is read again after Stop to confirm the timer was cleared.
      FieldInfo timer = typeof(RegistryCleaner).GetField("m_timerClean", BindingFlags.NonPublic | BindingFlags.Instance);
      Assert.NotNull(timer.GetValue(RegistryCleaner.Instance));

      Assert.True(WatchDogThread().IsAlive);

      m_module.Stop();
      Assert.Null(ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameHealthManager));
      Assert.Null(timer.GetValue(RegistryCleaner.Instance));
      Assert.False(WatchDogThread().IsAlive);
    }

    [Fact]
    public void SecurityUpgradeV6_DeletesGroupsRolesAndHolders_ClearsProperties_FixesUserRoleHolders_Once()
    {
      Init();
      // Ten objects are seeded: the branch and config reference group, role and holder through
      // properties, alongside extra group and role objects 114, 325 and 326.
      string branch = DirGuid(1), config = DirGuid(2), group = DirGuid(3), role = DirGuid(4), holder = DirGuid(5), assistant = DirGuid(6), member = DirGuid(7);
      AddObject(branch, Root, "calberelAtlasContainerBranch", "calberelAtlasContainerBranch_guidSecGroupAssistants", group);
      AddObject(config, branch, "calberelAtlasContainerConfigGroup", "calberelAtlasContainerConfigGroup_guidRoleAssistant", role,
                "calberelAtlasContainerConfigGroup_guidRoleHolderAssistant", holder);
      AddObject(group, Root, "group");
      AddObject(role, Root, "role");
      AddObject(holder, Root, "calberelAtlasRoleHolder");
      AddObject(DirGuid(114), Root, "group");
      AddObject(DirGuid(325), Root, "role");
      AddObject(DirGuid(326), Root, "role");
      AddObject(assistant, Root, "calberelAtlasRoleHolder", "calberelAtlasRoleHolder_wellknownName", "RoleHolderAssistant", "calberelAtlasRoleHolder_roleGuid", DirGuid(9));
      AddObject(member, Root, "calberelAtlasRoleHolder", "calberelAtlasRoleHolder_wellknownName", "RoleHolderTeamMember", "calberelAtlasRoleHolder_roleGuid", DirGuid(9));

      m_module.Start();

      // Six objects are deleted (group, role, holder, 114, 325, 326), leaving branch, config,
      // assistant and member. This gives the count of 4.
      Assert.Equal(4, Count("SELECT COUNT(*) FROM Directory_Object"));
      Assert.Equal(ATGuid.Empty.ToString(), Property(branch, "calberelAtlasContainerBranch_guidSecGroupAssistants"));
      Assert.Equal(ATGuid.Empty.ToString(), Property(config, "calberelAtlasContainerConfigGroup_guidRoleAssistant"));
      Assert.Equal(ATGuid.Empty.ToString(), Property(config, "calberelAtlasContainerConfigGroup_guidRoleHolderAssistant"));
      // The upgrade points the assistant holder's role at 325 and the team-member holder's role at
      // 326, replacing the seeded 9, even though those role objects were deleted.
      Assert.Equal(DirGuid(325), Property(assistant, "calberelAtlasRoleHolder_roleGuid"));
      Assert.Equal(DirGuid(326), Property(member, "calberelAtlasRoleHolder_roleGuid"));
      Assert.Equal(5, ATDataServices.GetVersion("SecurityUpgradeV6"));

      m_module.Stop();
      // Role 325 is re-added and the module restarted. The count becomes 5 because version 5 is
      // already recorded, so the upgrade does not run again.
      AddObject(DirGuid(325), Root, "role");
      m_module.Start();
      Assert.Equal(5, Count("SELECT COUNT(*) FROM Directory_Object"));
    }

    [Fact]
    public void XmppUpgradeV8_MigratesAddressesToTheGuidForm_AndRollbackTurnsThemBack()
    {
      Init();
      string user = DirGuid(50);
      // This is the only user whose address is migrated; the users in kept must stay unchanged.
      Execute("INSERT INTO User_Users (ObjectGuid, Account, XmppDomain, XmppAddress) VALUES ('" + user + "', 'anna', 'example.com', 'anna@example.com')");
      // a case-variant pair, an exact duplicate and a user without XMPP domain keep their addresses
      string[] kept = { "bert@example.com", "Bert@Example.com", "carl@example.com", "carl@example.com", "dora" };
      for (int i = 0; i < kept.Length; i++)
      {
        string[] parts = kept[i].Split('@');
        Execute("INSERT INTO User_Users (ObjectGuid, Account, XmppDomain, XmppAddress) VALUES ('" + DirGuid(60 + i) + "', '" + parts[0] + "', "
                + (parts.Length > 1 ? "'" + parts[1] + "'" : "NULL") + ", '" + kept[i] + "')");
      }
      Execute("INSERT INTO Meeting (Id, Provider, Qualifier) VALUES ('" + DirGuid(51) + "', 'anna@example.com', 'anna@example.com')");
      Execute("INSERT INTO Journal (Id, XmppAddress) VALUES ('" + DirGuid(52) + "', 'anna@example.com')");
      Execute("INSERT INTO IM_Member (Id, MemberInfo) VALUES ('" + DirGuid(53) + "', 'anna@example.com')");

      m_module.Start();

      // The migrated form is the user's object GUID plus a fixed domain. IM_Member receives the
      // bare GUID instead.
      string guidAddress = user + "@xphone";
      Assert.Equal(guidAddress, Execute("SELECT XmppAddress FROM User_Users WHERE ObjectGuid = '" + user + "'", true));
      for (int i = 0; i < kept.Length; i++)
      {
        Assert.Equal(kept[i], Execute("SELECT XmppAddress FROM User_Users WHERE ObjectGuid = '" + DirGuid(60 + i) + "'", true));
      }
      Assert.Equal(guidAddress, Execute("SELECT Provider FROM Meeting", true));
      Assert.Equal(guidAddress, Execute("SELECT Qualifier FROM Meeting", true));
      Assert.Equal(guidAddress, Execute("SELECT XmppAddress FROM Journal", true));
      Assert.Equal(user, Execute("SELECT MemberInfo FROM IM_Member", true));
      Assert.Equal(10, ATDataServices.GetVersion("XmppUpgradeV8"));
      Assert.Equal(ATUserXmppFormat.ConstGuidAndConstDomain, UMMain.XmppFormat);

      m_module.Stop();
      // The module is stopped before the config is rewritten, so the next Start reads the rollback
      // flag. That restores the old addresses and drops the version from 10 to 1.
      WriteConfig("<Users RollbackXmppUpgrade=\"true\"/>");
      m_module.Start();

      Assert.Equal("anna@example.com", Execute("SELECT XmppAddress FROM User_Users WHERE ObjectGuid = '" + user + "'", true));
      Assert.Equal("anna@example.com", Execute("SELECT Provider FROM Meeting", true));
      Assert.Equal("anna@example.com", Execute("SELECT XmppAddress FROM Journal", true));
      Assert.Equal(1, ATDataServices.GetVersion("XmppUpgradeV8"));
      Assert.Equal(ATUserXmppFormat.AccountAndDomain, UMMain.XmppFormat);
    }

    [Fact]
    public void XmppUpgradeV8_FailingStep_ShutsTheServerDown()
    {
      Init();
      // Dropping Journal makes its migration step fail. The recorded version stops at 3 instead of
      // 10, and the log shows both the failed step and the shutdown request.
      Execute("INSERT INTO User_Users (ObjectGuid, Account, XmppDomain) VALUES ('" + DirGuid(50) + "', 'anna', 'example.com')");
      Execute("DROP TABLE Journal");

      m_module.Start();

      Assert.Equal(3, ATDataServices.GetVersion("XmppUpgradeV8"));
      string log = File.ReadAllText(ATLogManager.LogFilePath);
      Assert.Contains("XmppUpgradeV8(ATDataXmppMigration.Migrate(Journal)) failed", log);
      Assert.Contains("Server shut down requested", log);
    }

    [Fact]
    public void RebootSignal_StopsTheModules_AndTheRunEndsWithTheRestartCode()
    {
      // No Init call here: ATLoaderServices.Run initialises and starts the registered module
      // itself.
      WriteConfig("");
      ATLoaderServices.RegisterModule(m_module);
      int exitCode = -1;
      // exitCode is written on the run thread and only read after Join has returned.
      var run = new Thread(() => exitCode = ATLoaderServices.Run());
      run.Start();
      // Polls every 100 ms for at most 300 rounds, about 30 seconds, until the module reports
      // Started.
      for (int i = 0; i < 300 && m_module.State != ATModuleState.m_Started; i++)
      {
        Thread.Sleep(100);
      }

      new SignallerRebootServer().Signal();

      Assert.True(run.Join(TimeSpan.FromSeconds(30)));
      Assert.Equal(ATLoaderServices.ExitCodeRestart, exitCode);
      Assert.Equal(ATModuleState.m_Stopped, m_module.State);
      // A start count of 1 shows the reboot signal stopped the module without starting it again
      // inside this run.
      Assert.Equal(1, m_module.CountStart);
    }
  }
}
