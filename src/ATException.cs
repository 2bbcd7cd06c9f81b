using System;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// General Atlas server exception.
  /// </summary>
  [Serializable]
  public class ATException : Exception
  {
    public ATException(string a_message)
      : base(a_message)
    {
    }
  }
}
