namespace CALBEREL.Atlas.HealthManagement
{
  /// <summary>
  /// A warning about a watched resource: the full message and a short one (e.g. for icons, empty when there is none).
  /// </summary>
  public class ATHealthWarning
  {
    public ATHealthWarning(string a_message, string a_shortMessage)
    {
      Message = a_message;
      ShortMessage = a_shortMessage;
    }

    public string Message { get; private set; }

    public string ShortMessage { get; private set; }
  }
}
