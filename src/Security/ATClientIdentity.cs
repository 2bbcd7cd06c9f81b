namespace CALBEREL.Atlas.Security
{
  /// <summary>
  /// The user on whose behalf the current call runs.
  /// </summary>
  public class ATClientIdentity
  {
    public ATClientIdentity(ATGuid a_userGuid, string a_fullname)
    {
      UserGuid = a_userGuid;
      Fullname = a_fullname;
    }

    public ATGuid UserGuid { get; private set; }

    public string Fullname { get; private set; }
  }
}
