/*
 * Adapts the IATLoggingEx calls to ATLogManager: each method picks an ATLogLevel, builds a text
 * and hands it to Write, which prefixes the module in parentheses and files the entry under the
 * category. Level filtering happens only in ATLogManager.WriteLog, so a disabled level still pays
 * for building the text; callers can check IsLogEnabled first. TRACE and LOG_DEBUGHIGH both map to
 * DebugHigh, the most verbose level.
 */
using System;

namespace CALBEREL.Atlas.Log
{
  /// <summary>
  /// Logger of one module and category: every call becomes one entry of the log file.
  /// </summary>
  public class ATLoggingEx : IATLoggingEx
  {
    private readonly string m_module;
    private readonly string m_category;

    public ATLoggingEx(string a_module, string a_category)
    {
      m_module = a_module;
      m_category = a_category;
    }

    public bool IsLogEnabled(ATLogLevel a_level)
    {
      return ATLogManager.IsLogEnabled(a_level);
    }

    public void ERROR(Exception a_exception)
    {
      Write(ATLogLevel.Error, a_exception.ToString());
    }

    public void ERROR(Exception a_exception, string a_text)
    {
      // With a text, the text comes first and the exception's ToString follows on the next line; a
      // null text falls back to the exception alone.
      Write(ATLogLevel.Error, a_text == null ? a_exception.ToString() : a_text + Environment.NewLine + a_exception);
    }

    public void ERROR(string a_text)
    {
      Write(ATLogLevel.Error, a_text);
    }

    public void ERROR(string a_format, params object[] a_args)
    {
      // string.Format throws on a null format or on placeholders beyond a_args, before anything is
      // written.
      Write(ATLogLevel.Error, string.Format(a_format, a_args));
    }

    public void WARNING(string a_text)
    {
      Write(ATLogLevel.Warning, a_text);
    }

    public void WARNING(string a_format, params object[] a_args)
    {
      Write(ATLogLevel.Warning, string.Format(a_format, a_args));
    }

    public void INFO(string a_text)
    {
      Write(ATLogLevel.Information, a_text);
    }

    public void INFO(string a_format, params object[] a_args)
    {
      Write(ATLogLevel.Information, string.Format(a_format, a_args));
    }

    public void TRACE(string a_text)
    {
      Write(ATLogLevel.DebugHigh, a_text);
    }

    public void TRACE(string a_format, params object[] a_args)
    {
      Write(ATLogLevel.DebugHigh, string.Format(a_format, a_args));
    }

    public void LOG_DEBUGHIGH(string a_source, object a_message)
    {
      Write(ATLogLevel.DebugHigh, a_source + ": " + a_message);
    }

    public void LOG_DEBUG(string a_source, object a_message)
    {
      Write(ATLogLevel.Debug, a_source + ": " + a_message);
    }

    public void LOG_INFO(ATLogEventType a_eventType, string a_source, object a_message)
    {
      // E.g. event type Health, source "Db" and message "slow" give "[Health] Db: slow"; the
      // message contributes its ToString, and a null one prints as empty.
      Write(ATLogLevel.Information, "[" + a_eventType + "] " + a_source + ": " + a_message);
    }

    public void LOG_WARNING(ATLogEventType a_eventType, string a_source, object a_message)
    {
      Write(ATLogLevel.Warning, "[" + a_eventType + "] " + a_source + ": " + a_message);
    }

    public void LOG_WARNING(string a_source, object a_message)
    {
      Write(ATLogLevel.Warning, a_source + ": " + a_message);
    }

    public void LOG_ERROR(ATLogEventType a_eventType, string a_source, object a_message)
    {
      Write(ATLogLevel.Error, "[" + a_eventType + "] " + a_source + ": " + a_message);
    }

    public void LOG_ERROR(string a_source, object a_message)
    {
      Write(ATLogLevel.Error, a_source + ": " + a_message);
    }

    private void Write(ATLogLevel a_level, string a_text)
    {
      // With module "Mail" and text "x", the entry text becomes "(Mail) x".
      ATLogManager.WriteLog(new ATLogEntryData(a_level, m_category, "(" + m_module + ") " + a_text));
    }
  }
}
