namespace CALBEREL.Atlas.Security
{
  /// <summary>
  /// Authentication of the current call.
  /// </summary>
  public static class ATAuthenticationServices
  {
    /// <summary>
    /// The identity of the current call; null where there is none.
    /// </summary>
    public static ATClientIdentity ClientIdentity
    {
      get { return AuthenticationCallContext.Identity; }
    }
  }
}
