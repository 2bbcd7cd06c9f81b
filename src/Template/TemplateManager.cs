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
        /// <param name="a_param">atAll for all templates, atCategory for those of the category a_query</param>
        /// <param name="a_query">The category for atCategory, not used for atAll</param>
        /// <returns>The templates as <see cref="ATTemplate"/> items</returns>
        public ArrayList Query(ATTemplateQueryParam a_param, string a_query)
        {
            Dictionary<Guid, ATTemplate> templates = new Dictionary<Guid, ATTemplate>();
            Dictionary<Guid, Dictionary<string, List<string>>> units = new Dictionary<Guid, Dictionary<string, List<string>>>();

            using (ATDataConnection connection = ATDataServices.GetDBConnection())
            using (connection.StartDataAccess(true))
            using (SqlCommand command = connection.SqlConnection.CreateCommand())
            {
                command.CommandText = "SELECT TemplateGuid, Category FROM Template_Object";
                if (a_param == ATTemplateQueryParam.atCategory)
                {
                    command.CommandText += " WHERE Category = @category";
                    command.Parameters.AddWithValue("@category", a_query ?? string.Empty);
                }

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Guid guid = reader.GetGuid(0);
                        templates[guid] = new ATTemplate(new ATGuid(guid), reader.GetString(1));
                        units[guid] = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
                    }
                }

                command.Parameters.Clear();
                command.CommandText = "SELECT TemplateGuid, Name FROM Template_Unit";
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (units.TryGetValue(reader.GetGuid(0), out Dictionary<string, List<string>> templateUnits))
                        {
                            templateUnits[reader.GetString(1)] = new List<string>();
                        }
                    }
                }

                command.CommandText = "SELECT TemplateGuid, UnitName, Value FROM Template_Value ORDER BY TemplateGuid, UnitName, ValueIndex";
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (units.TryGetValue(reader.GetGuid(0), out Dictionary<string, List<string>> templateUnits)
                            && templateUnits.TryGetValue(reader.GetString(1), out List<string> values))
                        {
                            values.Add(reader.IsDBNull(2) ? null : reader.GetString(2));
                        }
                    }
                }
            }

            ArrayList result = new ArrayList();
            foreach (KeyValuePair<Guid, ATTemplate> template in templates)
            {
                foreach (KeyValuePair<string, List<string>> unit in units[template.Key])
                {
                    template.Value.Units.Add(new ATTemplateUnit(unit.Key, unit.Value));
                }
                result.Add(template.Value);
            }
            return result;
        }

        /// <summary>
        /// Stores a template with its units and values, replacing a stored one of the same guid
        /// </summary>
        /// <param name="a_template">The template</param>
        public void SaveTemplate(ATTemplate a_template)
        {
            using (ATDataConnection connection = ATDataServices.GetDBConnection())
            using (connection.StartDataAccess(true))
            using (SqlTransaction transaction = connection.SqlConnection.BeginTransaction())
            using (SqlCommand command = connection.SqlConnection.CreateCommand())
            {
                command.Transaction = transaction;
                Delete(command, a_template.Guid.Guid);

                command.CommandText = "INSERT INTO Template_Object (TemplateGuid, Category) VALUES (@guid, @category)";
                command.Parameters.AddWithValue("@category", a_template.Category ?? string.Empty);
                command.ExecuteNonQuery();

                foreach (ATTemplateUnit unit in a_template.Units)
                {
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@guid", a_template.Guid.Guid);
                    command.Parameters.AddWithValue("@name", unit.Name);
                    command.CommandText = "INSERT INTO Template_Unit (TemplateGuid, Name) VALUES (@guid, @name)";
                    command.ExecuteNonQuery();

                    command.CommandText = "INSERT INTO Template_Value (TemplateGuid, UnitName, ValueIndex, Value) VALUES (@guid, @name, @index, @value)";
                    SqlParameter index = command.Parameters.Add("@index", System.Data.SqlDbType.Int);
                    SqlParameter value = command.Parameters.Add("@value", System.Data.SqlDbType.NVarChar, -1);
                    for (int i = 0; i < unit.Values.Count; i++)
                    {
                        index.Value = i;
                        value.Value = (object)unit.Values[i] ?? DBNull.Value;
                        command.ExecuteNonQuery();
                    }
                }

                transaction.Commit();
            }
        }

        /// <summary>
        /// Deletes a template with its units and values
        /// </summary>
        /// <param name="a_guid">The guid of the template</param>
        /// <exception cref="ArgumentException">No template has this guid</exception>
        public void DeleteTemplate(ATGuid a_guid)
        {
            using (ATDataConnection connection = ATDataServices.GetDBConnection())
            using (connection.StartDataAccess(true))
            using (SqlCommand command = connection.SqlConnection.CreateCommand())
            {
                if (Delete(command, a_guid.Guid) == 0)
                {
                    throw new ArgumentException(ResX.Ids_TemplateNotExists(a_guid));
                }
            }
        }

        private static int Delete(SqlCommand a_command, Guid a_guid)
        {
            a_command.Parameters.Clear();
            a_command.Parameters.AddWithValue("@guid", a_guid);
            a_command.CommandText = "DELETE FROM Template_Value WHERE TemplateGuid = @guid";
            a_command.ExecuteNonQuery();
            a_command.CommandText = "DELETE FROM Template_Unit WHERE TemplateGuid = @guid";
            a_command.ExecuteNonQuery();
            a_command.CommandText = "DELETE FROM Template_Object WHERE TemplateGuid = @guid";
            return a_command.ExecuteNonQuery();
        }
    }
}
