using System.Collections.Generic;

namespace CALBEREL.Atlas.Directory
{
  /// <summary>
  /// The properties of a directory object by name.
  /// </summary>
  public class ATDirectoryPropertyCollection
  {
    private readonly Dictionary<string, ATDirectoryProperty> m_properties = new Dictionary<string, ATDirectoryProperty>();

    /// <summary>
    /// The property with this name; null where the object has none.
    /// </summary>
    public ATDirectoryProperty this[string a_name]
    {
      get
      {
        ATDirectoryProperty property;
        return m_properties.TryGetValue(a_name, out property) ? property : null;
      }
    }

    internal void Add(ATDirectoryProperty a_property)
    {
      m_properties[a_property.Name] = a_property;
    }
  }
}
