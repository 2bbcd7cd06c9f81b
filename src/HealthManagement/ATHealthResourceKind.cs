namespace CALBEREL.Atlas.HealthManagement
{
  /// <summary>
  /// Kind of a resource whose health the server watches.
  /// </summary>
  public enum ATHealthResourceKind
  {
    Unspecified = 0,
    SqlServerDatabase = 1,
    ConnectDatabase = SqlServerDatabase,
    Database = SqlServerDatabase,
    HardDriveStoragePath = 2,
    HardDisc = HardDriveStoragePath
  }
}
