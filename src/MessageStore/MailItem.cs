namespace CALBEREL.Atlas.MessageStore
{
  /// <summary>
  /// One e-mail: recipient, subject and HTML body.
  /// </summary>
  public class MailItem
  {
    /// <summary>
    /// The recipient's address.
    /// </summary>
    public string To { get; set; }

    public string Subject { get; set; }

    /// <summary>
    /// The HTML body.
    /// </summary>
    public string Body { get; set; }
  }
}
