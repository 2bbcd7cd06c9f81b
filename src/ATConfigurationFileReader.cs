/*
 * Loads the file once in the constructor through ATConfig.Load, and every read after that uses
 * this snapshot; a missing file leaves m_document null, so each read returns its default.
 */
using System.Xml;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// Reads values of a configuration file by XPath. A missing file or node gives the default.
  /// </summary>
  public class ATConfigurationFileReader
  {
    private readonly XmlDocument m_document;

    public ATConfigurationFileReader(string a_path)
    {
      m_document = ATConfig.Load(a_path);
    }

    public string ReadDataString(string a_xpath, string a_default)
    {
      XmlNode node = m_document == null ? null : m_document.SelectSingleNode(a_xpath);
      if (node == null)
      {
        return a_default;
      }
      // Attribute and text nodes carry a Value; elements have none, so their InnerText is used:
      // "/a/@b" gives the attribute, "/a" the element's text.
      return node.Value ?? node.InnerText;
    }

    public bool ReadDataBool(string a_xpath, bool a_default)
    {
      bool value;
      return bool.TryParse(ReadDataString(a_xpath, null), out value) ? value : a_default;
    }

    public int ReadDataInt(string a_xpath, int a_default)
    {
      int value;
      return int.TryParse(ReadDataString(a_xpath, null), out value) ? value : a_default;
    }
  }
}
