using System;
using System.Collections;
using System.Collections.Generic;

namespace CALBEREL.Atlas.Template
{
    /// <summary>
    /// The units of a template by their names (case-insensitive)
    /// </summary>
    public class ATTemplateUnitCollection : IEnumerable<ATTemplateUnit>
    {
        private readonly Dictionary<string, ATTemplateUnit> m_units = new Dictionary<string, ATTemplateUnit>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The unit with the given name, null when the template has none
        /// </summary>
        public ATTemplateUnit this[string a_name]
        {
            get
            {
                return m_units.TryGetValue(a_name, out ATTemplateUnit unit) ? unit : null;
            }
        }

        /// <summary>
        /// Adds a unit or replaces the one of the same name
        /// </summary>
        public void Add(ATTemplateUnit a_unit)
        {
            m_units[a_unit.Name] = a_unit;
        }

        public IEnumerator<ATTemplateUnit> GetEnumerator()
        {
            return m_units.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
