/*
 * One log record, stamped with local time when constructed; ToString renders it as the single text
 * line that ATLogManager appends.
 */
using System;

namespace CALBEREL.Atlas.Log
{
  /// <summary>
  /// One entry of the log file.
  /// </summary>
  public class ATLogEntryData
  {
    public ATLogEntryData(ATLogLevel a_level, string a_category, string a_text)
    {
      Time = DateTime.Now;
      Level = a_level;
      Category = a_category;
      Text = a_text;
    }

    public DateTime Time { get; private set; }

    public ATLogLevel Level { get; private set; }

    public string Category { get; private set; }

    public string Text { get; private set; }

    public override string ToString()
    {
      // Level prints by its enum name, e.g. Information, not its number 3.
      return string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2} {3}", Time, Level, Category, Text);
    }
  }
}
