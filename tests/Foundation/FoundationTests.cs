/*
 * Tests for configuration reading, resource-string logging, disk-space limits and size formatting.
 * Each test that reads settings first writes its own Atlas.xml through
 * TestEnvironment.WriteConfig. The logging test deletes the log file so its line count starts from
 * an empty file.
 */
using System;
using System.IO;
using System.Linq;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Log;
using Xunit;

namespace AtlasSrv.Tests.Foundation
{
  public class FoundationTests
  {
    [Fact]
    public void Settings_GiveValueOrDefault_AndAreReadAgainWhenNotCached()
    {
      TestEnvironment.WriteConfig("<WatchDog/><Users><Sub limit=\"7\" on=\"true\"/></Users><WatchDog intervall=\"12\" name=\"x\"/>");
      Assert.Equal(7, ATServices.Config.GetInt("Users/Sub", "limit", 1));
      Assert.True(ATServices.Config.GetBool("Users/Sub", "on", false));
      // A missing attribute or a missing section gives back the default that was passed in.
      Assert.Equal(3, ATServices.Config.GetInt("Users/Sub", "missing", 3));
      Assert.Equal("d", ATServices.Config.GetString("NoSection", "name", "d"));

      // The file is overwritten directly rather than through WriteConfig. GetInt therefore still
      // returns the cached 7, while GetString with false as its last argument reads the file again
      // and sees 9.
      File.WriteAllText(CALBEREL.Atlas.Loader.ATLoaderServices.ConfigFilePath, "<configuration><Users><Sub limit=\"9\"/></Users></configuration>");
      Assert.Equal(7, ATServices.Config.GetInt("Users/Sub", "limit", 1));
      Assert.Equal("9", ATServices.Config.GetString("Users/Sub", "limit", "1", false));
    }

    [Fact]
    public void ResourceString_IsFormattedWithItsArguments_WhenWritten()
    {
      TestEnvironment.WriteConfig("<Log file=\"foundation.log\" level=\"Information\"/>");
      File.Delete(ATLogManager.LogFilePath);

      LoggingServices.Instance.LOG_INFO(ATLogEventType.Info, "Test", ResX.Ids_IndexReorganizationFinishedObj("01:02"));
      // DebugHigh is below the Information level, so only the first call adds a line.
      LoggingServices.Instance.LOG_DEBUGHIGH("Test", "not written at level Information");

      string[] lines = File.ReadAllLines(ATLogManager.LogFilePath);
      Assert.Single(lines);
      Assert.Contains("Index reorganization finished after 01:02.", lines[0]);
      Assert.Equal("Atlas", ResX.Ids_ModuleName);
    }

    [Fact]
    public void HardDisc_RequiredFreePercentage_DecidesWhetherTheLimitIsExceeded()
    {
      var drive = new DriveInfo(AppDomain.CurrentDomain.BaseDirectory);
      var services = new HardDiscServices();

      TestEnvironment.WriteConfig("<WatchDog><System requiredHardDiscSize=\"0\"/></WatchDog>");
      // A requirement of 0 percent free space can never be exceeded.
      Assert.False(services.IsRequiredHardDiscSizeExceeded(drive));

      TestEnvironment.WriteConfig("<WatchDog><System requiredHardDiscSize=\"100\"/></WatchDog>");
      Assert.True(services.IsRequiredHardDiscSizeExceeded(drive));
      // With 100 percent required, the minimum is TotalSize / 100 * 100 / 1048576 in MB. The
      // integer division by 100 truncates first, so the result can be slightly below the drive
      // size in MB.
      Assert.Equal(drive.TotalSize / 100 * 100 / (1024 * 1024), services.GetMinRequiredMegaBytes(drive.TotalSize));
    }

    [Fact]
    public void ToSize_PicksTheLargestFittingUnit()
    {
      // 1023 is below 1024 and stays in bytes, and 1536 becomes 1.5 KB. The decimal separator is
      // replaced because the current culture may write a comma.
      Assert.Equal("1023 Bytes", ResourceServices.ToSize(1023));
      Assert.Equal("1.5 KB", ResourceServices.ToSize(1536).Replace(',', '.'));
      Assert.Equal("2 MB", ResourceServices.ToSize(2L * 1024 * 1024));
      Assert.Equal("3 GB", ResourceServices.ToSize(3L * 1024 * 1024 * 1024));
    }
  }
}
