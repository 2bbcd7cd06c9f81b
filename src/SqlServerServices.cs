/*
 * Wraps SQL Server access for the watchdog and maintenance code. It obtains connections through
 * ATDataServices, reads the server edition and machine name, and measures database size with
 * sp_spaceused. It also checks that size against a fixed 10240 MB ceiling and runs the
 * IndexOptimize stored procedure over the main database and, when the statistics feature is
 * installed, the statistics databases. The query methods share one pattern: build a SqlCommand and
 * a SqlDataAdapter, fill a DataTable or DataSet, then dispose them through CloseDbObjects and
 * close the connection through CloseConnection in a finally block. Most query failures are
 * returned as failed ATOperationResult values or logged rather than thrown. SqlServerProperties
 * holds the parsed server row and answers edition and locality questions.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using CALBEREL.Atlas.Config;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.Resource;

namespace CALBEREL.Atlas
{
    internal static class SqlServerServices
    {
        /// <summary>
        /// This is the size ceiling in MB used by HasExpressServerEnoughAvailableMemory: 10 * 1024
        /// = 10240.
        /// </summary>
        public const long ExpressServerMaxMb = 10 * 1024;
        /// <summary>
        /// This is the default headroom in MB that must still fit below ExpressServerMaxMb.
        /// </summary>
        public const long ExpressServerMinRequiredFreeMb = 512;

        /// <summary>
        /// A pass-through used by GetDataBaseName and GetUsedMemorySizeInMb; ReorganizeIndexes
        /// calls ATDataServices.GetDBConnection directly instead.
        /// </summary>
        public static ATDataConnection GetConnection(string dbIdentifier)
        {
            return ATDataServices.GetDBConnection(dbIdentifier);
        }

        /// <summary>
        /// Returns the name of the database.
        /// </summary>
        public static string GetDataBaseName(string dbIdentifier)
        {
            // Declared outside the try so that the finally block can close whatever connection was
            // obtained, even when reading Database throws.
            SqlConnection dbConn = null;
            string databaseName = null;
            // Any exception in this block is swallowed and databaseName stays null, so callers
            // must treat null as "name not available".
            try
            {
                dbConn = GetConnection(dbIdentifier).SqlConnection;
                databaseName = dbConn.Database;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on success and on failure. CloseConnection returns early on null, so a
                // failure inside GetConnection needs no extra guard.
                CloseConnection(dbConn);
            }
            return databaseName;
        }

        public static void CloseConnection(SqlConnection connection)
        {
            try
            {
                // Null is accepted because callers pass variables that stay unassigned when an
                // earlier step throws.
                if (connection == null)
                    return;
                connection.Close();
                connection.Dispose();
            }
            catch (Exception ex)
            {
                // Errors from Close or Dispose are logged under DBACCESS and not rethrown. A
                // cleanup failure inside a finally block therefore cannot replace the caller's
                // result or exception.
                LoggingServices.Instance.LOG_ERROR(ATLogEventType.DBACCESS,
                                                   "SqlServerServices.CloseConnection", ex);
            }
        }

        /// <summary>
        /// The caller owns the connection: this method disposes only the command and adapter it
        /// creates and never closes or disposes the connection.
        /// </summary>
        public static ATOperationResult<SqlServerProperties> GetServerProperties(SqlConnection connection)
        {
            SqlCommand command = null;
            SqlDataAdapter adapter = null;
            var dataTable = new DataTable();

            try
            {

                command = new SqlCommand("SELECT SERVERPROPERTY ('Edition') AS Edition " +
                                         ",SERVERPROPERTY ('EditionID') AS EditionID, SERVERPROPERTY('MachineName') as MachineName", connection);
                adapter = new SqlDataAdapter(command);
                adapter.Fill(dataTable);
                // Only row 0 is read. An empty result, or an EditionID that int.Parse rejects in
                // the SqlServerProperties constructor, ends in the catch and becomes a failed
                // result carrying the full exception text.
                var result = new SqlServerProperties(dataTable.Rows[0]["Edition"].ToString(),
                                                      dataTable.Rows[0]["EditionID"].ToString(),
                                                      dataTable.Rows[0]["MachineName"].ToString());
                return ATOperationResult<SqlServerProperties>.CreateSucceeded(result);

            }
            catch (Exception ex)
            {
                return ATOperationResult<SqlServerProperties>.CreateFailed(ex.ToString());
            }
            finally
            {
                // Disposal runs after the return value has been computed, on the success path and
                // on the failure path.
                CloseDbObjects(command, adapter);
            }
        }

        /// <summary>
        /// Either argument may be null, which happens when a step before its assignment threw.
        /// </summary>
        public static void CloseDbObjects(SqlCommand sqlCommand, SqlDataAdapter sqlDataAdapter)
        {
            if (sqlCommand != null)
                sqlCommand.Dispose();
            if (sqlDataAdapter != null)
                sqlDataAdapter.Dispose();
        }

        /// <summary>
        /// Queries SQL server responsible for watchdog, retrieving the watchdog's database memory size.
        /// and returns it in Mb
        /// </summary>
        /// <returns>db size in mb</returns>
        public static ATOperationResult<double> GetUsedMemorySizeInMb(string dbIdentifier)
        {
            // Counts deadlock retries. With the checks below, at most four retries follow the
            // first attempt, so there are five attempts in all.
            int retryCounter = 0;
            bool retry;
            ATOperationResult<double> res = null;
            do
            {
                SqlCommand sqlCommand = null;
                SqlDataAdapter sqlDataAdapter = null;
                SqlConnection connection = null;
                try
                {
                    var atDataConnection = GetConnection(dbIdentifier);

                    connection = atDataConnection.SqlConnection;
                    var ds = new DataSet();
                    // The scope returned by StartDataAccess(true) is disposed when the query block
                    // ends, before the finally block closes the connection.
                    using (atDataConnection.StartDataAccess(true))
                    {

                        sqlCommand = new SqlCommand("sp_spaceused", connection);
                        sqlCommand.Parameters.Add("@updateusage", SqlDbType.VarChar).Value = "false"; //optimization to reduce sql execution time
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlDataAdapter = new SqlDataAdapter { SelectCommand = sqlCommand };
                        sqlDataAdapter.Fill(ds);

                        // sp_spaceused without an object name returns two result sets.
                        // DataSet.Fill names them Table and Table1, and Table1 holds the data,
                        // index_size and unused columns read here.
                        DataTable dt = ds.Tables["Table1"];
                        string datakbs = dt.Rows[0]["data"].ToString();
                        string indexkbs = dt.Rows[0]["index_size"].ToString();
                        string unusedkbs = dt.Rows[0]["unused"].ToString();

                        // Values arrive as text such as "1234 KB". Lower-casing and removing " kb"
                        // leaves "1234" for long.Parse; any other format throws and is handled by
                        // the catch below.
                        string dataClean = datakbs.ToLower().Replace(" kb", "");
                        string indexClean = indexkbs.ToLower().Replace(" kb", "");
                        string unusedClean = unusedkbs.ToLower().Replace(" kb", "");
                        long data = long.Parse(dataClean);
                        long index = long.Parse(indexClean);
                        long unused = long.Parse(unusedClean);
                        double dataMb = ResourceServices.KilobytesToMegabytes(data);
                        double indexMb = ResourceServices.KilobytesToMegabytes(index);
                        double unusedMb = ResourceServices.KilobytesToMegabytes(unused);
                        // Each figure is converted to MB separately and the three are then added,
                        // so the result covers data, index and unused space together.
                        double resultMb = dataMb + indexMb + unusedMb;
                        res = ATOperationResult<double>.CreateSucceeded(resultMb);
                        retry = false;
                    }
                    // Inside a do-while, continue jumps to the loop condition after the finally
                    // block has run. Here retry is false, so the loop ends.
                    continue;
                }
                catch (Exception ex)
                {

                    // Only a deadlock is retried, and only while fewer than four retries have been
                    // made. For example, on a fifth consecutive deadlock retryCounter is already
                    // 4, so the else branch logs the error and returns a failure.
                    if (ex.IsTransactionDeadLock() && retryCounter < 4)
                    {
                        retry = true;
                        ++retryCounter;
                        Random rnd = new Random();
                        // Waits a random 1 to 9 ms before the next attempt, because the upper
                        // bound of Next is exclusive.
                        System.Threading.Thread.Sleep(rnd.Next(1, 10));
                    }
                    else
                    {
                        LoggingServices.Instance.LOG_ERROR(ATLogEventType.DBACCESS, "WatchDogSqlServer.GetDatabaseFileSizeInMb",  ex);
                        // Errors that are not deadlocks, and deadlocks after the retries are used
                        // up, end here. The failed result carries only the exception message, not
                        // the full text.
                        res = ATOperationResult<double>.CreateFailed(ex.Message);
                        retry = false;
                    }
                    continue;
                }
                finally
                {
                    // Runs after every attempt, including retried ones, so each attempt gets its
                    // own connection and releases it before the next one starts.
                    CloseDbObjects(sqlCommand, sqlDataAdapter);
                    CloseConnection(connection);
                }
            } while ((retry == true) && retryCounter <= 4);
            return res;
        }

        /// <summary>
        /// Calculate if server has enough space to store the current store plus remaining space x
        /// </summary>
        /// <param name="fileSizeInMb">size of current store</param>
        /// <param name="minRequiredFreeMb">remaining space ... </param>
        public static bool HasExpressServerEnoughAvailableMemory(double fileSizeInMb, long minRequiredFreeMb = ExpressServerMinRequiredFreeMb)
        {
            // The comparison is strict. With the defaults, 9700 + 512 = 10212 < 10240 gives true,
            // while 9728 + 512 = 10240 gives false.
            return fileSizeInMb + minRequiredFreeMb < ExpressServerMaxMb;
        }

        /// <summary>
        /// The stopwatch spans every index run, so the debug log reports their total duration in
        /// mm:ss:fff form.
        /// </summary>
        public static void ReorganizeIndexes()
        {
             System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
             watch.Start();

            ATDataConnection dbConnection = ATDataServices.GetDBConnection("Main");
            if (dbConnection != null)
                ReorganizeIndex(dbConnection, dbConnection.SqlConnection.Database);

            // The statistics databases are processed only when the installation has the
            // ATStatistics feature.
            if (ATInstallation.HasFeature(ATInstallationFeatures.ATStatistics))
            {
                dbConnection = ATDataServices.GetDBConnection("Stats");
                if (dbConnection != null)
                    ReorganizeIndex(dbConnection, dbConnection.SqlConnection.Database);

                // ReorganizeIndex disposes the SqlConnection it is given, so the "Stats"
                // connection is requested again for the database whose name is the Stats database
                // name plus "Raw".
                dbConnection = ATDataServices.GetDBConnection("Stats");
                if (dbConnection != null)
                    ReorganizeIndex(dbConnection, dbConnection.SqlConnection.Database + "Raw");
            }
            watch.Stop();

            LoggingServices.Instance.LOG_DEBUG("SqlServerServices.ReorganizeIndex", ResX.Ids_IndexReorganizationFinishedObj(watch.Elapsed.ToString(@"mm\:ss\:fff")));
            
        }
        /// <summary>
        /// Runs IndexOptimize against one database. The using block disposes the connection's
        /// SqlConnection when this method ends, whether it returns normally or after a logged
        /// exception.
        /// </summary>
        private static void ReorganizeIndex(ATDataConnection connection, string databaseName)
        {
            if (connection == null)
                return;
            using (var sqlConnection = connection.SqlConnection)
            {
                using (connection.StartDataAccess(true))
                {
                    try
                    {
                        // Needed for parameters
                        var sqlCommand = "IndexOptimize";
                        var dbCom = new SqlCommand(sqlCommand, sqlConnection);
                        // This is an SP
                        dbCom.CommandType = CommandType.StoredProcedure;
                        dbCom.CommandTimeout = 3 * 3600; // 3 hours
                        // Make nice parameters for the SP
                        dbCom.Parameters.AddWithValue("@Databases", databaseName);
                        // Low fragmentation is given no action (null), and medium and high
                        // fragmentation both map to INDEX_REORGANIZE. The procedure also receives
                        // 5 and 30 as the two fragmentation levels and 1000 as the page count
                        // level.
                        dbCom.Parameters.AddWithValue("@FragmentationLow", null);
                        dbCom.Parameters.AddWithValue("@FragmentationMedium", "INDEX_REORGANIZE");
                        dbCom.Parameters.AddWithValue("@FragmentationHigh", "INDEX_REORGANIZE");
                        dbCom.Parameters.AddWithValue("@FragmentationLevel1", 5);
                        dbCom.Parameters.AddWithValue("@FragmentationLevel2", 30);
                        dbCom.Parameters.AddWithValue("@PageCountLevel", 1000);
                        dbCom.Parameters.AddWithValue("@UpdateStatistics", null);                                                                                              //PERF: Limit Time spent on changing stats
                        // Selects all indexes except those matching databaseName.dbo.Index_%. For
                        // a database named MainDb the value is "ALL_INDEXES, -MainDb.dbo.Index_%".
                        string unusedIndexesString = "ALL_INDEXES, -" + databaseName + ".dbo.Index_%";
                        dbCom.Parameters.AddWithValue("@Indexes", unusedIndexesString);
                        dbCom.Parameters.AddWithValue("@Execute", "Y");
                        // The procedure's return code is read through a ReturnValue parameter. A
                        // non-zero code is logged with the database name but does not throw.
                        SqlParameter returnValue = dbCom.Parameters.Add("@ReturnVal", SqlDbType.Int);
                        returnValue.Direction = ParameterDirection.ReturnValue;
                        dbCom.ExecuteNonQuery();
                        int returnCode = (int)returnValue.Value;
                        if (returnCode != 0)
                        {
                            LoggingServices.Instance.LOG_ERROR(ATLogEventType.DBACCESS, "SqlServerServices.ReorganizeIndex", ResX.Ids_IndexReorganizationErrorObj(databaseName, returnCode));
                        }
                        return; /******* OK, finished *******/
                    }
                    catch (Exception ex) // happens, f.e., if execution time surpasses time out
                    {
                        // The exception is logged with the database name and swallowed, so
                        // ReorganizeIndexes goes on to the next database.
                        LoggingServices.Instance.LOG_ERROR(ATLogEventType.DBACCESS, "SqlServerServices.ReorganizeIndex", ResX.Ids_IndexReorganizationExceptionObj(databaseName, ex));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds the values parsed from one server-properties row, together with the local machine name
    /// captured when the object was constructed.
    /// </summary>
    public class SqlServerProperties
    {
        readonly string _edition;

        readonly int    _editionId;

        readonly string _sqlServerMachineName;

        readonly string _localMachineName;

        public SqlServerProperties(string edition, string editionId, string sqlServerMachineName)
        {
            this._edition = edition;
            // editionId must be an integer string or int.Parse throws. Both machine names are
            // lower-cased, so the remote check ignores case, and a null sqlServerMachineName
            // throws at ToLower.
            this._editionId = int.Parse(editionId);
            this._sqlServerMachineName = sqlServerMachineName.ToLower();
            this._localMachineName = Environment.MachineName.ToLower();
        }

        /// <summary>
        /// Returns true whenever the two lower-cased names differ; for example, "SRV01" and "srv01"
        /// count as the same machine.
        /// </summary>
        public bool IsServerRunningOnOtherPc() => this._localMachineName != this._sqlServerMachineName;

        /// <summary>
        /// A server counts as a full edition when its edition id is neither of the two listed
        /// values, so any other id, including one not seen before, counts as full.
        /// </summary>
        public bool IsFullServerEdition() => (this._editionId != -1592396055 && this._editionId != -133711905);

        /// <summary>
        /// Returns true only for the two edition ids excluded in IsFullServerEdition.
        /// </summary>
        public bool IsExpressEdition() => (!this.IsFullServerEdition());

    }
}
