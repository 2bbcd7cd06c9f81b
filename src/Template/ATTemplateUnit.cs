using System.Collections.Generic;

namespace CALBEREL.Atlas.Template
{
    /// <summary>
    /// A named setting of a template with its values
    /// </summary>
    public class ATTemplateUnit
    {
        public ATTemplateUnit(string a_name, IEnumerable<string> a_values)
        {
            Name = a_name;
            Values = new List<string>(a_values ?? new string[0]);
        }

        /// <summary>
        /// The name of the unit, e.g. "UserPresence/CFG/GroupWareOutlook365AppId"
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The values in their order
        /// </summary>
        public List<string> Values { get; private set; }
    }
}
