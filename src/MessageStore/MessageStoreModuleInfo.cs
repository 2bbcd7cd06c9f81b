/*
 * Registers the MessageStore module with the loader and hands out its one mail sender, which is
 * created together with the module instance. Initialization does no work and always reports
 * success.
 */
using CALBEREL.Atlas.Loader;

namespace CALBEREL.Atlas.MessageStore
{
  /// <summary>
  /// The MessageStore module: hands out the mail sender ("MessageStoreMailSender").
  /// </summary>
  public class MessageStoreModuleInfo : ATModuleInfo
  {
    public const string ModuleIdMessageStore = "MessageStore";

    public const string ObjectNameMailSender = "MessageStoreMailSender";

    private readonly MessageStoreMailSender m_mailSender = new MessageStoreMailSender();

    public override string ModuleId
    {
      get { return ModuleIdMessageStore; }
    }

    public override string ModuleName
    {
      get { return "MessageStore"; }
    }

    protected override ATModuleInitResult InitInternal()
    {
      return ATModuleInitResult.Success;
    }

    protected override object GetObjectInternal(string a_objectName)
    {
      // The name match is exact and case-sensitive; any other name gets null.
      return a_objectName == ObjectNameMailSender ? m_mailSender : null;
    }
  }
}
