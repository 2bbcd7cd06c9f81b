namespace CALBEREL.Atlas.Template
{
    /// <summary>
    /// A template: a set of units with values, of a category such as "UserPresenceCfgTemplate"
    /// </summary>
    public class ATTemplate
    {
        public ATTemplate(ATGuid a_guid, string a_category)
        {
            Guid = a_guid;
            Category = a_category;
            Units = new ATTemplateUnitCollection();
        }

        public ATGuid Guid { get; private set; }

        public string Category { get; private set; }

        public ATTemplateUnitCollection Units { get; private set; }
    }
}
