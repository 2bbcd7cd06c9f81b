using System.Collections.Specialized;

namespace CALBEREL.Atlas.Directory
{
  /// <summary>
  /// A property of a directory object with its values.
  /// </summary>
  public class ATDirectoryProperty
  {
    public ATDirectoryProperty(string a_name, StringCollection a_values)
    {
      Name = a_name;
      Values = a_values;
    }

    public string Name { get; private set; }

    public StringCollection Values { get; private set; }
  }
}
