namespace CALBEREL.Atlas.Data.XmppMigration
{
  /// <summary>
  /// The statements of the XMPP address migration.
  /// </summary>
  public class ATDataXmppQuery
  {
    /// <summary>
    /// The constant domain of the constant-GUID address form &lt;user guid&gt;@&lt;domain&gt;.
    /// </summary>
    public const string ConstDomain = "xphone";

    /// <summary>
    /// Which tables a migration step updates.
    /// </summary>
    public enum MigrationType
    {
      UserAndMeetingUpgrade,
      JournalUpgrade
    }

    /// <summary>
    /// The updates of a step; each replaces the address @old by @new.
    /// </summary>
    internal static string[] GetStatements(MigrationType a_type)
    {
      if (a_type == MigrationType.UserAndMeetingUpgrade)
      {
        return new[]
        {
          "UPDATE User_Users SET XmppAddress = @new WHERE XmppAddress = @old",
          "UPDATE Meeting SET Provider = @new WHERE Provider = @old",
          "UPDATE Meeting SET Qualifier = @new WHERE Qualifier = @old"
        };
      }
      return new[] { "UPDATE Journal SET XmppAddress = @new WHERE XmppAddress = @old" };
    }
  }
}
