using System.Collections.Generic;

namespace CALBEREL.Atlas.MessageStore.MailTemplates
{
  /// <summary>
  /// The subject and HTML body of a mail in one language, with placeholders such as [XP_DB_INFO].
  /// </summary>
  public class MailTemplate
  {
    public MailTemplate(string a_subject, string a_body)
    {
      Subject = a_subject;
      Body = a_body;
    }

    public string Subject { get; private set; }

    /// <summary>
    /// The HTML body.
    /// </summary>
    public string Body { get; private set; }

    /// <summary>
    /// A mail with subject and body of this template, each placeholder replaced by its value (the values are HTML).
    /// </summary>
    public MailItem CreateMailItem(Dictionary<string, string> a_placeHolders)
    {
      string subject = Subject;
      string body = Body;
      if (a_placeHolders != null)
      {
        foreach (KeyValuePair<string, string> placeHolder in a_placeHolders)
        {
          subject = subject.Replace(placeHolder.Key, placeHolder.Value ?? string.Empty);
          body = body.Replace(placeHolder.Key, placeHolder.Value ?? string.Empty);
        }
      }
      return new MailItem { Subject = subject, Body = body };
    }
  }
}
