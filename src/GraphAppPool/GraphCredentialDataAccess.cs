using System;
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.Atlas.Log;
using System.Data.SqlClient;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// Class to access the graph_credentials table in the database
    /// </summary>
    static class GraphCredentialDataAccess
    {

        /// <summary>
        ///     This function extracts the sql specific exception numbers from a exception
        /// </summary>
        /// <param name="exception"> </param>
        /// <returns></returns>
        static private IEnumerable<int> ExtractSqlErrorNumbers(Exception exception)
        {
            // Walks the InnerException chain and returns the error numbers of the first
            // SqlException found, so a SqlException wrapped in other exceptions is still seen.
            while (exception != null)
            {
                if (exception is SqlException)
                {
                    return from e in
                               ((SqlException)(exception)).Errors.Cast<SqlError>()
                           select e.Number;
                }
                exception = exception.InnerException;
            }
            // A null exception, or a chain with no SqlException, gives an empty sequence, so the
            // callers' Contains checks are simply false.
            return new int[]
            {
            };
        }

        /// <summary>
        /// Loads a certain grapp app with the specified id of the database
        /// </summary>
        /// <param name="a_guid">The SystemID</param>
        /// <returns>A list of GraphApps that were loaded</returns>
        internal static List<EfGraphApp> GetGraphApp(Guid a_guid)
        {
            // Each call opens and disposes its own context. Results are queried without tracking,
            // so the returned entities do not depend on the disposed context.
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                try
                {
                    // The list is filled before the context is disposed. It is empty when no row
                    // has this id.
                    return t_context.DsGraphApp.EmQueryNoTracking(d => a_guid.Equals(d.Id));
                }
                catch (Exception e)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphCredentialDataAccess_Error(e));
                    // Rethrown with throw; so the caller keeps the original stack trace after the
                    // error is logged.
                    throw;
                }
            }
        }

        /// <summary>
        /// Loads all graph apps from the database
        /// </summary>
        /// <returns>A list of GraphApps that were loaded</returns>
        internal static List<EfGraphApp> GetGraphApps()
        {
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                try
                {
                    return t_context.DsGraphApp.EmQueryAllNoTracking();
                }
                catch (Exception e)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphCredentialDataAccess_Error(e));
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Adds a GraphApp to the database
        /// </summary>
        /// <param name="a_app">The GraphApp to be added</param>
        /// <param name="a_changed">The time this app was changed</param>
        internal static void AddGraphApp(GraphAppCredentials a_app, DateTime a_changed)
        {
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                try
                {
                    var t_efApp = GraphAppCredentials.ToEfGraphApp(a_app);
                    // A newly added app gets the same value for Created and Changed.
                    t_efApp.Changed = a_changed;
                    t_efApp.Created = a_changed;
                    t_context.DsGraphApp.Add(t_efApp);
                    t_context.SaveChanges();
                }
                catch (Exception e)
                {
                    // SQL error 2627 is logged with the already-exists message. Every error is
                    // rethrown either way, so the caller always sees the failure.
                    if (ExtractSqlErrorNumbers(e).Contains(2627))
                    {
                        LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphCredentialDataAccess_ErrorEntryDoesAlredyExist(e));
                    }
                    else
                    {
                        LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphCredentialDataAccess_Error(e));
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Delete the GraphApp with a certain ID from the database
        /// </summary>
        /// <param name="a_appId">The guid of the app to delete. If Guid.Empty is supplied all apps are deleted</param>
        internal static void RemoveGraphApp(Guid a_appId)
        {
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                try
                {
                    var t_dbSet = t_context.DsGraphApp;

                    // Guid.Empty matches every row, so RemoveGraphApp(Guid.Empty) removes the same
                    // rows as RemoveAllGraphApps.
                    var t_apps = t_dbSet.EmQueryNoTracking(d => a_appId.Equals(Guid.Empty) || a_appId.Equals(d.Id));

                    // Rows are only marked for removal here and are deleted together by the single
                    // SaveChanges below. An empty list writes nothing.
                    for (var t_i = t_apps.Count - 1; t_i >= 0; t_i--)
                        t_dbSet.EmRemove(t_context, t_apps[t_i]);

                    t_context.SaveChanges();
                }
                catch (Exception e)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphCredentialDataAccess_Error(e));
                    throw;
                }
            }
        }
        /// <summary>
        /// Delete all graph apps from the database
        /// </summary>
        internal static void RemoveAllGraphApps()
        {
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                try
                {
                    var t_dbSet = t_context.DsGraphApp;

                    var t_apps = t_dbSet.EmQueryAllNoTracking();

                    for (var t_i = t_apps.Count - 1; t_i >= 0; t_i--)
                        t_dbSet.EmRemove(t_context, t_apps[t_i]);

                    t_context.SaveChanges();
                }
                catch (Exception e)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphCredentialDataAccess_Error(e));
                    throw;
                }
            }
        }

        /// <summary>
        /// Updates a GraphApp entry in the database
        /// </summary>
        /// <param name="a_app">The new app information</param>
        /// <param name="a_changed">The time this app was changed</param>
        internal static void UpdateGraphApp(GraphAppCredentials a_app, DateTime a_changed)
        {
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                try
                {
                    var t_dbSet = t_context.DsGraphApp;
                    // When no row has the app's id, nothing is written and no error is raised. An
                    // update never inserts.
                    EfGraphApp t_efDbApp = null;
                    // read the EF Object
                    if ((t_efDbApp = t_dbSet.EmReadFirst(d => d.Id.Equals(a_app.Id.Guid))) != null)
                    {
                        // we have to store the created timestamp of this object
                        // if we want to update
                        t_dbSet.EmRemove(t_context, t_efDbApp);
                        // The stored row is removed and a fresh entity with the same Id is added,
                        // both in one SaveChanges. Only Created is carried over from the stored
                        // row; every other column comes from a_app.
                        var t_efApp = GraphAppCredentials.ToEfGraphApp(a_app);
                        t_efApp.Created = t_efDbApp.Created;
                        t_efApp.Changed = a_changed;
                        t_dbSet.Add(t_efApp);
                        t_context.SaveChanges();
                    }
                }
                catch (Exception e)
                {
                    // Same handling as in AddGraphApp: 2627 gets the already-exists message, and
                    // the exception is rethrown in both cases.
                    if (ExtractSqlErrorNumbers(e).Contains(2627))
                    {
                        LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphCredentialDataAccess_ErrorEntryDoesAlredyExist(e));
                    }
                    else
                    {
                        LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphCredentialDataAccess_Error(e));
                    }
                    throw;
                }
            }
        }
    }
}
