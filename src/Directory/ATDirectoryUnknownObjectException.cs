using System;

namespace CALBEREL.Atlas.Directory
{
  /// <summary>
  /// Thrown for a directory object that does not exist.
  /// </summary>
  [Serializable]
  public class ATDirectoryUnknownObjectException : Exception
  {
    public ATDirectoryUnknownObjectException(ATGuid a_objectGuid)
      : base("Unknown directory object " + a_objectGuid)
    {
    }
  }
}
