namespace CALBEREL.Atlas.User
{
  /// <summary>
  /// Which users a query includes and how it reads them.
  /// </summary>
  public enum ATUserIncludeFlag
  {
    STANDARD = 0,
    NOCACHE = 1
  }
}
