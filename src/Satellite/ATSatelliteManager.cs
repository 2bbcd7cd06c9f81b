/*
 * Reads the errors the satellites reported from table Satellite_Error through one shared instance
 * whose constructor is private. Each GetErrors call opens its own connection and returns a new
 * list ordered by the Reported column, ascending.
 */
using System;
using System.Collections.Generic;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.Satellite
{
  /// <summary>
  /// The satellite manager of the server: the errors the satellites reported are kept in table Satellite_Error.
  /// </summary>
  class ATSatelliteManager : ISatelliteManager
  {
    public static readonly ATSatelliteManager Instance = new ATSatelliteManager();

    private ATSatelliteManager()
    {
    }

    public List<ATSatelliteError> GetErrors()
    {
      var errors = new List<ATSatelliteError>();
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = "SELECT SatelliteName, ErrorKind, Reported FROM Satellite_Error ORDER BY Reported";
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            // ErrorKind is stored as an int and cast to the enum, so a number with no matching
            // member is kept as it is.
            errors.Add(new ATSatelliteError(reader.GetString(0), (ATSatelliteErrorKind)reader.GetInt32(1)));
          }
        }
      }
      return errors;
    }
  }
}
