namespace CALBEREL.Atlas.StunTurn
{
  /// <summary>
  /// The STUN/TURN settings of the server.
  /// </summary>
  public class ATStunTurnSettingsManager
  {
    private static readonly ATStunTurnSettingsManager s_instance = new ATStunTurnSettingsManager();

    public static ATStunTurnSettingsManager Instance
    {
      get { return s_instance; }
    }

    /// <summary>
    /// Starts the manager; this module shows nothing it acts on.
    /// </summary>
    public void Start()
    {
    }

    /// <summary>
    /// Stops the manager.
    /// </summary>
    public void Stop()
    {
    }
  }
}
