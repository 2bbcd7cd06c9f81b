/*
 * Minimal logging contract with four severities; each has a plain-text and a format-plus-arguments
 * overload, and ERROR also accepts an exception with or without an added text.
 */
using System;

namespace CALBEREL.Atlas.Log
{
  /// <summary>
  /// Simple logging of texts and exceptions.
  /// </summary>
  public interface IATLog
  {
    void ERROR(Exception a_exception);
    void ERROR(Exception a_exception, string a_text);
    void ERROR(string a_text);
    void ERROR(string a_format, params object[] a_args);
    void WARNING(string a_text);
    void WARNING(string a_format, params object[] a_args);
    void INFO(string a_text);
    void INFO(string a_format, params object[] a_args);
    void TRACE(string a_text);
    void TRACE(string a_format, params object[] a_args);
  }
}
