/*
 * Property-only attribute that stores one style string taken unchanged from its constructor, with
 * no check for null or empty values.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnCellStyleAttribute:Attribute
    {
        public string Style { get; set; }
        public ColumnCellStyleAttribute(string style)
        {
            this.Style = style;
        }
    }
}
