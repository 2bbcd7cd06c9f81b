/*
 * Loads every template from the Main database in three reads over one connection. The first read
 * creates a template for each row of Template_Object, along with an empty unit map keyed by its
 * GUID. The second read adds the unit names from Template_Unit. The third read appends the values
 * from Template_Value to those units. Each template's units are then copied into its Units
 * collection, and the templates are returned in an ArrayList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.Template
{
    /// <summary>
    /// Keeps the templates in the Main database: each template (table Template_Object) has a category,
    /// units by name (Template_Unit) and their values in order (Template_Value).
    /// </summary>
    public class TemplateManager : IATTemplateManager
    {
        /// <summary>
        /// The lock makes concurrent first callers of Instance share one lazily created
        /// TemplateManager.
        /// </summary>
        private static readonly object m_singletonLock = new object();
        private static TemplateManager m_instance;

        private TemplateManager()
        {
        }

        /// <summary>
        /// The singleton instance
        /// </summary>
        public static TemplateManager Instance
        {
            get
            {
                lock (m_singletonLock)
                {
                    return m_instance ?? (m_instance = new TemplateManager());
                }
            }
        }

        /// <summary>
        /// Reads templates from the database
        /// </summary>
        /// <param name="a_param">atAll for all templates</param>
        /// <param name="a_query">Not used for atAll</param>
        /// <returns>The templates as <see cref="ATTemplate"/> items</returns>
        public ArrayList Query(ATTemplateQueryParam a_param, string a_query)
        {
            // Both maps share template GUIDs as their keys, so the final loop can look up every
            // template's units without a missing key.
            Dictionary<Guid, ATTemplate> templates = new Dictionary<Guid, ATTemplate>();
            // The unit map of each template compares names case-insensitively. A second
            // Template_Unit row whose name differs only in case replaces the first unit with a new
            // empty list.
            Dictionary<Guid, Dictionary<string, List<string>>> units = new Dictionary<Guid, Dictionary<string, List<string>>>();

            using (ATDataConnection connection = ATDataServices.GetDBConnection())
            using (connection.StartDataAccess(true))
            using (SqlCommand command = connection.SqlConnection.CreateCommand())
            {
                command.CommandText = "SELECT TemplateGuid, Category FROM Template_Object";

                // Each reader is disposed before the command runs its next query, because
                // SqlClient allows only one open reader on a connection by default.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Guid guid = reader.GetGuid(0);
                        templates[guid] = new ATTemplate(new ATGuid(guid), reader.GetString(1));
                        units[guid] = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
                    }
                }

                command.CommandText = "SELECT TemplateGuid, Name FROM Template_Unit";
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Units whose template GUID has no Template_Object row are skipped.
                        if (units.TryGetValue(reader.GetGuid(0), out Dictionary<string, List<string>> templateUnits))
                        {
                            templateUnits[reader.GetString(1)] = new List<string>();
                        }
                    }
                }

                // The ORDER BY ValueIndex fixes the value order. For example, rows for unit A with
                // index 1 "x" and index 0 "y" give A the list ["y", "x"].
                command.CommandText = "SELECT TemplateGuid, UnitName, Value FROM Template_Value ORDER BY TemplateGuid, UnitName, ValueIndex";
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (units.TryGetValue(reader.GetGuid(0), out Dictionary<string, List<string>> templateUnits)
                            && templateUnits.TryGetValue(reader.GetString(1), out List<string> values))
                        {
                            // A value is dropped when its template or unit name was not read
                            // before. A NULL value is kept as a null entry.
                            values.Add(reader.IsDBNull(2) ? null : reader.GetString(2));
                        }
                    }
                }
            }

            ArrayList result = new ArrayList();
            foreach (KeyValuePair<Guid, ATTemplate> template in templates)
            {
                // Unit names are already unique here, so Add never replaces a unit.
                foreach (KeyValuePair<string, List<string>> unit in units[template.Key])
                {
                    template.Value.Units.Add(new ATTemplateUnit(unit.Key, unit.Value));
                }
                result.Add(template.Value);
            }
            return result;
        }
    }
}
