namespace CALBEREL.Atlas.Visualization.Wcf.Contracts
{
  /// <summary>
  /// WCF contract of the visualization ResourceExplorerUser.
  /// </summary>
  public interface IATVisualResourceExplorerUserContract
  {
  }
}
