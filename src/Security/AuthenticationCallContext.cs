using System;

namespace CALBEREL.Atlas.Security
{
  /// <summary>
  /// The authentication context of the current call (thread).
  /// </summary>
  public static class AuthenticationCallContext
  {
    [ThreadStatic]
    private static ATClientIdentity s_identity;

    /// <summary>
    /// The identity of the current call; null where the thread runs without a call context.
    /// </summary>
    public static ATClientIdentity Identity
    {
      get { return s_identity; }
      set { s_identity = value; }
    }

    /// <summary>
    /// Removes the call context of the current thread.
    /// </summary>
    public static void DeleteContext()
    {
      s_identity = null;
    }
  }
}
