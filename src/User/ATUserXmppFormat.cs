namespace CALBEREL.Atlas.User
{
  /// <summary>
  /// Form of the users' XMPP addresses.
  /// </summary>
  public enum ATUserXmppFormat
  {
    /// <summary>
    /// account@domain
    /// </summary>
    AccountAndDomain,

    /// <summary>
    /// &lt;user guid&gt;@&lt;constant domain&gt;
    /// </summary>
    ConstGuidAndConstDomain
  }
}
