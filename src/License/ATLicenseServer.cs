using System.Collections.Generic;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.License
{
  /// <summary>
  /// The licence server of the Atlas module: the installed licences with their expiry dates, kept in table License_Installed.
  /// </summary>
  public class ATLicenseServer
  {
    public static readonly ATLicenseServer Instance = new ATLicenseServer();

    private ATLicenseServer()
    {
    }

    /// <summary>
    /// The installed licences, read from the database.
    /// </summary>
    public List<ATLicense> GetLicenses()
    {
      var licenses = new List<ATLicense>();
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = "SELECT Product, IsTest, ExpiryDate FROM License_Installed";
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            licenses.Add(new ATLicense(reader.GetString(0), reader.GetBoolean(1), reader.GetDateTime(2)));
          }
        }
      }
      return licenses;
    }

    /// <summary>
    /// Closes the licence server when the module stops; the licences are read on each request, so nothing is held open.
    /// </summary>
    public void Close()
    {
    }
  }
}
