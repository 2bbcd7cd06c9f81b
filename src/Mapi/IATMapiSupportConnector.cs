namespace CALBEREL.Atlas.Mapi
{
  /// <summary>
  /// Contract of the MAPI support connector.
  /// </summary>
  public interface IATMapiSupportConnector
  {
  }
}
