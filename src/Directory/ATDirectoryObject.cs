using System.Collections.Specialized;

namespace CALBEREL.Atlas.Directory
{
  /// <summary>
  /// An object of the directory with the properties that were read.
  /// </summary>
  public class ATDirectoryObject
  {
    public ATDirectoryObject(ATGuid a_objectGuid)
    {
      ObjectGuid = a_objectGuid;
      Properties = new ATDirectoryPropertyCollection();
      PropertyNames = new StringCollection();
    }

    public ATGuid ObjectGuid { get; private set; }

    public ATDirectoryPropertyCollection Properties { get; private set; }

    /// <summary>
    /// The names of the properties that were read.
    /// </summary>
    public StringCollection PropertyNames { get; private set; }

    internal void AddValue(string a_name, string a_value)
    {
      ATDirectoryProperty property = Properties[a_name];
      if (property == null)
      {
        property = new ATDirectoryProperty(a_name, new StringCollection());
        Properties.Add(property);
        PropertyNames.Add(a_name);
      }
      property.Values.Add(a_value);
    }
  }
}
