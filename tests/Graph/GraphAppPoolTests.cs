/*
 * Integration tests for GraphAppPool. They cover storing apps in the database, change events,
 * handing out and releasing apps by the permissions they need, refusing removal while a template
 * refers to an app, read-only debug apps from Atlas.xml, and checking credentials against the
 * sign-in server that EntraIdFixture starts. Every test begins with StartPool, which prepares a
 * fresh database, while Restart builds another pool on the same database to show what was
 * persisted. Pool events are collected in a BlockingCollection, and Expect consumes them in order
 * until the wanted one shows up.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.Atlas.GraphAppPool;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.Template;
using CALBEREL.GraphAPILibrary;
using Xunit;

namespace AtlasSrv.Tests.Graph
{
  [Collection("Graph")]
  public class GraphAppPoolTests
  {
    private readonly EntraIdFixture m_entraId;
    /// <summary>
    /// Filled by every pool that Restart creates, including pools built only to read data back.
    /// Expect removes events as it scans, so an event that was skipped once cannot be matched
    /// later.
    /// </summary>
    private readonly BlockingCollection<AppChangedEventArgs> m_events = new BlockingCollection<AppChangedEventArgs>();

    public GraphAppPoolTests(EntraIdFixture a_entraId)
    {
      m_entraId = a_entraId;
    }

    private GraphAppPool StartPool(string a_sections = null)
    {
      // Without a_sections, the Office365 section points the sign-in at the fixture's URL with
      // debug settings off.
      TestEnvironment.UseDatabase(a_sections ?? m_entraId.Office365());
      return Restart();
    }

    /// <summary>
    /// A new pool on the current database, as after a restart of the server.
    /// </summary>
    private GraphAppPool Restart()
    {
      // The true argument allows the non-public constructor, and each call gives a new pool
      // object.
      var pool = (GraphAppPool)Activator.CreateInstance(typeof(GraphAppPool), true);
      pool.AppChanged += (s, e) => m_events.Add(e);
      return pool;
    }

    private static void Template(string a_sql)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = new SqlCommand(a_sql, connection.SqlConnection))
      {
        // Each call binds one new Guid to @guid. All statements in one a_sql share it, while
        // separate calls get different Guids.
        command.Parameters.AddWithValue("@guid", Guid.NewGuid());
        command.ExecuteNonQuery();
      }
    }

    private static EfGraphApp App(string a_appId, string a_secret, string a_name)
    {
      // Every app built here belongs to the fixture's tenant.
      return new EfGraphApp { AppId = a_appId, ClientSecret = a_secret, Tenant = EntraIdFixture.Tenant, Displayname = a_name };
    }

    private void Expect(AppChangeType a_type, Guid a_guid)
    {
      AppChangedEventArgs e;
      // Each TryTake waits up to five seconds and discards events of another type or app. The loop
      // only ends without a match when a wait times out.
      while (m_events.TryTake(out e, 5000))
      {
        if (e.ChangeType == a_type && e.AppGuid.Guid == a_guid)
        {
          return;
        }
      }
      Assert.Fail("no event " + a_type + " for " + a_guid);
    }

    [Fact]
    public void AddApp_StoresIt_RaisesAdded_AndRefusesASecondAppWithTheSameAppId()
    {
      GraphAppPool pool = StartPool();
      int called = 0;
      // The throwing subscriber is added first. The counter reaching 1 shows that a failing
      // handler does not stop later handlers from running.
      pool.AppChanged += (s, e) => { throw new InvalidOperationException("a failing subscriber"); };
      pool.AppChanged += (s, e) => Interlocked.Increment(ref called);

      EfGraphApp app = App(EntraIdFixture.PresenceAppId, EntraIdFixture.PresenceSecret, "Presence");
      pool.AddApp(app);

      Expect(AppChangeType.added, app.Id);
      Assert.True(SpinWait.SpinUntil(() => Volatile.Read(ref called) == 1, 5000));
      // Reading through a new pool shows that the app was written to the database, not only kept
      // in memory.
      Assert.Equal("Presence", Restart().GetApp(app.Id).Displayname);
      // A second app with the same AppId is refused even though its secret and name differ.
      Assert.Throws<ArgumentException>(() => pool.AddApp(App(EntraIdFixture.PresenceAppId, "other", "Again")));
    }

    [Fact]
    public void UpdateApp_AndAddOrUpdate_StoreTheChanges()
    {
      GraphAppPool pool = StartPool();
      EfGraphApp app = App(EntraIdFixture.PresenceAppId, EntraIdFixture.PresenceSecret, "Presence");
      pool.AddApp(app);

      app.Displayname = "Presence renamed";
      pool.UpdateApp(app);
      Expect(AppChangeType.modified, app.Id);

      EfGraphApp calendar = App(EntraIdFixture.CalendarAppId, EntraIdFixture.CalendarSecret, "Calendar");
      // With a new Id, the first AddOrUpdate counts as an insert and raises added, and the second
      // counts as an update and raises modified.
      calendar.Id = Guid.NewGuid();
      pool.AddOrUpdate(calendar);
      Expect(AppChangeType.added, calendar.Id);
      calendar.Description = "Calendars";
      pool.AddOrUpdate(calendar);
      Expect(AppChangeType.modified, calendar.Id);

      GraphAppPool restarted = Restart();
      // GetApp accepts the Id as a string, as an ATGuid or, further down, as a Guid.
      Assert.Equal("Presence renamed", restarted.GetApp(app.Id.ToString()).Displayname);
      Assert.Equal("Calendars", restarted.GetApp(new ATGuid(calendar.Id)).Description);
      calendar.AppId = EntraIdFixture.PresenceAppId;
      // Changing the AppId to the one the presence app already uses makes the update fail, and the
      // stored description stays unchanged.
      Assert.ThrowsAny<Exception>(() => pool.UpdateApp(calendar));
      Assert.Equal("Calendars", Restart().GetApp(new ATGuid(calendar.Id)).Description);
      calendar.Id = Guid.NewGuid();
      // An Id that is not in the pool gives an ArgumentException whose message names the id in
      // ATGuid form.
      Assert.Equal("A Graph app with the id " + new ATGuid(calendar.Id) + " does not exist.", Assert.Throws<ArgumentException>(() => pool.UpdateApp(calendar)).Message);
    }

    [Fact]
    public void GetApps_AndGetAppCredential_CarryThePermissionsTheSignInGrants()
    {
      GraphAppPool pool = StartPool();
      EfGraphApp presence = App(EntraIdFixture.PresenceAppId, EntraIdFixture.PresenceSecret, "Presence");
      EfGraphApp calendar = App(EntraIdFixture.CalendarAppId, EntraIdFixture.CalendarSecret, "Calendar");
      pool.AddApp(presence);
      pool.AddApp(calendar);

      // The names are sorted before comparing because the order of GetApps is not part of the
      // assertion.
      Assert.Equal(new[] { "Calendar", "Presence" }, pool.GetApps().Select(a => a.Displayname).OrderBy(n => n));
      // The permissions are the roles that the sign-in server grants each app, and a restarted
      // pool reports them in the same way.
      Assert.Equal(new[] { "Presence.Read.All", "User.Read.All" },
        pool.GetAppCredential(new ATGuid(presence.Id)).PermissionsScope.Permissions.Select(p => p.Name).OrderBy(n => n));
      Assert.Equal(new[] { new GraphPermission("Calendars.Read") }, Restart().GetAppCredential(new ATGuid(calendar.Id)).PermissionsScope.Permissions);
      // An unknown Guid gives null rather than an exception.
      Assert.Null(pool.GetApp(Guid.NewGuid()));
    }

    [Fact]
    public void RequestApp_HandsOutACompatibleApp_AndAThrottledReleaseHoldsItBackUntilItsTime()
    {
      GraphAppPool pool = StartPool();
      EfGraphApp presence = App(EntraIdFixture.PresenceAppId, EntraIdFixture.PresenceSecret, "Presence");
      pool.AddApp(presence);
      pool.AddApp(App(EntraIdFixture.CalendarAppId, EntraIdFixture.CalendarSecret, "Calendar"));
      var needsPresence = new GraphAppRequirements(new GraphPermission("Presence.Read.All"));

      // Requests are matched by permission: the presence app for Presence.Read.All, the calendar
      // app for Calendars.Read, and no app for Mail.Send, which none of them has.
      GraphAppCredentials app = pool.RequestApp(needsPresence);
      Assert.Equal(presence.Id, app.Id.Guid);
      Assert.Equal("Calendar", pool.RequestApp(new GraphAppRequirements(new GraphPermission("Calendars.Read"))).DisplayName);
      Assert.Null(pool.RequestApp(new GraphAppRequirements(new GraphPermission("Mail.Send"))));

      // ReleaseApp raises released. The throttled release that follows hides the app for two
      // seconds, so a request right after it gets null and a request after 2.1 seconds gets the
      // app again.
      pool.ReleaseApp(app.Id);
      Expect(AppChangeType.released, presence.Id);
      pool.ReleaseThrottledApp(app.Id, TimeSpan.FromSeconds(2));
      Assert.Null(pool.RequestApp(needsPresence));
      Thread.Sleep(2100);
      Assert.Equal(presence.Id, pool.RequestApp(needsPresence).Id.Guid);

      // A sign-in that fails for now keeps the permissions the app had.
      string connection = ATServices.Config.GetString("Databases/Main", "connectionString", null);
      // Main keeps its connection string so the pool can still reach its database, while loginUrl
      // now points at a free port where nothing answers.
      TestEnvironment.WriteConfig("<Databases><Main connectionString=\"" + connection + "\"/></Databases><Office365 useDebugSettings=\"false\" loginUrl=\"http://127.0.0.1:"
        + TestEnvironment.FreePort() + "\"/>");
      Assert.Equal(presence.Id, pool.RequestApp(needsPresence).Id.Guid);
    }

    [Fact]
    public void RemoveApp_IsRefusedWhileAUserPresenceTemplateUsesTheApp()
    {
      GraphAppPool pool = StartPool();
      EfGraphApp app = App(EntraIdFixture.PresenceAppId, EntraIdFixture.PresenceSecret, "Presence");
      pool.AddApp(app);
      // Creates one UserPresenceCfgTemplate whose unit value holds the app's AppId; this reference
      // is what blocks the removal.
      Template("INSERT INTO Template_Object (TemplateGuid, Category) VALUES (@guid, 'UserPresenceCfgTemplate');"
             + " INSERT INTO Template_Unit (TemplateGuid, Name) VALUES (@guid, 'UserPresence/CFG/GroupWareOutlook365AppId');"
             + " INSERT INTO Template_Value (TemplateGuid, UnitName, ValueIndex, Value) VALUES (@guid, 'UserPresence/CFG/GroupWareOutlook365AppId', 0, '"
             + EntraIdFixture.PresenceAppId + "')");

      // The refusal carries exactly the ResX delete-error text, and a new pool still finds the
      // app.
      Assert.Equal(ResX.Ids_LogGraphAppDeleteError, Assert.ThrowsAny<Exception>(() => pool.RemoveApp(app.Id)).Message);
      Assert.NotNull(Restart().GetApp(app.Id));

      // Clearing all three template tables removes the reference, after which RemoveApps succeeds
      // and raises removed.
      Template("DELETE FROM Template_Value; DELETE FROM Template_Unit; DELETE FROM Template_Object");
      pool.RemoveApps(new[] { app.Id });
      Expect(AppChangeType.removed, app.Id);
      Assert.Null(pool.GetApp(app.Id));
      Assert.Empty(Restart().GetApps());
    }

    [Fact]
    public void DebugApp_FromAtlasXml_IsInThePool_AndCannotBeChanged()
    {
      GraphAppPool pool = StartPool(m_entraId.Office365(true, "<App appId=\"" + EntraIdFixture.CalendarAppId + "\" displayName=\"Debug app\">"
        + "<Authentication clientSecret=\"" + EntraIdFixture.CalendarSecret + "\" tenant=\"" + EntraIdFixture.Tenant + "\"/></App>"));
      // The debug app's pool id is its AppId parsed as a Guid.
      Guid id = Guid.Parse(EntraIdFixture.CalendarAppId);

      Assert.Equal("Debug app", pool.GetApp(id).Displayname);
      Assert.Equal("Debug app", pool.RequestApp(new GraphAppRequirements(new GraphPermission("Calendars.Read"))).DisplayName);
      // Changing the returned object does not change the pool. UpdateApp and AddApp both refuse
      // the debug app with NotSupportedException, and the stored name stays "Debug app".
      EfGraphApp changed = pool.GetApp(id);
      changed.Displayname = "Changed";
      Assert.Throws<NotSupportedException>(() => pool.UpdateApp(changed));
      Assert.Throws<NotSupportedException>(() => pool.AddApp(changed));
      Assert.Equal("Debug app", pool.GetApp(id).Displayname);
    }

    [Fact]
    public async Task TestGraphAppConfiguration_GrantsATokenForRightCredentials_AndReportsTheErrorForWrongOnes()
    {
      GraphAppPool pool = StartPool();
      // No proxy is configured at the start, so the first checks go straight to the sign-in
      // server.
      Assert.Null(ATGeneralSettingsManager.Instance.WebProxy);

      GraphAppEvalutationResult right = pool.TestGraphAppConfiguration(EntraIdFixture.CalendarAppId, EntraIdFixture.CalendarSecret, EntraIdFixture.Tenant, "", "Calendar");
      Assert.True(right.TokenGranted);
      Assert.Equal(new[] { new GraphPermission("calendars.read") }, right.Permissions);

      GraphAppEvalutationResult wrong = pool.TestGraphAppConfiguration(EntraIdFixture.CalendarAppId, "wrong", EntraIdFixture.Tenant, "", "Calendar");
      Assert.False(wrong.TokenGranted);
      // The error text for the wrong secret and the error text for the unknown tenant must each
      // carry the sign-in server's matching error code.
      Assert.Contains("AADSTS7000215", wrong.Error);
      Assert.Contains("AADSTS90002", pool.TestGraphAppConfiguration(EntraIdFixture.CalendarAppId, EntraIdFixture.CalendarSecret, "unknown.example", "", "x").Error);

      // Port 0 lets the operating system pick a free port. The listener acts as a proxy that
      // records the first request line and answers with 502.
      var proxy = new TcpListener(IPAddress.Loopback, 0);
      proxy.Start();
      Task<string> requestLine = Task.Run(() =>
      {
        using (TcpClient client = proxy.AcceptTcpClient())
        using (var reader = new StreamReader(client.GetStream()))
        {
          string line = reader.ReadLine();
          byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 502 Bad Gateway\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
          client.GetStream().Write(answer, 0, answer.Length);
          return line;
        }
      });
      // The login host uses the reserved .invalid domain, which does not resolve, so the token
      // request can only go out through the configured proxy.
      TestEnvironment.WriteConfig("<Office365 loginUrl=\"http://login.atlas.invalid\"/><Proxy address=\"http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port + "\"/>");
      Assert.False(pool.TestGraphAppConfiguration(EntraIdFixture.CalendarAppId, EntraIdFixture.CalendarSecret, EntraIdFixture.Tenant, "", "Calendar").TokenGranted);
      // A request sent through an HTTP proxy names the absolute URL in its request line. This
      // checks both that the proxy was used and that the path is the tenant's v2.0 token endpoint.
      Assert.StartsWith("POST http://login.atlas.invalid/" + EntraIdFixture.Tenant + "/oauth2/v2.0/token", await requestLine);
      proxy.Stop();
    }
  }
}
