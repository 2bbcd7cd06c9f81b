using CALBEREL.AtlasEntity;
using System.DirectoryServices;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;

namespace CALBEREL.Atlas
{

//======================================================================
// Config classes for the IDi2Data
   
   /// <summary>
   /// Called at table initialize.
   /// With moveEntries the old entries will be moved into a new record
   /// Used by templates
   /// </summary>
   /// <param name="moveEntries"></param>
   delegate void initializeAtTableReset( bool moveEntries);
   
   
   
}
