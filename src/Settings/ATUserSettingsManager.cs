namespace CALBEREL.Atlas.Settings
{
  /// <summary>
  /// The user settings of the server.
  /// </summary>
  public class ATUserSettingsManager
  {
    private static readonly ATUserSettingsManager s_instance = new ATUserSettingsManager();

    public static ATUserSettingsManager Instance
    {
      get { return s_instance; }
    }

    /// <summary>
    /// Registers the user settings of the Atlas module; it holds none of its own.
    /// </summary>
    public void RegisterUserSettings()
    {
    }
  }
}
