/*
 * An xUnit collection fixture that starts a local OAuth sign-in server under mono, with one tenant
 * and two registered apps, and exposes the URL that the Graph tests put into Atlas.xml. The
 * constructor writes an XML settings file with a random name to the temp folder, picks a free port
 * and starts the process. Every test class in the "Graph" collection shares that one process, and
 * Dispose kills it.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace AtlasSrv.Tests.Graph
{
  /// <summary>
  /// Starts the Entra ID stand-in (stubs/EntraId) with its own tenant and two apps for the Graph tests.
  /// </summary>
  public sealed class EntraIdFixture : IDisposable
  {
    public const string Tenant = "atlas-test.onmicrosoft.com";
    public const string PresenceAppId = "3f0c6e1a-5b2d-4c7e-9f8a-1b2c3d4e5f60";
    public const string PresenceSecret = "presence-secret";
    public const string CalendarAppId = "4a1d7f2b-6c3e-4d8f-8a9b-2c3d4e5f6a71";
    public const string CalendarSecret = "calendar-secret";

    private readonly Process m_process;

    public EntraIdFixture()
    {
      string settings = Path.Combine(Path.GetTempPath(), "entraid-" + Guid.NewGuid().ToString("N") + ".xml");
      // The tenant gets a new random id on each run. The presence app is given two roles and the
      // calendar app one, and the tests expect exactly these as the granted permissions.
      File.WriteAllText(settings, "<EntraId signingKey=\"test\"><Tenant id=\"" + Guid.NewGuid() + "\" domains=\"" + Tenant + "\">"
        + "<App clientId=\"" + PresenceAppId + "\" secret=\"" + PresenceSecret + "\"><Role>Presence.Read.All</Role><Role>User.Read.All</Role></App>"
        + "<App clientId=\"" + CalendarAppId + "\" secret=\"" + CalendarSecret + "\"><Role>Calendars.Read</Role></App>"
        + "</Tenant></EntraId>");
      int port = TestEnvironment.FreePort();
      string exe = Path.Combine(TestEnvironment.RepositoryRoot, "stubs", "EntraId", "bin", "Debug", "net48", "EntraId.exe");
      m_process = TestEnvironment.StartProcess("mono", "\"" + exe + "\" --port " + port + " --settings \"" + settings + "\"", port);
      LoginUrl = "http://127.0.0.1:" + port;
    }

    public string LoginUrl { get; private set; }

    /// <summary>
    /// The Atlas.xml section that points the sign-in at the stand-in, with the given debug settings inside.
    /// </summary>
    public string Office365(bool a_useDebugSettings = false, string a_inner = "")
    {
      // useDebugSettings is written as lowercase true or false. a_inner is inserted without
      // escaping, so callers pass ready-made XML.
      return "<Office365 useDebugSettings=\"" + (a_useDebugSettings ? "true" : "false") + "\" loginUrl=\"" + LoginUrl + "\">" + a_inner + "</Office365>";
    }

    public void Dispose()
    {
      // Kill throws InvalidOperationException when the process has already exited; that case is
      // ignored so that disposal still succeeds.
      try
      {
        m_process.Kill();
      }
      catch (InvalidOperationException)
      {
      }
    }
  }

  /// <summary>
  /// Binds the fixture to the "Graph" collection name. Classes marked [Collection("Graph")] share
  /// one instance and do not run in parallel with each other.
  /// </summary>
  [CollectionDefinition("Graph")]
  public class GraphCollection : ICollectionFixture<EntraIdFixture>
  {
  }
}
