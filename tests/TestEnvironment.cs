using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Loader;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AtlasSrv.Tests
{
  /// <summary>
  /// Writes the Atlas.xml the server reads beside the test assembly and starts the SQL Server stand-in.
  /// </summary>
  internal static class TestEnvironment
  {
    private static Process s_sqlServer;
    private static int s_sqlPort;
    private static int s_databaseCount;
    private static AtlasModuleInfo s_module;

    /// <summary>
    /// Writes Atlas.xml with the given sections inside &lt;configuration&gt; and makes the settings read it.
    /// </summary>
    public static void WriteConfig(string a_sections)
    {
      File.WriteAllText(ATLoaderServices.ConfigFilePath, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration>" + a_sections + "</configuration>");
      // Reading a setting right after the write is what makes the settings load the new file, as
      // the summary states.
      ATServices.Config.GetString("Log", "file", null, false);
    }

    /// <summary>
    /// Writes Atlas.xml with a new, empty Main database on the SQL Server stand-in and the given sections,
    /// then runs the Atlas module as the loader does: registered, Init (which applies the setup script) and Start.
    /// The module of the previous call is stopped first.
    /// </summary>
    public static AtlasModuleInfo UseDatabase(string a_sections = "")
    {
      // A module whose Init or Start threw never reached Started, so it is left as is rather than
      // stopped.
      if (s_module != null && s_module.State == ATModuleState.m_Started)
      {
        s_module.Stop();
      }
      // Each call gets a new, empty database, e.g. "Test4711_1" and then "Test4711_2" in process
      // 4711.
      string database = "Test" + Process.GetCurrentProcess().Id + "_" + Interlocked.Increment(ref s_databaseCount);
      WriteConfig("<Databases><Main connectionString=\"" + ConnectionString(database) + "\"/></Databases>" + a_sections);
      s_module = new AtlasModuleInfo();
      ATLoaderServices.RegisterModule(s_module);
      s_module.Init();
      s_module.Start();
      return s_module;
    }

    /// <summary>
    /// The connection string of a database on the stand-in, which is started on first use.
    /// </summary>
    public static string ConnectionString(string a_database)
    {
      if (s_sqlServer == null)
      {
        s_sqlPort = FreePort();
        // A fresh data folder per run, so no databases are left over from earlier runs.
        string data = Path.Combine(Path.GetTempPath(), "atlas-sql-" + Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(data);
        s_sqlServer = StartProcess("mono", Path.Combine(RepositoryRoot, "stubs", "SqlServer", "bin", "Debug", "net48", "SqlServerStub.exe")
                                           + " --port " + s_sqlPort + " --data " + data + " --parent " + Process.GetCurrentProcess().Id, s_sqlPort);
      }
      return "Data Source=127.0.0.1," + s_sqlPort + ";Initial Catalog=" + a_database + ";User ID=sa;Password=atlas;Pooling=false";
    }

    /// <summary>
    /// Starts a helper process and waits until it accepts connections on the port; its owner ends it.
    /// </summary>
    public static Process StartProcess(string a_file, string a_arguments, int a_port)
    {
      var process = Process.Start(new ProcessStartInfo(a_file, a_arguments) { UseShellExecute = false });
      // 200 tries 100 ms apart, about 20 s, before giving up.
      for (int i = 0; i < 200; i++)
      {
        try
        {
          // A successful connect means the helper is listening; the connection is closed at once.
          using (new TcpClient("127.0.0.1", a_port))
          {
            return process;
          }
        }
        catch (SocketException)
        {
          Thread.Sleep(100);
        }
      }
      throw new InvalidOperationException(a_file + " " + a_arguments + " did not start");
    }

    public static int FreePort()
    {
      // Port 0 lets the OS pick a free loopback port, which is released before it is returned.
      var listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      int port = ((IPEndPoint)listener.LocalEndpoint).Port;
      listener.Stop();
      return port;
    }

    /// <summary>
    /// The folder that holds src/, stubs/ and tests/.
    /// </summary>
    public static string RepositoryRoot
    {
      get
      {
        var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        // Walks up from the test binaries to the first folder holding stubs/; there must be one,
        // or Parent becomes null and the loop throws.
        while (!System.IO.Directory.Exists(Path.Combine(dir.FullName, "stubs")))
        {
          dir = dir.Parent;
        }
        return dir.FullName;
      }
    }
  }
}
