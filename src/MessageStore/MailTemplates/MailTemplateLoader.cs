using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace CALBEREL.Atlas.MessageStore.MailTemplates
{
  /// <summary>
  /// Loads a mail template file: MailTemplates\&lt;name&gt;.xml beside the server (or the given path), holding
  /// one &lt;Template language="..."&gt; with &lt;Subject&gt; and HTML &lt;Body&gt; per language.
  /// </summary>
  public class MailTemplateLoader
  {
    private const string TemplateFolder = "MailTemplates";

    private readonly string m_path;
    private Dictionary<string, MailTemplate> m_templates = new Dictionary<string, MailTemplate>(StringComparer.OrdinalIgnoreCase);

    /// <param name="a_templateFileName">Name of the template (file name without .xml in MailTemplates) or the path of its file.</param>
    public MailTemplateLoader(string a_templateFileName)
    {
      string fileName = Path.HasExtension(a_templateFileName) ? a_templateFileName : a_templateFileName + ".xml";
      m_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TemplateFolder, fileName);
    }

    /// <summary>
    /// Reads the template file again; a missing file holds no templates.
    /// </summary>
    public void Reload()
    {
      var templates = new Dictionary<string, MailTemplate>(StringComparer.OrdinalIgnoreCase);
      if (File.Exists(m_path))
      {
        var document = new XmlDocument();
        document.Load(m_path);
        foreach (XmlElement template in document.SelectNodes("/MailTemplate/Template"))
        {
          templates[template.GetAttribute("language")] = new MailTemplate(template.SelectSingleNode("Subject")?.InnerText ?? string.Empty,
                                                                          template.SelectSingleNode("Body")?.InnerText ?? string.Empty);
        }
      }
      m_templates = templates;
    }

    /// <summary>
    /// The template of this language; null where the file holds none for it.
    /// </summary>
    public MailTemplate GetTemplate(string a_language)
    {
      MailTemplate template;
      return a_language != null && m_templates.TryGetValue(a_language, out template) ? template : null;
    }
  }
}
