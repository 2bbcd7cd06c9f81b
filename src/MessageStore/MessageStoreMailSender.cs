using System;
using System.Net.Mail;
using System.Threading.Tasks;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.MessageStore
{
  /// <summary>
  /// Sends mails with SMTP to the mail server in Atlas.xml
  /// (<c>&lt;MessageStore&gt;&lt;Smtp host="..." port="..." from="..."/&gt;&lt;/MessageStore&gt;</c>).
  /// </summary>
  internal class MessageStoreMailSender : IMessageStoreMailSender
  {
    private const string SmtpSection = "MessageStore/Smtp";

    private readonly ATLoggingEx m_log = new ATLoggingEx(MessageStoreModuleInfo.ModuleIdMessageStore, "MessageStore.LogCategory.Mail");

    /// <summary>
    /// Sends the mail. The callers do not wait for the task, so a failure is written to the log here.
    /// </summary>
    public async Task SendEmailAsync(MailItem a_mail)
    {
      try
      {
        using (var client = new SmtpClient(ATServices.Config.GetString(SmtpSection, "host", "127.0.0.1"),
                                           ATServices.Config.GetInt(SmtpSection, "port", 25)))
        using (var message = new MailMessage(ATServices.Config.GetString(SmtpSection, "from", "xphone-server@localhost"), a_mail.To))
        {
          message.Subject = a_mail.Subject;
          message.Body = a_mail.Body;
          message.IsBodyHtml = true;
          await client.SendMailAsync(message).ConfigureAwait(false);
        }
      }
      catch (Exception ex)
      {
        m_log.ERROR(ex, "Mail to '" + a_mail.To + "' could not be sent");
        throw;
      }
    }
  }
}
