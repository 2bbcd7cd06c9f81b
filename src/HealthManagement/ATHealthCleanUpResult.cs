namespace CALBEREL.Atlas.HealthManagement
{
  /// <summary>
  /// What a health client's clean-up did with a resource.
  /// </summary>
  public enum ATHealthCleanUpResult
  {
    CleanedUp,
    Unreleased
  }
}
