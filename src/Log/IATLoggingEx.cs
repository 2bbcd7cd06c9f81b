namespace CALBEREL.Atlas.Log
{
  /// <summary>
  /// Logging with event type and source. A message is a text, an exception or an ATResourceString.
  /// </summary>
  public interface IATLoggingEx : IATLog
  {
    bool IsLogEnabled(ATLogLevel a_level);
    void LOG_DEBUGHIGH(string a_source, object a_message);
    void LOG_DEBUG(string a_source, object a_message);
    void LOG_INFO(ATLogEventType a_eventType, string a_source, object a_message);
    void LOG_WARNING(ATLogEventType a_eventType, string a_source, object a_message);
    void LOG_WARNING(string a_source, object a_message);
    void LOG_ERROR(ATLogEventType a_eventType, string a_source, object a_message);
    void LOG_ERROR(string a_source, object a_message);
  }
}
