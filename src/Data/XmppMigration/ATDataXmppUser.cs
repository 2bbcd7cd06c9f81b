namespace CALBEREL.Atlas.Data.XmppMigration
{
  /// <summary>
  /// A user's XMPP address before and after the migration.
  /// </summary>
  public class ATDataXmppUser
  {
    public ATDataXmppUser(ATGuid a_userGuid, string a_xmppAddressOld, string a_xmppAddressNew)
    {
      UserGuid = a_userGuid;
      XmppAddressOld = a_xmppAddressOld;
      XmppAddressNew = a_xmppAddressNew;
    }

    public ATGuid UserGuid { get; private set; }

    public string XmppAddressOld { get; private set; }

    public string XmppAddressNew { get; private set; }
  }
}
