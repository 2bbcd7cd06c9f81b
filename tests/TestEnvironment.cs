using System;
using System.IO;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Loader;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AtlasSrv.Tests
{
  /// <summary>
  /// Writes the Atlas.xml the server reads beside the test assembly.
  /// </summary>
  internal static class TestEnvironment
  {
    /// <summary>
    /// Writes Atlas.xml with the given sections inside &lt;configuration&gt; and makes the settings read it.
    /// </summary>
    public static void WriteConfig(string a_sections)
    {
      File.WriteAllText(ATLoaderServices.ConfigFilePath, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration>" + a_sections + "</configuration>");
      ATServices.Config.GetString("Log", "file", null, false);
    }
  }
}
