/*
 * Contract of the user manager, which UMMain implements. It looks up an administrator's roles,
 * lists all administrators and checks whether a user GUID exists.
 */
using System.Collections.Generic;

namespace CALBEREL.Atlas.User
{
  /// <summary>
  /// The server's user manager.
  /// </summary>
  public interface IATUserManager
  {
    ATUserRoles AdminGetRoles(ATGuid a_adminGuid);

    IEnumerable<ATAdministrator> AdminQueryAll();

    bool UserExists(ATGuid a_userGuid, ATUserIncludeFlag a_include, bool a_deleted, ATUserIncludeFlag a_read);
  }
}
