/*
 * Holds one administrator as read from User_Administrators: object GUID, e-mail address (UMMain
 * passes null when none is stored) and role flags, all fixed by the constructor.
 */
namespace CALBEREL.Atlas.User
{
  /// <summary>
  /// An administrator of the server.
  /// </summary>
  public class ATAdministrator
  {
    public ATAdministrator(ATGuid a_objectGuid, string a_eMail, ATAdministratorRoleEnum a_adminRole)
    {
      ObjectGuid = a_objectGuid;
      EMail = a_eMail;
      AdminRole = a_adminRole;
    }

    public ATGuid ObjectGuid { get; private set; }

    public string EMail { get; private set; }

    public ATAdministratorRoleEnum AdminRole { get; private set; }
  }
}
