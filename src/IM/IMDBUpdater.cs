using System.Collections.Generic;
using System.Data.SqlClient;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.IM
{
  /// <summary>
  /// Updates the instant-messaging tables.
  /// </summary>
  public static class IMDBUpdater
  {
    /// <summary>
    /// IM member entries (table IM_Member) that name an old XMPP address get the user's GUID.
    /// </summary>
    public static void UpdateMemberInfos(Dictionary<string, ATGuid> a_addressToUser)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      {
        foreach (KeyValuePair<string, ATGuid> entry in a_addressToUser)
        {
          using (var command = new SqlCommand("UPDATE IM_Member SET MemberInfo = @guid WHERE MemberInfo = @address", connection.SqlConnection))
          {
            command.Parameters.AddWithValue("@guid", entry.Value.ToString());
            command.Parameters.AddWithValue("@address", entry.Key);
            command.ExecuteNonQuery();
          }
        }
      }
    }
  }
}
