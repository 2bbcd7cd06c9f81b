namespace CALBEREL.Atlas.Log
{
  /// <summary>
  /// Makes sure a logger is at hand.
  /// </summary>
  public static class ATLogVerifier
  {
    /// <summary>
    /// Returns the logger, or the Atlas default logger where it is null.
    /// </summary>
    public static IATLog Verify(IATLog a_log)
    {
      return a_log ?? LoggingServices.Instance;
    }
  }
}
