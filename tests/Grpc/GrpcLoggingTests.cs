/*
 * Tests for the gRPC logging setup. They check which logger GrpcLogger.ConfigureLogging installs
 * in GrpcEnvironment for each output type in Atlas.xml, and which GRPC_VERBOSITY and GRPC_TRACE
 * values it puts into the process environment. Configure writes or deletes Atlas.xml, clears the
 * cached GrpcLoggerConfig and then calls ConfigureLogging, so each test sees the configuration it
 * just wrote. The tests change process-wide state, and two of them restore Console.Error or
 * XDG_DATA_HOME in a finally block.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using CALBEREL.Atlas.Grpc;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.Loader;
using Grpc.Core;
using Grpc.Core.Logging;
using Xunit;

namespace AtlasSrv.Tests.Grpc
{
  public class GrpcLoggingTests
  {
    /// <summary>
    /// Writes Atlas.xml with the given sections (none: no Atlas.xml) and configures gRPC logging as the module does.
    /// GrpcLoggerConfig.Instance reads the file once, so the cached instance is dropped first.
    /// </summary>
    private static bool Configure(string a_sections)
    {
      if (a_sections == null)
      {
        File.Delete(ATLoaderServices.ConfigFilePath);
      }
      else
      {
        TestEnvironment.WriteConfig(a_sections);
      }
      // The field is looked up by name, so if it is renamed GetField returns null and this line
      // throws.
      typeof(GrpcLoggerConfig).GetField("s_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
      return GrpcLogger.ConfigureLogging(GrpcLoggerConfig.Instance);
    }

    private static string Logging(string a_logging)
    {
      // a_logging is placed inside grpc/logging without escaping.
      return "<Log file=\"grpc-test.log\" level=\"DebugHigh\"/><grpc><logging>" + a_logging + "</logging></grpc>";
    }

    [Fact]
    public async Task ATLogOutput_WritesGrpcAndNativeMessagesToTheAtlasLog()
    {
      // The verbosity info and the trace api,http become INFO and api,http in the environment, and
      // the atlog output installs GrpcATLogger.
      Assert.True(Configure(Logging("<verbosity>info</verbosity><trace>api,http</trace><output Type=\"atlog\"/>")));
      // The log is deleted after Configure, so lines written while configuring are not part of the
      // check.
      File.Delete(ATLogManager.LogFilePath);

      Assert.IsType<GrpcATLogger>(GrpcEnvironment.Logger);
      Assert.Equal("INFO", Environment.GetEnvironmentVariable("GRPC_VERBOSITY"));
      Assert.Equal("api,http", Environment.GetEnvironmentVariable("GRPC_TRACE"));

      GrpcEnvironment.Logger.Warning("grpc says {0}", "hello");
      // A channel loads the native library, which reads the settings and logs through the same logger.
      await new Channel("127.0.0.1:1", ChannelCredentials.Insecure).ShutdownAsync();

      string[] lines = File.ReadAllLines(ATLogManager.LogFilePath);
      // Managed messages arrive as Warning in the Grpc category, and the native grpc_init message
      // arrives as Information.
      Assert.Contains(lines, l => l.Contains("Warning Atlas.LogCategory.Grpc") && l.Contains("grpc says hello"));
      Assert.Contains(lines, l => l.Contains("Information Atlas.LogCategory.Grpc") && l.Contains("grpc_init(void)"));
    }

    [Fact]
    public void ConsoleOutput_WritesGrpcMessagesToTheConsole()
    {
      TextWriter error = Console.Error;
      var console = new StringWriter();
      try
      {
        // The level is given as the LogLevel attribute 3 instead of element text, and it maps to
        // ERROR.
        Assert.True(Configure(Logging("<verbosity LogLevel=\"3\"/><trace>all</trace><output Type=\"console\"/>")));
        // Console.Error is swapped only after Configure, so the assertion relies on ConsoleLogger
        // writing to whatever Console.Error is at the time of the write.
        Console.SetError(console);

        Assert.IsType<ConsoleLogger>(GrpcEnvironment.Logger);
        Assert.Equal("ERROR", Environment.GetEnvironmentVariable("GRPC_VERBOSITY"));
        Assert.Equal("all", Environment.GetEnvironmentVariable("GRPC_TRACE"));

        GrpcEnvironment.Logger.Error("grpc console message");
      }
      finally
      {
        Console.SetError(error);
      }
      Assert.Contains("grpc console message", console.ToString());
    }

    [Fact]
    public void TextWriterOutput_WritesGrpcMessagesToTheTraceFile()
    {
      string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
      string localData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localdata");
      // XDG_DATA_HOME is redirected into the test output folder, and the trace file is expected in
      // a grpc/trace subfolder below it.
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", localData);
      try
      {
        // The verbosity none maps to NONE, and with no trace element GRPC_TRACE becomes api.
        Assert.True(Configure(Logging("<verbosity>none</verbosity><output Type=\"grpctw\">grpc-test-trace.log</output>")));

        Assert.IsType<TextWriterLogger>(GrpcEnvironment.Logger);
        Assert.Equal("NONE", Environment.GetEnvironmentVariable("GRPC_VERBOSITY"));
        Assert.Equal("api", Environment.GetEnvironmentVariable("GRPC_TRACE"));

        GrpcEnvironment.Logger.Info("grpc file message");
        string file = Path.Combine(localData, "calberel", "grpc", "trace", "grpc-test-trace.log");
        // FileShare.ReadWrite allows the read while another handle may still have the file open
        // for writing.
        using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
        {
          Assert.Contains("grpc file message", reader.ReadToEnd());
        }
      }
      finally
      {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
      }
    }

    [Fact]
    public void MissingConfigOrSettings_FallBackToTheDefaults()
    {
      // A missing Atlas.xml and an empty output element must both lead to the defaults: ATLog
      // output, the default file name, DEBUG verbosity and api tracing.
      foreach (string sections in new[] { null, "<grpc><logging><output/></logging></grpc>" })
      {
        // The variables are cleared first, so the asserted values can only come from this
        // Configure call.
        Environment.SetEnvironmentVariable("GRPC_VERBOSITY", null);
        Environment.SetEnvironmentVariable("GRPC_TRACE", null);
        Assert.True(Configure(sections));

        GrpcLoggerConfig config = GrpcLoggerConfig.Instance;
        Assert.Equal(LoggerOutputType.ATLog, config.OutputType);
        Assert.Equal(GrpcLogger.DefaultFilename, config.OutputFilename);
        Assert.IsType<GrpcATLogger>(GrpcEnvironment.Logger);
        Assert.Equal("DEBUG", Environment.GetEnvironmentVariable("GRPC_VERBOSITY"));
        Assert.Equal("api", Environment.GetEnvironmentVariable("GRPC_TRACE"));
      }
    }
  }
}
