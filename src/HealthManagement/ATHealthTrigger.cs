namespace CALBEREL.Atlas.HealthManagement
{
  /// <summary>
  /// What started a clean-up.
  /// </summary>
  public enum ATHealthTrigger
  {
    ATHealthManager_Scheduled,
    ATHealthManager_StorageLimit
  }
}
