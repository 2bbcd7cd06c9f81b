using System;

namespace CALBEREL.Atlas.User
{
  /// <summary>
  /// Roles of an administrator.
  /// </summary>
  [Flags]
  public enum ATUserRoles
  {
    None = 0,
    Administrator = 1
  }
}
