namespace CALBEREL.Atlas.ExternalProcess
{
  /// <summary>
  /// Information about the running process.
  /// </summary>
  public static class ATProcessInfo
  {
    /// <summary>
    /// True in a client process; this assembly is the server.
    /// </summary>
    public static bool IsClientProcess
    {
      get { return false; }
    }
  }
}
