using System.Collections.Generic;
using System.Data;

namespace CALBEREL.Atlas.Registry
{
  /// <summary>
  /// Access to the per-user registry: the settings the server keeps for each user.
  /// </summary>
  public interface IATRegistryDataAccess
  {
    /// <summary>
    /// The GUIDs (as text, column 0) of all users that hold registry entries.
    /// </summary>
    IDataReader GetAllUserGUIDs();

    /// <summary>
    /// Deletes all registry entries of these users.
    /// </summary>
    void DeleteUsers(List<string> a_userGuids);
  }
}
