namespace CALBEREL.Atlas.Loader
{
  /// <summary>
  /// Life cycle state of a server module.
  /// </summary>
  public enum ATModuleState
  {
    m_Stopped,
    m_Initialized,
    m_Starting,
    m_Started,
    m_Stopping
  }
}
