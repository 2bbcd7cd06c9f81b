namespace CALBEREL.Atlas.User.Language
{
  /// <summary>
  /// The languages of users and administrators.
  /// </summary>
  public interface IATUserLanguageManager
  {
    /// <summary>
    /// The language (e.g. "en") of the user or administrator.
    /// </summary>
    string GetUserLanguage(ATGuid a_userGuid);
  }
}
