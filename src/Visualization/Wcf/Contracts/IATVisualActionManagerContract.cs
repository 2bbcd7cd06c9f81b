namespace CALBEREL.Atlas.Visualization.Wcf.Contracts
{
  /// <summary>
  /// WCF contract of the visualization ActionManager.
  /// </summary>
  public interface IATVisualActionManagerContract
  {
  }
}
