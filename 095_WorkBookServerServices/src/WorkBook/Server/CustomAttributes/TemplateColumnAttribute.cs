using System;

namespace WorkBook.Server.CustomAttributes
{
    /// <summary>
    /// Defines that the property renders in the client's grid through the named cell template
    /// (and, when given, the named editing template).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TemplateColumnAttribute : Attribute
    {
        public string CellTemplate { get; set; }

        public string CellEditingTemplate { get; set; }

        public TemplateColumnAttribute(string cellTemplate)
        {
            CellTemplate = cellTemplate;
        }
    }
}
