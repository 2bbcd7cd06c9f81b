using System.Data;
using System.Data.SqlClient;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.User.Language
{
  /// <summary>
  /// The languages stored with the users (User_Users) and administrators (User_Administrators).
  /// </summary>
  public class ATUserLanguageManager : IATUserLanguageManager
  {
    /// <summary>
    /// The language of a user or administrator who has none stored.
    /// </summary>
    public const string DefaultLanguage = "en";

    private static readonly ATUserLanguageManager s_instance = new ATUserLanguageManager();

    private ATUserLanguageManager()
    {
    }

    public static ATUserLanguageManager Instance
    {
      get { return s_instance; }
    }

    /// <summary>
    /// The stored language of the user or administrator; "en" where none is stored.
    /// </summary>
    public string GetUserLanguage(ATGuid a_userGuid)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (SqlCommand command = connection.SqlConnection.CreateCommand())
      {
        command.Parameters.Add("@objectGuid", SqlDbType.UniqueIdentifier).Value = a_userGuid.Guid;
        foreach (string table in new[] { "User_Users", "User_Administrators" })
        {
          command.CommandText = "SELECT Language FROM " + table + " WHERE ObjectGuid = @objectGuid";
          string language = command.ExecuteScalar() as string;
          if (!string.IsNullOrEmpty(language))
          {
            return language;
          }
        }
      }
      return DefaultLanguage;
    }
  }
}
