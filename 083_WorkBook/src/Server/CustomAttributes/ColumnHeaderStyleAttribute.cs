/*
 * Property-only attribute storing one style string exactly as given to the constructor, with no
 * null or format check.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnHeaderStyleAttribute:Attribute
    {
        public string Style { get; set; }
        public ColumnHeaderStyleAttribute(string style)
        {
            this.Style = style;
        }
    }
}
