namespace CALBEREL.Atlas
{
  /// <summary>
  /// Services the server offers its clients.
  /// </summary>
  public interface IATCltServices
  {
  }
}
