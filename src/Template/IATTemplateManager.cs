using System.Collections;

namespace CALBEREL.Atlas.Template
{
    /// <summary>
    /// Gives access to the templates
    /// </summary>
    public interface IATTemplateManager
    {
        /// <summary>
        /// Queries templates
        /// </summary>
        /// <param name="a_param">Which templates to return</param>
        /// <param name="a_query">The query text, used as a_param says</param>
        /// <returns>The templates found, as <see cref="ATTemplate"/> items</returns>
        ArrayList Query(ATTemplateQueryParam a_param, string a_query);
    }
}
