namespace CALBEREL.Atlas.Visualization.Wcf.Contracts
{
  /// <summary>
  /// WCF contract of the visualization ResourceExplorerServer.
  /// </summary>
  public interface IATVisualResourceExplorerServerContract
  {
  }
}
