/*
 * Property-only attribute that stores one style string from its constructor; because the property
 * stays settable, a named argument can also assign it.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnElementStyleAttribute:Attribute
    {
        public string Style { get; set; }
        public ColumnElementStyleAttribute(string style)
        {
            this.Style = style;
        }
    }
}
