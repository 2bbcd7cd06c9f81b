namespace CALBEREL.Atlas.ExternalProcess
{
  /// <summary>
  /// The products of the server that can be installed on this machine.
  /// </summary>
  public enum ATProductCALBEREL
  {
    /// <summary>
    /// No product entry or one without its own value here (XPhone Connect Server).
    /// </summary>
    Unknown,

    /// <summary>
    /// Communication for Business (with satellites).
    /// </summary>
    CommunicationForBusiness,

    /// <summary>
    /// The stand-alone VDir.
    /// </summary>
    VDir
  }
}
