using System.Threading.Tasks;

namespace CALBEREL.Atlas.MessageStore
{
  /// <summary>
  /// Sends e-mails through the server's mail server.
  /// </summary>
  public interface IMessageStoreMailSender
  {
    /// <summary>
    /// Sends the mail; the task ends when the mail server has taken it.
    /// </summary>
    Task SendEmailAsync(MailItem a_mail);
  }
}
