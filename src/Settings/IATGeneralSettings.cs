namespace CALBEREL.Atlas.Settings
{
  /// <summary>
  /// The server's general settings, registered in the object factory with the user manager as implementation.
  /// This code calls none of its members, so it declares none.
  /// </summary>
  public interface IATGeneralSettings
  {
  }
}
