/*
 * Collects directory objects keyed by GUID, so that values read in several passes collect on one
 * object per GUID.
 */
using System.Collections;
using System.Collections.Generic;

namespace CALBEREL.Atlas.Directory
{
  /// <summary>
  /// Directory objects by their GUID; the enumerator yields the ATDirectoryObjects.
  /// </summary>
  public class ATDirectoryObjectDictionary : IEnumerable
  {
    private readonly Dictionary<ATGuid, ATDirectoryObject> m_objects = new Dictionary<ATGuid, ATDirectoryObject>();

    public IEnumerator GetEnumerator()
    {
      return ((IEnumerable)m_objects.Values).GetEnumerator();
    }

    /// <summary>
    /// Equality uses ATGuid's value Equals and GetHashCode, so a new ATGuid wrapping the same Guid
    /// finds the entry added earlier.
    /// </summary>
    internal ATDirectoryObject GetOrAdd(ATGuid a_objectGuid)
    {
      ATDirectoryObject obj;
      if (!m_objects.TryGetValue(a_objectGuid, out obj))
      {
        obj = new ATDirectoryObject(a_objectGuid);
        m_objects.Add(a_objectGuid, obj);
      }
      return obj;
    }
  }
}
