/*
 * Reads typed settings from the XML file at ATLoaderServices.ConfigFilePath. Every getter goes
 * through GetString, which looks up the element at /configuration/ plus the section and returns
 * the named attribute or the default. The loaded document is cached in m_document and shared by
 * all calls under m_lock; passing a_useCache false reloads the file and replaces the cache for
 * later callers.
 */
using System.IO;
using System.Xml;
using CALBEREL.Atlas.Loader;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// Reads the server settings: attribute <c>key</c> of the element <c>/configuration/section</c> in Atlas.xml.
  /// A missing file, element or attribute gives the default.
  /// </summary>
  public class ATConfig
  {
    /// <summary>
    /// Guards m_document, so concurrent readers never load or swap the document at the same time.
    /// </summary>
    private readonly object m_lock = new object();
    private XmlDocument m_document;

    public string GetString(string a_section, string a_key, string a_default)
    {
      return GetString(a_section, a_key, a_default, true);
    }

    public string GetString(string a_section, string a_key, string a_default, bool a_useCache)
    {
      XmlDocument doc = GetDocument(a_useCache);
      XmlElement element = doc == null ? null : doc.SelectSingleNode("/configuration/" + a_section) as XmlElement;
      // An attribute that is present but empty returns "", not the default; only a missing one
      // falls back.
      if (element == null || !element.HasAttribute(a_key))
      {
        return a_default;
      }
      return element.GetAttribute(a_key);
    }

    public int GetInt(string a_section, string a_key, int a_default)
    {
      return GetInt(a_section, a_key, a_default, true);
    }

    public int GetInt(string a_section, string a_key, int a_default, bool a_useCache)
    {
      int value;
      // Asks GetString for a null default so a missing key fails TryParse: "12" gives 12, while
      // "abc" or no attribute gives a_default.
      return int.TryParse(GetString(a_section, a_key, null, a_useCache), out value) ? value : a_default;
    }

    public bool GetBool(string a_section, string a_key, bool a_default)
    {
      return GetBool(a_section, a_key, a_default, true);
    }

    public bool GetBool(string a_section, string a_key, bool a_default, bool a_useCache)
    {
      bool value;
      return bool.TryParse(GetString(a_section, a_key, null, a_useCache), out value) ? value : a_default;
    }

    private XmlDocument GetDocument(bool a_useCache)
    {
      lock (m_lock)
      {
        // A missing file leaves m_document null, so the next cached call tries to load again.
        if (m_document == null || !a_useCache)
        {
          m_document = Load(ATLoaderServices.ConfigFilePath);
        }
        return m_document;
      }
    }

    /// <summary>
    /// Returns null for a missing file; a malformed file makes XmlDocument.Load throw instead.
    /// </summary>
    internal static XmlDocument Load(string a_path)
    {
      if (!File.Exists(a_path))
      {
        return null;
      }
      var doc = new XmlDocument();
      doc.Load(a_path);
      return doc;
    }
  }
}
