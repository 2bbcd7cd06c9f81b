using System;
using System.Linq;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.Atlas.Log;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// Class to access the graph settings table in the database
    /// </summary>
    static class GraphSettingsDataAccess
    {

        /// <summary>
        ///     This function extracts the sql specific exception numbers from a exception
        /// </summary>
        /// <param name="exception"> </param>
        /// <returns></returns>
        static private IEnumerable<int> ExtractSqlErrorNumbers(Exception exception)
        {
            // Walks the inner-exception chain and returns the error numbers of the first
            // SqlException only; with none found, the result is empty.
            while (exception != null)
            {
                if (exception is SqlException)
                {
                    // The query is evaluated lazily over that exception's Errors collection.
                    return from e in
                               ((SqlException)(exception)).Errors.Cast<SqlError>()
                           select e.Number;
                }
                exception = exception.InnerException;
            }
            return new int[]
            {
            };
        }

        /// <summary>
        /// Loads the graph settings from the database. If none exist null is returned.
        /// If more than one Graph Setting item is found an IndexOutOfRangeException is thrown.
        /// </summary>
        /// <returns>The graph settings that were loaded or null</returns>
        internal static EfGraphSettings GetSettings()
        {
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                try
                {
                    var t_settings = t_context.DsGraphSettings.EmQueryAllNoTracking();
                    // A second row breaks the single-settings rule; the exception is logged by the
                    // catch below and rethrown. No rows yields null.
                    if (t_settings.Count > 1) throw new IndexOutOfRangeException();
                    if (t_settings.Count == 1) return t_settings.First();
                    return null;
                }
                catch (Exception e)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphNotificationDataAccess_Error(e));
                    throw;
                }
            }
        }

        /// <summary>
        /// Delete all graph settings form the database.
        /// </summary>
        internal static void DeleteSettings()
        {
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                try
                {
                    var t_dbSet = t_context.DsGraphSettings;

                    var t_items = t_dbSet.EmQueryAllNoTracking();

                    // Removals are written only by the SaveChanges below; an empty table leaves
                    // nothing to save.
                    for (var t_i = t_items.Count - 1; t_i >= 0; t_i--)
                        t_dbSet.EmRemove(t_context, t_items[t_i]);

                    t_context.SaveChanges();
                }
                catch (Exception e)
                {
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphNotificationDataAccess_Error(e));
                    throw;
                }
            }
        }
        /// <summary>
        /// Saves the webhook information in the database. This will remove all other web hooks present
        /// in the database.
        /// </summary>
        /// <param name="a_webhookInformation">The web hook information to save</param>
        /// <param name="a_changed">The date and time this was based</param>
        internal static void SetSettings(GraphSettings a_webhookInformation, DateTime a_changed)
        {
            using (EfDbContext t_context = EfDbContext.Create(ATDataServices.GetDBConnection()))
            {
                // Checked outside the try so this failure is logged once here and not a second
                // time by the catch.
                if (!a_webhookInformation.IsValid())
                {
                    var t_ex = new InvalidGraphWebhookInformationException();
                    LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphNotificationDataAccess_Error(t_ex));
                    throw t_ex;
                }

                try
                {
                    var t_dbSet = t_context.DsGraphSettings;

                    var t_items = t_dbSet.EmQueryAllNoTracking();

                    // Old rows are removed and the new one added in the same SaveChanges, so
                    // afterwards the table holds just this entry, which GetSettings requires.
                    for (var t_i = t_items.Count - 1; t_i >= 0; t_i--)
                        t_dbSet.EmRemove(t_context, t_items[t_i]);

                    t_dbSet.Add(new EfGraphSettings
                    {
                        NotificationsActivated = a_webhookInformation.WebhookListenerActivated,
                        Changed = a_changed,
                        Id = a_webhookInformation.Id.Guid,
                        NotificationsUrl = a_webhookInformation.NotificationUrl,
                        NotificationsListenerHost = a_webhookInformation.WebhookListenerHost,
                        NotificationsListenerPort = a_webhookInformation.WebhookListenerPort,
                        Domain = a_webhookInformation.Domain
                    });   

                    t_context.SaveChanges();
                }
                catch (Exception e)
                {
                    // Error number 2627 only selects the already-exists log message; every failure
                    // is rethrown either way.
                    if (ExtractSqlErrorNumbers(e).Contains(2627))
                    {
                        LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphNotificationDataAccess_ErrorEntryDoesAlredyExist(e));
                    }
                    else
                    {
                        LoggingServices.Instance.ERROR(ResX.Ids_Ex_graph_GraphNotificationDataAccess_Error(e));
                    }
                    throw;
                }
            }
        }


    }
}
