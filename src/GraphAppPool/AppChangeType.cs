namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// What happened to an app of the app pool
    /// </summary>
    public enum AppChangeType
    {
        added,
        modified,
        removed,
        released,
        requested
    }
}
