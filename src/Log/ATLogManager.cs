using System;
using System.IO;

namespace CALBEREL.Atlas.Log
{
  /// <summary>
  /// Writes log entries to the log file named in Atlas.xml (<c>&lt;Log file="..." level="..."/&gt;</c>),
  /// by default Atlas.log beside the server.
  /// </summary>
  public static class ATLogManager
  {
    private static readonly object s_lock = new object();

    /// <summary>
    /// The full path of the log file.
    /// </summary>
    public static string LogFilePath
    {
      get
      {
        string file = ATServices.Config.GetString("Log", "file", "Atlas.log");
        return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
      }
    }

    /// <summary>
    /// True when entries of this level are written.
    /// </summary>
    public static bool IsLogEnabled(ATLogLevel a_level)
    {
      ATLogLevel configured;
      if (!Enum.TryParse(ATServices.Config.GetString("Log", "level", "Information"), true, out configured))
      {
        configured = ATLogLevel.Information;
      }
      return a_level <= configured;
    }

    /// <summary>
    /// Appends the entry to the log file when its level is enabled.
    /// </summary>
    public static void WriteLog(ATLogEntryData a_entry)
    {
      if (!IsLogEnabled(a_entry.Level))
      {
        return;
      }
      lock (s_lock)
      {
        File.AppendAllText(LogFilePath, a_entry + Environment.NewLine);
      }
    }
  }
}
