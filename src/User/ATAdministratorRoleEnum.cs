using System;

namespace CALBEREL.Atlas.User
{
  /// <summary>
  /// Settings of an administrator.
  /// </summary>
  [Flags]
  public enum ATAdministratorRoleEnum
  {
    None = 0,
    AdminAlertsEnabled = 1
  }
}
