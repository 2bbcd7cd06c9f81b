namespace CALBEREL.Atlas.Template
{
    /// <summary>
    /// Which templates a query returns
    /// </summary>
    public enum ATTemplateQueryParam
    {
        /// <summary>
        /// All templates
        /// </summary>
        atAll
    }
}
