namespace CALBEREL.Atlas.Template
{
    /// <summary>
    /// Which templates a query returns
    /// </summary>
    public enum ATTemplateQueryParam
    {
        /// <summary>
        /// All templates; the query text is not used
        /// </summary>
        atAll,

        /// <summary>
        /// The templates whose category is the query text
        /// </summary>
        atCategory
    }
}
