/*
 * Recognises a SQL Server deadlock one wrapping level deep. Only the direct inner exception is
 * examined, never the exception itself or deeper inner exceptions.
 */
using System;
using System.Data.SqlClient;
namespace CALBEREL.Atlas
{
    internal static class ExtensionsException
    {
        public static bool IsTransactionDeadLock(this Exception exception)
        {
            if (exception.InnerException == null)
            {
                return false;
            }

            if (!(exception.InnerException is SqlException))
            {
                return false;
            }

            var sqlException = exception.InnerException as SqlException;
            if (sqlException == null)
            {
                return false;
            }

            // 1205 is SQL Server's deadlock-victim error number. Any other SqlException number
            // yields false.
            const int DEADLOCK_ERROR = 1205;
            return sqlException.Number == DEADLOCK_ERROR;
        }
    }
}
